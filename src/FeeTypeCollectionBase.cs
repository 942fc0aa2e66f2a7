namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    using ComponentCollection = Welririx.Core.Business.ComponentCollection;
    using Component = Welririx.Core.Business.Component;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Attributes;
    
    /// <summary>
    /// Description of the collection FeeType.<br />
    /// SELTAVO Trade Licensing
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class FeeTypeCollectionBase : ComponentCollection, IFeeTypeCollectionBase 
    {
        private FeeTypeBase.FeeTypeBaseData _feeTypeBaseData = new FeeTypeBase.FeeTypeBaseData();
        
        /// <summary>
        /// Infrastructure. The method supports the Welririx internal infrastructure and is not intended to be used directly from your code.<br />
        /// Constructor for FeeTypeCollection.
        /// </summary>
        public FeeTypeCollectionBase()
        {
            m_sTableName = "TRADEFEETYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEFEETYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Infrastructure. The method supports the Welririx internal infrastructure and is not intended to be used directly from your code.<br />
        /// Constructor for Serialization.
        /// </summary>
        public FeeTypeCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
        {
            m_sTableName = "TRADEFEETYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEFEETYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Infrastructure. The method supports the Welririx internal infrastructure and is not intended to be used directly from your code.<br />
        /// The Moniker Name of the Child Component representing this Collection.
        /// </summary>
        protected override string ChildMoniker { get { return "Welririx.SELTAVO.TradeLicense.FeeType" ; } }
        
        /// <summary>
        /// Description of the field AdditionalDepositMilestone.<br />
        /// Optional additional deposit milestone. Set to "NONE" if not required.<br />
        /// </summary>
        public virtual int AdditionalDepositMilestone
        {
            get
            {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
                    LoadByKey();
                return _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
                    LoadByKey();
                bool notify = false;
                if (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                    notify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = value;
                }
                if (notify)
                    InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
            }
        }
        
        /// <summary>
        /// Description of the field AddOnConditionFormula.<br />
        /// </summary>
        public virtual int AddOnConditionFormula
        {
            get
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                    LoadByKey();
                return _feeTypeBaseData.ADDCONDFRMLA;
            }
            set
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                    LoadByKey();
                bool notify = false;
                if (_feeTypeBaseData.ADDCONDFRMLA != value)
                {
                    _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                    notify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("ADDCONDFRMLA");
                    _feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                    _feeTypeBaseData.ADDCONDFRMLA = value;
                }
                if (notify)
                    InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
            }
        }
        
        /// <summary>
        /// Description of the field AddOnProcessState.<br />
        /// Process state used to determine if fee should be included. Fee will only be included if existing fee matches.
        /// </summary>
        public virtual int AddOnProcessState
        {
            get
            {
                if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
                    LoadByKey();
                return _feeTypeBaseData.APTRADEPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
                    LoadByKey();
                bool notify = false;
                if (_feeTypeBaseData.APTRADEPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
                    notify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
                    _feeTypeBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                    _feeTypeBaseData.APTRADEPROCESSSTATEKEY = value;
                }
                if (notify)
                    InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _feeTypeBaseData.APTRADEPROCESSSTATEKEY);
            }
        }
        
        /// <summary>
        /// Description of the field FeeLibraryType.<br />
        /// Type of fee being created this field in conjunction with Fee Code will populate the Fee Name field.
        /// </summary>
        public virtual int FeeLibraryType
        {
            get
            {
                if (CanAutoLoad("FEETYPEKEY"))
                    LoadByKey();
                return _feeTypeBaseData.FEETYPEKEY;
            }
            set
            {
                if (CanAutoLoad("FEETYPEKEY"))
                    LoadByKey();
                bool notify = false;
                if (_feeTypeBaseData.FEETYPEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("FEETYPEKEY");
                    notify = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                        FeeTypeKey = NullDefault.IntDefault;
                }
                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("FEETYPEKEY");
                    _feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                    _feeTypeBaseData.FEETYPEKEY = value;
                }
                if (notify)
                    InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
            }
        }
        
        /// <summary>
        /// Description of the field FeeTypeKey.<br />
        /// Unique key that identifies the record in the table.
        /// </summary>
        public virtual int FeeTypeKey
        {
            get
            {
                return _feeTypeBaseData.APTRADEFEETYPEKEY;
            }
            set
            {
                bool notifyParent = false;
                bool notify = false;
                if (_feeTypeBaseData.APTRADEFEETYPEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APTRADEFEETYPEKEY");
                    notify = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("APTRADEFEETYPEKEY");
                    _feeTypeBaseData.APTRADEFEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APTRADEFEETYPEKEY");
                    _feeTypeBaseData.APTRADEFEETYPEKEY = value;
                }
                if (notifyParent)
                    NotifyParent();
                if (notify)
                    InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeTypeBaseData.APTRADEFEETYPEKEY);
            }
        }
        
        /// <summary>
        /// Description of the field LicenseType.<br />
        /// Selection of an existing License Type Record
        /// </summary>
        public virtual int LicenseType
        {
            get
            {
                if (CanAutoLoad("APTRADEDEFNKEY"))
                    LoadByKey();
                return _feeTypeBaseData.APTRADEDEFNKEY;
            }
            set
            {
                if (CanAutoLoad("APTRADEDEFNKEY"))
                    LoadByKey();
                bool notify = false;
                if (_feeTypeBaseData.APTRADEDEFNKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APTRADEDEFNKEY");
                    notify = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                        FeeTypeKey = NullDefault.IntDefault;
                }
                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("APTRADEDEFNKEY");
                    _feeTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APTRADEDEFNKEY");
                    _feeTypeBaseData.APTRADEDEFNKEY = value;
                }
                if (notify)
                    InternalOnPropertyChanged("APTRADEDEFNKEY", _feeTypeBaseData.APTRADEDEFNKEY);
            }
        }
        
        /// <summary>
        /// Description of the field PayFeeMilestone.<br />
        /// Optional pay fee milestone. Set to "NONE" if not required
        /// </summary>
        public virtual int PayFeeMilestone
        {
            get
            {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
                    LoadByKey();
                return _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
                    LoadByKey();
                bool notify = false;
                if (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                    notify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = value;
                }
                if (notify)
                    InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
            }
        }
        
        /// <summary>
        /// Description of the field SystemLicense.<br />
        /// System License for which this component was generated
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }
        
        #region Underlying Data Store
        /// <summary>
        /// Access to the underlying data store associated with this component instance.<br />
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore { get { return _feeTypeBaseData; } }
        #endregion
 
        #region Data Methods
        /// <summary>
        /// Gets the value for a specified field.<br />
        /// Returns the value of the specified field as an Object typed reference.
        /// </summary>
        /// <param name="name">Name of the specified data field.</param>
        /// <returns>Value of the specified data field.</returns>
        public override object GetDataValue(string name)
        {
            switch (name.ToUpper())
            {
                case "ADDCONDFRMLA":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    return _feeTypeBaseData.ADDCONDFRMLA;
                }
                case "ADDDEPPROCESSSTATEKEY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    return _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
                }
                case "APTRADEDEFNKEY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    return _feeTypeBaseData.APTRADEDEFNKEY;
                }
                case "APTRADEFEETYPEKEY":
                {
                    return _feeTypeBaseData.APTRADEFEETYPEKEY;
                }
                case "APTRADEPROCESSSTATEKEY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    return _feeTypeBaseData.APTRADEPROCESSSTATEKEY;
                }
                case "FEETYPEKEY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    return _feeTypeBaseData.FEETYPEKEY;
                }
                case "PAYFEEPROCESSSTATEKEY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    return _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
                }
            }
            return base.GetDataValue(name);
        }

        /// <summary>
        /// Gets a SchemaTable associated with this component.
        /// </summary>
        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            return FeeTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// @exclude
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return FeeTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value for a specified field.<br />
        /// Sets the value of a specified field with a value passed as an Object type reference. The Key field is also updated.
        /// </summary>
        /// <param name="name">Name of the specified data field.</param>
        /// <param name="value">Value of the specified data field.</param>
        /// <returns>A Result object that contains the result status of the operation.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDCONDFRMLA":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.ADDCONDFRMLA)
                        {
                            _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _feeTypeBaseData.ADDCONDFRMLA = (int)value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                            _feeTypeBaseData.SetNull("ADDCONDFRMLA");
                        else
                            _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                }
                case "ADDDEPPROCESSSTATEKEY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.ADDDEPPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
                        else
                            _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                }
                case "APTRADEDEFNKEY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APTRADEDEFNKEY)
                        {
                            _feeTypeBaseData.SetDirty("APTRADEDEFNKEY");
                            IsValid = false;
                            _feeTypeBaseData.APTRADEDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APTRADEDEFNKEY", _feeTypeBaseData.APTRADEDEFNKEY);
                            if (Component.IsEmptyValue(value))
                                SetDataValue("APTRADEFEETYPEKEY", NullDefault.IntDefault);
                        }
                        if (Component.IsEmptyValue(value))
                            _feeTypeBaseData.SetNull("APTRADEDEFNKEY");
                        else
                            _feeTypeBaseData.SetNotNull("APTRADEDEFNKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                }
                case "APTRADEFEETYPEKEY":
                {
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APTRADEFEETYPEKEY)
                        {
                            _feeTypeBaseData.SetDirty("APTRADEFEETYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _feeTypeBaseData.APTRADEFEETYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeTypeBaseData.APTRADEFEETYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _feeTypeBaseData.SetNull("APTRADEFEETYPEKEY");
                        else
                            _feeTypeBaseData.SetNotNull("APTRADEFEETYPEKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                }
                case "APTRADEPROCESSSTATEKEY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APTRADEPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
                            _feeTypeBaseData.APTRADEPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _feeTypeBaseData.APTRADEPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _feeTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
                        else
                            _feeTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                }
                case "FEETYPEKEY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.FEETYPEKEY)
                        {
                            _feeTypeBaseData.SetDirty("FEETYPEKEY");
                            IsValid = false;
                            _feeTypeBaseData.FEETYPEKEY = (int)value;
                            InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                            if (Component.IsEmptyValue(value))
                                SetDataValue("APTRADEFEETYPEKEY", NullDefault.IntDefault);
                        }
                        if (Component.IsEmptyValue(value))
                            _feeTypeBaseData.SetNull("FEETYPEKEY");
                        else
                            _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                }
                case "PAYFEEPROCESSSTATEKEY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.PAYFEEPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
                        else
                            _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                }
                default:
                {
                    result = base.SetDataValue(name, value);
                    break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Infrastructure. The method supports the Welririx internal infrastructure and is not intended to be used directly from your code.<br />
        /// Sets the Default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _feeTypeBaseData.ADDBY = NullDefault.StringDefault;
            _feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
            _feeTypeBaseData.APTRADEFEETYPEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.FEELIBTYPEUSEDFROMDT = NullDefault.DateTimeDefault;
            _feeTypeBaseData.FEELIBTYPEUSEDTODT = NullDefault.DateTimeDefault;
            _feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _feeTypeBaseData.MODBY = NullDefault.StringDefault;
            _feeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
