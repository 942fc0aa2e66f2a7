namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Resources;

    // <remarks>
    //    <para>    Condtion Ralationship with Trade License </para>
    // </remarks>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ConditionBase : Component, IConditionBase
    {
        protected static SchemaTable m_SchemaTable;
        private ConditionBaseData _conditionBaseData = new ConditionBaseData();

        public ConditionBase() : base()
        {
            this.m_sTableName = "TRADECOND";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADECONDKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
            this.SetDefaultValues();
        }

        public ConditionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "TRADECOND";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADECONDKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
            this.SetDefaultValues();
        }

        #region Column Members

        /// <remarks>
        ///    <para>    Who updated the condition </para>
        /// </remarks>
        public virtual Welririx.Resources.IEmployee AppliedBy
        {
            get
            {
                if (this.CanAutoLoad("APPLDBY")) { this.LoadByKey(); }
                Result oResult = null;
                Welririx.Core.Business.IComponent oRetVal = null;

                if (this._conditionBaseData.APPLDBY == NullDefault.StringDefault)
                {
                    this._conditionBaseData.APPLDBY = " ";
                    this._conditionBaseData.SetNotNull("APPLDBY");
                }
                oResult = this.GetChild("Welririx.Resources.Employee", "AppliedBy", ref oRetVal, true);
                if (oResult[0].Code == 30L)
                {
                    ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)(oRetVal))).EmployeeID = this._conditionBaseData.APPLDBY;
                }
                else if (oRetVal != null)
                {
                    this._conditionBaseData.APPLDBY = ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)(oRetVal))).EmployeeID;
                    this.InternalOnPropertyChanged("APPLDBY", this._conditionBaseData.APPLDBY);
                }
                return ((Welririx.Resources.IEmployee)(oRetVal));
            }
            set
            {
                if (this.CanAutoLoad("APPLDBY")) { this.LoadByKey(); }
                bool fireEvent = false;

                if ((value == null && this._conditionBaseData.APPLDBY != NullDefault.StringDefault) ||
                    (value != null && this._conditionBaseData.APPLDBY != ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID))
                {
                    this._conditionBaseData.SetDirty("APPLDBY");
                    fireEvent = true;
                }
                if (value == null || ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID == "")
                {
                    this.RemoveChild("Welririx.Resources.Employee", "AppliedBy");
                    this._conditionBaseData.APPLDBY = " ";
                }
                else
                {
                    this.SetChild("Welririx.Resources.Employee", "AppliedBy", value);
                    this._conditionBaseData.APPLDBY = ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID;
                }
                this._conditionBaseData.SetNotNull("APPLDBY");
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("APPLDBY", this._conditionBaseData.APPLDBY);
                }
            }
        }

        /// <remarks>
        ///    <para>    Date condition was applied </para>
        /// </remarks>
        public virtual DateTime AppliedDateTime
        {
            get
            {
                if (this.CanAutoLoad("APPLDDTTM")) { this.LoadByKey(); }
                return this._conditionBaseData.APPLDDTTM;
            }
            set
            {
                if (this.CanAutoLoad("APPLDDTTM")) { this.LoadByKey(); }
                bool fireEvent = false;

                if (this._conditionBaseData.APPLDDTTM != value)
                {
                    this._conditionBaseData.SetDirty("APPLDDTTM");
                    fireEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._conditionBaseData.SetNull("APPLDDTTM");
                    this._conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._conditionBaseData.SetNotNull("APPLDDTTM");
                    this._conditionBaseData.APPLDDTTM = value;
                }
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("APPLDDTTM", this._conditionBaseData.APPLDDTTM);
                }
            }
        }

        /// <remarks>
        ///    <para>    Condition approval code. </para>
        /// </remarks>
        public virtual IConditionApproval ApprovalCode
        {
            get
            {
                if (this.CanAutoLoad("APRV")) { this.LoadByKey(); }
                Result oResult = null;
                Welririx.Core.Business.IComponent oRetVal = null;

                if (this._conditionBaseData.APRV == NullDefault.StringDefault)
                {
                    this._conditionBaseData.APRV = " ";
                    this._conditionBaseData.SetNotNull("APRV");
                }
                oResult = this.GetChild("Welririx.SELTAVO.TradeLicense.ConditionApproval", "ApprovalCode", ref oRetVal, true);
                if (oResult[0].Code == 30L)
                {
                    ((Welririx.Core.Business.IComponentCode)((IConditionApproval)(oRetVal))).Code = this._conditionBaseData.APRV;
                }
                else if (oRetVal != null)
                {
                    this._conditionBaseData.APRV = ((Welririx.Core.Business.IComponentCode)((IConditionApproval)(oRetVal))).Code;
                    this.InternalOnPropertyChanged("APRV", this._conditionBaseData.APRV);
                }

                return ((IConditionApproval)(oRetVal));
            }
            set
            {
                if (this.CanAutoLoad("APRV")) { this.LoadByKey(); }
                bool fireEvent = false;

                if ((value == null && this._conditionBaseData.APRV != NullDefault.StringDefault) ||
                (value != null && this._conditionBaseData.APRV != ((Welririx.Core.Business.IComponentCode)(value)).Code))
                {
                    this._conditionBaseData.SetDirty("APRV");
                    fireEvent = true;
                }
                if (value == null || ((Welririx.Core.Business.IComponentCode)(value)).Code == "")
                {
                    this.RemoveChild("Welririx.SELTAVO.TradeLicense.ConditionApproval", "ApprovalCode");
                    this._conditionBaseData.APRV = " ";
                }
                else
                {
                    this.SetChild("Welririx.SELTAVO.TradeLicense.ConditionApproval", "ApprovalCode", value);
                    this._conditionBaseData.APRV = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                }
                this._conditionBaseData.SetNotNull("APRV");
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("APRV", this._conditionBaseData.APRV);
                }
            }
        }

        /// <remarks>
        ///    <para>    Employee that has the approval authority and approves or rejects the condition. </para>
        /// </remarks>
        public virtual Welririx.Resources.IEmployee ApprovedBy
        {
            get
            {
                if (this.CanAutoLoad("APRVBY")) { this.LoadByKey(); }
                Result oResult = null;
                Welririx.Core.Business.IComponent oRetVal = null;

                if (this._conditionBaseData.APRVBY == NullDefault.StringDefault)
                {
                    this._conditionBaseData.APRVBY = " ";
                    this._conditionBaseData.SetNotNull("APRVBY");
                }
                oResult = this.GetChild("Welririx.Resources.Employee", "ApprovedBy", ref oRetVal, true);
                if (oResult[0].Code == 30L)
                {
                    ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)(oRetVal))).EmployeeID = this._conditionBaseData.APRVBY;
                }
                else if (oRetVal != null)
                {
                    this._conditionBaseData.APRVBY = ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)(oRetVal))).EmployeeID;
                    this.InternalOnPropertyChanged("APRVBY", this._conditionBaseData.APRVBY);
                }
                return ((Welririx.Resources.IEmployee)(oRetVal));
            }
            set
            {
                if (this.CanAutoLoad("APRVBY")) { this.LoadByKey(); }
                bool fireEvent = false;

                if ((value == null && this._conditionBaseData.APRVBY != NullDefault.StringDefault) ||
                    (value != null && this._conditionBaseData.APRVBY != ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID))
                {
                    this._conditionBaseData.SetDirty("APRVBY");
                    fireEvent = true;
                }
                if (value == null || ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID == "")
                {
                    this.RemoveChild("Welririx.Resources.Employee", "ApprovedBy");
                    this._conditionBaseData.APRVBY = " ";
                }
                else
                {
                    this.SetChild("Welririx.Resources.Employee", "ApprovedBy", value);
                    this._conditionBaseData.APRVBY = ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID;
                }
                this._conditionBaseData.SetNotNull("APRVBY");
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("APRVBY", this._conditionBaseData.APRVBY);
                }
            }
        }

        /// <remarks>
        ///    <para>    Date that the value of the approved attribute was changed. </para>
        /// </remarks>
        public virtual DateTime ApprovedDateTime
        {
            get
            {
                if (this.CanAutoLoad("APRVDTTM")) { this.LoadByKey(); }
                return this._conditionBaseData.APRVDTTM;
            }
            set
            {
                if (this.CanAutoLoad("APRVDTTM")) { this.LoadByKey(); }
                bool fireEvent = false;

                if (this._conditionBaseData.APRVDTTM != value)
                {
                    this._conditionBaseData.SetDirty("APRVDTTM");
                    fireEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._conditionBaseData.SetNull("APRVDTTM");
                    this._conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._conditionBaseData.SetNotNull("APRVDTTM");
                    this._conditionBaseData.APRVDTTM = value;
                }
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("APRVDTTM", this._conditionBaseData.APRVDTTM);
                }
            }
        }

        /// <remarks>
        ///    <para>    The city employee who is responsible for the condition. This applies mainly 
        ///       to administrative conditions, but is not limited to administrative conditions. </para>
        /// </remarks>
        public virtual Welririx.Resources.IEmployee AssignedTo
        {
            get
            {
                if (this.CanAutoLoad("ASSIGNED")) { this.LoadByKey(); }
                Result oResult = null;
                Welririx.Core.Business.IComponent oRetVal = null;

                if (this._conditionBaseData.ASSIGNED == NullDefault.StringDefault)
                {
                    this._conditionBaseData.ASSIGNED = " ";
                    this._conditionBaseData.SetNotNull("ASSIGNED");
                }
                oResult = this.GetChild("Welririx.Resources.Employee", "AssignedTo", ref oRetVal, true);
                if (oResult[0].Code == 30L)
                {
                    ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)(oRetVal))).EmployeeID = this._conditionBaseData.ASSIGNED;
                }
                else if (oRetVal != null)
                {
                    this._conditionBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)(oRetVal))).EmployeeID;
                    this.InternalOnPropertyChanged("ASSIGNED", this._conditionBaseData.ASSIGNED);
                }
                return ((Welririx.Resources.IEmployee)(oRetVal));
            }
            set
            {
                if (this.CanAutoLoad("ASSIGNED")) { this.LoadByKey(); }
                bool fireEvent = false;

                if ((value == null && this._conditionBaseData.ASSIGNED != NullDefault.StringDefault) ||
                    (value != null && this._conditionBaseData.ASSIGNED != ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID))
                {
                    this._conditionBaseData.SetDirty("ASSIGNED");
                    fireEvent = true;
                }
                if (value == null || ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID == "")
                {
                    this.RemoveChild("Welririx.Resources.Employee", "AssignedTo");
                    this._conditionBaseData.ASSIGNED = " ";
                }
                else
                {
                    this.SetChild("Welririx.Resources.Employee", "AssignedTo", value);
                    this._conditionBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)(value)).EmployeeID;
                }
                this._conditionBaseData.SetNotNull("ASSIGNED");
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("ASSIGNED", this._conditionBaseData.ASSIGNED);
                }
            }
        }

        public virtual string Comments
        {
            get
            {
                if (this.CanAutoLoad("COMMENTS")) { this.LoadByKey(); }
                return this._conditionBaseData.COMMENTS;
            }
            set
            {
                if (this.CanAutoLoad("COMMENTS")) { this.LoadByKey(); }
                bool fireEvent = false;

                if (this._conditionBaseData.COMMENTS != value)
                {
                    this._conditionBaseData.SetDirty("COMMENTS");
                    fireEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._conditionBaseData.SetNull("COMMENTS");
                    this._conditionBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    this._conditionBaseData.SetNotNull("COMMENTS");
                    this._conditionBaseData.COMMENTS = value;
                }
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("COMMENTS", this._conditionBaseData.COMMENTS);
                }
            }
        }

        public virtual int ConditionKey
        {
            get { return this._conditionBaseData.APTRADECONDKEY; }
            set
            {
                bool notifyParent = false;
                bool fireEvent = false;

                if (this._conditionBaseData.APTRADECONDKEY != value)
                {
                    this._conditionBaseData.SetDirty("APTRADECONDKEY");
                    fireEvent = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._conditionBaseData.SetNull("APTRADECONDKEY");
                    this._conditionBaseData.APTRADECONDKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._conditionBaseData.SetNotNull("APTRADECONDKEY");
                    this._conditionBaseData.APTRADECONDKEY = value;
                }
                if (notifyParent == true)
                {
                    this.NotifyParent();
                }
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("APTRADECONDKEY", this._conditionBaseData.APTRADECONDKEY);
                }
            }
        }

        /// <remarks>
        ///    <para>    The type of condition. </para>
        /// </remarks>
        public virtual IConditionType ConditionType
        {
            get
            {
                if (this.CanAutoLoad("APTRADECONDTYPEKEY")) { this.LoadByKey(); }
                Result oResult = null;
                Welririx.Core.Business.IComponent oRetVal = null;

                if (this._conditionBaseData.APTRADECONDTYPEKEY == NullDefault.IntDefault)
                {
                    this._conditionBaseData.APTRADECONDTYPEKEY = 1;
                    this._conditionBaseData.SetNotNull("APTRADECONDTYPEKEY");
                }
                oResult = this.GetChild("Welririx.SELTAVO.TradeLicense.ConditionType", "ConditionType", ref oRetVal, true);
                if (oResult[0].Code == 30L)
                {
                    ((Welririx.SELTAVO.TradeLicense.IConditionTypeBase)((IConditionType)(oRetVal))).ConditionTypeKey = this._conditionBaseData.APTRADECONDTYPEKEY;
                }
                else if (oRetVal != null)
                {
                    this._conditionBaseData.APTRADECONDTYPEKEY = ((Welririx.SELTAVO.TradeLicense.IConditionTypeBase)((IConditionType)(oRetVal))).ConditionTypeKey;
                    this.InternalOnPropertyChanged("APTRADECONDTYPEKEY", this._conditionBaseData.APTRADECONDTYPEKEY);
                }
                return ((IConditionType)(oRetVal));
            }
            set
            {
                if (this.CanAutoLoad("APTRADECONDTYPEKEY")) { this.LoadByKey(); }
                bool fireEvent = false;

                if ((value == null && this._conditionBaseData.APTRADECONDTYPEKEY != NullDefault.IntDefault) ||
                    (value != null && this._conditionBaseData.APTRADECONDTYPEKEY != ((Welririx.SELTAVO.TradeLicense.IConditionTypeBase)(value)).ConditionTypeKey))
                {
                    this._conditionBaseData.SetDirty("APTRADECONDTYPEKEY");
                    fireEvent = true;
                }
                if (value == null || ((Welririx.SELTAVO.TradeLicense.IConditionTypeBase)(value)).ConditionTypeKey == 0)
                {
                    this.RemoveChild("Welririx.SELTAVO.TradeLicense.ConditionType", "ConditionType");
                    this._conditionBaseData.APTRADECONDTYPEKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.SELTAVO.TradeLicense.ConditionType", "ConditionType", value);
                    this._conditionBaseData.APTRADECONDTYPEKEY = ((Welririx.SELTAVO.TradeLicense.IConditionTypeBase)(value)).ConditionTypeKey;
                }
                this._conditionBaseData.SetNotNull("APTRADECONDTYPEKEY");
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("APTRADECONDTYPEKEY", this._conditionBaseData.APTRADECONDTYPEKEY);
                }
            }
        }

        /// <remarks>
        ///    <para>    Any issues with the condition? Does the condition pass? If all conditions on
        ///       a record pass, the record can be issued. The default value is set to N, which 
        ///       indicates the condition does not pass. </para>
        /// </remarks>
        public virtual bool IsApproved
        {
            get
            {
                if (this.CanAutoLoad("APRVED")) { this.LoadByKey(); }
                return (this._conditionBaseData.APRVED == "Y");
            }
            set
            {
                if (this.CanAutoLoad("APRVED")) { this.LoadByKey(); }
                bool fireEvent = false;

                if (this._conditionBaseData.APRVED != ((value == true) ? "Y" : "N"))
                {
                    this._conditionBaseData.SetDirty("APRVED");
                    fireEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._conditionBaseData.SetNull("APRVED");
                    this._conditionBaseData.APRVED = "N";
                }
                else
                {
                    this._conditionBaseData.SetNotNull("APRVED");
                    this._conditionBaseData.APRVED = (value == true) ? "Y" : "N";
                }
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("APRVED", this._conditionBaseData.APRVED);
                }
            }
        }

        /// <remarks>
        ///    <para>    Is the condition computer generated. </para>
        /// </remarks>
        public virtual bool IsComputerGenerated
        {
            get
            {
                if (this.CanAutoLoad("CMPTRGEN")) { this.LoadByKey(); }
                return (this._conditionBaseData.CMPTRGEN == "Y");
            }
            set
            {
                if (this.CanAutoLoad("CMPTRGEN")) { this.LoadByKey(); }
                bool fireEvent = false;

                if (this._conditionBaseData.CMPTRGEN != ((value == true) ? "Y" : "N"))
                {
                    this._conditionBaseData.SetDirty("CMPTRGEN");
                    fireEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._conditionBaseData.SetNull("CMPTRGEN");
                    this._conditionBaseData.CMPTRGEN = "N";
                }
                else
                {
                    this._conditionBaseData.SetNotNull("CMPTRGEN");
                    this._conditionBaseData.CMPTRGEN = (value == true) ? "Y" : "N";
                }
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("CMPTRGEN", this._conditionBaseData.CMPTRGEN);
                }
            }
        }

        public virtual bool IsSupervisorRequired
        {
            get
            {
                if (this.CanAutoLoad("SUPREQD")) { this.LoadByKey(); }
                return (this._conditionBaseData.SUPREQD == "Y");
            }
            set
            {
                if (this.CanAutoLoad("SUPREQD")) { this.LoadByKey(); }
                bool fireEvent = false;

                if (this._conditionBaseData.SUPREQD != ((value == true) ? "Y" : "N"))
                {
                    this._conditionBaseData.SetDirty("SUPREQD");
                    fireEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._conditionBaseData.SetNull("SUPREQD");
                    this._conditionBaseData.SUPREQD = "N";
                }
                else
                {
                    this._conditionBaseData.SetNotNull("SUPREQD");
                    this._conditionBaseData.SUPREQD = (value == true) ? "Y" : "N";
                }
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("SUPREQD", this._conditionBaseData.SUPREQD);
                }
            }
        }

        public virtual ITradeLicense TradeLicense
        {
            get
            {
                if (this.CanAutoLoad("APTRADEKEY")) { this.LoadByKey(); }
                Result oResult = null;
                Welririx.Core.Business.IComponent oRetVal = null;

                if (this._conditionBaseData.APTRADEKEY == NullDefault.IntDefault)
                {
                    this._conditionBaseData.APTRADEKEY = 1;
                    this._conditionBaseData.SetNotNull("APTRADEKEY");
                }
                oResult = this.GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", ref oRetVal, true);
                if (oResult[0].Code == 30L)
                {
                    ((Welririx.SELTAVO.TradeLicense.ITradeLicenseBase)((ITradeLicense)(oRetVal))).TradeLicenseKey = this._conditionBaseData.APTRADEKEY;
                }
                else if (oRetVal != null)
                {
                    this._conditionBaseData.APTRADEKEY = ((Welririx.SELTAVO.TradeLicense.ITradeLicenseBase)((ITradeLicense)(oRetVal))).TradeLicenseKey;
                    this.InternalOnPropertyChanged("APTRADEKEY", this._conditionBaseData.APTRADEKEY);
                }
                return ((ITradeLicense)(oRetVal));
            }
            set
            {
                if (this.CanAutoLoad("APTRADEKEY")) { this.LoadByKey(); }
                bool fireEvent = false;

                if ((value == null && this._conditionBaseData.APTRADEKEY != NullDefault.IntDefault) ||
                    (value != null && this._conditionBaseData.APTRADEKEY != ((Welririx.SELTAVO.TradeLicense.ITradeLicenseBase)(value)).TradeLicenseKey))
                {
                    this._conditionBaseData.SetDirty("APTRADEKEY");
                    fireEvent = true;
                }
                if (value == null || ((Welririx.SELTAVO.TradeLicense.ITradeLicenseBase)(value)).TradeLicenseKey == 0)
                {
                    this.RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense");
                    this._conditionBaseData.APTRADEKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", value);
                    this._conditionBaseData.APTRADEKEY = ((Welririx.SELTAVO.TradeLicense.ITradeLicenseBase)(value)).TradeLicenseKey;
                }
                this._conditionBaseData.SetNotNull("APTRADEKEY");
                if (fireEvent == true)
                {
                    this.InternalOnPropertyChanged("APTRADEKEY", this._conditionBaseData.APTRADEKEY);
                }
            }
        }
        #endregion


        public override string SystemLicense
        {
            get { return "SELTAVO Trade Licensing"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.ClientRead)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return this._conditionBaseData; }
        }

        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oTempResult = Result.Success;
            oResult = base.CheckAllRequired();

            if ((this.IsNull("APTRADECONDKEY") == true) && (this.ComponentStatus != ComponentProcessStatus.Creating))
            {
                oResult = oResult.Add(new Result(3871003L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[]{"ConditionKey", "Condition"})));
            }
            if (this.TradeLicense != null)
            {
                oTempResult = ((Welririx.Core.Business.IComponent)(this.TradeLicense)).CheckRequiredIDs();
            }
            if (((Welririx.Core.Business.IComponent)(this.TradeLicense)).IsNullRec || this.IsNull("APTRADEKEY") || (oTempResult.IsSuccess == false))
            {
                oResult = oResult.Add(oTempResult);
                oResult = oResult.Add(new Result(3871005L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[]{"TradeLicense", "Condition"})));
            }
            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oTempResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();

            if (this.AppliedBy != null)
            {
                oTempResult = ((Welririx.Core.Business.IComponent)(this.AppliedBy)).CheckInDatabase();
                if (oTempResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Result(3871000L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AppliedBy"})));
                    oResult = oResult.Add(oTempResult);
                }
                else if (this.IsDirty("APPLDBY") && (((Welririx.Core.Business.IComponent)(this.AppliedBy)).IsEffective == false) && ((Welririx.Core.Business.IReadOnlyComponent)(this.AppliedBy)).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"AppliedBy"})));
                }
                else
                {
                    this.AppliedBy = this.AppliedBy;
                }
            }
            if (this.ApprovalCode != null)
            {
                oTempResult = ((Welririx.Core.Business.IComponent)(this.ApprovalCode)).CheckInDatabase();
                if (oTempResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Result(3871001L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ApprovalCode"})));
                    oResult = oResult.Add(oTempResult);
                }
                else if (this.IsDirty("APRV") && (((Welririx.Core.Business.IComponent)(this.ApprovalCode)).IsEffective == false) && ((Welririx.Core.Business.IReadOnlyComponent)(this.ApprovalCode)).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"ApprovalCode"})));
                }
                else
                {
                    this.ApprovalCode = this.ApprovalCode;
                }
            }
            if (this.ApprovedBy != null)
            {
                oTempResult = ((Welririx.Core.Business.IComponent)(this.ApprovedBy)).CheckInDatabase();
                if (oTempResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Result(3871002L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ApprovedBy"})));
                    oResult = oResult.Add(oTempResult);
                }
                else if (this.IsDirty("APRVBY") && (((Welririx.Core.Business.IComponent)(this.ApprovedBy)).IsEffective == false) && ((Welririx.Core.Business.IReadOnlyComponent)(this.ApprovedBy)).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"ApprovedBy"})));
                }
                else
                {
                    this.ApprovedBy = this.ApprovedBy;
                }
            }
            if (this.AssignedTo != null)
            {
                oTempResult = ((Welririx.Core.Business.IComponent)(this.AssignedTo)).CheckInDatabase();
                if (oTempResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Result(3871007L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssignedTo"})));
                    oResult = oResult.Add(oTempResult);
                }
                else if (this.IsDirty("ASSIGNED") && (((Welririx.Core.Business.IComponent)(this.AssignedTo)).IsEffective == false) && ((Welririx.Core.Business.IReadOnlyComponent)(this.AssignedTo)).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"AssignedTo"})));
                }
                else
                {
                    this.AssignedTo = this.AssignedTo;
                }
            }
            if (this.ConditionType != null)
            {
                oTempResult = ((Welririx.Core.Business.IComponent)(this.ConditionType)).CheckInDatabase();
                if (oTempResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Result(3871004L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ConditionType"})));
                    oResult = oResult.Add(oTempResult);
                }
                else if (this.IsDirty("APTRADECONDTYPEKEY") && (((Welririx.Core.Business.IComponent)(this.ConditionType)).IsEffective == false) && ((Welririx.Core.Business.IReadOnlyComponent)(this.ConditionType)).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"ConditionType"})));
                }
                else
                {
                    this.ConditionType = this.ConditionType;
                }
            }
            if (this.TradeLicense != null)
            {
                oTempResult = ((Welririx.Core.Business.IComponent)(this.TradeLicense)).CheckInDatabase();
                if (oTempResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Result(3871006L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TradeLicense"})));
                    oResult = oResult.Add(oTempResult);
                }
                else if (this.IsDirty("APTRADEKEY") && (((Welririx.Core.Business.IComponent)(this.TradeLicense)).IsEffective == false) && ((Welririx.Core.Business.IReadOnlyComponent)(this.TradeLicense)).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{"TradeLicense"})));
                }
                else
                {
                    this.TradeLicense = this.TradeLicense;
                }
            }
            return oResult;
        }
        
        public override object GetDataValue(string name)
        {
            object res = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.ADDDTTM;
                    break;

                case "APPLDBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.APPLDBY;
                    break;

                case "APPLDDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.APPLDDTTM;
                    break;

                case "APRV":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.APRV;
                    break;

                case "APRVBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.APRVBY;
                    break;

                case "APRVDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.APRVDTTM;
                    break;

                case "APRVED":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.APRVED;
                    break;

                case "APTRADECONDKEY":
                    res = this._conditionBaseData.APTRADECONDKEY;
                    break;

                case "APTRADECONDTYPEKEY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.APTRADECONDTYPEKEY;
                    break;

                case "APTRADEKEY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.APTRADEKEY;
                    break;

                case "ASSIGNED":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.ASSIGNED;
                    break;

                case "CMPTRGEN":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.CMPTRGEN;
                    break;

                case "COMMENTS":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.COMMENTS;
                    break;

                case "COMMENTS_SEARCH":
                    res = this._conditionBaseData.COMMENTS_SEARCH;
                    break;

                case "MODBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.MODDTTM;
                    break;

                case "SUPREQD":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    res = this._conditionBaseData.SUPREQD;
                    break;

                default:
                    res = base.GetDataValue(name);
                    break;
            }
            return res;
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            #region 

            if (!oFKRelationships.ContainsKey("FK_TRADECOND_APPLDBY1"))
            {
                Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
                oCRelation.Name = "FK_TRADECOND_APPLDBY";
                oCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECOND";
                oCRelation.FromKey = "APPLDBY";
                oCRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oCRelation.ToKey = "EMPID";
                oCRelation.CommonID = "Conditions";
                oFKRelationships.Add("FK_TRADECOND_APPLDBY1", oCRelation);
            }
            #endregion

            #region 

            if (!oFKRelationships.ContainsKey("FK_TRADECOND_APRV1"))
            {
                Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
                oCRelation.Name = "FK_TRADECOND_APRV";
                oCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECOND";
                oCRelation.FromKey = "APRV";
                oCRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECONDAPPROVAL";
                oCRelation.ToKey = "CODE";
                oCRelation.CommonID = "Conditions";
                oFKRelationships.Add("FK_TRADECOND_APRV1", oCRelation);
            }
            #endregion

            #region 

            if (!oFKRelationships.ContainsKey("FK_TRADECOND_APRVBY1"))
            {
                Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
                oCRelation.Name = "FK_TRADECOND_APRVBY";
                oCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECOND";
                oCRelation.FromKey = "APRVBY";
                oCRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oCRelation.ToKey = "EMPID";
                oCRelation.CommonID = "Conditions";
                oFKRelationships.Add("FK_TRADECOND_APRVBY1", oCRelation);
            }
            #endregion

            #region 

            if (!oFKRelationships.ContainsKey("FK_TRADECOND_ASSIGNED1"))
            {
                Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
                oCRelation.Name = "FK_TRADECOND_ASSIGNED";
                oCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECOND";
                oCRelation.FromKey = "ASSIGNED";
                oCRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oCRelation.ToKey = "EMPID";
                oCRelation.CommonID = "Conditions";
                oFKRelationships.Add("FK_TRADECOND_ASSIGNED1", oCRelation);
            }
            #endregion

            #region 

            if (!oFKRelationships.ContainsKey("FK_TRADECOND_APTRADECONDTYPEKE1"))
            {
                Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
                oCRelation.Name = "FK_TRADECOND_APTRADECONDTYPEKE";
                oCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECOND";
                oCRelation.FromKey = "APTRADECONDTYPEKEY";
                oCRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECONDTYPE";
                oCRelation.ToKey = "APTRADECONDTYPEKEY";
                oCRelation.CommonID = "Conditions";
                oFKRelationships.Add("FK_TRADECOND_APTRADECONDTYPEKE1", oCRelation);
            }
            #endregion

            #region 

            if (!oFKRelationships.ContainsKey("FK_TRADECOND_APTRADEKEY1"))
            {
                Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
                oCRelation.Name = "FK_TRADECOND_APTRADEKEY";
                oCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECOND";
                oCRelation.FromKey = "APTRADEKEY";
                oCRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
                oCRelation.ToKey = "APTRADEKEY";
                oCRelation.CommonID = "Conditions";
                oFKRelationships.Add("FK_TRADECOND_APTRADEKEY1", oCRelation);
            }
            #endregion

            return oResult;
        }

        private static object m_SchemaTableSync = new object();

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if (ConditionBase.m_SchemaTable == null)
            {
                lock (ConditionBase.m_SchemaTableSync)
                {
                    if (ConditionBase.m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "TRADECOND";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "Condition";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.Condition";
                        oTable.TableType = TableType.Detail;
                        #region 

                        SchemaColumn x1 = new SchemaColumn();
                        x1.Name = "ADDBY";
                        x1.CommonID = "AddedBy";
                        x1.DataType = "V";
                        x1.ParentObject = oTable;
                        x1.Length = 30;
                        x1.UseSearchOrder = 0;
                        x1.ShowSearchOrder = 0;
                        x1.DefaultValue = "";
                        x1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", x1);
                        #endregion

                        #region 

                        SchemaColumn x2 = new SchemaColumn();
                        x2.Name = "ADDDTTM";
                        x2.CommonID = "AddedDateTime";
                        x2.DataType = "T";
                        x2.ParentObject = oTable;
                        x2.Length = 0;
                        x2.UseSearchOrder = 0;
                        x2.ShowSearchOrder = 0;
                        x2.DefaultValue = "GETDATE()";
                        x2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", x2);
                        #endregion

                        #region 

                        SchemaColumn x3 = new SchemaColumn();
                        x3.Name = "APPLDBY";
                        x3.CommonID = "AppliedBy";
                        x3.DataType = "V";
                        x3.ParentObject = oTable;
                        x3.Length = 12;
                        x3.UseSearchOrder = 0;
                        x3.ShowSearchOrder = 0;
                        x3.DefaultValue = " ";
                        x3.HasCheckConstraint = false;
                        x3.FKey = "Resources.EMPLOYEE";
                        x3.FKeyAsCommonID = "Resources.Employee";
                        x3.FKeyColName = "EMPID";
                        oTable.Columns.Add("APPLDBY", x3);
                        #endregion

                        #region 

                        SchemaColumn x4 = new SchemaColumn();
                        x4.Name = "APPLDDTTM";
                        x4.CommonID = "AppliedDateTime";
                        x4.DataType = "T";
                        x4.ParentObject = oTable;
                        x4.Length = 0;
                        x4.UseSearchOrder = 0;
                        x4.ShowSearchOrder = 0;
                        x4.DefaultValue = "";
                        x4.HasCheckConstraint = false;
                        oTable.Columns.Add("APPLDDTTM", x4);
                        #endregion

                        #region 

                        SchemaColumn x5 = new SchemaColumn();
                        x5.Name = "APRV";
                        x5.CommonID = "ApprovalCode";
                        x5.DataType = "V";
                        x5.ParentObject = oTable;
                        x5.Length = 10;
                        x5.UseSearchOrder = 0;
                        x5.ShowSearchOrder = 0;
                        x5.DefaultValue = " ";
                        x5.HasCheckConstraint = false;
                        x5.FKey = "SELTAVO.TradeLicense.TRADECONDAPPROVAL";
                        x5.FKeyAsCommonID = "SELTAVO.TradeLicense.ConditionApproval";
                        x5.FKeyColName = "CODE";
                        oTable.Columns.Add("APRV", x5);
                        #endregion

                        #region 

                        SchemaColumn x6 = new SchemaColumn();
                        x6.Name = "APRVBY";
                        x6.CommonID = "ApprovedBy";
                        x6.DataType = "V";
                        x6.ParentObject = oTable;
                        x6.Length = 12;
                        x6.UseSearchOrder = 0;
                        x6.ShowSearchOrder = 0;
                        x6.DefaultValue = " ";
                        x6.HasCheckConstraint = false;
                        x6.FKey = "Resources.EMPLOYEE";
                        x6.FKeyAsCommonID = "Resources.Employee";
                        x6.FKeyColName = "EMPID";
                        oTable.Columns.Add("APRVBY", x6);
                        #endregion

                        #region 

                        SchemaColumn x7 = new SchemaColumn();
                        x7.Name = "APRVDTTM";
                        x7.CommonID = "ApprovedDateTime";
                        x7.DataType = "T";
                        x7.ParentObject = oTable;
                        x7.Length = 0;
                        x7.UseSearchOrder = 0;
                        x7.ShowSearchOrder = 0;
                        x7.DefaultValue = "";
                        x7.HasCheckConstraint = false;
                        oTable.Columns.Add("APRVDTTM", x7);
                        #endregion

                        #region 

                        SchemaColumn x8 = new SchemaColumn();
                        x8.Name = "ASSIGNED";
                        x8.CommonID = "AssignedTo";
                        x8.DataType = "V";
                        x8.ParentObject = oTable;
                        x8.Length = 12;
                        x8.UseSearchOrder = 0;
                        x8.ShowSearchOrder = 0;
                        x8.DefaultValue = " ";
                        x8.HasCheckConstraint = false;
                        x8.FKey = "Resources.EMPLOYEE";
                        x8.FKeyAsCommonID = "Resources.Employee";
                        x8.FKeyColName = "EMPID";
                        oTable.Columns.Add("ASSIGNED", x8);
                        #endregion

                        #region 

                        SchemaColumn x9 = new SchemaColumn();
                        x9.Name = "COMMENTS";
                        x9.CommonID = "Comments";
                        x9.DataType = "L";
                        x9.ParentObject = oTable;
                        x9.Length = 300;
                        x9.UseSearchOrder = 0;
                        x9.ShowSearchOrder = 0;
                        x9.DefaultValue = "";
                        x9.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", x9);
                        #endregion

                        #region 

                        SchemaColumn x10 = new SchemaColumn();
                        x10.Name = "COMMENTS_SEARCH";
                        x10.CommonID = "";
                        x10.DataType = "V";
                        x10.ParentObject = oTable;
                        x10.Length = 2000;
                        x10.UseSearchOrder = 0;
                        x10.ShowSearchOrder = 0;
                        x10.DefaultValue = "";
                        x10.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", x10);
                        #endregion

                        #region 

                        SchemaColumn x11 = new SchemaColumn();
                        x11.Name = "APTRADECONDKEY";
                        x11.CommonID = "ConditionKey";
                        x11.DataType = "I";
                        x11.ParentObject = oTable;
                        x11.Length = 0;
                        x11.UseSearchOrder = 0;
                        x11.ShowSearchOrder = 0;
                        x11.DefaultValue = "";
                        x11.HasCheckConstraint = false;
                        x11.Key = "PRIMARY";
                        x11.RefTable = "ZEQ_TRADECOND";
                        oTable.PrimaryKeyColl.Add("APTRADECONDKEY");
                        oTable.Columns.Add("APTRADECONDKEY", x11);
                        #endregion

                        #region 

                        SchemaColumn x12 = new SchemaColumn();
                        x12.Name = "APTRADECONDTYPEKEY";
                        x12.CommonID = "ConditionType";
                        x12.DataType = "I";
                        x12.ParentObject = oTable;
                        x12.Length = 0;
                        x12.UseSearchOrder = 0;
                        x12.ShowSearchOrder = 0;
                        x12.DefaultValue = "1";
                        x12.HasCheckConstraint = false;
                        x12.FKey = "SELTAVO.TradeLicense.TRADECONDTYPE";
                        x12.FKeyAsCommonID = "SELTAVO.TradeLicense.ConditionType";
                        x12.FKeyColName = "APTRADECONDTYPEKEY";
                        oTable.Columns.Add("APTRADECONDTYPEKEY", x12);
                        #endregion

                        #region 

                        SchemaColumn x13 = new SchemaColumn();
                        x13.Name = "APRVED";
                        x13.CommonID = "IsApproved";
                        x13.DataType = "V";
                        x13.ParentObject = oTable;
                        x13.Length = 1;
                        x13.UseSearchOrder = 0;
                        x13.ShowSearchOrder = 0;
                        x13.DefaultValue = "";
                        x13.HasCheckConstraint = true;
                        oTable.Columns.Add("APRVED", x13);
                        #endregion

                        #region 

                        SchemaColumn x14 = new SchemaColumn();
                        x14.Name = "CMPTRGEN";
                        x14.CommonID = "IsComputerGenerated";
                        x14.DataType = "V";
                        x14.ParentObject = oTable;
                        x14.Length = 1;
                        x14.UseSearchOrder = 0;
                        x14.ShowSearchOrder = 0;
                        x14.DefaultValue = "";
                        x14.HasCheckConstraint = true;
                        oTable.Columns.Add("CMPTRGEN", x14);
                        #endregion

                        #region 

                        SchemaColumn x15 = new SchemaColumn();
                        x15.Name = "SUPREQD";
                        x15.CommonID = "IsSupervisorRequired";
                        x15.DataType = "V";
                        x15.ParentObject = oTable;
                        x15.Length = 1;
                        x15.UseSearchOrder = 0;
                        x15.ShowSearchOrder = 0;
                        x15.DefaultValue = "";
                        x15.HasCheckConstraint = true;
                        oTable.Columns.Add("SUPREQD", x15);
                        #endregion

                        #region 

                        SchemaColumn x16 = new SchemaColumn();
                        x16.Name = "MODBY";
                        x16.CommonID = "LastModifiedBy";
                        x16.DataType = "V";
                        x16.ParentObject = oTable;
                        x16.Length = 30;
                        x16.UseSearchOrder = 0;
                        x16.ShowSearchOrder = 0;
                        x16.DefaultValue = "";
                        x16.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", x16);
                        #endregion

                        #region 

                        SchemaColumn x17 = new SchemaColumn();
                        x17.Name = "MODDTTM";
                        x17.CommonID = "LastModifiedDateTime";
                        x17.DataType = "T";
                        x17.ParentObject = oTable;
                        x17.Length = 0;
                        x17.UseSearchOrder = 0;
                        x17.ShowSearchOrder = 0;
                        x17.DefaultValue = "";
                        x17.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", x17);
                        #endregion

                        #region 

                        SchemaColumn x18 = new SchemaColumn();
                        x18.Name = "APTRADEKEY";
                        x18.CommonID = "TradeLicense";
                        x18.DataType = "I";
                        x18.ParentObject = oTable;
                        x18.Length = 0;
                        x18.UseSearchOrder = 0;
                        x18.ShowSearchOrder = 0;
                        x18.DefaultValue = "1";
                        x18.HasCheckConstraint = false;
                        x18.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
                        x18.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
                        x18.FKeyColName = "APTRADEKEY";
                        oTable.Columns.Add("APTRADEKEY", x18);
                        #endregion

                        ConditionBase.m_SchemaTable = oTable;
                    }
                }
            }
            oTable = ConditionBase.m_SchemaTable;
            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        #region IComponent Members

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        #endregion
       
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            string sName = name.ToUpper();
            switch (sName)
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.ADDBY)
                        {
                            this._conditionBaseData.SetDirty("ADDBY");
                            this._conditionBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._conditionBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._conditionBaseData.ADDDTTM)
                        {
                            this._conditionBaseData.SetDirty("ADDDTTM");
                            this._conditionBaseData.ADDDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._conditionBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;

                case "APPLDBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.APPLDBY)
                        {
                            this._conditionBaseData.SetDirty("APPLDBY");
                            this._conditionBaseData.APPLDBY = (string)value;
                            this.InternalOnPropertyChanged("APPLDBY", this._conditionBaseData.APPLDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("APPLDBY");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("APPLDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "APPLDDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._conditionBaseData.APPLDDTTM)
                        {
                            this._conditionBaseData.SetDirty("APPLDDTTM");
                            this._conditionBaseData.APPLDDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("APPLDDTTM", this._conditionBaseData.APPLDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("APPLDDTTM");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("APPLDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;

                case "APRV":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.APRV)
                        {
                            this._conditionBaseData.SetDirty("APRV");
                            this._conditionBaseData.APRV = (string)value;
                            this.InternalOnPropertyChanged("APRV", this._conditionBaseData.APRV);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("APRV");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("APRV");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "APRVBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.APRVBY)
                        {
                            this._conditionBaseData.SetDirty("APRVBY");
                            this._conditionBaseData.APRVBY = (string)value;
                            this.InternalOnPropertyChanged("APRVBY", this._conditionBaseData.APRVBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("APRVBY");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("APRVBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "APRVDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._conditionBaseData.APRVDTTM)
                        {
                            this._conditionBaseData.SetDirty("APRVDTTM");
                            this._conditionBaseData.APRVDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("APRVDTTM", this._conditionBaseData.APRVDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("APRVDTTM");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("APRVDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;

                case "APRVED":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.APRVED)
                        {
                            this._conditionBaseData.SetDirty("APRVED");
                            this._conditionBaseData.APRVED = (string)value;
                            this.InternalOnPropertyChanged("APRVED", this._conditionBaseData.APRVED);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("APRVED");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("APRVED");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "APTRADECONDKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != this._conditionBaseData.APTRADECONDKEY)
                        {
                            this._conditionBaseData.SetDirty("APTRADECONDKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._conditionBaseData.APTRADECONDKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APTRADECONDKEY", this._conditionBaseData.APTRADECONDKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("APTRADECONDKEY");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("APTRADECONDKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "APTRADECONDTYPEKEY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.Int32)
                    {
                        if ((int)value != this._conditionBaseData.APTRADECONDTYPEKEY)
                        {
                            this._conditionBaseData.SetDirty("APTRADECONDTYPEKEY");
                            this._conditionBaseData.APTRADECONDTYPEKEY = (int)value;
                            this.InternalOnPropertyChanged("APTRADECONDTYPEKEY", this._conditionBaseData.APTRADECONDTYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("APTRADECONDTYPEKEY");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("APTRADECONDTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "APTRADEKEY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.Int32)
                    {
                        if ((int)value != this._conditionBaseData.APTRADEKEY)
                        {
                            this._conditionBaseData.SetDirty("APTRADEKEY");
                            this._conditionBaseData.APTRADEKEY = (int)value;
                            this.InternalOnPropertyChanged("APTRADEKEY", this._conditionBaseData.APTRADEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("APTRADEKEY");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("APTRADEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "ASSIGNED":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.ASSIGNED)
                        {
                            this._conditionBaseData.SetDirty("ASSIGNED");
                            this._conditionBaseData.ASSIGNED = (string)value;
                            this.InternalOnPropertyChanged("ASSIGNED", this._conditionBaseData.ASSIGNED);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("ASSIGNED");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("ASSIGNED");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "CMPTRGEN":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.CMPTRGEN)
                        {
                            this._conditionBaseData.SetDirty("CMPTRGEN");
                            this._conditionBaseData.CMPTRGEN = (string)value;
                            this.InternalOnPropertyChanged("CMPTRGEN", this._conditionBaseData.CMPTRGEN);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("CMPTRGEN");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("CMPTRGEN");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "COMMENTS":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.COMMENTS)
                        {
                            this._conditionBaseData.SetDirty("COMMENTS");
                            this._conditionBaseData.COMMENTS = (string)value;
                            this.InternalOnPropertyChanged("COMMENTS", this._conditionBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "COMMENTS_SEARCH":
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.COMMENTS_SEARCH)
                        {
                            this._conditionBaseData.SetDirty("COMMENTS_SEARCH");
                            this._conditionBaseData.COMMENTS_SEARCH = (string)value;
                            this.InternalOnPropertyChanged("COMMENTS", this._conditionBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "MODBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.MODBY)
                        {
                            this._conditionBaseData.SetDirty("MODBY");
                            this._conditionBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._conditionBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "MODDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._conditionBaseData.MODDTTM)
                        {
                            this._conditionBaseData.SetDirty("MODDTTM");
                            this._conditionBaseData.MODDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._conditionBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;

                case "SUPREQD":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._conditionBaseData.SUPREQD)
                        {
                            this._conditionBaseData.SetDirty("SUPREQD");
                            this._conditionBaseData.SUPREQD = (string)value;
                            this.InternalOnPropertyChanged("SUPREQD", this._conditionBaseData.SUPREQD);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._conditionBaseData.SetNull("SUPREQD");
                        }
                        else
                        {
                            this._conditionBaseData.SetNotNull("SUPREQD");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            this._conditionBaseData.ADDBY = NullDefault.StringDefault;
            this._conditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._conditionBaseData.APPLDBY = NullDefault.StringDefault;
            this._conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
            this._conditionBaseData.APRV = NullDefault.StringDefault;
            this._conditionBaseData.APRVBY = NullDefault.StringDefault;
            this._conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
            this._conditionBaseData.APRVED = NullDefault.StringDefault;
            this._conditionBaseData.APTRADECONDKEY = NullDefault.IntDefault;
            this._conditionBaseData.APTRADECONDTYPEKEY = NullDefault.IntDefault;
            this._conditionBaseData.APTRADEKEY = NullDefault.IntDefault;
            this._conditionBaseData.ASSIGNED = NullDefault.StringDefault;
            this._conditionBaseData.CMPTRGEN = NullDefault.StringDefault;
            this._conditionBaseData.COMMENTS = NullDefault.StringDefault;
            this._conditionBaseData.MODBY = NullDefault.StringDefault;
            this._conditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._conditionBaseData.SUPREQD = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ConditionBaseData : ComponentData<ConditionBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public string APPLDBY;
            public DateTime APPLDDTTM;
            public string APRV;
            public string APRVBY;
            public DateTime APRVDTTM;
            public string APRVED;
            public int APTRADECONDKEY;
            public int APTRADECONDTYPEKEY;
            public int APTRADEKEY;
            public string ASSIGNED;
            public string CMPTRGEN;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string MODBY;
            public DateTime MODDTTM;
            public string SUPREQD;

            public ConditionBaseData() : base(18)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;

                    case "ADDDTTM":
                        index = 1;
                        break;

                    case "APPLDBY":
                        index = 2;
                        break;

                    case "APPLDDTTM":
                        index = 3;
                        break;

                    case "APRV":
                        index = 4;
                        break;

                    case "APRVBY":
                        index = 5;
                        break;

                    case "APRVDTTM":
                        index = 6;
                        break;

                    case "APRVED":
                        index = 7;
                        break;

                    case "APTRADECONDKEY":
                        index = 8;
                        break;

                    case "APTRADECONDTYPEKEY":
                        index = 9;
                        break;

                    case "APTRADEKEY":
                        index = 10;
                        break;

                    case "ASSIGNED":
                        index = 11;
                        break;

                    case "CMPTRGEN":
                        index = 12;
                        break;

                    case "COMMENTS":
                        index = 13;
                        break;

                    case "COMMENTS_SEARCH":
                        index = 14;
                        break;

                    case "MODBY":
                        index = 15;
                        break;

                    case "MODDTTM":
                        index = 16;
                        break;

                    case "SUPREQD":
                        index = 17;
                        break;
                }
                return index;
            }

            protected override void Copy(ConditionBaseData from, ConditionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLDBY = from.APPLDBY;
                to.APPLDDTTM = from.APPLDDTTM;
                to.APRV = from.APRV;
                to.APRVBY = from.APRVBY;
                to.APRVDTTM = from.APRVDTTM;
                to.APRVED = from.APRVED;
                to.APTRADECONDKEY = from.APTRADECONDKEY;
                to.APTRADECONDTYPEKEY = from.APTRADECONDTYPEKEY;
                to.APTRADEKEY = from.APTRADEKEY;
                to.ASSIGNED = from.ASSIGNED;
                to.CMPTRGEN = from.CMPTRGEN;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SUPREQD = from.SUPREQD;
            }
        }
    }
}
