using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using API = Welririx.SELTAVO.TradeLicense;
namespace Welririx.SELTAVO.TradeLicense{
    #region Component ProcessStateConditionStatusCheckBase
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Civic Systems Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateConditionStatusCheckBase : Welririx.Core.Business.Component, 
        API.IProcessStateConditionStatusCheckBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessStateConditionStatusCheckBase"/> class.
        /// </summary>
        public ProcessStateConditionStatusCheckBase()
        {
            m_sTableName = "TRADEPROCSTATECHKCOND";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEPROCSTATECHKCONDKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// This constructor deserializes a <see cref="ProcessStateConditionStatusCheckBase"/>
        /// object that was serialized using the GetObjectData method.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> to populate
        /// with data. This is the serialization information needed to
        /// deserialize the instance.</param>
        /// <param name="context">The destination <see cref="StreamingContext"/>
        /// for this deserialization.</param>
        public ProcessStateConditionStatusCheckBase(SerializationInfo info, StreamingContext context)
                : base(info, context)
        {
            m_sTableName = "TRADEPROCSTATECHKCOND";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEPROCSTATECHKCONDKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));
            this.SetDefaultValues();
        }

        #region Data Members
        /// <summary>
        /// data structure holding the column values of this component
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Civic Systems Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateConditionStatusCheckBaseData : Welririx.Core.Business.ComponentData<ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData>
        {
            #region Indexer support
            /// <summary>
            /// return extended index of given column
            /// </summary>
            /// <param name="name">The column name.</param>
            /// <returns>column ordinal</returns>
            public override int GetColumnIndex(string name) 
            {
                int rv = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        rv = 0;
                        break;
                    case "ADDDTTM":
                        rv = 1;
                        break;
                    case "APRV":
                        rv = 2;
                        break;
                    case "APTRADECONDTYPEKEY":
                        rv = 3;
                        break;
                    case "APTRADEPROCSTATECHKCONDKEY":
                        rv = 4;
                        break;
                    case "APTRADEPROCSTATECHKKEY":
                        rv = 5;
                        break;
                    case "MODBY":
                        rv = 6;
                        break;
                    case "MODDTTM":
                        rv = 7;
                        break;
                }
                return rv;
            }
            #endregion

            #region Internals
            /// <summary>
            /// execute copy from other instance
            /// </summary>
            /// <param name="from">what we copy from</param>
            /// <param name="to">what we copy to</param>
            protected override void Copy(ProcessStateConditionStatusCheckBaseData @from, ProcessStateConditionStatusCheckBaseData @to)
            {
                
                to.ADDBY = @from.ADDBY;
                to.ADDDTTM = @from.ADDDTTM;
                to.APRV = @from.APRV;
                to.APTRADECONDTYPEKEY = @from.APTRADECONDTYPEKEY;
                to.APTRADEPROCSTATECHKCONDKEY = @from.APTRADEPROCSTATECHKCONDKEY;
                to.APTRADEPROCSTATECHKKEY = @from.APTRADEPROCSTATECHKKEY;
                to.MODBY = @from.MODBY;
                to.MODDTTM = @from.MODDTTM;
            }
            #endregion
            #region Data Storage
            #region Public Fields
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string APRV;
            public int APTRADECONDTYPEKEY;
            public int APTRADEPROCSTATECHKCONDKEY;
            public int APTRADEPROCSTATECHKKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            #endregion
            
            
            /// <summary>
            /// constructor
            /// </summary>
            public ProcessStateConditionStatusCheckBaseData()
                : base(8)
            {
            }
            #endregion
        }
        #endregion Data Members

        #region Data Members

        private ProcessStateConditionStatusCheckBaseData _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBaseData();
        #endregion
        #region Properties
        #region Public ApprovalCode
        /// <summary>
        /// APRV is a text field that is up to 10 characters in length. This field contains the passed-in approval code for this 
        /// condition.
        /// </summary>
        public virtual API.IConditionApproval ApprovalCode
        {
            get 
            {
                if(CanAutoLoad("APRV"))
                {
                    LoadByKey();
                }
                // retrieve child
                Welririx.Core.Result aoResults = null;
                Welririx.Core.Business.IComponent oChild = null;
                if(_processStateConditionStatusCheckBaseData.APRV == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _processStateConditionStatusCheckBaseData.APRV = " ";
                    _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
                }
                aoResults = GetChild("Welririx.SELTAVO.TradeLicense.ConditionApproval", "ApprovalCode", ref oChild, true);	// create a new one if it doesn't exist
                
                // single child object may not exist due to user policy
                if(aoResults[0].Code == 30L)
                {
                    ((API.IConditionApproval) oChild).Code = _processStateConditionStatusCheckBaseData.APRV;
                }
                else if(oChild != null)
                {
                    _processStateConditionStatusCheckBaseData.APRV = ((API.IConditionApproval) oChild).Code;
                    InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                }
                return (API.IConditionApproval) oChild;
            }
            set 
            {
                if(CanAutoLoad("APRV"))
                {
                    LoadByKey();
                }
                // update pointer and flags
                bool changed = false;
                
                if( ( value == null && _processStateConditionStatusCheckBaseData.APRV != Welririx.Core.Business.NullDefault.StringDefault )
                ||  ( value != null && _processStateConditionStatusCheckBaseData.APRV != (value).Code ) )
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APRV");
                    changed = true;
                }
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.ConditionApproval", "ApprovalCode");
                    _processStateConditionStatusCheckBaseData.APRV = " ";
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.ConditionApproval", "ApprovalCode", (Welririx.Core.Business.IComponent) value);
                    _processStateConditionStatusCheckBaseData.APRV = (value).Code;
                }
                _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
                if (changed)
                {
                    InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                }
            }
        }
        #endregion
        #region Public ConditionType
        /// <summary>
        /// APTRADECONDTYPEKEY is a link to the TRADECONDTYPE table. This links a condition to a condition type.
        /// </summary>
        public virtual API.IConditionType ConditionType
        {
            get 
            {
                if(CanAutoLoad("APTRADECONDTYPEKEY"))
                {
                    LoadByKey();
                }
                // retrieve child
                Welririx.Core.Result aoResults = null;
                Welririx.Core.Business.IComponent oChild = null;
                if(_processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY = 1;
                    _processStateConditionStatusCheckBaseData.SetNotNull("APTRADECONDTYPEKEY");
                }
                aoResults = GetChild("Welririx.SELTAVO.TradeLicense.ConditionType", "ConditionType", ref oChild, true);	// create a new one if it doesn't exist
                
                // single child object may not exist due to user policy
                if(aoResults[0].Code == 30L)
                {
                    ((API.IConditionTypeBase) oChild).ConditionTypeKey = _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY;
                }
                else if(oChild != null)
                {
                    _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY = ((API.IConditionTypeBase) oChild).ConditionTypeKey;
                    InternalOnPropertyChanged("APTRADECONDTYPEKEY", _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY);
                }
                return (API.IConditionType) oChild;
            }
            set 
            {
                if(CanAutoLoad("APTRADECONDTYPEKEY"))
                {
                    LoadByKey();
                }
                // update pointer and flags
                bool changed = false;
                
                if( ( value == null && _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault )
                ||  ( value != null && _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY != ( (API.IConditionTypeBase) value).ConditionTypeKey ) )
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APTRADECONDTYPEKEY");
                    changed = true;
                }
                if (value == null || ((API.IConditionTypeBase) value).ConditionTypeKey == 0)
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.ConditionType", "ConditionType");
                    _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.ConditionType", "ConditionType", (Welririx.Core.Business.IComponent) value);
                    _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY = ((API.IConditionTypeBase) value).ConditionTypeKey;
                }
                _processStateConditionStatusCheckBaseData.SetNotNull("APTRADECONDTYPEKEY");
                if (changed)
                {
                    InternalOnPropertyChanged("APTRADECONDTYPEKEY", _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY);
                }
            }
        }
        #endregion
        #region Public ProcessStateConditionStatusCheckKey
        /// <summary>
        /// APTRADEPROCSTATECHKCONDKEY is the unique key for this component.
        /// </summary>
        public virtual int ProcessStateConditionStatusCheckKey
        {
            get 
            {
                return _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY;
            }
            set 
            {
                bool changedparent = false;
                bool changed = false;
                
                if(_processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY != value)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKCONDKEY");
                    changed = true;
                    IsValid = false;
                    IsLoaded = false;
                    changedparent = true;
                }
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _processStateConditionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKCONDKEY");
                    _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else 
                {
                    _processStateConditionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKCONDKEY");
                    _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY = value;
                }
                if(changedparent)
                {
                    NotifyParent();
                }
                if(changed)
                {
                    InternalOnPropertyChanged("APTRADEPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY);
                }
            }
        }
        #endregion
        #region Public ProcessStateStatusCheck
        /// <summary>
        /// APTRADEPROCSTATECHKKEY is a link to the TRADEPROCSTATECHECK table. This contains the ID to which the condition status check 
        /// is linked.
        /// </summary>
        public virtual API.IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get 
            {
                if(CanAutoLoad("APTRADEPROCSTATECHKKEY"))
                {
                    LoadByKey();
                }
                // retrieve child
                Welririx.Core.Result aoResults = null;
                Welririx.Core.Business.IComponent oChild = null;
                if(_processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = 1;
                    _processStateConditionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                }
                aoResults = GetChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref oChild, true);	// create a new one if it doesn't exist
                
                // single child object may not exist due to user policy
                if(aoResults[0].Code == 30L)
                {
                    ((API.IProcessStateStatusCheckBase) oChild).ProcessStateStatusCheckKey = _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                }
                else if(oChild != null)
                {
                    _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = ((API.IProcessStateStatusCheckBase) oChild).ProcessStateStatusCheckKey;
                    InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                }
                return (API.IProcessStateStatusCheck) oChild;
            }
            set 
            {
                if(CanAutoLoad("APTRADEPROCSTATECHKKEY"))
                {
                    LoadByKey();
                }
                // update pointer and flags
                bool changed = false;
                
                if( ( value == null && _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY != Welririx.Core.Business.NullDefault.IntDefault )
                ||  ( value != null && _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY != ( (API.IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey ) )
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
                    changed = true;
                }
                if (value == null || ((API.IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey == 0)
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = 1;
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", (Welririx.Core.Business.IComponent) value);
                    _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = ((API.IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey;
                }
                _processStateConditionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                if (changed)
                {
                    InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                }
            }
        }
        #endregion
        public override string SystemLicense
        {
            get 
            {
                return "SELTAVO Trade Licensing";
            }
        }

        /// <summary>
        /// Gets the component's data store.
        /// </summary>
        /// <value>The underlying data store.</value>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _processStateConditionStatusCheckBaseData; }
        }
        #endregion
        #region Base methods
        #region Checks
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success; 
            Welririx.Core.Result result2 = Welririx.Core.Result.Success;
            #region Required fields
            result = base.CheckAllRequired();
            if(IsNull("APTRADEPROCSTATECHKCONDKEY") && ( ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Delete) )
            {
                result = result.Add(new Welririx.Core.Result(3882002L, Welririx.Core.ResultSeverity.Critical, base.LoadLocalString("Component_ErrorRequired","ProcessStateConditionStatusCheckKey","ProcessStateConditionStatusCheck")));
            }
            // Don't allow null child key values
            if (ProcessStateStatusCheck != null)
            {
                result2 = ((Welririx.Core.Business.IComponent) (ProcessStateStatusCheck)).CheckRequiredIDs();
            }
            if(ProcessStateStatusCheck == null || ((Welririx.Core.Business.IComponent) (ProcessStateStatusCheck)).IsNullRec || IsNull("APTRADEPROCSTATECHKKEY") || !result2.IsSuccess)
            {
                result = result.Add(result2);
                result = result.Add(new Welririx.Core.Result(3882003L, Welririx.Core.ResultSeverity.Critical, base.LoadLocalString("Component_ErrorRequired","ProcessStateStatusCheck","ProcessStateConditionStatusCheck")));
            }
            #endregion
            return result;
        }
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result result2 = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            #region Reference fields
            if(ApprovalCode != null)
            {
                result2 = ((Welririx.Core.Business.IComponent) (ApprovalCode)).CheckInDatabase();
                if(!result2.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result(3882000L, Welririx.Core.ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord","ApprovalCode")));
                    result = result.Add(result2);
                }
                else if(IsDirty("APRV") && !((Welririx.Core.Business.IComponent) (ApprovalCode)).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) (ApprovalCode)).IsLoaded)
                {
                    result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective","ApprovalCode")));
                }
                else
                {
                    this.ApprovalCode = this.ApprovalCode;
                }
            }
            if(ConditionType != null)
            {
                result2 = ((Welririx.Core.Business.IComponent) (ConditionType)).CheckInDatabase();
                if(!result2.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result(3882001L, Welririx.Core.ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord","ConditionType")));
                    result = result.Add(result2);
                }
                else if(IsDirty("APTRADECONDTYPEKEY") && !((Welririx.Core.Business.IComponent) (ConditionType)).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) (ConditionType)).IsLoaded)
                {
                    result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective","ConditionType")));
                }
                else
                {
                    this.ConditionType = this.ConditionType;
                }
            }
            if(ProcessStateStatusCheck != null)
            {
                result2 = ((Welririx.Core.Business.IComponent) (ProcessStateStatusCheck)).CheckInDatabase();
                if(!result2.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result(3882004L, Welririx.Core.ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord","ProcessStateStatusCheck")));
                    result = result.Add(result2);
                }
                else if(IsDirty("APTRADEPROCSTATECHKKEY") && !((Welririx.Core.Business.IComponent) (ProcessStateStatusCheck)).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) (ProcessStateStatusCheck)).IsLoaded)
                {
                    result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective","ProcessStateStatusCheck")));
                }
                else
                {
                    this.ProcessStateStatusCheck = this.ProcessStateStatusCheck;
                }
            }
            #endregion
            return result;
        }
        #endregion Checks
        #region Data Binding
        /// <summary>
        /// This method will get the data value for a given name. 
        /// </summary>
        /// <param name="name">The name of the property whose value we want.</param>
        public override object GetDataValue(string name) 
        {
            object rv = null;
            
            switch(name.ToUpper())
            {
                case "ADDBY":
                    #region ADDBY
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    rv = _processStateConditionStatusCheckBaseData.ADDBY;
                    #endregion
                    break;
                case "ADDDTTM":
                    #region ADDDTTM
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    rv = _processStateConditionStatusCheckBaseData.ADDDTTM;
                    #endregion
                    break;
                case "APRV":
                    #region APRV
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    rv = _processStateConditionStatusCheckBaseData.APRV;
                    #endregion
                    break;
                case "APTRADECONDTYPEKEY":
                    #region APTRADECONDTYPEKEY
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    rv = _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY;
                    #endregion
                    break;
                case "APTRADEPROCSTATECHKCONDKEY":
                    #region APTRADEPROCSTATECHKCONDKEY
                    //autoload not required as this is a primary key column
                    rv = _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY;
                    #endregion
                    break;
                case "APTRADEPROCSTATECHKKEY":
                    #region APTRADEPROCSTATECHKKEY
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    rv = _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                    #endregion
                    break;
                case "MODBY":
                    #region MODBY
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    rv = _processStateConditionStatusCheckBaseData.MODBY;
                    #endregion
                    break;
                case "MODDTTM":
                    #region MODDTTM
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    rv = _processStateConditionStatusCheckBaseData.MODDTTM;
                    #endregion
                    break;
                default:
                    rv = base.GetDataValue (name); 
                    break;
            }
            return rv;
        }
        /// <summary>
        /// Gets the pool of FK relationships defined for this object's data table.
        /// </summary>
        /// <param name="oFKRelationships">A pool that relations will be appended to.</param>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
           Welririx.Core.Result oResults = Welririx.Core.Result.Success;
           
           if (!oFKRelationships.ContainsKey("FK_TRADEPROCSTATECHKCOND_RESUL1"))
           {
             Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
             oRelation.Name = "FK_TRADEPROCSTATECHKCOND_RESUL";
             oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKCOND";
             oRelation.FromKey = "APRV";
             oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECONDAPPROVAL";
             oRelation.ToKey = "CODE";
             oRelation.CommonID = "ProcessStateConditionStatusChecks";       
             oFKRelationships.Add("FK_TRADEPROCSTATECHKCOND_RESUL1", oRelation);
           }
           if (!oFKRelationships.ContainsKey("FK_TRPROCSTATECHKCOND_CNDTYKEY1"))
           {
             Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
             oRelation.Name = "FK_TRPROCSTATECHKCOND_CNDTYKEY";
             oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKCOND";
             oRelation.FromKey = "APTRADECONDTYPEKEY";
             oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECONDTYPE";
             oRelation.ToKey = "APTRADECONDTYPEKEY";
             oRelation.CommonID = "ProcessStateConditionStatusChecks";       
             oFKRelationships.Add("FK_TRPROCSTATECHKCOND_CNDTYKEY1", oRelation);
           }
           if (!oFKRelationships.ContainsKey("FK_TRADEPROCSTATECHKCOND_CHKKE1"))
           {
             Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
             oRelation.Name = "FK_TRADEPROCSTATECHKCOND_CHKKE";
             oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKCOND";
             oRelation.FromKey = "APTRADEPROCSTATECHKKEY";
             oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHECK";
             oRelation.ToKey = "APTRADEPROCSTATECHKKEY";
             oRelation.CommonID = "ProcessStateConditionStatusChecks";       
             oFKRelationships.Add("FK_TRADEPROCSTATECHKCOND_CHKKE1", oRelation);
           }
 
           return oResults;
        } // GetFKRelationships
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResults = Welririx.Core.Result.Success;
            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        
                        oTable.Name = "TRADEPROCSTATECHKCOND";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "ProcessStateConditionStatusCheck";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ProcessStateConditionStatusCheck";
                        oTable.TableType = Welririx.Core.Data.TableType.Parent;
                        //ADDBY
                        Welririx.Core.Data.SchemaColumn oSchemaColumnADDBY;
                        
                        oSchemaColumnADDBY = new Welririx.Core.Data.SchemaColumn();
                        oSchemaColumnADDBY.Name = "ADDBY";
                        oSchemaColumnADDBY.CommonID = "AddedBy";
                        oSchemaColumnADDBY.DataType = "V";
                        oSchemaColumnADDBY.ParentObject = oTable;
                        oSchemaColumnADDBY.Length = 30;
                        oSchemaColumnADDBY.UseSearchOrder = 0;
                        oSchemaColumnADDBY.ShowSearchOrder = 0;
                        oSchemaColumnADDBY.DefaultValue = "";
                        oSchemaColumnADDBY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("ADDBY", oSchemaColumnADDBY);
                        //ADDDTTM
                        Welririx.Core.Data.SchemaColumn oSchemaColumnADDDTTM;
                        
                        oSchemaColumnADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        oSchemaColumnADDDTTM.Name = "ADDDTTM";
                        oSchemaColumnADDDTTM.CommonID = "AddedDateTime";
                        oSchemaColumnADDDTTM.DataType = "T";
                        oSchemaColumnADDDTTM.ParentObject = oTable;
                        oSchemaColumnADDDTTM.Length = 0;
                        oSchemaColumnADDDTTM.UseSearchOrder = 0;
                        oSchemaColumnADDDTTM.ShowSearchOrder = 0;
                        oSchemaColumnADDDTTM.DefaultValue = "GETDATE()";
                        oSchemaColumnADDDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("ADDDTTM", oSchemaColumnADDDTTM);
                        //APRV
                        Welririx.Core.Data.SchemaColumn oSchemaColumnAPRV;
                        
                        oSchemaColumnAPRV = new Welririx.Core.Data.SchemaColumn();
                        oSchemaColumnAPRV.Name = "APRV";
                        oSchemaColumnAPRV.CommonID = "ApprovalCode";
                        oSchemaColumnAPRV.DataType = "V";
                        oSchemaColumnAPRV.ParentObject = oTable;
                        oSchemaColumnAPRV.Length = 10;
                        oSchemaColumnAPRV.UseSearchOrder = 0;
                        oSchemaColumnAPRV.ShowSearchOrder = 0;
                        oSchemaColumnAPRV.DefaultValue = " ";
                        oSchemaColumnAPRV.HasCheckConstraint = false;
                        oSchemaColumnAPRV.FKey = "SELTAVO.TradeLicense.TRADECONDAPPROVAL";
                        oSchemaColumnAPRV.FKeyAsCommonID = "SELTAVO.TradeLicense.ConditionApproval";
                        oSchemaColumnAPRV.FKeyColName = "CODE";
                        
                        oTable.Columns.Add("APRV", oSchemaColumnAPRV);
                        //APTRADECONDTYPEKEY
                        Welririx.Core.Data.SchemaColumn oSchemaColumnAPTRADECONDTYPEKEY;
                        
                        oSchemaColumnAPTRADECONDTYPEKEY = new Welririx.Core.Data.SchemaColumn();
                        oSchemaColumnAPTRADECONDTYPEKEY.Name = "APTRADECONDTYPEKEY";
                        oSchemaColumnAPTRADECONDTYPEKEY.CommonID = "ConditionType";
                        oSchemaColumnAPTRADECONDTYPEKEY.DataType = "I";
                        oSchemaColumnAPTRADECONDTYPEKEY.ParentObject = oTable;
                        oSchemaColumnAPTRADECONDTYPEKEY.Length = 0;
                        oSchemaColumnAPTRADECONDTYPEKEY.UseSearchOrder = 0;
                        oSchemaColumnAPTRADECONDTYPEKEY.ShowSearchOrder = 0;
                        oSchemaColumnAPTRADECONDTYPEKEY.DefaultValue = "1";
                        oSchemaColumnAPTRADECONDTYPEKEY.HasCheckConstraint = false;
                        oSchemaColumnAPTRADECONDTYPEKEY.FKey = "SELTAVO.TradeLicense.TRADECONDTYPE";
                        oSchemaColumnAPTRADECONDTYPEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.ConditionType";
                        oSchemaColumnAPTRADECONDTYPEKEY.FKeyColName = "APTRADECONDTYPEKEY";
                        
                        oTable.Columns.Add("APTRADECONDTYPEKEY", oSchemaColumnAPTRADECONDTYPEKEY);
                        //MODBY
                        Welririx.Core.Data.SchemaColumn oSchemaColumnMODBY;
                        
                        oSchemaColumnMODBY = new Welririx.Core.Data.SchemaColumn();
                        oSchemaColumnMODBY.Name = "MODBY";
                        oSchemaColumnMODBY.CommonID = "LastModifiedBy";
                        oSchemaColumnMODBY.DataType = "V";
                        oSchemaColumnMODBY.ParentObject = oTable;
                        oSchemaColumnMODBY.Length = 30;
                        oSchemaColumnMODBY.UseSearchOrder = 0;
                        oSchemaColumnMODBY.ShowSearchOrder = 0;
                        oSchemaColumnMODBY.DefaultValue = "";
                        oSchemaColumnMODBY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("MODBY", oSchemaColumnMODBY);
                        //MODDTTM
                        Welririx.Core.Data.SchemaColumn oSchemaColumnMODDTTM;
                        
                        oSchemaColumnMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        oSchemaColumnMODDTTM.Name = "MODDTTM";
                        oSchemaColumnMODDTTM.CommonID = "LastModifiedDateTime";
                        oSchemaColumnMODDTTM.DataType = "T";
                        oSchemaColumnMODDTTM.ParentObject = oTable;
                        oSchemaColumnMODDTTM.Length = 0;
                        oSchemaColumnMODDTTM.UseSearchOrder = 0;
                        oSchemaColumnMODDTTM.ShowSearchOrder = 0;
                        oSchemaColumnMODDTTM.DefaultValue = "";
                        oSchemaColumnMODDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("MODDTTM", oSchemaColumnMODDTTM);
                        //APTRADEPROCSTATECHKCONDKEY
                        Welririx.Core.Data.SchemaColumn oSchemaColumnAPTRADEPROCSTATECHKCONDKEY;
                        
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY = new Welririx.Core.Data.SchemaColumn();
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.Name = "APTRADEPROCSTATECHKCONDKEY";
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.CommonID = "ProcessStateConditionStatusCheckKey";
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.DataType = "I";
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.ParentObject = oTable;
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.Length = 0;
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.UseSearchOrder = 0;
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.ShowSearchOrder = 0;
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.DefaultValue = "";
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.HasCheckConstraint = false;
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.Key = "PRIMARY";
                        oSchemaColumnAPTRADEPROCSTATECHKCONDKEY.RefTable = "ZEQ_TRADEPROCSTATECHKCOND";
                        
                        
                        oTable.PrimaryKeyColl.Add("APTRADEPROCSTATECHKCONDKEY");
                        oTable.Columns.Add("APTRADEPROCSTATECHKCONDKEY", oSchemaColumnAPTRADEPROCSTATECHKCONDKEY);
                        //APTRADEPROCSTATECHKKEY
                        Welririx.Core.Data.SchemaColumn oSchemaColumnAPTRADEPROCSTATECHKKEY;
                        
                        oSchemaColumnAPTRADEPROCSTATECHKKEY = new Welririx.Core.Data.SchemaColumn();
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.Name = "APTRADEPROCSTATECHKKEY";
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.CommonID = "ProcessStateStatusCheck";
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.DataType = "I";
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.ParentObject = oTable;
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.Length = 0;
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.UseSearchOrder = 0;
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.ShowSearchOrder = 0;
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.DefaultValue = "1";
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.HasCheckConstraint = false;
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.FKey = "SELTAVO.TradeLicense.TRADEPROCSTATECHECK";
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.ProcessStateStatusCheck";
                        oSchemaColumnAPTRADEPROCSTATECHKKEY.FKeyColName = "APTRADEPROCSTATECHKKEY";
                        
                        oTable.Columns.Add("APTRADEPROCSTATECHKKEY", oSchemaColumnAPTRADEPROCSTATECHKKEY);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResults;
        }
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        /// <summary>
        /// get the complete table definition. 
        /// </summary>
        /// <param name="oTable">Returns the schema table</param>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResults = Welririx.Core.Result.Success;
            oTable = null;
            oResults = GetSchemaTable(out oTable);
            if (oResults.IsSuccess)
            {
                oResults = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResults;
        }


        /// <summary>
        /// This method will set the data value for a given name. 
        /// </summary>
        /// <param name="name">The name of the property whose value we will set.</param>
        /// <param name="value">The value we want to set the property to.</param>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            
            switch(name.ToUpper())
            {
                case "ADDBY":
                    #region ADDBY
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        if ((System.String)value != _processStateConditionStatusCheckBaseData.ADDBY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("ADDBY");
                            _processStateConditionStatusCheckBaseData.ADDBY = (System.String) value;
                            InternalOnPropertyChanged("ADDBY", _processStateConditionStatusCheckBaseData.ADDBY);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else 
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    #endregion
                    break;
                case "ADDDTTM":
                    #region ADDDTTM
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
                        if ((System.DateTime)value != _processStateConditionStatusCheckBaseData.ADDDTTM)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("ADDDTTM");
                            _processStateConditionStatusCheckBaseData.ADDDTTM = (System.DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", _processStateConditionStatusCheckBaseData.ADDDTTM);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else 
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    #endregion
                    break;
                case "APRV":
                    #region APRV
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        if ((System.String)value != _processStateConditionStatusCheckBaseData.APRV)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APRV");
                            _processStateConditionStatusCheckBaseData.APRV = (System.String) value;
                            InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APRV");
                        }
                        else 
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    #endregion
                    break;
                case "APTRADECONDTYPEKEY":
                    #region APTRADECONDTYPEKEY
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.Int32)
                    {
                        if ((System.Int32)value != _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APTRADECONDTYPEKEY");
                            _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY = (System.Int32) value;
                            InternalOnPropertyChanged("APTRADECONDTYPEKEY", _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APTRADECONDTYPEKEY");
                        }
                        else 
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APTRADECONDTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    #endregion
                    break;
                case "APTRADEPROCSTATECHKCONDKEY":
                    #region APTRADEPROCSTATECHKCONDKEY
                    if(value is System.Int32)
                    {
                        if ((System.Int32)value != _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKCONDKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY = (System.Int32) value;
                            NotifyParent();
                            InternalOnPropertyChanged("APTRADEPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKCONDKEY");
                        }
                        else 
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKCONDKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    #endregion
                    break;
                case "APTRADEPROCSTATECHKKEY":
                    #region APTRADEPROCSTATECHKKEY
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.Int32)
                    {
                        if ((System.Int32)value != _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
                            _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = (System.Int32) value;
                            InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
                        }
                        else 
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    #endregion
                    break;
                case "MODBY":
                    #region MODBY
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.String)
                    {
                        if ((System.String)value != _processStateConditionStatusCheckBaseData.MODBY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("MODBY");
                            _processStateConditionStatusCheckBaseData.MODBY = (System.String) value;
                            InternalOnPropertyChanged("MODBY", _processStateConditionStatusCheckBaseData.MODBY);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("MODBY");
                        }
                        else 
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    #endregion
                    break;
                case "MODDTTM":
                    #region MODDTTM
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
                        if ((System.DateTime)value != _processStateConditionStatusCheckBaseData.MODDTTM)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("MODDTTM");
                            _processStateConditionStatusCheckBaseData.MODDTTM = (System.DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", _processStateConditionStatusCheckBaseData.MODDTTM);
                        }
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else 
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    #endregion
                    break;
                default:
                    result = base.SetDataValue(name, value); 
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets the data values of the properties to their defaults as specified in the data schema.
        /// </summary>
        public override void SetDefaultValues()
        {
            #region Attributes
            _processStateConditionStatusCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _processStateConditionStatusCheckBaseData.APRV = Welririx.Core.Business.NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            #endregion
            base.SetDefaultValues();
        }
        #endregion
        #endregion
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
    }
    #endregion
}
