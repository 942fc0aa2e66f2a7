using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.SELTAVO.TradeLicense
{
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class DepartmentCollectionBase : ComponentCodeCollection, IDepartmentCollectionBase
    {
        private DepartmentBase.DepartmentBaseData _departmentBaseData = new DepartmentBase.DepartmentBaseData();

        public DepartmentCollectionBase()
        {
            m_sTableName = "TRADEDEPTCODE";

            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));



            SetDefaultValues();

        }

        public DepartmentCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADEDEPTCODE";

            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));



            SetDefaultValues();

        }

        protected override string ChildMoniker
        {
            get { return "Welririx.SELTAVO.TradeLicense.Department"; }
        }

        public virtual string Code
        {
            get { return _departmentBaseData.CODE; }
            set 
            {
                bool notifyParent = false;
                bool internalValueChanged = false;


                if (_departmentBaseData.CODE != value)
                {
                    _departmentBaseData.SetDirty("CODE");
                    internalValueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }

                if (IsEmptyValue(value))
                {
                    _departmentBaseData.SetNull("CODE");
                    _departmentBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _departmentBaseData.SetNotNull("CODE");
                    _departmentBaseData.CODE = value;
                }

                if (notifyParent) NotifyParent();

                if (internalValueChanged) this.InternalOnPropertyChanged("CODE", _departmentBaseData.CODE);
            }
        }

        public override string SystemLicense
        {
            get { return "SELTAVO Trade Licensing"; }
        }

        [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.PLCAPI)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _departmentBaseData; }
        }

        public override object GetDataValue(string name)
        {
            object oDataValue = null;

            switch (name.ToUpper())
            {
                case "CODE":
                    oDataValue = _departmentBaseData.CODE;
                    break;
                default:
                    oDataValue = base.GetDataValue(name);
                    break;
            }

            return oDataValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return DepartmentBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
          oTable = null;
          return GetSchemaTable(out oTable);

        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _departmentBaseData.CODE)
                        {
                            _departmentBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _departmentBaseData.CODE = (string)value;
                            NotifyParent();
                            this.InternalOnPropertyChanged("CODE", _departmentBaseData.CODE);
                        }

                        if (IsEmptyValue(value))
                        {
                            _departmentBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _departmentBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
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
            _departmentBaseData.ADDBY = NullDefault.StringDefault;
            _departmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _departmentBaseData.CODE = NullDefault.StringDefault;
            _departmentBaseData.DESCRIPT = NullDefault.StringDefault;
            _departmentBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _departmentBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _departmentBaseData.MODBY = NullDefault.StringDefault;
            _departmentBaseData.MODDTTM = NullDefault.DateTimeDefault;


            base.SetDefaultValues();
        }
    }

    /// <remarks> This class wraps the base class.  It is the base class to use when one wishes to use this class within a collection class.</remarks>
    [Serializable()]
    public class DepartmentCollection : DepartmentCollectionBase, IDepartmentCollection
    {
        public DepartmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public DepartmentCollection() : base()
        {
        }
    }
}
