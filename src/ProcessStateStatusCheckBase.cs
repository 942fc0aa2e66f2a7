namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;


    [GeneratedCode("Example Tools - Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateStatusCheckBase : Component,
                                           IProcessStateStatusCheckBase
    {
        public virtual IEventHandler CheckFormula
        {
            get
            {
                if (base.CanAutoLoad("CHECKFRMLA"))
                {
                    this.LoadByKey();
                }
                Result r1 = null;
                IComponent component = null;
                if (m_ProcessStateStatusCheckBaseData.CHECKFRMLA == NullDefault.IntDefault)
                {
                    m_ProcessStateStatusCheckBaseData.CHECKFRMLA = 1;
                    m_ProcessStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                }

                r1 = base.GetChild("Welririx.Core.EventHandler", "CheckFormula", ref component, true);
                if (r1[0].Code == 30L)
                {
                    ((IEventHandlerBase)((IEventHandler)component)).HandlerKey = m_ProcessStateStatusCheckBaseData.CHECKFRMLA;
                }
                else if (component != null)
                {
                    m_ProcessStateStatusCheckBaseData.CHECKFRMLA = ((IEventHandlerBase)((IEventHandler)component)).HandlerKey;
                    this.InternalOnPropertyChanged("CHECKFRMLA", m_ProcessStateStatusCheckBaseData.CHECKFRMLA);
                }
                return (IEventHandler)component;
            }
            set
            {
                if (base.CanAutoLoad("CHECKFRMLA"))
                {
                    this.LoadByKey();
                }
                bool isSameValue = true;
                if (value == null && m_ProcessStateStatusCheckBaseData.CHECKFRMLA != NullDefault.IntDefault || value != null && m_ProcessStateStatusCheckBaseData.CHECKFRMLA != ((IEventHandlerBase)value).HandlerKey)
                {
                    m_ProcessStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
                    isSameValue = false;
                }

                if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
                {
                    base.RemoveChild("Welririx.Core.EventHandler", "CheckFormula");
                    m_ProcessStateStatusCheckBaseData.CHECKFRMLA = 1;
                }
                else
                {
                    base.SetChild("Welririx.Core.EventHandler", "CheckFormula", (IComponent)value);
                    m_ProcessStateStatusCheckBaseData.CHECKFRMLA = ((IEventHandlerBase)value).HandlerKey;
                }
                m_ProcessStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                if (!isSameValue)
                {
                    this.InternalOnPropertyChanged("CHECKFRMLA", m_ProcessStateStatusCheckBaseData.CHECKFRMLA);
                }
            }
        }

        public virtual string CheckTitle
        {
            get
            {
                if (base.CanAutoLoad("CHECKTITLE"))
                {
                    this.LoadByKey();
                }
                return m_ProcessStateStatusCheckBaseData.CHECKTITLE;
            }
            set
            {
                if (base.CanAutoLoad("CHECKTITLE"))
                {
                    this.LoadByKey();
                }
                bool isSameValue = true;
                if (m_ProcessStateStatusCheckBaseData.CHECKTITLE != value)
                {
                    m_ProcessStateStatusCheckBaseData.SetDirty("CHECKTITLE");
                    isSameValue = false;
                }

                if (IsEmptyValue(value))
                {
                    m_ProcessStateStatusCheckBaseData.SetNull("CHECKTITLE");
                    m_ProcessStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
                }
                else
                {
                    m_ProcessStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
                    m_ProcessStateStatusCheckBaseData.CHECKTITLE = value;
                }
                if (!isSameValue)
                {
                    this.InternalOnPropertyChanged("CHECKTITLE", m_ProcessStateStatusCheckBaseData.CHECKTITLE);
                }
            }
        }

        public virtual TradeProcessStateCheckType CheckType
        {
            get
            {
                if (base.CanAutoLoad("CHECKTYPE"))
                {
                    this.LoadByKey();
                }
                return (TradeProcessStateCheckType)m_ProcessStateStatusCheckBaseData.CHECKTYPE;
            }
            set
            {
                bool isSameValue = true;
                if (base.CanAutoLoad("CHECKTYPE"))
                {
                    this.LoadByKey();
                }
                if (m_ProcessStateStatusCheckBaseData.CHECKTYPE != (int)value)
                {
                    m_ProcessStateStatusCheckBaseData.SetDirty("CHECKTYPE");
                    isSameValue = false;
                }

                if (value == (TradeProcessStateCheckType)0)
                {
                    m_ProcessStateStatusCheckBaseData.SetNull("CHECKTYPE");
                    m_ProcessStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
                }
                else
                {
                    m_ProcessStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
                    m_ProcessStateStatusCheckBaseData.CHECKTYPE = (int)value;
                }
                if (!isSameValue)
                {
                    this.InternalOnPropertyChanged("CHECKTYPE", m_ProcessStateStatusCheckBaseData.CHECKTYPE);
                }
            }
        }

        public virtual string DPDescription
        {
            get
            {
                if (base.CanAutoLoad("DPDESC"))
                {
                    this.LoadByKey();
                }
                return m_ProcessStateStatusCheckBaseData.DPDESC;
            }
            set
            {
                if (base.CanAutoLoad("DPDESC"))
                {
                    this.LoadByKey();
                }
                bool isSameValue = true;
                if (m_ProcessStateStatusCheckBaseData.DPDESC != value)
                {
                    m_ProcessStateStatusCheckBaseData.SetDirty("DPDESC");
                    isSameValue = false;
                }

                if (IsEmptyValue(value))
                {
                    m_ProcessStateStatusCheckBaseData.SetNull("DPDESC");
                    m_ProcessStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
                }
                else
                {
                    m_ProcessStateStatusCheckBaseData.SetNotNull("DPDESC");
                    m_ProcessStateStatusCheckBaseData.DPDESC = value;
                }
                if (!isSameValue)
                {
                    this.InternalOnPropertyChanged("DPDESC", m_ProcessStateStatusCheckBaseData.DPDESC);
                }
            }
        }

        public virtual DateTime EffectiveDate
        {
            get
            {
                if (base.CanAutoLoad("EFFDATE"))
                {
                    this.LoadByKey();
                }
                return m_ProcessStateStatusCheckBaseData.EFFDATE;
            }
            set
            {
                if (base.CanAutoLoad("EFFDATE"))
                {
                    this.LoadByKey();
                }
                bool isSameValue = true;
                if (m_ProcessStateStatusCheckBaseData.EFFDATE != value)
                {
                    m_ProcessStateStatusCheckBaseData.SetDirty("EFFDATE");
                    isSameValue = false;
                }

                if (IsEmptyValue(value))
                {
                    m_ProcessStateStatusCheckBaseData.SetNull("EFFDATE");
                    m_ProcessStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    m_ProcessStateStatusCheckBaseData.SetNotNull("EFFDATE");
                    m_ProcessStateStatusCheckBaseData.EFFDATE = value;
                }
                if (!isSameValue)
                {
                    this.InternalOnPropertyChanged("EFFDATE", m_ProcessStateStatusCheckBaseData.EFFDATE);
                }
            }
        }

        public virtual DateTime ExpireDate
        {
            get
            {
                if (base.CanAutoLoad("EXPDATE"))
                {
                    this.LoadByKey();
                }
                return m_ProcessStateStatusCheckBaseData.EXPDATE;
            }
            set
            {
                if (base.CanAutoLoad("EXPDATE"))
                {
                    this.LoadByKey();
                }
                bool isSameValue = true;
                if (m_ProcessStateStatusCheckBaseData.EXPDATE != value)
                {
                    m_ProcessStateStatusCheckBaseData.SetDirty("EXPDATE");
                    isSameValue = false;
                }

                if (IsEmptyValue(value))
                {
                    m_ProcessStateStatusCheckBaseData.SetNull("EXPDATE");
                    m_ProcessStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    m_ProcessStateStatusCheckBaseData.SetNotNull("EXPDATE");
                    m_ProcessStateStatusCheckBaseData.EXPDATE = value;
                }
                if (!isSameValue)
                {
                    this.InternalOnPropertyChanged("EXPDATE", m_ProcessStateStatusCheckBaseData.EXPDATE);
                }
            }
        }

        public virtual bool IsInternalOnly
        {
            get
            {
                if (base.CanAutoLoad("INTERNALONLYFLAG"))
                {
                    this.LoadByKey();
                }
                return m_ProcessStateStatusCheckBaseData.INTERNALONLYFLAG == "Y";
            }
            set
            {
                if (base.CanAutoLoad("INTERNALONLYFLAG"))
                {
                    this.LoadByKey();
                }
                bool isSameValue = true;
                if (m_ProcessStateStatusCheckBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
                {
                    m_ProcessStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
                    isSameValue = false;
                }

                if (IsEmptyValue(value))
                {
                    m_ProcessStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
                    m_ProcessStateStatusCheckBaseData.INTERNALONLYFLAG = "N";
                }
                else
                {
                    m_ProcessStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
                    m_ProcessStateStatusCheckBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
                }
                if (!isSameValue)
                {
                    this.InternalOnPropertyChanged("INTERNALONLYFLAG", m_ProcessStateStatusCheckBaseData.INTERNALONLYFLAG);
                }
            }
        }

        public virtual ILicenseProcessState ProcessState
        {
            get
            {
                if (base.CanAutoLoad("APTRADEPROCESSSTATEKEY"))
                {
                    this.LoadByKey();
                }
                Result r1 = null;
                IComponent component = null;
                if (m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY = 1;
                    m_ProcessStateStatusCheckBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                }

                r1 = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "ProcessState", ref component, true);
                if (r1[0].Code == 30L)
                {
                    ((ILicenseProcessStateBase)((ILicenseProcessState)component)).ProcessStateKey = m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY;
                }
                else if (component != null)
                {
                    m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessStateBase)((ILicenseProcessState)component)).ProcessStateKey;
                    this.InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY);
                }
                return (ILicenseProcessState)component;
            }
            set
            {
                if (base.CanAutoLoad("APTRADEPROCESSSTATEKEY"))
                {
                    this.LoadByKey();
                }
                bool isSameValue = true;
                if (value == null && m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY != NullDefault.IntDefault || value != null && m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY != ((ILicenseProcessStateBase)value).ProcessStateKey)
                {
                    m_ProcessStateStatusCheckBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
                    isSameValue = false;
                }

                if (value == null || ((ILicenseProcessStateBase)value).ProcessStateKey == 0)
                {
                    base.RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "ProcessState");
                    m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "ProcessState", (IComponent)value);
                    m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessStateBase)value).ProcessStateKey;
                }
                m_ProcessStateStatusCheckBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                if (!isSameValue)
                {
                    this.InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY);
                }
            }
        }

        public virtual IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks
        {
            get
            {
                IComponent component;
                Result r1 = base.GetChild("Welririx.SELTAVO.TradeLicense.ProcessStateConditionStatusCheckCollection", "ProcessStateConditionStatusChecks", out component);
                if (r1[0].Code == 30L)
                {
                    ((IProcessStateConditionStatusCheckCollectionBase)((IProcessStateConditionStatusCheckCollection)component)).ProcessStateStatusCheck = m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                }
                return (IProcessStateConditionStatusCheckCollection)component;
            }
        }

        public virtual IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks
        {
            get
            {
                IComponent component;
                Result r1 = base.GetChild("Welririx.SELTAVO.TradeLicense.ProcessStateFeeStatusCheckCollection", "ProcessStateFeeStatusChecks", out component);
                if (r1[0].Code == 30L)
                {
                    ((IProcessStateFeeStatusCheckCollectionBase)((IProcessStateFeeStatusCheckCollection)component)).ProcessStateStatusCheck = m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                }
                return (IProcessStateFeeStatusCheckCollection)component;
            }
        }

        public virtual IProcessStateInspectionStatusCheckCollection ProcessStateInspectionStatusChecks
        {
            get
            {
                IComponent component;
                Result r1 = base.GetChild("Welririx.SELTAVO.TradeLicense.ProcessStateInspectionStatusCheckCollection", "ProcessStateInspectionStatusChecks", out component);
                if (r1[0].Code == 30L)
                {
                    ((IProcessStateInspectionStatusCheckCollectionBase)((IProcessStateInspectionStatusCheckCollection)component)).ProcessStateStatusCheck = m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                }
                return (IProcessStateInspectionStatusCheckCollection)component;
            }
        }

        public virtual IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks
        {
            get
            {
                IComponent component;
                Result r1 = base.GetChild("Welririx.SELTAVO.TradeLicense.ProcessStateReviewStatusCheckCollection", "ProcessStateReviewStatusChecks", out component);
                if (r1[0].Code == 30L)
                {
                    ((IProcessStateReviewStatusCheckCollectionBase)((IProcessStateReviewStatusCheckCollection)component)).ProcessStateStatusCheck = m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                }
                return (IProcessStateReviewStatusCheckCollection)component;
            }
        }

        public virtual int ProcessStateStatusCheckKey
        {
            get
            {
                return m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
            }
            set
            {
                bool notify = false;
                bool isSameValue = true;
                if (m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY != value)
                {
                    m_ProcessStateStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
                    isSameValue = false;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    m_ProcessStateStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
                    m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
                }
                else
                {
                    m_ProcessStateStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                    m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY = value;
                }
                if (notify)
                {
                    this.NotifyParent();
                }
                if (!isSameValue)
                {
                    this.InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                }
            }
        }

        public virtual string StandardOperatingProcedure
        {
            get
            {
                if (base.CanAutoLoad("STDOPPROC"))
                {
                    this.LoadByKey();
                }
                return m_ProcessStateStatusCheckBaseData.STDOPPROC;
            }
            set
            {
                if (base.CanAutoLoad("STDOPPROC"))
                {
                    this.LoadByKey();
                }
                bool isSameValue = true;
                if (m_ProcessStateStatusCheckBaseData.STDOPPROC != value)
                {
                    m_ProcessStateStatusCheckBaseData.SetDirty("STDOPPROC");
                    isSameValue = false;
                }

                if (IsEmptyValue(value))
                {
                    m_ProcessStateStatusCheckBaseData.SetNull("STDOPPROC");
                    m_ProcessStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
                }
                else
                {
                    m_ProcessStateStatusCheckBaseData.SetNotNull("STDOPPROC");
                    m_ProcessStateStatusCheckBaseData.STDOPPROC = value;
                }
                if (!isSameValue)
                {
                    this.InternalOnPropertyChanged("STDOPPROC", m_ProcessStateStatusCheckBaseData.STDOPPROC);
                }
            }
        }

        public override bool IsEffective
        {
            get
            {
                if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
                {
                    return true;
                }
                return false;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Logic)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return m_ProcessStateStatusCheckBaseData;
            }
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result result2 = Result.Success;

            result = base.CheckAllRequired();

            if (this.IsNull("CHECKTITLE"))
            {
                result = result.Add(new Result(3881004L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]
				{
					"CheckTitle", 
					"ProcessStateStatusCheck"
				})));
            }
            if (this.ProcessState != null)
            {
                result2 = ((IComponent)this.ProcessState).CheckRequiredIDs();
            }
            if (((IComponent)this.ProcessState).IsNullRec || this.IsNull("APTRADEPROCESSSTATEKEY") || !result2.IsSuccess)
            {
                result = result.Add(result2);
                result = result.Add(new Result(3881000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]
				{
					"ProcessState", 
					"ProcessStateStatusCheck"
				})));
            }
            if (this.IsNull("APTRADEPROCSTATECHKKEY") && base.ComponentStatus != ComponentProcessStatus.Add)
            {
                result = result.Add(new Result(3881002L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]
				{
					"ProcessStateStatusCheckKey", 
					"ProcessStateStatusCheck"
				})));
            }
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result result2 = Result.Success;
            result = base.CheckChildrenInDatabase();

            if (this.CheckFormula != null)
            {
                result2 = ((IComponent)this.CheckFormula).CheckInDatabase();
                if (!result2.IsSuccess)
                {
                    result = result.Add(new Result(3881003L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]
					{
						"CheckFormula"
					})));
                    result = result.Add(result2);
                }
                else if (this.IsDirty("CHECKFRMLA") && !((IComponent)this.CheckFormula).IsEffective && ((IReadOnlyComponent)this.CheckFormula).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]
					{
						"CheckFormula"
					})));
                }
                else
                {
                    this.CheckFormula = this.CheckFormula;
                }
            }
            if (this.ProcessState != null)
            {
                result2 = ((IComponent)this.ProcessState).CheckInDatabase();
                if (!result2.IsSuccess)
                {
                    result = result.Add(new Result(3881001L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]
					{
						"ProcessState"
					})));
                    result = result.Add(result2);
                }
                else if (this.IsDirty("APTRADEPROCESSSTATEKEY") && !((IComponent)this.ProcessState).IsEffective && ((IReadOnlyComponent)this.ProcessState).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]
					{
						"ProcessState"
					})));
                }
                else
                {
                    this.ProcessState = this.ProcessState;
                }
            }
            return result;
        }

        public override object GetDataValue(string name)
        {
            object result;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.ADDDTTM;
                    break;
                case "APTRADEPROCESSSTATEKEY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY;
                    break;
                case "APTRADEPROCSTATECHKKEY":
                    result = m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                    break;
                case "CHECKFRMLA":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.CHECKFRMLA;
                    break;
                case "CHECKTITLE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.CHECKTITLE;
                    break;
                case "CHECKTYPE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.CHECKTYPE;
                    break;
                case "DPDESC":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.DPDESC;
                    break;
                case "EFFDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.EXPDATE;
                    break;
                case "INTERNALONLYFLAG":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.INTERNALONLYFLAG;
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.MODDTTM;
                    break;
                case "STDOPPROC":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    result = m_ProcessStateStatusCheckBaseData.STDOPPROC;
                    break;
                case "STDOPPROC_SEARCH":
                    result = m_ProcessStateStatusCheckBaseData.STDOPPROC_SEARCH;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_TRADEPROCSTATECHECK_CHKFRML1"))
            {
                CRelation t0 = new CRelation();
                t0.Name = "FK_TRADEPROCSTATECHECK_CHKFRML";
                t0.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHECK";
                t0.FromKey = "CHECKFRMLA";
                t0.ToProdFamAndTable = "Core.EVENTHANDLER";
                t0.ToKey = "HANDLERKEY";
                t0.CommonID = "TradeLicenseProcessStateStatusChecks";
                oFKRelationships.Add("FK_TRADEPROCSTATECHECK_CHKFRML1", t0);
            }
            if (!oFKRelationships.ContainsKey("FK_TRADEPROCSTATECHK_PRCSTKEY1"))
            {
                CRelation t1 = new CRelation();
                t1.Name = "FK_TRADEPROCSTATECHK_PRCSTKEY";
                t1.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHECK";
                t1.FromKey = "APTRADEPROCESSSTATEKEY";
                t1.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
                t1.ToKey = "APTRADEPROCESSSTATEKEY";
                t1.CommonID = "ProcessStateStatusChecks";
                oFKRelationships.Add("FK_TRADEPROCSTATECHK_PRCSTKEY1", t1);
            }
            return result;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (ProcessStateStatusCheckBase.m_SchemaTable == null)
            {
                lock (ProcessStateStatusCheckBase.m_SchemaTableSync)
                {
                    if (ProcessStateStatusCheckBase.m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "TRADEPROCSTATECHECK";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "ProcessStateStatusCheck";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck";
                        oTable.TableType = TableType.BTAudited;
                        SchemaColumn t0 = new SchemaColumn();
                        t0.Name = "ADDBY";
                        t0.CommonID = "AddedBy";
                        t0.DataType = "V";
                        t0.ParentObject = oTable;
                        t0.Length = 30;
                        t0.UseSearchOrder = 0;
                        t0.ShowSearchOrder = 0;
                        t0.DefaultValue = "";
                        t0.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", t0);
                        SchemaColumn t1 = new SchemaColumn();
                        t1.Name = "ADDDTTM";
                        t1.CommonID = "AddedDateTime";
                        t1.DataType = "T";
                        t1.ParentObject = oTable;
                        t1.Length = 0;
                        t1.UseSearchOrder = 0;
                        t1.ShowSearchOrder = 0;
                        t1.DefaultValue = "GETDATE()";
                        t1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", t1);
                        SchemaColumn t2 = new SchemaColumn();
                        t2.Name = "CHECKFRMLA";
                        t2.CommonID = "CheckFormula";
                        t2.DataType = "I";
                        t2.ParentObject = oTable;
                        t2.Length = 0;
                        t2.UseSearchOrder = 0;
                        t2.ShowSearchOrder = 0;
                        t2.DefaultValue = "1";
                        t2.HasCheckConstraint = false;
                        t2.FKey = "Core.EVENTHANDLER";
                        t2.FKeyAsCommonID = "Core.EventHandler";
                        t2.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("CHECKFRMLA", t2);
                        SchemaColumn t3 = new SchemaColumn();
                        t3.Name = "CHECKTITLE";
                        t3.CommonID = "CheckTitle";
                        t3.DataType = "V";
                        t3.ParentObject = oTable;
                        t3.Length = 300;
                        t3.UseSearchOrder = 0;
                        t3.ShowSearchOrder = 0;
                        t3.DefaultValue = "";
                        t3.HasCheckConstraint = false;
                        oTable.Columns.Add("CHECKTITLE", t3);
                        SchemaColumn t4 = new SchemaColumn();
                        t4.Name = "CHECKTYPE";
                        t4.CommonID = "CheckType";
                        t4.DataType = "I";
                        t4.ParentObject = oTable;
                        t4.Length = 0;
                        t4.UseSearchOrder = 0;
                        t4.ShowSearchOrder = 0;
                        t4.DefaultValue = "";
                        t4.HasCheckConstraint = true;
                        oTable.Columns.Add("CHECKTYPE", t4);
                        SchemaColumn t5 = new SchemaColumn();
                        t5.Name = "DPDESC";
                        t5.CommonID = "DPDescription";
                        t5.DataType = "V";
                        t5.ParentObject = oTable;
                        t5.Length = 300;
                        t5.UseSearchOrder = 0;
                        t5.ShowSearchOrder = 0;
                        t5.DefaultValue = "";
                        t5.HasCheckConstraint = false;
                        oTable.Columns.Add("DPDESC", t5);
                        SchemaColumn t6 = new SchemaColumn();
                        t6.Name = "EFFDATE";
                        t6.CommonID = "EffectiveDate";
                        t6.DataType = "T";
                        t6.ParentObject = oTable;
                        t6.Length = 0;
                        t6.UseSearchOrder = 0;
                        t6.ShowSearchOrder = 0;
                        t6.DefaultValue = "";
                        t6.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", t6);
                        SchemaColumn t7 = new SchemaColumn();
                        t7.Name = "EXPDATE";
                        t7.CommonID = "ExpireDate";
                        t7.DataType = "T";
                        t7.ParentObject = oTable;
                        t7.Length = 0;
                        t7.UseSearchOrder = 0;
                        t7.ShowSearchOrder = 0;
                        t7.DefaultValue = "";
                        t7.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", t7);
                        SchemaColumn t8 = new SchemaColumn();
                        t8.Name = "INTERNALONLYFLAG";
                        t8.CommonID = "IsInternalOnly";
                        t8.DataType = "V";
                        t8.ParentObject = oTable;
                        t8.Length = 1;
                        t8.UseSearchOrder = 0;
                        t8.ShowSearchOrder = 0;
                        t8.DefaultValue = "";
                        t8.HasCheckConstraint = true;
                        oTable.Columns.Add("INTERNALONLYFLAG", t8);
                        SchemaColumn t9 = new SchemaColumn();
                        t9.Name = "MODBY";
                        t9.CommonID = "LastModifiedBy";
                        t9.DataType = "V";
                        t9.ParentObject = oTable;
                        t9.Length = 30;
                        t9.UseSearchOrder = 0;
                        t9.ShowSearchOrder = 0;
                        t9.DefaultValue = "";
                        t9.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", t9);
                        SchemaColumn t10 = new SchemaColumn();
                        t10.Name = "MODDTTM";
                        t10.CommonID = "LastModifiedDateTime";
                        t10.DataType = "T";
                        t10.ParentObject = oTable;
                        t10.Length = 0;
                        t10.UseSearchOrder = 0;
                        t10.ShowSearchOrder = 0;
                        t10.DefaultValue = "";
                        t10.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", t10);
                        SchemaColumn t11 = new SchemaColumn();
                        t11.Name = "APTRADEPROCESSSTATEKEY";
                        t11.CommonID = "ProcessState";
                        t11.DataType = "I";
                        t11.ParentObject = oTable;
                        t11.Length = 0;
                        t11.UseSearchOrder = 0;
                        t11.ShowSearchOrder = 0;
                        t11.DefaultValue = "1";
                        t11.HasCheckConstraint = false;
                        t11.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
                        t11.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
                        t11.FKeyColName = "APTRADEPROCESSSTATEKEY";
                        oTable.Columns.Add("APTRADEPROCESSSTATEKEY", t11);
                        SchemaColumn t12 = new SchemaColumn();
                        t12.Name = "APTRADEPROCSTATECHKKEY";
                        t12.CommonID = "ProcessStateStatusCheckKey";
                        t12.DataType = "I";
                        t12.ParentObject = oTable;
                        t12.Length = 0;
                        t12.UseSearchOrder = 0;
                        t12.ShowSearchOrder = 0;
                        t12.DefaultValue = "";
                        t12.HasCheckConstraint = false;
                        t12.Key = "PRIMARY";
                        t12.RefTable = "ZEQ_TRADEPROCSTATECHECK";
                        oTable.PrimaryKeyColl.Add("APTRADEPROCSTATECHKKEY");
                        oTable.Columns.Add("APTRADEPROCSTATECHKKEY", t12);
                        SchemaColumn t13 = new SchemaColumn();
                        t13.Name = "STDOPPROC";
                        t13.CommonID = "StandardOperatingProcedure";
                        t13.DataType = "L";
                        t13.ParentObject = oTable;
                        t13.Length = 0;
                        t13.UseSearchOrder = 0;
                        t13.ShowSearchOrder = 0;
                        t13.DefaultValue = "";
                        t13.HasCheckConstraint = false;
                        oTable.Columns.Add("STDOPPROC", t13);
                        SchemaColumn t14 = new SchemaColumn();
                        t14.Name = "STDOPPROC_SEARCH";
                        t14.CommonID = "";
                        t14.DataType = "V";
                        t14.ParentObject = oTable;
                        t14.Length = 2000;
                        t14.UseSearchOrder = 0;
                        t14.ShowSearchOrder = 0;
                        t14.DefaultValue = "";
                        t14.HasCheckConstraint = false;
                        oTable.Columns.Add("STDOPPROC_SEARCH", t14);
                        ProcessStateStatusCheckBase.m_SchemaTable = oTable;
                    }
                }
            }
            oTable = ProcessStateStatusCheckBase.m_SchemaTable;
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("ProcessStateConditionStatusChecks") == 0)
            {
                return "SELTAVO.TradeLicense.ProcessStateConditionStatusCheck";
            }
            if (sFKCommonID.CompareTo("ProcessStateFeeStatusChecks") == 0)
            {
                return "SELTAVO.TradeLicense.ProcessStateFeeStatusCheck";
            }
            if (sFKCommonID.CompareTo("ProcessStateInspectionStatusChecks") == 0)
            {
                return "SELTAVO.TradeLicense.ProcessStateInspectionStatusCheck";
            }
            if (sFKCommonID.CompareTo("ProcessStateReviewStatusChecks") == 0)
            {
                return "SELTAVO.TradeLicense.ProcessStateReviewStatusCheck";
            }
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != m_ProcessStateStatusCheckBaseData.ADDBY)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("ADDBY");
                            m_ProcessStateStatusCheckBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", m_ProcessStateStatusCheckBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.String", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_ProcessStateStatusCheckBaseData.ADDDTTM)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("ADDDTTM");
                            m_ProcessStateStatusCheckBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", m_ProcessStateStatusCheckBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.DateTime", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "APTRADEPROCESSSTATEKEY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
                            m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY = (int)value;
                            this.InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("APTRADEPROCESSSTATEKEY");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.Int32", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "APTRADEPROCSTATECHKKEY":
                    if (value is int)
                    {
                        if ((int)value != m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.Int32", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "CHECKFRMLA":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != m_ProcessStateStatusCheckBaseData.CHECKFRMLA)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
                            m_ProcessStateStatusCheckBaseData.CHECKFRMLA = (int)value;
                            this.InternalOnPropertyChanged("CHECKFRMLA", m_ProcessStateStatusCheckBaseData.CHECKFRMLA);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("CHECKFRMLA");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.Int32", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "CHECKTITLE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != m_ProcessStateStatusCheckBaseData.CHECKTITLE)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("CHECKTITLE");
                            m_ProcessStateStatusCheckBaseData.CHECKTITLE = (string)value;
                            this.InternalOnPropertyChanged("CHECKTITLE", m_ProcessStateStatusCheckBaseData.CHECKTITLE);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("CHECKTITLE");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.String", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "CHECKTYPE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is TradeProcessStateCheckType)
                    {
                        this.SetProperty("CheckType", value);
                    }
                    else if (value is int)
                    {
                        if ((int)value != m_ProcessStateStatusCheckBaseData.CHECKTYPE)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("CHECKTYPE");
                            m_ProcessStateStatusCheckBaseData.CHECKTYPE = (int)value;
                            this.InternalOnPropertyChanged("CHECKTYPE", m_ProcessStateStatusCheckBaseData.CHECKTYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("CHECKTYPE");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.Int32", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "DPDESC":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != m_ProcessStateStatusCheckBaseData.DPDESC)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("DPDESC");
                            m_ProcessStateStatusCheckBaseData.DPDESC = (string)value;
                            this.InternalOnPropertyChanged("DPDESC", m_ProcessStateStatusCheckBaseData.DPDESC);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("DPDESC");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("DPDESC");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.String", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "EFFDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_ProcessStateStatusCheckBaseData.EFFDATE)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("EFFDATE");
                            m_ProcessStateStatusCheckBaseData.EFFDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EFFDATE", m_ProcessStateStatusCheckBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.DateTime", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "EXPDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_ProcessStateStatusCheckBaseData.EXPDATE)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("EXPDATE");
                            m_ProcessStateStatusCheckBaseData.EXPDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EXPDATE", m_ProcessStateStatusCheckBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.DateTime", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "INTERNALONLYFLAG":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != m_ProcessStateStatusCheckBaseData.INTERNALONLYFLAG)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
                            m_ProcessStateStatusCheckBaseData.INTERNALONLYFLAG = (string)value;
                            this.InternalOnPropertyChanged("INTERNALONLYFLAG", m_ProcessStateStatusCheckBaseData.INTERNALONLYFLAG);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.String", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != m_ProcessStateStatusCheckBaseData.MODBY)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("MODBY");
                            m_ProcessStateStatusCheckBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", m_ProcessStateStatusCheckBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.String", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_ProcessStateStatusCheckBaseData.MODDTTM)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("MODDTTM");
                            m_ProcessStateStatusCheckBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", m_ProcessStateStatusCheckBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.DateTime", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "STDOPPROC":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != m_ProcessStateStatusCheckBaseData.STDOPPROC)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("STDOPPROC");
                            m_ProcessStateStatusCheckBaseData.STDOPPROC = (string)value;
                            this.InternalOnPropertyChanged("STDOPPROC", m_ProcessStateStatusCheckBaseData.STDOPPROC);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("STDOPPROC");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("STDOPPROC");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.String", 
							Convert.ToString(value)
						}));
                    }
                    break;
                case "STDOPPROC_SEARCH":
                    if (value is string)
                    {
                        if ((string)value != m_ProcessStateStatusCheckBaseData.STDOPPROC_SEARCH)
                        {
                            m_ProcessStateStatusCheckBaseData.SetDirty("STDOPPROC_SEARCH");
                            m_ProcessStateStatusCheckBaseData.STDOPPROC_SEARCH = (string)value;
                            this.InternalOnPropertyChanged("STDOPPROC", m_ProcessStateStatusCheckBaseData.STDOPPROC);
                        }
                        if (IsEmptyValue(value))
                        {
                            m_ProcessStateStatusCheckBaseData.SetNull("STDOPPROC_SEARCH");
                        }
                        else
                        {
                            m_ProcessStateStatusCheckBaseData.SetNotNull("STDOPPROC_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name, 
							"System.String", 
							Convert.ToString(value)
						}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            m_ProcessStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            m_ProcessStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            m_ProcessStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
            m_ProcessStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
            m_ProcessStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
            m_ProcessStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
            m_ProcessStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
            m_ProcessStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
            m_ProcessStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
            m_ProcessStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
            m_ProcessStateStatusCheckBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            m_ProcessStateStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            m_ProcessStateStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            m_ProcessStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        private ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData m_ProcessStateStatusCheckBaseData = new ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData();
        [GeneratedCode("Example Tools - Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateStatusCheckBaseData : ComponentData<ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APTRADEPROCESSSTATEKEY;
            public int APTRADEPROCSTATECHKKEY;
            public int CHECKFRMLA;
            public string CHECKTITLE;
            public int CHECKTYPE;
            public string DPDESC;
            public DateTime EFFDATE;
            public DateTime EXPDATE;
            public string INTERNALONLYFLAG;
            public string MODBY;
            public DateTime MODDTTM;
            public string STDOPPROC;
            public string STDOPPROC_SEARCH;
            public ProcessStateStatusCheckBaseData() : base(15)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int result = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        result = 0;
                        break;
                    case "ADDDTTM":
                        result = 1;
                        break;
                    case "APTRADEPROCESSSTATEKEY":
                        result = 2;
                        break;
                    case "APTRADEPROCSTATECHKKEY":
                        result = 3;
                        break;
                    case "CHECKFRMLA":
                        result = 4;
                        break;
                    case "CHECKTITLE":
                        result = 5;
                        break;
                    case "CHECKTYPE":
                        result = 6;
                        break;
                    case "DPDESC":
                        result = 7;
                        break;
                    case "EFFDATE":
                        result = 8;
                        break;
                    case "EXPDATE":
                        result = 9;
                        break;
                    case "INTERNALONLYFLAG":
                        result = 10;
                        break;
                    case "MODBY":
                        result = 11;
                        break;
                    case "MODDTTM":
                        result = 12;
                        break;
                    case "STDOPPROC":
                        result = 13;
                        break;
                    case "STDOPPROC_SEARCH":
                        result = 14;
                        break;
                    default:
                        break;
                }
                return result;
            }

            protected override void Copy(ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData from, ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APTRADEPROCESSSTATEKEY = from.APTRADEPROCESSSTATEKEY;
                to.APTRADEPROCSTATECHKKEY = from.APTRADEPROCSTATECHKKEY;
                to.CHECKFRMLA = from.CHECKFRMLA;
                to.CHECKTITLE = from.CHECKTITLE;
                to.CHECKTYPE = from.CHECKTYPE;
                to.DPDESC = from.DPDESC;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STDOPPROC = from.STDOPPROC;
                to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
            }
        }

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        public ProcessStateStatusCheckBase()
        {
            this.m_sTableName = "TRADEPROCSTATECHECK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADEPROCSTATECHKKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));
            this.SetDefaultValues();
        }

        public ProcessStateStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "TRADEPROCSTATECHECK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADEPROCSTATECHKKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));
            this.SetDefaultValues();
        }
    }
}
