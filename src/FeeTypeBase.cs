using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.SELTAVO.TradeLicense;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
namespace Welririx.SELTAVO.TradeLicense {
    [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FeeTypeBase : Welririx.Core.Business.Component, IFeeTypeBase, IComponent {
        
        protected static SchemaTable m_SchemaTable;
        private FeeTypeBaseData _feeTypeBaseData = new FeeTypeBaseData();
        private static object m_SchemaTableSync = new object();
        
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class FeeTypeBaseData : ComponentData<FeeTypeBaseData> {
            
            public string ADDBY;
            
            public int ADDCONDFRMLA;
            
            public int ADDDEPPROCESSSTATEKEY;
            
            public System.DateTime ADDDTTM;
            
            public int APTRADEDEFNKEY;
            
            public int APTRADEFEETYPEKEY;
            
            public int APTRADEPROCESSSTATEKEY;
            
            public System.DateTime FEELIBTYPEUSEDFROMDT;
            
            public System.DateTime FEELIBTYPEUSEDTODT;
            
            public int FEETYPEKEY;
            
            public string INTERNALONLYFLAG;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public int PAYFEEPROCESSSTATEKEY;
            
            public FeeTypeBaseData() : 
                    base(14) {
            }
            
            public override int GetColumnIndex(string name) {
                int retVal = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        retVal = 0;
                        break;
                    case "ADDCONDFRMLA":
                        retVal = 1;
                        break;
                    case "ADDDEPPROCESSSTATEKEY":
                        retVal = 2;
                        break;
                    case "ADDDTTM":
                        retVal = 3;
                        break;
                    case "APTRADEDEFNKEY":
                        retVal = 4;
                        break;
                    case "APTRADEFEETYPEKEY":
                        retVal = 5;
                        break;
                    case "APTRADEPROCESSSTATEKEY":
                        retVal = 6;
                        break;
                    case "FEELIBTYPEUSEDFROMDT":
                        retVal = 7;
                        break;
                    case "FEELIBTYPEUSEDTODT":
                        retVal = 8;
                        break;
                    case "FEETYPEKEY":
                        retVal = 9;
                        break;
                    case "INTERNALONLYFLAG":
                        retVal = 10;
                        break;
                    case "MODBY":
                        retVal = 11;
                        break;
                    case "MODDTTM":
                        retVal = 12;
                        break;
                    case "PAYFEEPROCESSSTATEKEY":
                        retVal = 13;
                        break;
                }
                return retVal;
            }
            
            protected override void Copy(FeeTypeBaseData from, FeeTypeBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDCONDFRMLA = from.ADDCONDFRMLA;
                to.ADDDEPPROCESSSTATEKEY = from.ADDDEPPROCESSSTATEKEY;
                to.ADDDTTM = from.ADDDTTM;
                to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
                to.APTRADEFEETYPEKEY = from.APTRADEFEETYPEKEY;
                to.APTRADEPROCESSSTATEKEY = from.APTRADEPROCESSSTATEKEY;
                to.FEELIBTYPEUSEDFROMDT = from.FEELIBTYPEUSEDFROMDT;
                to.FEELIBTYPEUSEDTODT = from.FEELIBTYPEUSEDTODT;
                to.FEETYPEKEY = from.FEETYPEKEY;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PAYFEEPROCESSSTATEKEY = from.PAYFEEPROCESSSTATEKEY;
            }
        }
        
        public FeeTypeBase() {
            this.m_sTableName = "TRADEFEETYPE";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADEFEETYPEKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "FEETYPEKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "APTRADEDEFNKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
            this.SetDefaultValues();
        }
        
        public FeeTypeBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "TRADEFEETYPE";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADEFEETYPEKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "FEETYPEKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "APTRADEDEFNKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
            this.SetDefaultValues();
        }
        
        public virtual ILicenseProcessState AdditionalDepositMilestone {
            get {
				if (base.CanAutoLoad("ADDDEPPROCESSSTATEKEY")) {
					base.LoadByKey();
				}
                Result tempValue = null;
                IComponent child = null;
                if ((_feeTypeBaseData.ADDDEPPROCESSSTATEKEY == NullDefault.IntDefault)) {
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = 1;
                    _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                }
                tempValue = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AdditionalDepositMilestone", ref child, true);
                if ((tempValue[0].Code == 30)) {
                    ((ILicenseProcessStateBase)((ILicenseProcessState)(child))).ProcessStateKey = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
                }
                else if (!(child == null)) {
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = ((ILicenseProcessStateBase)((ILicenseProcessState)(child))).ProcessStateKey;
                    this.InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                }
                return ((ILicenseProcessState)(child));
            }
            set {
                if (base.CanAutoLoad("ADDDEPPROCESSSTATEKEY")) {
                    base.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && !(_feeTypeBaseData.ADDDEPPROCESSSTATEKEY == NullDefault.IntDefault)) 
                            || ((!(value == null)) 
                            && !(_feeTypeBaseData.ADDDEPPROCESSSTATEKEY == ((ILicenseProcessStateBase)value).ProcessStateKey))) {
                    _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                    valueChanged = true;
                }
                if (((value == null) 
                            || (((ILicenseProcessStateBase)value).ProcessStateKey == 0))) {
                    base.RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AdditionalDepositMilestone");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = 1;
                }
                else {
                    base.SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AdditionalDepositMilestone", ((IComponent)(value)));
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = ((ILicenseProcessStateBase)value).ProcessStateKey;
                }
                _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                }
            }
        }
        
        public virtual Welririx.Core.IEventHandler AddOnConditionFormula {
            get {
				if (base.CanAutoLoad("ADDCONDFRMLA")) {
					base.LoadByKey();
				}
                Result tempValue = null;
                IComponent child = null;
                if ((_feeTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)) {
                    _feeTypeBaseData.ADDCONDFRMLA = 1;
                    _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                }
                tempValue = base.GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref child, true);
                if ((tempValue[0].Code == 30)) {
                    ((IEventHandlerBase)((IEventHandler)(child))).HandlerKey = _feeTypeBaseData.ADDCONDFRMLA;
                }
                else if (!(child == null)) {
                    _feeTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)((IEventHandler)(child))).HandlerKey;
                    this.InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                }
                return ((Welririx.Core.IEventHandler)(child));
            }
            set {
                if (base.CanAutoLoad("ADDCONDFRMLA")) {
                    base.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && !(_feeTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)) 
                            || ((!(value == null)) 
                            && !(_feeTypeBaseData.ADDCONDFRMLA == ((IEventHandlerBase)value).HandlerKey))) {
                    _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                    valueChanged = true;
                }
                if (((value == null) 
                            || (((IEventHandlerBase)value).HandlerKey == 0))) {
                    base.RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                    _feeTypeBaseData.ADDCONDFRMLA = 1;
                }
                else {
                    base.SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ((IComponent)(value)));
                    _feeTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)value).HandlerKey;
                }
                _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                }
            }
        }
        
        public virtual ILicenseProcessState AddOnProcessState {
            get {
				if (base.CanAutoLoad("APTRADEPROCESSSTATEKEY")) {
					base.LoadByKey();
				}
                Result tempValue = null;
                IComponent child = null;
                if ((_feeTypeBaseData.APTRADEPROCESSSTATEKEY == NullDefault.IntDefault)) {
                    _feeTypeBaseData.APTRADEPROCESSSTATEKEY = 1;
                    _feeTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                }
                tempValue = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", ref child, true);
                if ((tempValue[0].Code == 30)) {
                    ((ILicenseProcessStateBase)((ILicenseProcessState)(child))).ProcessStateKey = _feeTypeBaseData.APTRADEPROCESSSTATEKEY;
                }
                else if (!(child == null)) {
                    _feeTypeBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessStateBase)((ILicenseProcessState)(child))).ProcessStateKey;
                    this.InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _feeTypeBaseData.APTRADEPROCESSSTATEKEY);
                }
                return ((ILicenseProcessState)(child));
            }
            set {
                if (base.CanAutoLoad("APTRADEPROCESSSTATEKEY")) {
                    base.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && !(_feeTypeBaseData.APTRADEPROCESSSTATEKEY == NullDefault.IntDefault)) 
                            || ((!(value == null)) 
                            && !(_feeTypeBaseData.APTRADEPROCESSSTATEKEY == ((ILicenseProcessStateBase)value).ProcessStateKey))) {
                    _feeTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
                    valueChanged = true;
                }
                if (((value == null) 
                            || (((ILicenseProcessStateBase)value).ProcessStateKey == 0))) {
                    base.RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState");
                    _feeTypeBaseData.APTRADEPROCESSSTATEKEY = 1;
                }
                else {
                    base.SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", ((IComponent)(value)));
                    _feeTypeBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessStateBase)value).ProcessStateKey;
                }
                _feeTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _feeTypeBaseData.APTRADEPROCESSSTATEKEY);
                }
            }
        }
        
        public virtual Welririx.SELTAVO.IFeeType FeeLibraryType {
            get {
				if (base.CanAutoLoad("FEETYPEKEY")) {
					base.LoadByKey();
				}
                Result tempValue = null;
                IComponent child = null;
                if ((_feeTypeBaseData.FEETYPEKEY == NullDefault.IntDefault)) {
                    _feeTypeBaseData.FEETYPEKEY = 1;
                    _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                }
                tempValue = base.GetChild("Welririx.SELTAVO.FeeType", "FeeLibraryType", ref child, true);
                if ((tempValue[0].Code == 30)) {
                    ((Welririx.SELTAVO.IFeeTypeBase)((Welririx.SELTAVO.IFeeType)(child))).FeeTypeKey = _feeTypeBaseData.FEETYPEKEY;
                }
                else if (!(child == null)) {
                    _feeTypeBaseData.FEETYPEKEY = ((Welririx.SELTAVO.IFeeTypeBase)((Welririx.SELTAVO.IFeeType)(child))).FeeTypeKey;
                    this.InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                }
                return ((Welririx.SELTAVO.IFeeType)(child));
            }
            set {
                if (base.CanAutoLoad("FEETYPEKEY")) {
                    base.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && !(_feeTypeBaseData.FEETYPEKEY == NullDefault.IntDefault)) 
                            || ((!(value == null)) 
                            && !(_feeTypeBaseData.FEETYPEKEY == ((Welririx.SELTAVO.IFeeTypeBase)value).FeeTypeKey))) {
                    _feeTypeBaseData.SetDirty("FEETYPEKEY");
                    valueChanged = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value)))) {
                        this.FeeTypeKey = NullDefault.IntDefault;
                    }
                }
                if (((value == null) 
                            || (((Welririx.SELTAVO.IFeeTypeBase)value).FeeTypeKey == 0))) {
                    base.RemoveChild("Welririx.SELTAVO.FeeType", "FeeLibraryType");
                    _feeTypeBaseData.FEETYPEKEY = 1;
                }
                else {
                    base.SetChild("Welririx.SELTAVO.FeeType", "FeeLibraryType", ((IComponent)(value)));
                    _feeTypeBaseData.FEETYPEKEY = ((Welririx.SELTAVO.IFeeTypeBase)value).FeeTypeKey;
                }
                _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                }
            }
        }
        
        public virtual System.DateTime FeeLibraryTypeUsedFromDate {
            get {
				if (base.CanAutoLoad("FEELIBTYPEUSEDFROMDT")) {
					base.LoadByKey();
				}
                return _feeTypeBaseData.FEELIBTYPEUSEDFROMDT;
            }
            set {
                if (base.CanAutoLoad("FEELIBTYPEUSEDFROMDT")) {
                    base.LoadByKey();
                }
                bool valueChanged = false;
                if (!(_feeTypeBaseData.FEELIBTYPEUSEDFROMDT == value)) {
                    _feeTypeBaseData.SetDirty("FEELIBTYPEUSEDFROMDT");
                    valueChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value)))) {
                    _feeTypeBaseData.SetNull("FEELIBTYPEUSEDFROMDT");
                    _feeTypeBaseData.FEELIBTYPEUSEDFROMDT = NullDefault.DateTimeDefault;
                }
                else {
                    _feeTypeBaseData.SetNotNull("FEELIBTYPEUSEDFROMDT");
                    _feeTypeBaseData.FEELIBTYPEUSEDFROMDT = value;
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("FEELIBTYPEUSEDFROMDT", _feeTypeBaseData.FEELIBTYPEUSEDFROMDT);
                }
            }
        }
        
        public virtual System.DateTime FeeLibraryTypeUsedToDate {
            get {
				if (base.CanAutoLoad("FEELIBTYPEUSEDTODT")) {
					base.LoadByKey();
				}
                return _feeTypeBaseData.FEELIBTYPEUSEDTODT;
            }
            set {
                if (base.CanAutoLoad("FEELIBTYPEUSEDTODT")) {
                    base.LoadByKey();
                }
                bool valueChanged = false;
                if (!(_feeTypeBaseData.FEELIBTYPEUSEDTODT == value)) {
                    _feeTypeBaseData.SetDirty("FEELIBTYPEUSEDTODT");
                    valueChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value)))) {
                    _feeTypeBaseData.SetNull("FEELIBTYPEUSEDTODT");
                    _feeTypeBaseData.FEELIBTYPEUSEDTODT = NullDefault.DateTimeDefault;
                }
                else {
                    _feeTypeBaseData.SetNotNull("FEELIBTYPEUSEDTODT");
                    _feeTypeBaseData.FEELIBTYPEUSEDTODT = value;
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("FEELIBTYPEUSEDTODT", _feeTypeBaseData.FEELIBTYPEUSEDTODT);
                }
            }
        }
        
        public virtual int FeeTypeKey {
            get {
                return _feeTypeBaseData.APTRADEFEETYPEKEY;
            }
            set {
                bool notifyParent = false;
                bool valueChanged = false;
                if (!(_feeTypeBaseData.APTRADEFEETYPEKEY == value)) {
                    _feeTypeBaseData.SetDirty("APTRADEFEETYPEKEY");
                    valueChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value)))) {
                    _feeTypeBaseData.SetNull("APTRADEFEETYPEKEY");
                    _feeTypeBaseData.APTRADEFEETYPEKEY = NullDefault.IntDefault;
                }
                else {
                    _feeTypeBaseData.SetNotNull("APTRADEFEETYPEKEY");
                    _feeTypeBaseData.APTRADEFEETYPEKEY = value;
                }
                if (notifyParent) {
                    this.NotifyParent();
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeTypeBaseData.APTRADEFEETYPEKEY);
                }
            }
        }
        
        public virtual IFeeInspectionTypeLinkCollection InspectionTypes {
            get {
                IComponent child;
                Result tempValue = base.GetChild("Welririx.SELTAVO.TradeLicense.FeeInspectionTypeLinkCollection", "InspectionTypes", out child);
                if ((tempValue[0].Code == 30)) {
                    ((IFeeInspectionTypeLinkCollectionBase)((IFeeInspectionTypeLinkCollection)(child))).FeeType = _feeTypeBaseData.APTRADEFEETYPEKEY;
                }
                return ((IFeeInspectionTypeLinkCollection)(child));
            }
        }
        
        public virtual bool IsInternalOnly {
            get {
				if (base.CanAutoLoad("INTERNALONLYFLAG")) {
					base.LoadByKey();
				}
                return (_feeTypeBaseData.INTERNALONLYFLAG == "Y");
            }
            set {
                if (base.CanAutoLoad("INTERNALONLYFLAG")) {
                    base.LoadByKey();
                }
                bool valueChanged = false;
                if (!(_feeTypeBaseData.INTERNALONLYFLAG == (value ? "Y" : "N"))) {
                    _feeTypeBaseData.SetDirty("INTERNALONLYFLAG");
                    valueChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value)))) {
                    _feeTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _feeTypeBaseData.INTERNALONLYFLAG = "N";
                }
                else {
                    _feeTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    _feeTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
                }
                if (valueChanged) {
                    this.InternalOnPropertyChanged("INTERNALONLYFLAG", _feeTypeBaseData.INTERNALONLYFLAG);
                }
            }
        }
        
        public virtual ILicenseType LicenseType {
            get {
				if (base.CanAutoLoad("APTRADEDEFNKEY")) {
					base.LoadByKey();
				}
                Result tempValue = null;
                IComponent child = null;
                if ((_feeTypeBaseData.APTRADEDEFNKEY == NullDefault.IntDefault)) {
                    _feeTypeBaseData.APTRADEDEFNKEY = 1;
                    _feeTypeBaseData.SetNotNull("APTRADEDEFNKEY");
                }
                tempValue = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", ref child, true);
                if ((tempValue[0].Code == 30)) {
                    ((ILicenseTypeBase)((ILicenseType)(child))).LicenseTypeKey = _feeTypeBaseData.APTRADEDEFNKEY;
                }
                else if (!(child == null)) {
                    _feeTypeBaseData.APTRADEDEFNKEY = ((ILicenseTypeBase)((ILicenseType)(child))).LicenseTypeKey;
                    this.InternalOnPropertyChanged("APTRADEDEFNKEY", _feeTypeBaseData.APTRADEDEFNKEY);
                }
                return ((ILicenseType)(child));
            }
            set {
                if (base.CanAutoLoad("APTRADEDEFNKEY")) {
                    base.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && !(_feeTypeBaseData.APTRADEDEFNKEY == NullDefault.IntDefault)) 
                            || ((!(value == null)) 
                            && !(_feeTypeBaseData.APTRADEDEFNKEY == ((ILicenseTypeBase)value).LicenseTypeKey))) {
                    _feeTypeBaseData.SetDirty("APTRADEDEFNKEY");
                    valueChanged = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value)))) {
                        this.FeeTypeKey = NullDefault.IntDefault;
                    }
                }
                if (((value == null) 
                            || (((ILicenseTypeBase)value).LicenseTypeKey == 0))) {
                    base.RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType");
                    _feeTypeBaseData.APTRADEDEFNKEY = 1;
                }
                else {
                    base.SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", ((IComponent)(value)));
                    _feeTypeBaseData.APTRADEDEFNKEY = ((ILicenseTypeBase)value).LicenseTypeKey;
                }
                _feeTypeBaseData.SetNotNull("APTRADEDEFNKEY");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("APTRADEDEFNKEY", _feeTypeBaseData.APTRADEDEFNKEY);
                }
            }
        }
        
        public virtual ILicenseProcessState PayFeeMilestone {
            get {
				if (base.CanAutoLoad("PAYFEEPROCESSSTATEKEY")) {
					base.LoadByKey();
				}
                Result tempValue = null;
                IComponent child = null;
                if ((_feeTypeBaseData.PAYFEEPROCESSSTATEKEY == NullDefault.IntDefault)) {
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = 1;
                    _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                }
                tempValue = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "PayFeeMilestone", ref child, true);
                if ((tempValue[0].Code == 30)) {
                    ((ILicenseProcessStateBase)((ILicenseProcessState)(child))).ProcessStateKey = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
                }
                else if (!(child == null)) {
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = ((ILicenseProcessStateBase)((ILicenseProcessState)(child))).ProcessStateKey;
                    this.InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                }
                return ((ILicenseProcessState)(child));
            }
            set {
                if (base.CanAutoLoad("PAYFEEPROCESSSTATEKEY")) {
                    base.LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null) 
                            && !(_feeTypeBaseData.PAYFEEPROCESSSTATEKEY == NullDefault.IntDefault)) 
                            || ((!(value == null)) 
                            && !(_feeTypeBaseData.PAYFEEPROCESSSTATEKEY == ((ILicenseProcessStateBase)value).ProcessStateKey))) {
                    _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                    valueChanged = true;
                }
                if (((value == null) 
                            || (((ILicenseProcessStateBase)value).ProcessStateKey == 0))) {
                    base.RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "PayFeeMilestone");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = 1;
                }
                else {
                    base.SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "PayFeeMilestone", ((IComponent)(value)));
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = ((ILicenseProcessStateBase)value).ProcessStateKey;
                }
                _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                if (valueChanged) {
                    this.InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                }
            }
        }
        
        public virtual IFeeReviewTypeLinkCollection ReviewTypes {
            get {
                IComponent child;
                Result tempValue = base.GetChild("Welririx.SELTAVO.TradeLicense.FeeReviewTypeLinkCollection", "ReviewTypes", out child);
                if ((tempValue[0].Code == 30)) {
                    ((IFeeReviewTypeLinkCollectionBase)((IFeeReviewTypeLinkCollection)(child))).FeeType = _feeTypeBaseData.APTRADEFEETYPEKEY;
                }
                return ((IFeeReviewTypeLinkCollection)(child));
            }
        }
        
        public override string SystemLicense {
            get {
                return "SELTAVO Trade Licensing";
            }
        }
        
        /// <summary>
        /// Gets the underlying data object.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Unofficial)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _feeTypeBaseData;
            }
        }
        
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            Result tempResult = Result.Success;
            result = base.CheckAllRequired();
            if ((this.FeeLibraryType != null)) {
                tempResult = ((IComponent)(this.FeeLibraryType)).CheckRequiredIDs();
            }
            if ((((IComponent)(this.FeeLibraryType)).IsNullRec 
                        || (this.IsNull("FEETYPEKEY") 
                        || !tempResult.IsSuccess))) {
                result = result.Add(tempResult);
                result = result.Add(new Result(3925006, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorRequired", new string[] {
                                    "FeeLibraryType",
                                    "FeeType"})));
            }
            if ((this.IsNull("APTRADEFEETYPEKEY") 
                        && !(this.ComponentStatus == ComponentProcessStatus.New))) {
                result = result.Add(new Result(3925004, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorRequired", new string[] {
                                    "FeeTypeKey",
                                    "FeeType"})));
            }
            if ((this.LicenseType != null)) {
                tempResult = ((IComponent)(this.LicenseType)).CheckRequiredIDs();
            }
            if ((((IComponent)(this.LicenseType)).IsNullRec 
                        || (this.IsNull("APTRADEDEFNKEY") 
                        || !tempResult.IsSuccess))) {
                result = result.Add(tempResult);
                result = result.Add(new Result(3925002, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorRequired", new string[] {
                                    "LicenseType",
                                    "FeeType"})));
            }
            return result;
        }
        
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result tempResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if ((this.AdditionalDepositMilestone != null)) {
                tempResult = ((IComponent)(this.AdditionalDepositMilestone)).CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    result = result.Add(new Result(3925001, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AdditionalDepositMilestone"})));
                    result = result.Add(tempResult);
                }
                else if ((this.IsDirty("ADDDEPPROCESSSTATEKEY") 
                            && (!((IComponent)(this.AdditionalDepositMilestone)).IsEffective 
                            && ((IReadOnlyComponent)(this.AdditionalDepositMilestone)).IsLoaded))) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "AdditionalDepositMilestone"})));
                }
                else {
                    this.AdditionalDepositMilestone = this.AdditionalDepositMilestone;
                }
            }
            if ((this.AddOnConditionFormula != null)) {
                tempResult = ((IComponent)(this.AddOnConditionFormula)).CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    result = result.Add(new Result(3925000, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AddOnConditionFormula"})));
                    result = result.Add(tempResult);
                }
                else if ((this.IsDirty("ADDCONDFRMLA") 
                            && (!((IComponent)(this.AddOnConditionFormula)).IsEffective 
                            && ((IReadOnlyComponent)(this.AddOnConditionFormula)).IsLoaded))) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "AddOnConditionFormula"})));
                }
                else {
                    this.AddOnConditionFormula = this.AddOnConditionFormula;
                }
            }
            if ((this.AddOnProcessState != null)) {
                tempResult = ((IComponent)(this.AddOnProcessState)).CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    result = result.Add(new Result(3925005, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AddOnProcessState"})));
                    result = result.Add(tempResult);
                }
                else if ((this.IsDirty("APTRADEPROCESSSTATEKEY") 
                            && (!((IComponent)(this.AddOnProcessState)).IsEffective 
                            && ((IReadOnlyComponent)(this.AddOnProcessState)).IsLoaded))) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "AddOnProcessState"})));
                }
                else {
                    this.AddOnProcessState = this.AddOnProcessState;
                }
            }
            if ((this.FeeLibraryType != null)) {
                tempResult = ((IComponent)(this.FeeLibraryType)).CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    result = result.Add(new Result(3925007, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "FeeLibraryType"})));
                    result = result.Add(tempResult);
                }
                else if ((this.IsDirty("FEETYPEKEY") 
                            && (!((IComponent)(this.FeeLibraryType)).IsEffective 
                            && ((IReadOnlyComponent)(this.FeeLibraryType)).IsLoaded))) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "FeeLibraryType"})));
                }
                else {
                    this.FeeLibraryType = this.FeeLibraryType;
                }
            }
            if ((this.LicenseType != null)) {
                tempResult = ((IComponent)(this.LicenseType)).CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    result = result.Add(new Result(3925003, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "LicenseType"})));
                    result = result.Add(tempResult);
                }
                else if ((this.IsDirty("APTRADEDEFNKEY") 
                            && (!((IComponent)(this.LicenseType)).IsEffective 
                            && ((IReadOnlyComponent)(this.LicenseType)).IsLoaded))) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "LicenseType"})));
                }
                else {
                    this.LicenseType = this.LicenseType;
                }
            }
            if ((this.PayFeeMilestone != null)) {
                tempResult = ((IComponent)(this.PayFeeMilestone)).CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    result = result.Add(new Result(3925008, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "PayFeeMilestone"})));
                    result = result.Add(tempResult);
                }
                else if ((this.IsDirty("PAYFEEPROCESSSTATEKEY") 
                            && (!((IComponent)(this.PayFeeMilestone)).IsEffective 
                            && ((IReadOnlyComponent)(this.PayFeeMilestone)).IsLoaded))) {
                    result = result.Add(new Result(2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "PayFeeMilestone"})));
                }
                else {
                    this.PayFeeMilestone = this.PayFeeMilestone;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Generic member retrieval method
        /// </summary> 
        /// <param name="name">Name of the member to retrieve. </param>
        /// <returns>Value of NAME.</returns>        
        public override object GetDataValue(string name) {
            object retVal = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.ADDBY;
                    break;
                case "ADDCONDFRMLA":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDEPPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.ADDDTTM;
                    break;
                case "APTRADEDEFNKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.APTRADEDEFNKEY;
                    break;
                case "APTRADEFEETYPEKEY":
                    retVal = _feeTypeBaseData.APTRADEFEETYPEKEY;
                    break;
                case "APTRADEPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.APTRADEPROCESSSTATEKEY;
                    break;
                case "FEELIBTYPEUSEDFROMDT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.FEELIBTYPEUSEDFROMDT;
                    break;
                case "FEELIBTYPEUSEDTODT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.FEELIBTYPEUSEDTODT;
                    break;
                case "FEETYPEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.FEETYPEKEY;
                    break;
                case "INTERNALONLYFLAG":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.INTERNALONLYFLAG;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.MODDTTM;
                    break;
                case "PAYFEEPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }       
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            if ((oFKRelationships.ContainsKey("FK_TRADFEETYPE_ADDDEPPROCSTATE1") == false)) {
                CRelation newRel = new CRelation();
                newRel.Name = "FK_TRADFEETYPE_ADDDEPPROCSTATE";
                newRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
                newRel.FromKey = "ADDDEPPROCESSSTATEKEY";
                newRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
                newRel.ToKey = "APTRADEPROCESSSTATEKEY";
                newRel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_TRADFEETYPE_ADDDEPPROCSTATE1", newRel);
            }
            if ((oFKRelationships.ContainsKey("FK_TRADEFEETYPE_ADDCONDFRMLA1") == false)) {
                CRelation newRel = new CRelation();
                newRel.Name = "FK_TRADEFEETYPE_ADDCONDFRMLA";
                newRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
                newRel.FromKey = "ADDCONDFRMLA";
                newRel.ToProdFamAndTable = "Core.EVENTHANDLER";
                newRel.ToKey = "HANDLERKEY";
                newRel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_TRADEFEETYPE_ADDCONDFRMLA1", newRel);
            }
            if ((oFKRelationships.ContainsKey("FK_TRADEFEETYPE_PROCESSSTATEKE1") == false)) {
                CRelation newRel = new CRelation();
                newRel.Name = "FK_TRADEFEETYPE_PROCESSSTATEKE";
                newRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
                newRel.FromKey = "APTRADEPROCESSSTATEKEY";
                newRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
                newRel.ToKey = "APTRADEPROCESSSTATEKEY";
                newRel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_TRADEFEETYPE_PROCESSSTATEKE1", newRel);
            }
            if ((oFKRelationships.ContainsKey("FK_TRADEFEETYPE_FEELIBTYPE1") == false)) {
                CRelation newRel = new CRelation();
                newRel.Name = "FK_TRADEFEETYPE_FEELIBTYPE";
                newRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
                newRel.FromKey = "FEETYPEKEY";
                newRel.ToProdFamAndTable = "SELTAVO.FEETYPE";
                newRel.ToKey = "FEETYPEKEY";
                newRel.CommonID = "TradeLicenseFeeTypes";
                oFKRelationships.Add("FK_TRADEFEETYPE_FEELIBTYPE1", newRel);
            }
            if ((oFKRelationships.ContainsKey("FK_TRADEFEETYPE_APTRADEDEFNKEY1") == false)) {
                CRelation newRel = new CRelation();
                newRel.Name = "FK_TRADEFEETYPE_APTRADEDEFNKEY";
                newRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
                newRel.FromKey = "APTRADEDEFNKEY";
                newRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
                newRel.ToKey = "APTRADEDEFNKEY";
                newRel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_TRADEFEETYPE_APTRADEDEFNKEY1", newRel);
            }
            if ((oFKRelationships.ContainsKey("FK_TRADFEETYPE_PAYFEEPROCSTATE1") == false)) {
                CRelation newRel = new CRelation();
                newRel.Name = "FK_TRADFEETYPE_PAYFEEPROCSTATE";
                newRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
                newRel.FromKey = "PAYFEEPROCESSSTATEKEY";
                newRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
                newRel.ToKey = "APTRADEPROCESSSTATEKEY";
                newRel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_TRADFEETYPE_PAYFEEPROCSTATE1", newRel);
            }
            return result;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>
        /// Gets schema table.
        /// </summary>
        /// <param name="oTable">Out param that returns the gotten table.</param>
        /// <returns>Result.Success if no errors encountered. Error result otherwise.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            SchemaColumn tempCol = null;
            if ((m_SchemaTable == null)) {
                object syncObject = m_SchemaTableSync;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(syncObject = m_SchemaTableSync, ref lockTaken);
                    if ((m_SchemaTable == null)) {
                        // Setup table schema.
                        oTable = new SchemaTable();
                        oTable.Name = "TRADEFEETYPE";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "FeeType";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.FeeType";
                        oTable.TableType = TableType.Business;
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "ADDBY";
                        tempCol.CommonID = "AddedBy";
                        tempCol.DataType = "V";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(30));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "";
                        tempCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "ADDDTTM";
                        tempCol.CommonID = "AddedDateTime";
                        tempCol.DataType = "T";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "GETDATE()";
                        tempCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "ADDDEPPROCESSSTATEKEY";
                        tempCol.CommonID = "AdditionalDepositMilestone";
                        tempCol.DataType = "I";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "1";
                        tempCol.HasCheckConstraint = false;
                        tempCol.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
                        tempCol.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
                        tempCol.FKeyColName = "APTRADEPROCESSSTATEKEY";
                        oTable.Columns.Add("ADDDEPPROCESSSTATEKEY", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "ADDCONDFRMLA";
                        tempCol.CommonID = "AddOnConditionFormula";
                        tempCol.DataType = "I";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "1";
                        tempCol.HasCheckConstraint = false;
                        tempCol.FKey = "Core.EVENTHANDLER";
                        tempCol.FKeyAsCommonID = "Core.EventHandler";
                        tempCol.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("ADDCONDFRMLA", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "APTRADEPROCESSSTATEKEY";
                        tempCol.CommonID = "AddOnProcessState";
                        tempCol.DataType = "I";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "1";
                        tempCol.HasCheckConstraint = false;
                        tempCol.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
                        tempCol.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
                        tempCol.FKeyColName = "APTRADEPROCESSSTATEKEY";
                        oTable.Columns.Add("APTRADEPROCESSSTATEKEY", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "FEETYPEKEY";
                        tempCol.CommonID = "FeeLibraryType";
                        tempCol.DataType = "I";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "1";
                        tempCol.HasCheckConstraint = false;
                        tempCol.FKey = "SELTAVO.FEETYPE";
                        tempCol.FKeyAsCommonID = "SELTAVO.FeeType";
                        tempCol.FKeyColName = "FEETYPEKEY";
                        tempCol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("FeeLibraryType");
                        oTable.Columns.Add("FEETYPEKEY", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "FEELIBTYPEUSEDFROMDT";
                        tempCol.CommonID = "FeeLibraryTypeUsedFromDate";
                        tempCol.DataType = "T";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "";
                        tempCol.HasCheckConstraint = false;
                        oTable.Columns.Add("FEELIBTYPEUSEDFROMDT", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "FEELIBTYPEUSEDTODT";
                        tempCol.CommonID = "FeeLibraryTypeUsedToDate";
                        tempCol.DataType = "T";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "";
                        tempCol.HasCheckConstraint = false;
                        oTable.Columns.Add("FEELIBTYPEUSEDTODT", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "APTRADEFEETYPEKEY";
                        tempCol.CommonID = "FeeTypeKey";
                        tempCol.DataType = "I";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "";
                        tempCol.HasCheckConstraint = false;
                        tempCol.Key = "PRIMARY";
                        tempCol.RefTable = "ZEQ_TRADEFEETYPE";
                        oTable.PrimaryKeyColl.Add("APTRADEFEETYPEKEY");
                        oTable.Columns.Add("APTRADEFEETYPEKEY", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "INTERNALONLYFLAG";
                        tempCol.CommonID = "IsInternalOnly";
                        tempCol.DataType = "V";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(1));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "";
                        tempCol.HasCheckConstraint = true;
                        oTable.Columns.Add("INTERNALONLYFLAG", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "MODBY";
                        tempCol.CommonID = "LastModifiedBy";
                        tempCol.DataType = "V";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(30));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "";
                        tempCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "MODDTTM";
                        tempCol.CommonID = "LastModifiedDateTime";
                        tempCol.DataType = "T";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "";
                        tempCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "APTRADEDEFNKEY";
                        tempCol.CommonID = "LicenseType";
                        tempCol.DataType = "I";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "1";
                        tempCol.HasCheckConstraint = false;
                        tempCol.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
                        tempCol.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
                        tempCol.FKeyColName = "APTRADEDEFNKEY";
                        tempCol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("LicenseType");
                        oTable.Columns.Add("APTRADEDEFNKEY", tempCol);
                        
                        tempCol = new SchemaColumn();
                        tempCol.Name = "PAYFEEPROCESSSTATEKEY";
                        tempCol.CommonID = "PayFeeMilestone";
                        tempCol.DataType = "I";
                        tempCol.ParentObject = oTable;
                        tempCol.Length = ((short)(0));
                        tempCol.UseSearchOrder = ((short)(0));
                        tempCol.ShowSearchOrder = ((short)(0));
                        tempCol.DefaultValue = "1";
                        tempCol.HasCheckConstraint = false;
                        tempCol.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
                        tempCol.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
                        tempCol.FKeyColName = "APTRADEPROCESSSTATEKEY";
                        oTable.Columns.Add("PAYFEEPROCESSSTATEKEY", tempCol);
                        m_SchemaTable = oTable;
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(syncObject);
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        /// <summary>
        /// Gets the table associated with the child collection.
        /// </summary> 
        /// <param name="sFKCommonID">FK common ID to lookup table name with.</param>
        /// <returns>Table name.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if ((sFKCommonID.CompareTo("InspectionTypes") == 0)) {
                return "SELTAVO.TradeLicense.FeeInspectionTypeLink";
            }
            if ((sFKCommonID.CompareTo("ReviewTypes") == 0)) {
                return "SELTAVO.TradeLicense.FeeReviewTypeLink";
            }
            return null;
        }
        
        /// <summary>
        /// Generic member assignment method.
        /// </summary>
        /// <param name="name">Name of Component member to be set.</param> 
        /// <param name="value">Value to be stored.</param>
        /// <returns>Result.Success if no errors encountered. Error result otherwise.</returns>        
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (!((string)value == _feeTypeBaseData.ADDBY)) {
                            _feeTypeBaseData.SetDirty("ADDBY");
                            _feeTypeBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", _feeTypeBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("ADDBY");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDCONDFRMLA":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (!((int)value == _feeTypeBaseData.ADDCONDFRMLA)) {
                            _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _feeTypeBaseData.ADDCONDFRMLA = ((int)(value));
                            this.InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("ADDCONDFRMLA");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDEPPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (!((int)value == _feeTypeBaseData.ADDDEPPROCESSSTATEKEY)) {
                            _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (!((System.DateTime)value == _feeTypeBaseData.ADDDTTM)) {
                            _feeTypeBaseData.SetDirty("ADDDTTM");
                            _feeTypeBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", _feeTypeBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "APTRADEDEFNKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (!((int)value == _feeTypeBaseData.APTRADEDEFNKEY)) {
                            _feeTypeBaseData.SetDirty("APTRADEDEFNKEY");
                            this.IsValid = false;
                            _feeTypeBaseData.APTRADEDEFNKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APTRADEDEFNKEY", _feeTypeBaseData.APTRADEDEFNKEY);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                                this.SetDataValue("APTRADEFEETYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("APTRADEDEFNKEY");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("APTRADEDEFNKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "APTRADEFEETYPEKEY":
                    if ((value is int)) {
                        if (!((int)value == _feeTypeBaseData.APTRADEFEETYPEKEY)) {
                            _feeTypeBaseData.SetDirty("APTRADEFEETYPEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _feeTypeBaseData.APTRADEFEETYPEKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeTypeBaseData.APTRADEFEETYPEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("APTRADEFEETYPEKEY");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("APTRADEFEETYPEKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "APTRADEPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (!((int)value == _feeTypeBaseData.APTRADEPROCESSSTATEKEY)) {
                            _feeTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
                            _feeTypeBaseData.APTRADEPROCESSSTATEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _feeTypeBaseData.APTRADEPROCESSSTATEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "FEELIBTYPEUSEDFROMDT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (!((System.DateTime)value == _feeTypeBaseData.FEELIBTYPEUSEDFROMDT)) {
                            _feeTypeBaseData.SetDirty("FEELIBTYPEUSEDFROMDT");
                            _feeTypeBaseData.FEELIBTYPEUSEDFROMDT = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("FEELIBTYPEUSEDFROMDT", _feeTypeBaseData.FEELIBTYPEUSEDFROMDT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("FEELIBTYPEUSEDFROMDT");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("FEELIBTYPEUSEDFROMDT");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "FEELIBTYPEUSEDTODT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (!((System.DateTime)value == _feeTypeBaseData.FEELIBTYPEUSEDTODT)) {
                            _feeTypeBaseData.SetDirty("FEELIBTYPEUSEDTODT");
                            _feeTypeBaseData.FEELIBTYPEUSEDTODT = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("FEELIBTYPEUSEDTODT", _feeTypeBaseData.FEELIBTYPEUSEDTODT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("FEELIBTYPEUSEDTODT");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("FEELIBTYPEUSEDTODT");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "FEETYPEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (!((int)value == _feeTypeBaseData.FEETYPEKEY)) {
                            _feeTypeBaseData.SetDirty("FEETYPEKEY");
                            this.IsValid = false;
                            _feeTypeBaseData.FEETYPEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                                this.SetDataValue("APTRADEFEETYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("FEETYPEKEY");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "INTERNALONLYFLAG":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (!((string)value == _feeTypeBaseData.INTERNALONLYFLAG)) {
                            _feeTypeBaseData.SetDirty("INTERNALONLYFLAG");
                            _feeTypeBaseData.INTERNALONLYFLAG = ((string)(value));
                            this.InternalOnPropertyChanged("INTERNALONLYFLAG", _feeTypeBaseData.INTERNALONLYFLAG);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("INTERNALONLYFLAG");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (!((string)value == _feeTypeBaseData.MODBY)) {
                            _feeTypeBaseData.SetDirty("MODBY");
                            _feeTypeBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", _feeTypeBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("MODBY");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (!((System.DateTime)value == _feeTypeBaseData.MODDTTM)) {
                            _feeTypeBaseData.SetDirty("MODDTTM");
                            _feeTypeBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", _feeTypeBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "PAYFEEPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (!((int)value == _feeTypeBaseData.PAYFEEPROCESSSTATEKEY)) {
                            _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
                        }
                        else {
                            _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }       
        
        /// <summary>
        /// Sets the default values of all fields this component has.
        /// </summary>
        public override void SetDefaultValues() {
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
    }
}
