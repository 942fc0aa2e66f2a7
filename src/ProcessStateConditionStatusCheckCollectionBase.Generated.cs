using System;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Provides the domain-level functionality for a collection of Process State Condition Status Check  
    /// objects. 
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateConditionStatusCheckCollectionBase : ComponentCollection, 
        IProcessStateConditionStatusCheckCollectionBase 
    {
#region Member Fields

        private ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData();
#endregion 

#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessStateConditionStatusCheckCollectionBase"/> class.
        /// </summary>
        public ProcessStateConditionStatusCheckCollectionBase() : base() 
        {
            m_sTableName = "TRADEPROCSTATECHKCOND";
            KeyColumns.Add(
                new DBRef(m_sTableName, "APTRADEPROCSTATECHKCONDKEY"));
            ParentLinkages.Add(
                new DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY","TRADEPROCSTATECHECK"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessStateConditionStatusCheckCollectionBase"/> class.
        /// </summary>
        public ProcessStateConditionStatusCheckCollectionBase(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADEPROCSTATECHKCOND";
            KeyColumns.Add(
                new DBRef(m_sTableName, "APTRADEPROCSTATECHKCONDKEY"));
            ParentLinkages.Add(
                new DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY","TRADEPROCSTATECHECK"));
            SetDefaultValues();
        }

#endregion

#region Component methods

        /// <summary>
        /// Gets the moniker of the component type that this collection object
        /// contains.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.SELTAVO.TradeLicense.ProcessStateConditionStatusCheck";
            }
        }
#endregion 

#region Properties

        /// <summary>
        /// Gets or sets the APRV.
        /// </summary>
        public virtual string ApprovalCode
        {
            get
            {
                if (this.CanAutoLoad("APRV"))
                {
                    this.LoadByKey();
                }
                return _processStateConditionStatusCheckBaseData.APRV;
            }
            set
            {
                if (this.CanAutoLoad("APRV"))
                {
                    this.LoadByKey();
                }

                bool valueUpdated = false;

                if (_processStateConditionStatusCheckBaseData.APRV != value)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APRV");
                    valueUpdated = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _processStateConditionStatusCheckBaseData.SetNull("APRV");
                    _processStateConditionStatusCheckBaseData.APRV = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
                    _processStateConditionStatusCheckBaseData.APRV = value;
                }

                if (valueUpdated == true)
                {
                    InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                }
            }

        }

        /// <summary>
        /// Gets or sets the APTRADECONDTYPEKEY.
        /// </summary>
        public virtual int ConditionType
        {
            get
            {
                if (this.CanAutoLoad("APTRADECONDTYPEKEY"))
                {
                    this.LoadByKey();
                }
                return _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY;
            }
            set
            {
                if (this.CanAutoLoad("APTRADECONDTYPEKEY"))
                {
                    this.LoadByKey();
                }

                bool valueUpdated = false;

                if (_processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY != value)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APTRADECONDTYPEKEY");
                    valueUpdated = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _processStateConditionStatusCheckBaseData.SetNull("APTRADECONDTYPEKEY");
                    _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _processStateConditionStatusCheckBaseData.SetNotNull("APTRADECONDTYPEKEY");
                    _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY = value;
                }

                if (valueUpdated == true)
                {
                    InternalOnPropertyChanged("APTRADECONDTYPEKEY", _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY);
                }
            }

        }

        /// <summary>
        /// Gets or sets the APTRADEPROCSTATECHKCONDKEY.
        /// </summary>
        public virtual int ProcessStateConditionStatusCheckKey
        {
            get { return _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY; }
            set
            {
                bool valueUpdated = false;
                bool keyUpdated = false;

                if (_processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY != value)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKCONDKEY");
                    keyUpdated = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    valueUpdated = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _processStateConditionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKCONDKEY");
                    _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _processStateConditionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKCONDKEY");
                    _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY = value;
                }

                if (valueUpdated == true)
                {
                    NotifyParent();
                }
                
                if (keyUpdated == true)
                {
                    InternalOnPropertyChanged("APTRADEPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the APTRADEPROCSTATECHKKEY.
        /// </summary>
        public virtual int ProcessStateStatusCheck
        {
            get
            {
                if (this.CanAutoLoad("APTRADEPROCSTATECHKKEY"))
                {
                    this.LoadByKey();
                }
                return _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
            }
            set
            {
                if (this.CanAutoLoad("APTRADEPROCSTATECHKKEY"))
                {
                    this.LoadByKey();
                }

                bool valueUpdated = false;

                if (_processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY != value)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
                    valueUpdated = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _processStateConditionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
                    _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _processStateConditionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                    _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = value;
                }

                if (valueUpdated == true)
                {
                    InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                }
            }

        }

        /// <summary>
        /// Gets the System License
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Maintenance)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _processStateConditionStatusCheckBaseData;
            }
        }
#endregion

        /// <summary>
        /// Gets the value for a specified property of this object.
        /// </summary>
        /// <param name="name">
        /// A string containing the database column name or the property name.
        /// </param>
        /// <returns>Value of property called <paramref name="name"/></returns>
        public override object GetDataValue(string name)
        {
            object val = null;
            switch (name.ToUpper())
            {
                case "APRV": 
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    val = _processStateConditionStatusCheckBaseData.APRV;
                    break;

                case "APTRADECONDTYPEKEY": 
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    val = _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY;
                    break;

                case "APTRADEPROCSTATECHKCONDKEY": 
                    val = _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY;
                    break;

                case "APTRADEPROCSTATECHKKEY": 
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    val = _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                    break;

                default:
                    val = base.GetDataValue(name);
                    break;
            }
            return val;
        }

        /// <summary>
        /// Gets the SchemaTable object for this collection..
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the SchemaTable object for this collection..
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value for a specified property of this object.
        /// </summary>
        /// <param name="name">
        /// A string containing the database column name or the property name.
        /// </param>
        /// <param name="value">
        /// An object containing the new vlaue for the property called <paramref name="name"/>.
        /// </param>
        /// <returns>
        /// Success if the assignment of <paramref name="value"/> to the property
        /// called <paramref name="name"/> succeeded, an error code otherwise.
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;

            switch (name.ToUpper())
            {
                case "APRV": 
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _processStateConditionStatusCheckBaseData.APRV)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APRV");
                            _processStateConditionStatusCheckBaseData.APRV = (string)value;
                            base.InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
                        theResult = new Result((long)ResultItem.ERROR_SETTING_DATA_VALUE, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;

                case "APTRADECONDTYPEKEY": 
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APTRADECONDTYPEKEY");
                            _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY = (int)value;
                            base.InternalOnPropertyChanged("APTRADECONDTYPEKEY", _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
                        theResult = new Result((long)ResultItem.ERROR_SETTING_DATA_VALUE, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;

                case "APTRADEPROCSTATECHKCONDKEY": 
                    if (value is int)
                    {
                        if ((int)value != _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKCONDKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY = (int)value;
                            NotifyParent();
                            base.InternalOnPropertyChanged("APTRADEPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
                        theResult = new Result((long)ResultItem.ERROR_SETTING_DATA_VALUE, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;

                case "APTRADEPROCSTATECHKKEY": 
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
                            _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = (int)value;
                            base.InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
                        theResult = new Result((long)ResultItem.ERROR_SETTING_DATA_VALUE, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;

                default:
                    theResult = base.SetDataValue(name, value);
                    break;
            }
            return theResult;
        }

        /// <summary>
        /// Assigns the default value for a specified property of this object.
        /// </summary>
        public override void SetDefaultValues()
        {
            _processStateConditionStatusCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _processStateConditionStatusCheckBaseData.APRV = Welririx.Core.Business.NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.APTRADECONDTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKCONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
