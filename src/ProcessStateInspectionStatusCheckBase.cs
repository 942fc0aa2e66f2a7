namespace Welririx.SELTAVO.TradeLicense {

    #region Using Directives

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.ComponentModel;
    using Component = Welririx.Core.Business.Component;
    using IComponent = Welririx.Core.Business.IComponent;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    #endregion

    /// <summary>
    /// Dataset and object for ProcessStateInspectionStatusCheck.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateInspectionStatusCheckBase:
        Component,
        IProcessStateInspectionStatusCheckBase
    {
        #region Fields

#pragma warning disable 1591,1573,0108
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateInspectionStatusCheckBaseData :
            ComponentData<ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APTRADEINSPTYPEKEY;
            public int APTRADEPROCSTATECHKINSPKEY;
            public int APTRADEPROCSTATECHKKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public string RESULT;

            public ProcessStateInspectionStatusCheckBaseData()
                : base(8)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int retValue = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        retValue = 0;
                        break;
                    case "ADDDTTM":
                        retValue = 1;
                        break;
                    case "APTRADEINSPTYPEKEY":
                        retValue = 2;
                        break;
                    case "APTRADEPROCSTATECHKINSPKEY":
                        retValue = 3;
                        break;
                    case "APTRADEPROCSTATECHKKEY":
                        retValue = 4;
                        break;
                    case "MODBY":
                        retValue = 5;
                        break;
                    case "MODDTTM":
                        retValue = 6;
                        break;
                    case "RESULT":
                        retValue = 7;
                        break;
                }
                return retValue;
            }

            protected override void Copy(ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData from, ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APTRADEINSPTYPEKEY = from.APTRADEINSPTYPEKEY;
                to.APTRADEPROCSTATECHKINSPKEY = from.APTRADEPROCSTATECHKINSPKEY;
                to.APTRADEPROCSTATECHKKEY = from.APTRADEPROCSTATECHKKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RESULT = from.RESULT;
            }
        }
#pragma warning restore 1591,1573,0108

        /// <summary>
        /// Dataset schema for ProcessStateInspectionStatusCheck.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        private ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData =
            new ProcessStateInspectionStatusCheckBaseData();
        #endregion

        #region Constructors

        /// <summary>
        /// Base constructor for ProcessStateInspectionStatusCheck.
        /// </summary>
        public ProcessStateInspectionStatusCheckBase()
        {
            m_sTableName = "TRADEPROCSTATECHKINSP";

            KeyColumns.Add(new DBRef(m_sTableName,"APTRADEPROCSTATECHKINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY",
                "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));
            SetDefaultValues();
        }


        /// <summary>
        /// Base constructor for ProcessStateInspectionStatusCheck.
        /// </summary>
        public ProcessStateInspectionStatusCheckBase(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            m_sTableName = "TRADEPROCSTATECHKINSP";

            KeyColumns.Add(new DBRef(m_sTableName,"APTRADEPROCSTATECHKINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY",
                "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));
            SetDefaultValues();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The InspectionResult of this ProcessStateInspectionStatusCheck.  This is an optional related
        /// business object that this ProcessStateInspectionStatusCheck will always have.
        /// </summary>
        public virtual IInspectionResult InspectionResult
        {
            get
            {
                //If not loaded, load it only if we can prove we have a valid key and the underlying
                //datasource is exposed
                if (CanAutoLoad("RESULT"))
                {
                    LoadByKey();
                }
                //Determine if the value is NULL and if we should set default when value is NULL in the
                //underlying datasource
                Result oResult = null;
                IComponent oPropertyObject = null;
                if ( _processStateInspectionStatusCheckBaseData.RESULT == NullDefault.StringDefault)
                {
                    _processStateInspectionStatusCheckBaseData.RESULT=" ";
                    _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                }
                //Now begin retrieval of object (auto-creating if required)
                oResult = GetChild("Welririx.SELTAVO.TradeLicense.InspectionResult", "InspectionResult", ref oPropertyObject, true);
                if (oResult[0].Code == 30L)
                {
                    ((IComponentCode)(oPropertyObject)).Code = _processStateInspectionStatusCheckBaseData.RESULT;
                }
                else if (oPropertyObject != null)
                {
                    _processStateInspectionStatusCheckBaseData.RESULT = ((IComponentCode)(IInspectionResult)(oPropertyObject)).Code;
                    InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
                }
                return (IInspectionResult)(oPropertyObject);
            }
            set
            {
                //If not loaded, load it only if we can prove we have a valid key and the underlying
                //datasource is exposed
                if (CanAutoLoad("RESULT"))
                {
                    LoadByKey();
                }
                bool shouldNotify = false;
                //Determine if the value is different from the current value for the underlying datasource
                if ((value == null && _processStateInspectionStatusCheckBaseData.RESULT != NullDefault.StringDefault) ||
                    (value != null && _processStateInspectionStatusCheckBaseData.RESULT != ((IComponentCode)(value)).Code))
                {
                    _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
                    shouldNotify = true;
                }
                if (value == null || ((IComponentCode)(value)).Code == "")
                {
                    //Value is being passed as a null so remove any current objects
                    RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionResult", "InspectionResult");
                    _processStateInspectionStatusCheckBaseData.RESULT = " ";
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.InspectionResult", "InspectionResult", (IComponent)value);
                    _processStateInspectionStatusCheckBaseData.RESULT = ((IComponentCode)(value)).Code;
                }
                _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                //If value changed then notify
                if (shouldNotify)
                {
                    InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
                }
            }
        }

        /// <summary>
        /// The InspectionType of this ProcessStateInspectionStatusCheck.  This is an optional related
        /// business object that this ProcessStateInspectionStatusCheck will always have.
        /// </summary>
        public virtual IInspectionType InspectionType
        {
            get
            {
                //If not loaded, load it only if we can prove we have a valid key and the underlying
                //datasource is exposed
                if (CanAutoLoad("APTRADEINSPTYPEKEY"))
                {
                    LoadByKey();
                }
                //Determine if the value is NULL and if we should set default when value is NULL in the
                //underlying datasource
                Result oResult = null;
                IComponent oPropertyObject = null;
                if ( _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY == NullDefault.IntDefault)
                {
                    _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY=1;
                    _processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEINSPTYPEKEY");
                }
                //Now begin retrieval of object (auto-creating if required)
                oResult = GetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", ref oPropertyObject, true);
                if (oResult[0].Code == 30L)
                {
                    ((IInspectionTypeBase)(oPropertyObject)).InspectionTypeKey = _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY;
                }
                else if (oPropertyObject != null)
                {
                    _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY = ((IInspectionTypeBase)(IInspectionType)(oPropertyObject)).InspectionTypeKey;
                    InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY);
                }
                return (IInspectionType)(oPropertyObject);
            }
            set
            {
                //If not loaded, load it only if we can prove we have a valid key and the underlying
                //datasource is exposed
                if (CanAutoLoad("APTRADEINSPTYPEKEY"))
                {
                    LoadByKey();
                }
                bool shouldNotify = false;
                //Determine if the value is different from the current value for the underlying datasource
                if ((value == null && _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY != NullDefault.IntDefault) ||
                    (value != null && _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY != ((IInspectionTypeBase)(value)).InspectionTypeKey))
                {
                    _processStateInspectionStatusCheckBaseData.SetDirty("APTRADEINSPTYPEKEY");
                    shouldNotify = true;
                }
                if (value == null || ((IInspectionTypeBase)(value)).InspectionTypeKey == 0)
                {
                    //Value is being passed as a null so remove any current objects
                    RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType");
                    _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", (IComponent)value);
                    _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY = ((IInspectionTypeBase)(value)).InspectionTypeKey;
                }
                _processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEINSPTYPEKEY");
                //If value changed then notify
                if (shouldNotify)
                {
                    InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY);
                }
            }
        }

        /// <summary>
        /// The ProcessStateInspectionStatusCheckKey of this ProcessStateInspectionStatusCheck.
        /// </summary>
        public virtual int ProcessStateInspectionStatusCheckKey
        {
            get
            {
                return (_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY);
            }
            set
            {
                bool notifyParent = false;
                bool notifyPropertyChanged = false;
                //Determine if the value is different from the current value for the underlying datasource
                if (_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY != value)
                {
                    _processStateInspectionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKINSPKEY");
                    notifyPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                if (IsEmptyValue(value))
                {
                    _processStateInspectionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKINSPKEY");
                    _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKINSPKEY");
                    _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY = value;
                }
                //If value changed then notify parent to clear keys and flag if property changed to notify
                if (notifyParent)
                {
                    NotifyParent();
                }
                if (notifyPropertyChanged)
                {
                    InternalOnPropertyChanged("APTRADEPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY);
                }
            }
        }

        /// <summary>
        /// The ProcessStateStatusCheck of this ProcessStateInspectionStatusCheck.  This is an optional related
        /// business object that this ProcessStateInspectionStatusCheck will always have.
        /// </summary>
        public virtual IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get
            {
                //If not loaded, load it only if we can prove we have a valid key and the underlying
                //datasource is exposed
                if (CanAutoLoad("APTRADEPROCSTATECHKKEY"))
                {
                    LoadByKey();
                }
                //Determine if the value is NULL and if we should set default when value is NULL in the
                //underlying datasource
                Result oResult = null;
                IComponent oPropertyObject = null;
                if ( _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY == NullDefault.IntDefault)
                {
                    _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY=1;
                    _processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                }
                //Now begin retrieval of object (auto-creating if required)
                oResult = GetChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref oPropertyObject, true);
                if (oResult[0].Code == 30L)
                {
                    ((IProcessStateStatusCheckBase)(oPropertyObject)).ProcessStateStatusCheckKey = _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                }
                else if (oPropertyObject != null)
                {
                    _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)(oPropertyObject)).ProcessStateStatusCheckKey;
                    InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                }
                return (IProcessStateStatusCheck)(oPropertyObject);
            }
            set
            {
                //If not loaded, load it only if we can prove we have a valid key and the underlying
                //datasource is exposed
                if (CanAutoLoad("APTRADEPROCSTATECHKKEY"))
                {
                    LoadByKey();
                }
                bool shouldNotify = false;
                //Determine if the value is different from the current value for the underlying datasource
                if ((value == null && _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY != NullDefault.IntDefault) ||
                    (value != null && _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)(value)).ProcessStateStatusCheckKey))
                {
                    _processStateInspectionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
                    shouldNotify = true;
                }
                if (value == null || ((IProcessStateStatusCheckBase)(value)).ProcessStateStatusCheckKey == 0)
                {
                    //Value is being passed as a null so remove any current objects
                    RemoveChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = 1;
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", (IComponent)value);
                    _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)(value)).ProcessStateStatusCheckKey;
                }
                _processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                //If value changed then notify
                if (shouldNotify)
                {
                    InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                }
            }
        }

        /// <summary>
        /// The system license this component requires
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }

        /// <summary>
        /// The underlying datastore for this object.  This is normally a typed version.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _processStateInspectionStatusCheckBaseData;
            }
        }
        #endregion

        #region protected Member Functions

        /// <summary>
        /// Verifies that all required attributes have values in a ProcessStateInspectionStatusCheck object.
        /// </summary>
        /// <returns>A Result object with a successful instance if successful else an object with the
        /// associated errors in error list.</returns>
        /// <remarks>This function must succeed for a child to be saved to the database. Any required
        /// attributes should also be checked in this function.</remarks>
        protected override Result CheckAllRequired()
        {
            Result retValue = Result.Success;
            Result oResult = Result.Success;
            retValue = base.CheckAllRequired();
          if ((IsNull("APTRADEPROCSTATECHKINSPKEY"))&&(this.ComponentStatus != ComponentProcessStatus.Removed))
            { 
                retValue = retValue.Add(new Result(4763001L,
                    ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new[]{"ProcessStateInspectionStatusCheckKey", "ProcessStateInspectionStatusCheck"})));
            }
         if (ProcessStateStatusCheck != null)
            {
                oResult = ((IComponent)(ProcessStateStatusCheck)).CheckRequiredIDs();
            }
            if (ProcessStateStatusCheck == null || ((IComponent)(ProcessStateStatusCheck)).IsNullRec || IsNull("APTRADEPROCSTATECHKKEY")  || !(oResult.IsSuccess))
            {
                retValue = retValue.Add(oResult);
                retValue = retValue.Add(new Result(4763002L, ResultSeverity.Error, 
                    LoadLocalString("Component_ErrorRequired", new[]{"ProcessStateStatusCheck", "ProcessStateInspectionStatusCheck"})));
            }
            return retValue;
        }

        /// <summary>
        /// Checks that all relationships in this ProcessStateInspectionStatusCheck exist be checking
        /// children objects.
        /// </summary>
        /// <returns>A Result object with a success instance if successful else an object with the
        /// associated errors in error list.</returns>
        /// <remarks>This function must be called before a child record can be saved. Any child or
        /// related business objects that are important for the validity of the this business object
        /// should be checked in this function.</remarks>
        protected override Result CheckChildrenInDatabase()
        {
            Result retValue = Result.Success;
            Result oResult = Result.Success;
            retValue = base.CheckChildrenInDatabase();

            if (InspectionResult != null)
            {
                oResult = ((IComponent)(InspectionResult)).CheckInDatabase();
                if (!(oResult.IsSuccess))
                {
                    retValue = retValue.Add(new Result
                        (4763004L,
                        ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new[]{"InspectionResult"})));
                    retValue = retValue.Add(oResult);
                }
                else if (IsDirty("RESULT") && !((IComponent)(IInspectionResult)(InspectionResult)).IsEffective && ((IReadOnlyComponent)(IInspectionResult)(InspectionResult)).IsLoaded)
                {
                retValue = retValue.Add(new Result(2029L,
                    ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new[]{"InspectionResult"})));
                }
                else
                {
                    // Reset Inspection Result object to ensure DB values are most current
                    InspectionResult = InspectionResult;
                }
            }

            if (InspectionType != null)
            {
                oResult = ((IComponent)(InspectionType)).CheckInDatabase();
                if (!(oResult.IsSuccess))
                {
                    retValue = retValue.Add(new Result
                        (4763000L,
                        ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new[]{"InspectionType"})));
                    retValue = retValue.Add(oResult);
                }
                else if (IsDirty("APTRADEINSPTYPEKEY") && !((IComponent)(IInspectionType)(InspectionType)).IsEffective && ((IReadOnlyComponent)(IInspectionType)(InspectionType)).IsLoaded)
                {
                retValue = retValue.Add(new Result(2029L,
                    ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new[]{"InspectionType"})));
                }
                else
                {
                    // Reset Inspection Type object to ensure DB values are most current
                    InspectionType = InspectionType;
                }
            }

            if (ProcessStateStatusCheck != null)
            {
                oResult = ((IComponent)(ProcessStateStatusCheck)).CheckInDatabase();
                if (!(oResult.IsSuccess))
                {
                    retValue = retValue.Add(new Result
                        (4763003L,
                        ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new[]{"ProcessStateStatusCheck"})));
                    retValue = retValue.Add(oResult);
                }
                else if (IsDirty("APTRADEPROCSTATECHKKEY") && !((IComponent)(IProcessStateStatusCheck)(ProcessStateStatusCheck)).IsEffective && ((IReadOnlyComponent)(IProcessStateStatusCheck)(ProcessStateStatusCheck)).IsLoaded)
                {
                retValue = retValue.Add(new Result(2029L,
                    ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new[]{"ProcessStateStatusCheck"})));
                }
                else
                {
                    // Reset Process State Status Check object to ensure DB values are most current
                    ProcessStateStatusCheck = ProcessStateStatusCheck;
                }
            }

            return retValue;
        }

        /// <summary>
        /// Retrieves data value of attribute with the specified name in the ProcessStateInspectionStatusCheck business object.
        /// </summary>
        /// <param name="name">Attribute name of the attribute whose value is being retrieved.</param>
        /// <returns>Attribute value of the specified attribute name.</returns>
        public override object GetDataValue(string name)
        {
            object retValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retValue = _processStateInspectionStatusCheckBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retValue = _processStateInspectionStatusCheckBaseData.ADDDTTM;
                    break;
                }
                case "APTRADEINSPTYPEKEY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retValue = _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY;
                    break;
                }
                case "APTRADEPROCSTATECHKINSPKEY":
                {
                    retValue = _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY;
                    break;
                }
                case "APTRADEPROCSTATECHKKEY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retValue = _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retValue = _processStateInspectionStatusCheckBaseData.MODBY;
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retValue = _processStateInspectionStatusCheckBaseData.MODDTTM;
                    break;
                }
                case "RESULT":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retValue = _processStateInspectionStatusCheckBaseData.RESULT;
                    break;
                }
                default:
                {
                    retValue = base.GetDataValue(name);
                    break;
                }
            }
            return retValue;
        }
        #endregion

        #region Public Class Functions/Methods

        /// <summary>
        /// Returns FK relationship details for the ProcessStateInspectionStatusCheck object
        /// </summary>
        /// <param name="oFKRelationships">A list of CRelation objects that contain relationship
        /// details for the ProcessStateInspectionStatusCheck objects.</param>
        /// <returns>A Result object containing an error code and string depicting the success or
        /// failure of the operation.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result retValue = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_LPSCINSP_RESULT1"))
            {
                var oFK = new CRelation {
                    Name = "FK_LPSCINSP_RESULT", 
                    FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKINSP", 
                    FromKey = "RESULT", 
                    ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPRESULT", 
                    ToKey = "CODE", 
                    CommonID = "ProcessStateInspectionStatusChecks"
                };
                oFKRelationships.Add("FK_LPSCINSP_RESULT1", oFK);
            }
            if (!oFKRelationships.ContainsKey("FK_LPSCINSP_APTRADEINSPTYPEKEY1"))
            {
                var oFK = new CRelation {
                    Name = "FK_LPSCINSP_APTRADEINSPTYPEKEY", 
                    FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKINSP", 
                    FromKey = "APTRADEINSPTYPEKEY", 
                    ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE", 
                    ToKey = "APTRADEINSPTYPEKEY", 
                    CommonID = "ProcessStateInspectionStatusChecks"
                };
                oFKRelationships.Add("FK_LPSCINSP_APTRADEINSPTYPEKEY1", oFK);
            }
            if (!oFKRelationships.ContainsKey("FK_LPSCINSP_TPROCSTATECHK1"))
            {
                var oFK = new CRelation {
                    Name = "FK_LPSCINSP_TPROCSTATECHK", 
                    FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKINSP", 
                    FromKey = "APTRADEPROCSTATECHKKEY", 
                    ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHECK", 
                    ToKey = "APTRADEPROCSTATECHKKEY", 
                    CommonID = "ProcessStateInspectionStatusChecks"
                };
                oFKRelationships.Add("FK_LPSCINSP_TPROCSTATECHK1", oFK);
            }
            return retValue;
        }
        
        /// <summary>
        /// Returns schema details for ProcessStateInspectionStatusCheck.
        /// </summary>
        /// <param name="oTable">The SchemaTable returned for the ProcessStateInspectionStatusCheck.</param>
        /// <returns>A Result object containing an error code and string depicting the success or
        /// failure of the operation.</returns>
        /// <remarks>This function returns the schema settings as defined in the metadata dictionary.</remarks>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result retValue = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "TRADEPROCSTATECHKINSP";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "ProcessStateInspectionStatusCheck";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ProcessStateInspectionStatusCheck";
                        oTable.TableType = TableType.StandardTable;
                    {
                        var oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;    

                        oTable.Columns.Add("ADDBY", oColumn);
                    }

                    {
                        var oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;    

                        oTable.Columns.Add("ADDDTTM", oColumn);
                    }

                    {
                        var oColumn = new SchemaColumn();
                        oColumn.Name = "RESULT";
                        oColumn.CommonID = "InspectionResult";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "SELTAVO.TradeLicense.TRADEINSPRESULT";
                        oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionResult";
                        oColumn.FKeyColName = "CODE";

                        oTable.Columns.Add("RESULT", oColumn);
                    }

                    {
                        var oColumn = new SchemaColumn();
                        oColumn.Name = "APTRADEINSPTYPEKEY";
                        oColumn.CommonID = "InspectionType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "SELTAVO.TradeLicense.TRADEINSPTYPE";
                        oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionType";
                        oColumn.FKeyColName = "APTRADEINSPTYPEKEY";

                        oTable.Columns.Add("APTRADEINSPTYPEKEY", oColumn);
                    }

                    {
                        var oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;    

                        oTable.Columns.Add("MODBY", oColumn);
                    }

                    {
                        var oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;    

                        oTable.Columns.Add("MODDTTM", oColumn);
                    }

                    {
                        var oColumn = new SchemaColumn();
                        oColumn.Name = "APTRADEPROCSTATECHKINSPKEY";
                        oColumn.CommonID = "ProcessStateInspectionStatusCheckKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_TRADEPROCSTATECHKINSP";

                        oTable.PrimaryKeyColl.Add("APTRADEPROCSTATECHKINSPKEY");

                        oTable.Columns.Add("APTRADEPROCSTATECHKINSPKEY", oColumn);
                    }

                    {
                        var oColumn = new SchemaColumn();
                        oColumn.Name = "APTRADEPROCSTATECHKKEY";
                        oColumn.CommonID = "ProcessStateStatusCheck";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "SELTAVO.TradeLicense.TRADEPROCSTATECHECK";
                        oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.ProcessStateStatusCheck";
                        oColumn.FKeyColName = "APTRADEPROCSTATECHKKEY";

                        oTable.Columns.Add("APTRADEPROCSTATECHKKEY", oColumn);
                    }

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return retValue;
        }

        #endregion

        #region protected Member Functions

        /// <summary>
        /// Returns schema details for this component
        /// </summary>
        /// <param name="oTable">Schema table</param>
        /// <returns>Result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result retValue = Result.Success;
            oTable = null;
            retValue = GetSchemaTable(out oTable);
            if (retValue.IsSuccess)
            {
                retValue =  AppendParentClassColumnsToSchema(ref oTable); 
            }
            return retValue;
        }
        #endregion

        #region Shared Public Member Functions
   
        /// <summary>
        /// Returns table name of a child object
        /// </summary>
        /// <param name="sFKCommonID">FKCommonID whose table is being retrieved</param>
        /// <returns>String</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        #endregion

        #region fields Public Member Functions

        /// <summary>
        /// Sets the data value of the specified attribute name in the ProcessStateInspectionStatusCheck business object.
        /// </summary>
        /// <param name="name">Attribute name of the attribute whose value is being set.</param>
        /// <param name="value">Value to set the attribute to.</param>
        /// <returns>A Result object with a successful instance if successful else an object with the
        /// associated errors in error list.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result retValue = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _processStateInspectionStatusCheckBaseData.ADDBY)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("ADDBY");
                            _processStateInspectionStatusCheckBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _processStateInspectionStatusCheckBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        retValue = new Result(28011L,
                            ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new[]{name, typeof(string).ToString(), Convert.ToString(value)}));
                    }
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _processStateInspectionStatusCheckBaseData.ADDDTTM)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("ADDDTTM");
                            _processStateInspectionStatusCheckBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _processStateInspectionStatusCheckBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        retValue = new Result(28011L,
                            ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new[]{name, typeof(DateTime).ToString(), Convert.ToString(value)}));
                    }
                    break;
                }
                case "APTRADEINSPTYPEKEY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("APTRADEINSPTYPEKEY");
                            _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("APTRADEINSPTYPEKEY");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEINSPTYPEKEY");
                        }
                    }
                    else
                    {
                        retValue = new Result(28011L,
                            ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new[]{name, typeof(int).ToString(), Convert.ToString(value)}));
                    }
                    break;
                }
                case "APTRADEPROCSTATECHKINSPKEY":
                {
                    if (value is int)
                    {
                        if ((int)value != _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKINSPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APTRADEPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKINSPKEY");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKINSPKEY");
                        }
                    }
                    else
                    {
                        retValue = new Result(28011L,
                            ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new[]{name, typeof(int).ToString(), Convert.ToString(value)}));
                    }
                    break;
                }
                case "APTRADEPROCSTATECHKKEY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
                            _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = (int)value;
                            InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        retValue = new Result(28011L,
                            ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new[]{name, typeof(int).ToString(), Convert.ToString(value)}));
                    }
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _processStateInspectionStatusCheckBaseData.MODBY)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("MODBY");
                            _processStateInspectionStatusCheckBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _processStateInspectionStatusCheckBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        retValue = new Result(28011L,
                            ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new[]{name, typeof(string).ToString(), Convert.ToString(value)}));
                    }
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _processStateInspectionStatusCheckBaseData.MODDTTM)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("MODDTTM");
                            _processStateInspectionStatusCheckBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _processStateInspectionStatusCheckBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        retValue = new Result(28011L,
                            ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new[]{name, typeof(DateTime).ToString(), Convert.ToString(value)}));
                    }
                    break;
                }
                case "RESULT":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _processStateInspectionStatusCheckBaseData.RESULT)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
                            _processStateInspectionStatusCheckBaseData.RESULT = (string)value;
                            InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("RESULT");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                        }
                    }
                    else
                    {
                        retValue = new Result(28011L,
                            ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new[]{name, typeof(string).ToString(), Convert.ToString(value)}));
                    }
                    break;
                }
                default:
                {
                    retValue = base.SetDataValue(name, value);
                    break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Sets the attribute values in the ProcessStateInspectionStatusCheck object to their default value if one
        /// has been defined in the dataset.
        /// </summary>
        public override void SetDefaultValues()
        {
            _processStateInspectionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateInspectionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateInspectionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
