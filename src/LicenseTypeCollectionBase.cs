using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense {
    /* This is an automatically generated class.
       Please do not modify it. */
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Generator Rev 8.4.0.0","8.4.0.0")]
    public class LicenseTypeCollectionBase : ComponentCollection, ILicenseTypeCollectionBase {

        public LicenseTypeCollectionBase() {
            m_sTableName = "TRADELICTYPE";

            // Initialize the Key column for this table.
            KeyColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));

            // Initialize the ID columns, if there are any.
            IDColumns.Add(new DBRef(m_sTableName, "LICENSETYPE"));

            SetDefaultValues();}
            
        public LicenseTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "TRADELICTYPE";

            // Initialize the Key column for this table.
            KeyColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));

            // Initialize the ID columns, if there are any.
            IDColumns.Add(new DBRef(m_sTableName, "LICENSETYPE"));

            SetDefaultValues();}
    
        protected override string ChildMoniker {
            get {
                return "Welririx.SELTAVO.TradeLicense.LicenseType";
            }
        }
        private LicenseTypeBase.LicenseTypeBaseData _licenseTypeBaseData = new LicenseTypeBase.LicenseTypeBaseData();        
    
        
        public virtual int ExpirationDateFormula {
            get {
                if (CanAutoLoad("EXPDATEFRMLA")) {
                    LoadByKey();
                }
                return _licenseTypeBaseData.EXPDATEFRMLA;
            }
            set {
                if (CanAutoLoad("EXPDATEFRMLA")) {
                    LoadByKey();
                }
                
                bool propertyChanged = false;
                if (_licenseTypeBaseData.EXPDATEFRMLA != value) {
                    _licenseTypeBaseData.SetDirty("EXPDATEFRMLA");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _licenseTypeBaseData.SetNull("EXPDATEFRMLA");
                    _licenseTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
                }
                else {
                    _licenseTypeBaseData.SetNotNull("EXPDATEFRMLA");
                    _licenseTypeBaseData.EXPDATEFRMLA = value;
                
                }

                // Call the notification AFTER the property value has been changed.
                if (propertyChanged) {
                    InternalOnPropertyChanged("EXPDATEFRMLA", _licenseTypeBaseData.EXPDATEFRMLA);
                }

                }
        }
    
        public virtual int LicenseTypeCategory {
            get {
                if (CanAutoLoad("APTRADELICTYPECATKEY")) {
                    LoadByKey();
                }
                return _licenseTypeBaseData.APTRADELICTYPECATKEY;
            }
            set {
                if (CanAutoLoad("APTRADELICTYPECATKEY")) {
                    LoadByKey();
                }
                
                bool propertyChanged = false;
                if (_licenseTypeBaseData.APTRADELICTYPECATKEY != value) {
                    _licenseTypeBaseData.SetDirty("APTRADELICTYPECATKEY");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _licenseTypeBaseData.SetNull("APTRADELICTYPECATKEY");
                    _licenseTypeBaseData.APTRADELICTYPECATKEY = NullDefault.IntDefault;
                }
                else {
                    _licenseTypeBaseData.SetNotNull("APTRADELICTYPECATKEY");
                    _licenseTypeBaseData.APTRADELICTYPECATKEY = value;
                
                }

                // Call the notification AFTER the property value has been changed.
                if (propertyChanged) {
                    InternalOnPropertyChanged("APTRADELICTYPECATKEY", _licenseTypeBaseData.APTRADELICTYPECATKEY);
                }

                }
        }
    
        public virtual int LicenseTypeKey 
        {
            get {
                return _licenseTypeBaseData.APTRADEDEFNKEY;
            }
            set {
                // See if we want to align the collection with the parent.
                bool alignCollection = false;

                // See if we want to fire an event.
                bool propertyChanged = false;

                if (_licenseTypeBaseData.APTRADEDEFNKEY != value) {
                    _licenseTypeBaseData.SetDirty("APTRADEDEFNKEY");
                    propertyChanged = true;
                    
                    // Invalidate the component because the key has changed.
                    IsValid = false;
                    IsLoaded = false;
                    alignCollection = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _licenseTypeBaseData.SetNull("APTRADEDEFNKEY");
                    _licenseTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
                }
                else {
                    _licenseTypeBaseData.SetNotNull("APTRADEDEFNKEY");
                    _licenseTypeBaseData.APTRADEDEFNKEY = value;
                
                }
                
                if (alignCollection) {
                    NotifyParent();
                }

                // Throw this event last so that all component processing can be completed
                // prior to throwing information to the listeners.
                if (propertyChanged) {
                    InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseTypeBaseData.APTRADEDEFNKEY);
                }

                }
        }
    
        public virtual int NextRenewalDateFormula {
            get {
                if (CanAutoLoad("NEXTRENEWALDATEFRMLA")) {
                    LoadByKey();
                }
                return _licenseTypeBaseData.NEXTRENEWALDATEFRMLA;
            }
            set {
                if (CanAutoLoad("NEXTRENEWALDATEFRMLA")) {
                    LoadByKey();
                }
                
                bool propertyChanged = false;
                if (_licenseTypeBaseData.NEXTRENEWALDATEFRMLA != value) {
                    _licenseTypeBaseData.SetDirty("NEXTRENEWALDATEFRMLA");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _licenseTypeBaseData.SetNull("NEXTRENEWALDATEFRMLA");
                    _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = NullDefault.IntDefault;
                }
                else {
                    _licenseTypeBaseData.SetNotNull("NEXTRENEWALDATEFRMLA");
                    _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = value;
                
                }

                // Call the notification AFTER the property value has been changed.
                if (propertyChanged) {
                    InternalOnPropertyChanged("NEXTRENEWALDATEFRMLA", _licenseTypeBaseData.NEXTRENEWALDATEFRMLA);
                }

                }
        }
    
        public override string SystemLicense {
            get {
                return "SELTAVO Trade Licensing";
            }
        }
        
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientorSecureServer)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._licenseTypeBaseData;
            }
        }
    
        /// <summary>
        /// Get the value of the data element that supports the entity property.
        /// </summary>
        /// <param name="name">Name of the property found on entity property.</param>
        /// <returns>System.Object</returns>
        public override object GetDataValue(string name) {
            object returnValue = null;
            switch (name.ToUpper()) {
                case "APTRADEDEFNKEY":
                    returnValue = _licenseTypeBaseData.APTRADEDEFNKEY;
                    break;
                case "APTRADELICTYPECATKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _licenseTypeBaseData.APTRADELICTYPECATKEY;
                    break;
                case "EXPDATEFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _licenseTypeBaseData.EXPDATEFRMLA;
                    break;
                case "NEXTRENEWALDATEFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    returnValue = _licenseTypeBaseData.NEXTRENEWALDATEFRMLA;
                    break;
                default:
                    returnValue = base.GetDataValue (name);
                    break;

                }
            return returnValue;
        }
    
        /// <summary>
        /// Returns a generic DataSchema object for the component.  It primarily acts as a "data catalog" type of information.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return LicenseTypeBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Returns a generic DataSchema object for the component.  It primarily acts as a "data catalog" type of information.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null; // Initialize the out parameter
            return LicenseTypeBase.GetSchemaTable(out oTable);
        }
    
        /// <summary>
        /// Set the entity property's underlying data value.
        /// </summary>
        /// <param name="name">Name of the property found on entity property.</param>
        /// <param name="value">Value to set on the data property.</param>
        public override Result SetDataValue(string name, object value) {
            Result setValueResult = Result.Success;
            // Perform the set only when the value being passed is different than what is already set.
            switch (name.ToUpper()) {
                case "APTRADEDEFNKEY":
                    if (value is int) {
                        if ((int)value != _licenseTypeBaseData.APTRADEDEFNKEY) {
                            _licenseTypeBaseData.SetDirty("APTRADEDEFNKEY");
                            
                            // Invalidate the component because the key has changed.
                            IsValid = false;
                            IsLoaded = false;
                            _licenseTypeBaseData.APTRADEDEFNKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseTypeBaseData.APTRADEDEFNKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _licenseTypeBaseData.SetNull("APTRADEDEFNKEY");
                        }
                        else {
                            _licenseTypeBaseData.SetNotNull("APTRADEDEFNKEY");
                        
                        }
                    }
                    else {
                        setValueResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "APTRADELICTYPECATKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value != _licenseTypeBaseData.APTRADELICTYPECATKEY) {
                            _licenseTypeBaseData.SetDirty("APTRADELICTYPECATKEY");
                            _licenseTypeBaseData.APTRADELICTYPECATKEY = (int) value;
                            InternalOnPropertyChanged("APTRADELICTYPECATKEY", _licenseTypeBaseData.APTRADELICTYPECATKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _licenseTypeBaseData.SetNull("APTRADELICTYPECATKEY");
                        }
                        else {
                            _licenseTypeBaseData.SetNotNull("APTRADELICTYPECATKEY");
                        
                        }
                    }
                    else {
                        setValueResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "EXPDATEFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value != _licenseTypeBaseData.EXPDATEFRMLA) {
                            _licenseTypeBaseData.SetDirty("EXPDATEFRMLA");
                            _licenseTypeBaseData.EXPDATEFRMLA = (int) value;
                            InternalOnPropertyChanged("EXPDATEFRMLA", _licenseTypeBaseData.EXPDATEFRMLA);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _licenseTypeBaseData.SetNull("EXPDATEFRMLA");
                        }
                        else {
                            _licenseTypeBaseData.SetNotNull("EXPDATEFRMLA");
                        
                        }
                    }
                    else {
                        setValueResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "NEXTRENEWALDATEFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value != _licenseTypeBaseData.NEXTRENEWALDATEFRMLA) {
                            _licenseTypeBaseData.SetDirty("NEXTRENEWALDATEFRMLA");
                            _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = (int) value;
                            InternalOnPropertyChanged("NEXTRENEWALDATEFRMLA", _licenseTypeBaseData.NEXTRENEWALDATEFRMLA);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _licenseTypeBaseData.SetNull("NEXTRENEWALDATEFRMLA");
                        }
                        else {
                            _licenseTypeBaseData.SetNotNull("NEXTRENEWALDATEFRMLA");
                        
                        }
                    }
                    else {
                        setValueResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    setValueResult = base.SetDataValue (name, value);
                    break;

                }
            return setValueResult;
        }
    
        public override void SetDefaultValues() {
            _licenseTypeBaseData.ADDBY = NullDefault.StringDefault;
            _licenseTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
            _licenseTypeBaseData.APTRADELICTYPECATKEY = NullDefault.IntDefault;
            _licenseTypeBaseData.BILLTYPEKEY = 1;
            _licenseTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _licenseTypeBaseData.DPDESC = NullDefault.StringDefault;
            _licenseTypeBaseData.DPLEVEL = NullDefault.IntDefault;
            _licenseTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
            _licenseTypeBaseData.GRACEPERDDAYS = 0;
            _licenseTypeBaseData.HASSUPROVR = NullDefault.StringDefault;
            _licenseTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _licenseTypeBaseData.LICENSENOPREFIX = NullDefault.StringDefault;
            _licenseTypeBaseData.LICENSETYPE = NullDefault.StringDefault;
            _licenseTypeBaseData.MODBY = NullDefault.StringDefault;
            _licenseTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = NullDefault.IntDefault;
            _licenseTypeBaseData.RESPACCOUNTHOLDER = 1;
            _licenseTypeBaseData.STDOPPROC = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
