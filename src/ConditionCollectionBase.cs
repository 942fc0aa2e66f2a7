/******************************************************************

	WARNING: This file is generated. 

        You should NOT directly modify this file.

*******************************************************************/

using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.EnterpriseFramework.Base;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
namespace Welririx.SELTAVO.TradeLicense
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ConditionCollectionBase : ComponentCollection, IConditionCollectionBase
    {
        private ConditionBase.ConditionBaseData _conditionBaseData = new ConditionBase.ConditionBaseData();

        #region Construction
        public ConditionCollectionBase() : base()
        {
            m_sTableName = "TRADECOND";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADECONDKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
            SetDefaultValues();
        }

        public ConditionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADECOND";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADECONDKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
            SetDefaultValues();
        }
        #endregion

        #region Internal Properties
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.SELTAVO.TradeLicense.Condition";
            }
        }
        #endregion

        #region Properties
        public virtual string AppliedBy
        {
            get
            {
                if (CanAutoLoad("APPLDBY") == true)
                {
                    LoadByKey();
                }
                return _conditionBaseData.APPLDBY;
            }
            set
            {
                if (CanAutoLoad("APPLDBY") == true)
                {
                    LoadByKey();
                }
                bool DidChange = false;
                if (_conditionBaseData.APPLDBY != value)
                {
                    _conditionBaseData.SetDirty("APPLDBY");
                    DidChange = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _conditionBaseData.SetNull("APPLDBY");
                    _conditionBaseData.APPLDBY = NullDefault.StringDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("APPLDBY");
                    _conditionBaseData.APPLDBY = value;
                }
                if (DidChange == true)
                {
                    InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
                }
            }
        }

        public virtual string ApprovalCode
        {
            get
            {
                if (CanAutoLoad("APRV") == true)
                {
                    LoadByKey();
                }
                return _conditionBaseData.APRV;
            }
            set
            {
                if (CanAutoLoad("APRV") == true)
                {
                    LoadByKey();
                }
                bool DidChange = false;
                if (_conditionBaseData.APRV != value)
                {
                    _conditionBaseData.SetDirty("APRV");
                    DidChange = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _conditionBaseData.SetNull("APRV");
                    _conditionBaseData.APRV = NullDefault.StringDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("APRV");
                    _conditionBaseData.APRV = value;
                }
                if (DidChange == true)
                {
                    InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
                }
            }
        }

        public virtual string ApprovedBy
        {
            get
            {
                if (CanAutoLoad("APRVBY") == true)
                {
                    LoadByKey();
                }
                return _conditionBaseData.APRVBY;
            }
            set
            {
                if (CanAutoLoad("APRVBY") == true)
                {
                    LoadByKey();
                }
                bool DidChange = false;
                if (_conditionBaseData.APRVBY != value)
                {
                    _conditionBaseData.SetDirty("APRVBY");
                    DidChange = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _conditionBaseData.SetNull("APRVBY");
                    _conditionBaseData.APRVBY = NullDefault.StringDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("APRVBY");
                    _conditionBaseData.APRVBY = value;
                }
                if (DidChange == true)
                {
                    InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
                }
            }
        }

        public virtual string AssignedTo
        {
            get
            {
                if (CanAutoLoad("ASSIGNED") == true)
                {
                    LoadByKey();
                }
                return _conditionBaseData.ASSIGNED;
            }
            set
            {
                if (CanAutoLoad("ASSIGNED") == true)
                {
                    LoadByKey();
                }
                bool DidChange = false;
                if (_conditionBaseData.ASSIGNED != value)
                {
                    _conditionBaseData.SetDirty("ASSIGNED");
                    DidChange = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _conditionBaseData.SetNull("ASSIGNED");
                    _conditionBaseData.ASSIGNED = NullDefault.StringDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("ASSIGNED");
                    _conditionBaseData.ASSIGNED = value;
                }
                if (DidChange == true)
                {
                    InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
                }
            }
        }

        public virtual int ConditionKey
        {
            get
            {
                return _conditionBaseData.APTRADECONDKEY;
            }
            set
            {
                bool DidChange = false;
                if (_conditionBaseData.APTRADECONDKEY != value)
                {
                    _conditionBaseData.SetDirty("APTRADECONDKEY");
                    IsValid = false;
                    IsLoaded = false;
                    DidChange = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _conditionBaseData.SetNull("APTRADECONDKEY");
                    _conditionBaseData.APTRADECONDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("APTRADECONDKEY");
                    _conditionBaseData.APTRADECONDKEY = value;
                }
                if (DidChange == true)
                {
                    NotifyParent();
                }
                if (DidChange == true)
                {
                    InternalOnPropertyChanged("APTRADECONDKEY", _conditionBaseData.APTRADECONDKEY);
                }
            }
        }

        public virtual int ConditionType
        {
            get
            {
                if (CanAutoLoad("APTRADECONDTYPEKEY") == true)
                {
                    LoadByKey();
                }
                return _conditionBaseData.APTRADECONDTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("APTRADECONDTYPEKEY") == true)
                {
                    LoadByKey();
                }
                bool DidChange = false;
                if (_conditionBaseData.APTRADECONDTYPEKEY != value)
                {
                    _conditionBaseData.SetDirty("APTRADECONDTYPEKEY");
                    DidChange = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _conditionBaseData.SetNull("APTRADECONDTYPEKEY");
                    _conditionBaseData.APTRADECONDTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("APTRADECONDTYPEKEY");
                    _conditionBaseData.APTRADECONDTYPEKEY = value;
                }
                if (DidChange == true)
                {
                    InternalOnPropertyChanged("APTRADECONDTYPEKEY", _conditionBaseData.APTRADECONDTYPEKEY);
                }
            }
        }

        public virtual int TradeLicense
        {
            get
            {
                if (CanAutoLoad("APTRADEKEY") == true)
                {
                    LoadByKey();
                }
                return _conditionBaseData.APTRADEKEY;
            }
            set
            {
                if (CanAutoLoad("APTRADEKEY") == true)
                {
                    LoadByKey();
                }
                bool DidChange = false;
                if (_conditionBaseData.APTRADEKEY != value)
                {
                    _conditionBaseData.SetDirty("APTRADEKEY");
                    DidChange = true;
                }
                if (Component.IsEmptyValue(value) == true)
                {
                    _conditionBaseData.SetNull("APTRADEKEY");
                    _conditionBaseData.APTRADEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("APTRADEKEY");
                    _conditionBaseData.APTRADEKEY = value;
                }
                if (DidChange == true)
                {
                    InternalOnPropertyChanged("APTRADEKEY", _conditionBaseData.APTRADEKEY);
                }
            }
        }

        public override string SystemLicense
        {
            get { return "SELTAVO Trade Licensing"; }
        }

        #endregion

        #region Collections and References
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NoAccess)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _conditionBaseData;
            }
        }
        #endregion

        #region GetDataValue
        public override object GetDataValue(string name)
        {
            object o = null;
            switch (name.ToUpper())
            {
                case "APPLDBY":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        o = _conditionBaseData.APPLDBY;
                        break;
                    }
                case "APRV":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        o = _conditionBaseData.APRV;
                        break;
                    }
                case "APRVBY":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        o = _conditionBaseData.APRVBY;
                        break;
                    }
                case "APTRADECONDKEY":
                    {
                        o = _conditionBaseData.APTRADECONDKEY;
                        break;
                    }
                case "APTRADECONDTYPEKEY":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        o = _conditionBaseData.APTRADECONDTYPEKEY;
                        break;
                    }
                case "APTRADEKEY":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        o = _conditionBaseData.APTRADEKEY;
                        break;
                    }
                case "ASSIGNED":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        o = _conditionBaseData.ASSIGNED;
                        break;
                    }
                default:
                    {
                        o = base.GetDataValue(name);
                        break;
                    }
            }
            return o;
        }
        #endregion

        #region GetSchemaTable
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ConditionBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }
        #endregion

        #region Set Values
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "APPLDBY":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        if (value is string || value == null)
                        {
                            if ((string)value != _conditionBaseData.APPLDBY)
                            {
                                _conditionBaseData.SetDirty("APPLDBY");
                                _conditionBaseData.APPLDBY = (string)value;
                                InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
                            }
                            if (Component.IsEmptyValue(value) == true)
                            {
                                _conditionBaseData.SetNull("APPLDBY");
                            }
                            else
                            {
                                _conditionBaseData.SetNotNull("APPLDBY");
                            }
                        }
                        else
                        {
                            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString(Component.RESOURCE_STRING_ID_PREFIX + "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                        }
                        break;
                    }
                case "APRV":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        if (value is string || value == null)
                        {
                            if ((string)value != _conditionBaseData.APRV)
                            {
                                _conditionBaseData.SetDirty("APRV");
                                _conditionBaseData.APRV = (string)value;
                                InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
                            }
                            if (Component.IsEmptyValue(value) == true)
                            {
                                _conditionBaseData.SetNull("APRV");
                            }
                            else
                            {
                                _conditionBaseData.SetNotNull("APRV");
                            }
                        }
                        else
                        {
                            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString(Component.RESOURCE_STRING_ID_PREFIX + "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                        }
                        break;
                    }
                case "APRVBY":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        if (value is string || value == null)
                        {
                            if ((string)value != _conditionBaseData.APRVBY)
                            {
                                _conditionBaseData.SetDirty("APRVBY");
                                _conditionBaseData.APRVBY = (string)value;
                                InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
                            }
                            if (Component.IsEmptyValue(value) == true)
                            {
                                _conditionBaseData.SetNull("APRVBY");
                            }
                            else
                            {
                                _conditionBaseData.SetNotNull("APRVBY");
                            }
                        }
                        else
                        {
                            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString(Component.RESOURCE_STRING_ID_PREFIX + "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                        }
                        break;
                    }
                case "APTRADECONDKEY":
                    {
                        if (value is int)
                        {
                            if ((int)value != _conditionBaseData.APTRADECONDKEY)
                            {
                                _conditionBaseData.SetDirty("APTRADECONDKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _conditionBaseData.APTRADECONDKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("APTRADECONDKEY", _conditionBaseData.APTRADECONDKEY);
                            }
                            if (Component.IsEmptyValue(value) == true)
                            {
                                _conditionBaseData.SetNull("APTRADECONDKEY");
                            }
                            else
                            {
                                _conditionBaseData.SetNotNull("APTRADECONDKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString(Component.RESOURCE_STRING_ID_PREFIX + "Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                        }
                        break;
                    }
                case "APTRADECONDTYPEKEY":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _conditionBaseData.APTRADECONDTYPEKEY)
                            {
                                _conditionBaseData.SetDirty("APTRADECONDTYPEKEY");
                                _conditionBaseData.APTRADECONDTYPEKEY = (int)value;
                                InternalOnPropertyChanged("APTRADECONDTYPEKEY", _conditionBaseData.APTRADECONDTYPEKEY);
                            }
                            if (Component.IsEmptyValue(value) == true)
                            {
                                _conditionBaseData.SetNull("APTRADECONDTYPEKEY");
                            }
                            else
                            {
                                _conditionBaseData.SetNotNull("APTRADECONDTYPEKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString(Component.RESOURCE_STRING_ID_PREFIX + "Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                        }
                        break;
                    }
                case "APTRADEKEY":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _conditionBaseData.APTRADEKEY)
                            {
                                _conditionBaseData.SetDirty("APTRADEKEY");
                                _conditionBaseData.APTRADEKEY = (int)value;
                                InternalOnPropertyChanged("APTRADEKEY", _conditionBaseData.APTRADEKEY);
                            }
                            if (Component.IsEmptyValue(value) == true)
                            {
                                _conditionBaseData.SetNull("APTRADEKEY");
                            }
                            else
                            {
                                _conditionBaseData.SetNotNull("APTRADEKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString(Component.RESOURCE_STRING_ID_PREFIX + "Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                        }
                        break;
                    }
                case "ASSIGNED":
                    {
                        if (CanAutoLoad(name) == true)
                        {
                            LoadByKey();
                        }
                        if (value is string || value == null)
                        {
                            if ((string)value != _conditionBaseData.ASSIGNED)
                            {
                                _conditionBaseData.SetDirty("ASSIGNED");
                                _conditionBaseData.ASSIGNED = (string)value;
                                InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
                            }
                            if (Component.IsEmptyValue(value) == true)
                            {
                                _conditionBaseData.SetNull("ASSIGNED");
                            }
                            else
                            {
                                _conditionBaseData.SetNotNull("ASSIGNED");
                            }
                        }
                        else
                        {
                            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString(Component.RESOURCE_STRING_ID_PREFIX + "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                        }
                        break;
                    }
                default:
                    {
                        oResult = base.SetDataValue(name, value);
                        break;
                    }
            }
            return oResult;
        }
        #endregion

        #region SetDefaultValues
        public override void SetDefaultValues()
        {
            _conditionBaseData.ADDBY = NullDefault.StringDefault;
            _conditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APPLDBY = NullDefault.StringDefault;
            _conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APRV = NullDefault.StringDefault;
            _conditionBaseData.APRVBY = NullDefault.StringDefault;
            _conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APRVED = NullDefault.StringDefault;
            _conditionBaseData.APTRADECONDKEY = NullDefault.IntDefault;
            _conditionBaseData.APTRADECONDTYPEKEY = NullDefault.IntDefault;
            _conditionBaseData.APTRADEKEY = NullDefault.IntDefault;
            _conditionBaseData.ASSIGNED = NullDefault.StringDefault;
            _conditionBaseData.CMPTRGEN = NullDefault.StringDefault;
            _conditionBaseData.COMMENTS = NullDefault.StringDefault;
            _conditionBaseData.MODBY = NullDefault.StringDefault;
            _conditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.SUPREQD = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
