namespace Welririx.SELTAVO.TradeLicense
{
	#region Using

	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core.Attributes;

	#endregion

	/// <summary>
	/// PeriodicInspectionScheduleSetup Collection Base
	/// <para>Represents a collection of PeriodicInspectionScheduleSetup objects in the TRADEPERIODICINSPSU table</para>
	/// </summary>

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PeriodicInspectionScheduleSetupCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.SELTAVO.TradeLicense.IPeriodicInspectionScheduleSetupCollectionBase {

	#region Private member variables
	
		/// <summary>
		/// private member variable that will hold the underlying data structure for a PeriodicInspectionScheduleSetupCollectionBase
		/// </summary>
		private PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData _periodicInspectionScheduleSetupBaseData = new PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData();
	#endregion
		#region constructors

		/// <summary>
		/// Constructor Of PeriodicInspectionScheduleSetupCollectionBase
		/// </summary>
		public PeriodicInspectionScheduleSetupCollectionBase() : base() {
			m_sTableName = "TRADEPERIODICINSPSU";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDINSPSUKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
			SetDefaultValues();
		}
		/// <summary>
		/// Constructor Of PeriodicInspectionScheduleSetupCollectionBase
		/// </summary>
		public PeriodicInspectionScheduleSetupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "TRADEPERIODICINSPSU";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDINSPSUKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
			SetDefaultValues();
		}
		#endregion
		/// <summary>
		/// The moniker to refer to the child collection
		/// </summary>
		protected override string ChildMoniker {
			get {
				return  "Welririx.SELTAVO.TradeLicense.PeriodicInspectionScheduleSetup";
			}
		}
		public virtual int AddOnProcessState {
			get {
				if(CanAutoLoad("APTRADEPROCESSSTATEKEY")) {
					LoadByKey();
				}
				return _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY;
			}
			set {
				if(CanAutoLoad("APTRADEPROCESSSTATEKEY")) {
					LoadByKey();
				}
				bool isValueChanged = false;

				if(_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY != value) {
					_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
					isValueChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_periodicInspectionScheduleSetupBaseData.SetNull("APTRADEPROCESSSTATEKEY");
					_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
					_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY = value;
				}

				if(isValueChanged) {
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY);
				}
			}
		}
		public virtual int InspectionType {
			get {
				if(CanAutoLoad("APTRADEINSPTYPEKEY")) {
					LoadByKey();
				}

				return _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY;
			}
			set {
				if(CanAutoLoad("APTRADEINSPTYPEKEY")) {
					LoadByKey();
				}
				bool isValueChanged = false;

				if(_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY != value) {
					_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEINSPTYPEKEY");
					isValueChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_periodicInspectionScheduleSetupBaseData.SetNull("APTRADEINSPTYPEKEY");
					_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEINSPTYPEKEY");
					_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY = value;
				}

				if(isValueChanged) {
					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY);
				}
			}
		}
		public virtual int LicenseType {
			get {
				if(CanAutoLoad("APTRADEDEFNKEY")) {
					LoadByKey();
				}

				return _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY;
			}
			set {
				if(CanAutoLoad("APTRADEDEFNKEY")) {
					LoadByKey();
				}
				bool isValueChanged = false;

				if(_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY != value) {
					_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEDEFNKEY");
					isValueChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_periodicInspectionScheduleSetupBaseData.SetNull("APTRADEDEFNKEY");
					_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEDEFNKEY");
					_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY = value;
				}

				if(isValueChanged) {
					InternalOnPropertyChanged("APTRADEDEFNKEY", _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY);
				}
			}
		}
		public virtual int PeriodicInspectionScheduleSetupKey {
			get {
				return _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY;
			}
			set {
				bool notifyParent = false;
				bool isValueChanged = false;

				if(_periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY != value) {
					_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEPERDINSPSUKEY");
					isValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_periodicInspectionScheduleSetupBaseData.SetNull("APTRADEPERDINSPSUKEY");
					_periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEPERDINSPSUKEY");
					_periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY = value;
				}

				if(notifyParent) {
					NotifyParent();
				}

				if(isValueChanged) {
					InternalOnPropertyChanged("APTRADEPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY);
				}
			}
		}
		/// <summary>
		/// The name of the Systems Licensed to use the Business Component
		/// </summary>
		public override string SystemLicense { get { return "SELTAVO Trade Licensing"; } }

		/// <summary>
		/// The underlying data for the Business Component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Class)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
			get {
				return _periodicInspectionScheduleSetupBaseData;
			}
		}
		/// <summary>
		/// Gets the value to for the specified property name
		/// </summary>
		public override object GetDataValue(string name) {

			object result = null;

			switch(name.ToUpper()) {
				case "APTRADEDEFNKEY":
				if(CanAutoLoad(name)) {
					LoadByKey();
				}
				result = _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY;
				break;

				case "APTRADEINSPTYPEKEY":
				if(CanAutoLoad(name)) {
					LoadByKey();
				}
				result = _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY;
				break;

				case "APTRADEPERDINSPSUKEY":
				result = _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY;
				break;

				case "APTRADEPROCESSSTATEKEY":
				if(CanAutoLoad(name)) {
					LoadByKey();
				}
				result = _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY;
				break;

				default:
					result = base.GetDataValue(name);
				break;
			}

			return result;
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns></returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			return PeriodicInspectionScheduleSetupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns></returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			oTable = null;
			return PeriodicInspectionScheduleSetupBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Sets the value for the specificed property name
		/// </summary>
		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;

			switch(name.ToUpper()) {
				case "APTRADEDEFNKEY":
				if(CanAutoLoad(name)) {
					LoadByKey();
				}
				if(value is System.Int32) {
					if((int)value != _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY) {
						_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEDEFNKEY");
						_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY = (int)value;
						InternalOnPropertyChanged("APTRADEDEFNKEY", _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY);
					}
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_periodicInspectionScheduleSetupBaseData.SetNull("APTRADEDEFNKEY");
					} else {
						_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEDEFNKEY");
					}
				} else {
					result = new Result((long)ErrorNumber.mmSysComponentBaseErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32", Convert.ToString(value)));
				}
				break;

				case "APTRADEINSPTYPEKEY":
				if(CanAutoLoad(name)) {
					LoadByKey();
				}
				if(value is System.Int32) {
					if((int)value != _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY) {
						_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEINSPTYPEKEY");
						_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY = (int)value;
						InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY);
					}
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_periodicInspectionScheduleSetupBaseData.SetNull("APTRADEINSPTYPEKEY");
					} else {
						_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEINSPTYPEKEY");
					}
				} else {
					result = new Result((long)ErrorNumber.mmSysComponentBaseErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32", Convert.ToString(value)));
				}
				break;

				case "APTRADEPERDINSPSUKEY":
				if(value is System.Int32) {
					if((int)value != _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY) {
						_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEPERDINSPSUKEY");
						IsValid = false;
						IsLoaded = false;
						_periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APTRADEPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY);
					}
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_periodicInspectionScheduleSetupBaseData.SetNull("APTRADEPERDINSPSUKEY");
					} else {
						_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEPERDINSPSUKEY");
					}
				} else {
					result = new Result((long)ErrorNumber.mmSysComponentBaseErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32", Convert.ToString(value)));
				}
				break;

				case "APTRADEPROCESSSTATEKEY":
				if(CanAutoLoad(name)) {
					LoadByKey();
				}
				if(value is System.Int32) {
					if((int)value != _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY) {
						_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
						_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY = (int)value;
						InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY);
					}
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_periodicInspectionScheduleSetupBaseData.SetNull("APTRADEPROCESSSTATEKEY");
					} else {
						_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
					}
				} else {
					result = new Result((long)ErrorNumber.mmSysComponentBaseErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32", Convert.ToString(value)));
				}
				break;

				default:
					result = base.SetDataValue(name, value);
				break;
			}

			return result;
		}

		/// <summary>
		/// Sets the default values for the business component
		/// </summary>
		public override void SetDefaultValues() {
			_periodicInspectionScheduleSetupBaseData.ADDASHOLD = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.ASSIGNTO = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.HOLD = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
