using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Constraints;
using Welririx.Core.Data;
using Welririx.Utility;
using Welririx.Core.Utility;

namespace Welririx.SELTAVO.TradeLicense
{
    [GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionCodeViolationBase : Welririx.Core.Business.Component, IInspectionCodeViolationBase
    {
    
        protected static SchemaTable m_SchemaTable;
    
        private InspectionCodeViolationBaseData _inspectionCodeViolationBaseData = new InspectionCodeViolationBaseData();
        
        [GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionCodeViolationBaseData : ComponentData<InspectionCodeViolationBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APTRADEINSPKEY;
            public DateTime CMPLDTTM;
            public string COMMENTS;
            public string FAILED;
            public string LOC;
            public string MODBY;
            public DateTime MODDTTM;
            public string STATUS;
            public int TRADEFAILEDKEY;
            public DateTime VIOLDTTM;

            public InspectionCodeViolationBaseData() : base(12)
            {
            }

            #region IComponentData Members

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = (int)ICV_COLINDEX.ADDBY;
                        break;
                    case "ADDDTTM":
                        iIndex = (int)ICV_COLINDEX.ADDDTTM;
                        break;
                    case "APTRADEINSPKEY":
                        iIndex = (int)ICV_COLINDEX.APTRADEINSPKEY;
                        break;
                    case "CMPLDTTM":
                        iIndex = (int)ICV_COLINDEX.CMPLDTTM;
                        break;
                    case "COMMENTS":
                        iIndex = (int)ICV_COLINDEX.COMMENTS;
                        break;
                    case "FAILED":
                        iIndex = (int)ICV_COLINDEX.FAILED;
                        break;
                    case "LOC":
                        iIndex = (int)ICV_COLINDEX.LOC;
                        break;
                    case "MODBY":
                        iIndex = (int)ICV_COLINDEX.MODBY;
                        break;
                    case "MODDTTM":
                        iIndex = (int)ICV_COLINDEX.MODDTTM;
                        break;
                    case "STATUS":
                        iIndex = (int)ICV_COLINDEX.STATUS;
                        break;
                    case "TRADEFAILEDKEY":
                        iIndex = (int)ICV_COLINDEX.TRADEFAILEDKEY;
                        break;
                    case "VIOLDTTM":
                        iIndex = (int)ICV_COLINDEX.VIOLDTTM;
                        break;
                }
                return iIndex;
            }

            protected override void Copy(InspectionCodeViolationBaseData from, InspectionCodeViolationBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APTRADEINSPKEY = from.APTRADEINSPKEY;
                to.CMPLDTTM = from.CMPLDTTM;
                to.COMMENTS = from.COMMENTS;
                to.FAILED = from.FAILED;
                to.LOC = from.LOC;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STATUS = from.STATUS;
                to.TRADEFAILEDKEY = from.TRADEFAILEDKEY;
                to.VIOLDTTM = from.VIOLDTTM;
            }

            #endregion

        }

        public InspectionCodeViolationBase()
        {
            m_sTableName = "TRADEFAILED";
            KeyColumns.Add(new DBRef(m_sTableName, "TRADEFAILEDKEY"));
            ParentLinkages.Add(new DBParentLinkage("APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP"));
            SetDefaultValues();
        }

        public InspectionCodeViolationBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADEFAILED";
            KeyColumns.Add(new DBRef(m_sTableName, "TRADEFAILEDKEY"));
            ParentLinkages.Add(new DBParentLinkage("APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP"));
            SetDefaultValues();
        }
        
        public virtual ICodeViolation CodeViolation
        {
            get
            {
                if(CanAutoLoad("FAILED")) LoadByKey();
                Result result = null;
                IComponent child = null;
                if(_inspectionCodeViolationBaseData.FAILED == NullDefault.StringDefault)
                {
                    _inspectionCodeViolationBaseData.FAILED = " ";
                    _inspectionCodeViolationBaseData.SetNotNull("FAILED");
                }
                result = GetChild("Welririx.SELTAVO.TradeLicense.CodeViolation", "CodeViolation", ref child, true);
                if(result[0].Code == 30L)
                    ((ICodeViolationBase)(ICodeViolation)child).Code = _inspectionCodeViolationBaseData.FAILED;
                else if(child != null)
                {
                    _inspectionCodeViolationBaseData.FAILED = ((ICodeViolationBase)(ICodeViolation)child).Code;
                    InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
                }
                return ((ICodeViolation)(ICodeViolation)child);
            }
            set
            {
                if(CanAutoLoad("FAILED")) LoadByKey();
                bool bValueChanged = false;
                if(((value == null) && (_inspectionCodeViolationBaseData.FAILED != NullDefault.StringDefault)) || ((value != null) && (_inspectionCodeViolationBaseData.FAILED != ((ICodeViolationBase)value).Code)))
                {
                    _inspectionCodeViolationBaseData.SetDirty("FAILED");
                    bValueChanged = true;
                }
                if((value == null) || (((ICodeViolationBase)value).Code == ""))
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.CodeViolation", "CodeViolation");
                    _inspectionCodeViolationBaseData.FAILED = " ";
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.CodeViolation", "CodeViolation", (IComponent)value);
                    _inspectionCodeViolationBaseData.FAILED = ((ICodeViolationBase)value).Code;
                }
                _inspectionCodeViolationBaseData.SetNotNull("FAILED");
                if(bValueChanged == true)
                    InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
            }
        }
        
        public virtual string Comments
        {
            get
            {
                if(CanAutoLoad("COMMENTS")) LoadByKey();
                return _inspectionCodeViolationBaseData.COMMENTS;
            }
            set
            {
                if(CanAutoLoad("COMMENTS")) LoadByKey();
                bool bValueChanged = false;
                if(_inspectionCodeViolationBaseData.COMMENTS != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("COMMENTS");
                    bValueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("COMMENTS");
                    _inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("COMMENTS");
                    _inspectionCodeViolationBaseData.COMMENTS = value;
                }
                if(bValueChanged == true)
                    InternalOnPropertyChanged("COMMENTS", _inspectionCodeViolationBaseData.COMMENTS);
            }
        }
        
        public virtual IInspection Inspection
        {
            get
            {
                if(CanAutoLoad("APTRADEINSPKEY")) LoadByKey();
                Result result = null;
                IComponent child = null;
                if(_inspectionCodeViolationBaseData.APTRADEINSPKEY == NullDefault.IntDefault)
                {
                    _inspectionCodeViolationBaseData.APTRADEINSPKEY = 1;
                    _inspectionCodeViolationBaseData.SetNotNull("APTRADEINSPKEY");
                }
                result = GetChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection", ref child, true);
                if(result[0].Code == 30L)
                    ((IInspectionBase)(IInspection)child).InspectionKey = _inspectionCodeViolationBaseData.APTRADEINSPKEY;
                else if(child != null)
                {
                    _inspectionCodeViolationBaseData.APTRADEINSPKEY = ((IInspectionBase)(IInspection)child).InspectionKey;
                    InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionCodeViolationBaseData.APTRADEINSPKEY);
                }
                return ((IInspection)(IInspection)child);
            }
            set
            {
                if(CanAutoLoad("APTRADEINSPKEY")) LoadByKey();
                bool bValueChanged = false;
                if(((value == null) && (_inspectionCodeViolationBaseData.APTRADEINSPKEY != NullDefault.IntDefault)) || ((value != null) && (_inspectionCodeViolationBaseData.APTRADEINSPKEY != ((IInspectionBase)value).InspectionKey)))
                {
                    _inspectionCodeViolationBaseData.SetDirty("APTRADEINSPKEY");
                    bValueChanged = true;
                }
                if((value == null) || (((IInspectionBase)value).InspectionKey == 0))
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection");
                    _inspectionCodeViolationBaseData.APTRADEINSPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection", (IComponent)value);
                    _inspectionCodeViolationBaseData.APTRADEINSPKEY = ((IInspectionBase)value).InspectionKey;
                }
                _inspectionCodeViolationBaseData.SetNotNull("APTRADEINSPKEY");
                if(bValueChanged == true)
                    InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionCodeViolationBaseData.APTRADEINSPKEY);
            }
        }
        
        public virtual int InspectionCodeViolationKey
        {
            get
            {
                return _inspectionCodeViolationBaseData.TRADEFAILEDKEY;
            }
            set
            {
                bool bKeyChanged = false;
                bool bValueChanged = false;
                if(_inspectionCodeViolationBaseData.TRADEFAILEDKEY != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("TRADEFAILEDKEY");
                    bValueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bKeyChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("TRADEFAILEDKEY");
                    _inspectionCodeViolationBaseData.TRADEFAILEDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("TRADEFAILEDKEY");
                    _inspectionCodeViolationBaseData.TRADEFAILEDKEY = value;
                }
                if(bKeyChanged == true)
                    NotifyParent();
                if(bValueChanged == true)
                    InternalOnPropertyChanged("TRADEFAILEDKEY", _inspectionCodeViolationBaseData.TRADEFAILEDKEY);
            }
        }
        
        public virtual string Location
        {
            get
            {
                if(CanAutoLoad("LOC")) LoadByKey();
                return _inspectionCodeViolationBaseData.LOC;
            }
            set
            {
                if(CanAutoLoad("LOC")) LoadByKey();
                bool bValueChanged = false;
                if(_inspectionCodeViolationBaseData.LOC != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("LOC");
                    bValueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("LOC");
                    _inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("LOC");
                    _inspectionCodeViolationBaseData.LOC = value;
                }
                if(bValueChanged == true)
                    InternalOnPropertyChanged("LOC", _inspectionCodeViolationBaseData.LOC);
            }
        }
        
        public virtual DateTime StatusDateTime
        {
            get
            {
                if(CanAutoLoad("CMPLDTTM")) LoadByKey();
                return _inspectionCodeViolationBaseData.CMPLDTTM;
            }
            set
            {
                if(CanAutoLoad("CMPLDTTM")) LoadByKey();
                bool bValueChanged = false;
                if(_inspectionCodeViolationBaseData.CMPLDTTM != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
                    bValueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("CMPLDTTM");
                    _inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
                    _inspectionCodeViolationBaseData.CMPLDTTM = value;
                }
                if(bValueChanged == true)
                    InternalOnPropertyChanged("CMPLDTTM", _inspectionCodeViolationBaseData.CMPLDTTM);
            }
        }
        
        public virtual DateTime ViolationDateTime
        {
            get
            {
                if(CanAutoLoad("VIOLDTTM")) LoadByKey();
                return _inspectionCodeViolationBaseData.VIOLDTTM;
            }
            set
            {
                if(CanAutoLoad("VIOLDTTM")) LoadByKey();
                bool bValueChanged = false;
                if(_inspectionCodeViolationBaseData.VIOLDTTM != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
                    bValueChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("VIOLDTTM");
                    _inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
                    _inspectionCodeViolationBaseData.VIOLDTTM = value;
                }
                if(bValueChanged == true)
                    InternalOnPropertyChanged("VIOLDTTM", _inspectionCodeViolationBaseData.VIOLDTTM);
            }
        }
        
        public virtual ICodeViolationStatus ViolationStatus
        {
            get
            {
                if(CanAutoLoad("STATUS")) LoadByKey();
                Result result = null;
                IComponent child = null;
                if(_inspectionCodeViolationBaseData.STATUS == NullDefault.StringDefault)
                {
                    _inspectionCodeViolationBaseData.STATUS = " ";
                    _inspectionCodeViolationBaseData.SetNotNull("STATUS");
                }
                result = GetChild("Welririx.SELTAVO.TradeLicense.CodeViolationStatus", "ViolationStatus", ref child, true);
                if(result[0].Code == 30L)
                    ((IComponentCode)(ICodeViolationStatus)child).Code = _inspectionCodeViolationBaseData.STATUS;
                else if(child != null)
                {
                    _inspectionCodeViolationBaseData.STATUS = ((IComponentCode)(ICodeViolationStatus)child).Code;
                    InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
                }
                return ((ICodeViolationStatus)(ICodeViolationStatus)child);
            }
            set
            {
                if(CanAutoLoad("STATUS")) LoadByKey();
                bool bValueChanged = false;
                if(((value == null) && (_inspectionCodeViolationBaseData.STATUS != NullDefault.StringDefault)) || ((value != null) && (_inspectionCodeViolationBaseData.STATUS != ((IComponentCode)value).Code)))
                {
                    _inspectionCodeViolationBaseData.SetDirty("STATUS");
                    bValueChanged = true;
                }
                if((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.CodeViolationStatus", "ViolationStatus");
                    _inspectionCodeViolationBaseData.STATUS = " ";
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.CodeViolationStatus", "ViolationStatus", (IComponent)value);
                    _inspectionCodeViolationBaseData.STATUS = ((IComponentCode)value).Code;
                }
                _inspectionCodeViolationBaseData.SetNotNull("STATUS");
                if(bValueChanged == true)
                    InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
            }
        }
        
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return (IComponentData)_inspectionCodeViolationBaseData;
            }
        }
        
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result currentResult = Result.Success;
            result = base.CheckAllRequired();
            if (CodeViolation != null)
                currentResult = ((IComponent)CodeViolation).CheckRequiredIDs();
            if(((IComponent)CodeViolation).IsNullRec || IsNull("FAILED") || !currentResult.IsSuccess)
            {
                result = result.Add(currentResult);
                result = result.Add(new Result(4750001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"CodeViolation", "InspectionCodeViolation"})));
            }
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result currentResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (CodeViolation != null)
            {
                currentResult = ((IComponent)CodeViolation).CheckInDatabase();
                if(!currentResult.IsSuccess)
                {
                    result = result.Add(new Result(4750002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"CodeViolation"})));
                    result = result.Add(currentResult);
                }
                else
                {
                    if (IsDirty("FAILED") && !((IComponent)CodeViolation).IsEffective && ((IReadOnlyComponent)CodeViolation).IsLoaded)
                        result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"CodeViolation"})));
                    else
                        CodeViolation = CodeViolation;
                }
            }
            if (Inspection != null)
            {
                currentResult = ((IComponent)Inspection).CheckInDatabase();
                if(!currentResult.IsSuccess)
                {
                    result = result.Add(new Result(4750000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Inspection"})));
                    result = result.Add(currentResult);
                }
                else
                {
                    if (IsDirty("APTRADEINSPKEY") && !((IComponent)Inspection).IsEffective && ((IReadOnlyComponent)Inspection).IsLoaded)
                        result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Inspection"})));
                    else
                        Inspection = Inspection;
                }
            }
            if (ViolationStatus != null)
            {
                currentResult = ((IComponent)ViolationStatus).CheckInDatabase();
                if(!currentResult.IsSuccess)
                {
                    result = result.Add(new Result(4750003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ViolationStatus"})));
                    result = result.Add(currentResult);
                }
                else
                {
                    if(IsDirty("STATUS") && !((IComponent)ViolationStatus).IsEffective && ((IReadOnlyComponent)ViolationStatus).IsLoaded)
                        result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ViolationStatus"})));
                    else
                        ViolationStatus = ViolationStatus;
                }
            }
            return result;
        }

        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
            case "ADDBY":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.ADDBY;
                break;
            }
            case "ADDDTTM":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.ADDDTTM;
                break;
            }
            case "APTRADEINSPKEY":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.APTRADEINSPKEY;
                break;
            }
            case "CMPLDTTM":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.CMPLDTTM;
                break;
            }
            case "COMMENTS":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.COMMENTS;
                break;
            }
            case "FAILED":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.FAILED;
                break;
            }
            case "LOC":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.LOC;
                break;
            }
            case "MODBY":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.MODBY;
                break;
            }
            case "MODDTTM":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.MODDTTM;
                break;
            }
            case "STATUS":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.STATUS;
                break;
            }
            case "TRADEFAILEDKEY":
            {
                value = _inspectionCodeViolationBaseData.TRADEFAILEDKEY;
                break;
            }
            case "VIOLDTTM":
            {
                if(CanAutoLoad(name)) LoadByKey();
                value = _inspectionCodeViolationBaseData.VIOLDTTM;
                break;
            }
            default:
            {
                value = base.GetDataValue(name);
                break;
            }
            }
            return value;
        }

        #region Get information about fk relationships

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            if(!oFKRelationships.ContainsKey("FK_TRADEFAILED_FAILED1"))
            {
                CRelation FK_TRADEFAILED_FAILED_1 = new CRelation();
                FK_TRADEFAILED_FAILED_1.Name = "FK_TRADEFAILED_FAILED";
                FK_TRADEFAILED_FAILED_1.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFAILED";
                FK_TRADEFAILED_FAILED_1.FromKey = "FAILED";
                FK_TRADEFAILED_FAILED_1.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECODEVIOL";
                FK_TRADEFAILED_FAILED_1.ToKey = "CODE";
                FK_TRADEFAILED_FAILED_1.CommonID = "InspectionCodeViolations";
                oFKRelationships.Add("FK_TRADEFAILED_FAILED1", FK_TRADEFAILED_FAILED_1);
            }
            if(!oFKRelationships.ContainsKey("FK_TRADEFAILED_APTRADEINSPKEY1"))
            {
                CRelation FK_TRADEFAILED_APTRADEINSPKEY_1 = new CRelation();
                FK_TRADEFAILED_APTRADEINSPKEY_1.Name = "FK_TRADEFAILED_APTRADEINSPKEY";
                FK_TRADEFAILED_APTRADEINSPKEY_1.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFAILED";
                FK_TRADEFAILED_APTRADEINSPKEY_1.FromKey = "APTRADEINSPKEY";
                FK_TRADEFAILED_APTRADEINSPKEY_1.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
                FK_TRADEFAILED_APTRADEINSPKEY_1.ToKey = "APTRADEINSPKEY";
                FK_TRADEFAILED_APTRADEINSPKEY_1.CommonID = "InspectionCodeViolations";
                oFKRelationships.Add("FK_TRADEFAILED_APTRADEINSPKEY1", FK_TRADEFAILED_APTRADEINSPKEY_1);
            }
            if(!oFKRelationships.ContainsKey("FK_TRADEFAILED_STATUS1"))
            {
                CRelation FK_TRADEFAILED_STATUS_1 = new CRelation();
                FK_TRADEFAILED_STATUS_1.Name = "FK_TRADEFAILED_STATUS";
                FK_TRADEFAILED_STATUS_1.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFAILED";
                FK_TRADEFAILED_STATUS_1.FromKey = "STATUS";
                FK_TRADEFAILED_STATUS_1.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECODEVIOLSTATUS";
                FK_TRADEFAILED_STATUS_1.ToKey = "CODE";
                FK_TRADEFAILED_STATUS_1.CommonID = "InspectionCodeViolations";
                oFKRelationships.Add("FK_TRADEFAILED_STATUS1", FK_TRADEFAILED_STATUS_1);
            }
            return result;
        }

        #endregion

        private static object m_SchemaTableSync = new Object();

        #region Load Schema information

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {
                        // Properties that apply to the table.
                        oTable = new SchemaTable();
                        oTable.Name = "TRADEFAILED";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "InspectionCodeViolation";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.InspectionCodeViolation";
                        oTable.TableType = TableType.Table;
                        // Columns that belong to the table.
                        SchemaColumn oColumn;
                        // ADDBY
                        oColumn = new SchemaColumn();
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
                        // ADDDTTM
                        oColumn = new SchemaColumn();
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
                        // FAILED
                        oColumn = new SchemaColumn();
                        oColumn.Name = "FAILED";
                        oColumn.CommonID = "CodeViolation";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "SELTAVO.TradeLicense.TRADECODEVIOL";
                        oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.CodeViolation";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("FAILED", oColumn);
                        // COMMENTS
                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMMENTS";
                        oColumn.CommonID = "Comments";
                        oColumn.DataType = "N";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColumn);
                        // APTRADEINSPKEY
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APTRADEINSPKEY";
                        oColumn.CommonID = "Inspection";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "SELTAVO.TradeLicense.TRADEINSP";
                        oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.Inspection";
                        oColumn.FKeyColName = "APTRADEINSPKEY";
                        oTable.Columns.Add("APTRADEINSPKEY", oColumn);
                        // TRADEFAILEDKEY
                        oColumn = new SchemaColumn();
                        oColumn.Name = "TRADEFAILEDKEY";
                        oColumn.CommonID = "InspectionCodeViolationKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_TRADEFAILED";
                        oTable.PrimaryKeyColl.Add("TRADEFAILEDKEY");
                        oTable.Columns.Add("TRADEFAILEDKEY", oColumn);
                        // MODBY
                        oColumn = new SchemaColumn();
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
                        // MODDTTM
                        oColumn = new SchemaColumn();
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
                        // LOC
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LOC";
                        oColumn.CommonID = "Location";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 300;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LOC", oColumn);
                        // CMPLDTTM
                        oColumn = new SchemaColumn();
                        oColumn.Name = "CMPLDTTM";
                        oColumn.CommonID = "StatusDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("CMPLDTTM", oColumn);
                        // VIOLDTTM
                        oColumn = new SchemaColumn();
                        oColumn.Name = "VIOLDTTM";
                        oColumn.CommonID = "ViolationDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("VIOLDTTM", oColumn);
                        // STATUS
                        oColumn = new SchemaColumn();
                        oColumn.Name = "STATUS";
                        oColumn.CommonID = "ViolationStatus";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "SELTAVO.TradeLicense.TRADECODEVIOLSTATUS";
                        oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.CodeViolationStatus";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("STATUS", oColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        public static String GetTableNameOfChildCollection(String sFKCommonID)
        {
            String sTable = null;
            return sTable;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if(result.IsSuccess == true)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        #endregion

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _inspectionCodeViolationBaseData.ADDBY)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("ADDBY");
                            _inspectionCodeViolationBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _inspectionCodeViolationBaseData.ADDBY);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("ADDBY");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                }
                case "ADDDTTM":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _inspectionCodeViolationBaseData.ADDDTTM)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("ADDDTTM");
                            _inspectionCodeViolationBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _inspectionCodeViolationBaseData.ADDDTTM);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("ADDDTTM");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    break;
                }
                case "APTRADEINSPKEY":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _inspectionCodeViolationBaseData.APTRADEINSPKEY)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("APTRADEINSPKEY");
                            _inspectionCodeViolationBaseData.APTRADEINSPKEY = (int)value;
                            InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionCodeViolationBaseData.APTRADEINSPKEY);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("APTRADEINSPKEY");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("APTRADEINSPKEY");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                }
                case "CMPLDTTM":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _inspectionCodeViolationBaseData.CMPLDTTM)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
                            _inspectionCodeViolationBaseData.CMPLDTTM = (DateTime)value;
                            InternalOnPropertyChanged("CMPLDTTM", _inspectionCodeViolationBaseData.CMPLDTTM);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("CMPLDTTM");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    break;
                }
                case "COMMENTS":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _inspectionCodeViolationBaseData.COMMENTS)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("COMMENTS");
                            _inspectionCodeViolationBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _inspectionCodeViolationBaseData.COMMENTS);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("COMMENTS");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("COMMENTS");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                }
                case "FAILED":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _inspectionCodeViolationBaseData.FAILED)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("FAILED");
                            _inspectionCodeViolationBaseData.FAILED = (string)value;
                            InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("FAILED");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("FAILED");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                }
                case "LOC":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _inspectionCodeViolationBaseData.LOC)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("LOC");
                            _inspectionCodeViolationBaseData.LOC = (string)value;
                            InternalOnPropertyChanged("LOC", _inspectionCodeViolationBaseData.LOC);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("LOC");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("LOC");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                }
                case "MODBY":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _inspectionCodeViolationBaseData.MODBY)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("MODBY");
                            _inspectionCodeViolationBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _inspectionCodeViolationBaseData.MODBY);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("MODBY");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                }
                case "MODDTTM":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _inspectionCodeViolationBaseData.MODDTTM)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("MODDTTM");
                            _inspectionCodeViolationBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _inspectionCodeViolationBaseData.MODDTTM);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("MODDTTM");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    break;
                }
                case "STATUS":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _inspectionCodeViolationBaseData.STATUS)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("STATUS");
                            _inspectionCodeViolationBaseData.STATUS = (string)value;
                            InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("STATUS");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("STATUS");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                }
                case "TRADEFAILEDKEY":
                {
                    if (value is int)
                    {
                        if ((int)value != _inspectionCodeViolationBaseData.TRADEFAILEDKEY)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("TRADEFAILEDKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionCodeViolationBaseData.TRADEFAILEDKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("TRADEFAILEDKEY", _inspectionCodeViolationBaseData.TRADEFAILEDKEY);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("TRADEFAILEDKEY");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("TRADEFAILEDKEY");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                }
                case "VIOLDTTM":
                {
                    if(CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _inspectionCodeViolationBaseData.VIOLDTTM)
                        {
                            _inspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
                            _inspectionCodeViolationBaseData.VIOLDTTM = (DateTime)value;
                            InternalOnPropertyChanged("VIOLDTTM", _inspectionCodeViolationBaseData.VIOLDTTM);
                        }
						if (IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("VIOLDTTM");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
						}
                    }
                    else
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    break;
                }
                default:
                {
                    result = base.SetDataValue(name,value);
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Forces all values of this component to set to their default values. 
        /// </summary>
		public override void SetDefaultValues()
        {
            _inspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
            _inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.TRADEFAILEDKEY = NullDefault.IntDefault;
            _inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
	 }
}
