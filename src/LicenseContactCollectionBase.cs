using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Security;
using Welririx.SELTAVO;

namespace Welririx.SELTAVO.TradeLicense {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]

	public class LicenseContactCollectionBase : ComponentCollection, ILicenseContactCollectionBase {
		private LicenseContactBase.LicenseContactBaseData _licenseContactBaseData = new LicenseContactBase.LicenseContactBaseData();
		#region Constructors

		public LicenseContactCollectionBase() : base() {	

			m_sTableName = "TRADECONTACT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADECONTACTKEY"));

			#region Add Parent Relations
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

			#endregion

			SetDefaultValues();
		}

		public LicenseContactCollectionBase(SerializationInfo info, StreamingContext context) :
			base(info, context) {

			m_sTableName = "TRADECONTACT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADECONTACTKEY"));

			#region Add Parent Relations
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

			#endregion

			SetDefaultValues();
		}

		#endregion

		#region Overrides

		protected override string ChildMoniker {
			get { return "Welririx.SELTAVO.TradeLicense.LicenseContact"; }
		}

		#endregion
		#region Properties

		#region ApplicantKey (APTRADECONTACTKEY)

		public virtual int ApplicantKey
		{
			get
			{				
				return this._licenseContactBaseData.APTRADECONTACTKEY;
			}
			set
			{
				bool isDirty = false;
				bool isPropertyChanged = false;
				if (this._licenseContactBaseData.APTRADECONTACTKEY != value)
				{
					this._licenseContactBaseData.SetDirty("APTRADECONTACTKEY");
					isPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					isDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._licenseContactBaseData.SetNull("APTRADECONTACTKEY");
					this._licenseContactBaseData.APTRADECONTACTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseContactBaseData.SetNotNull("APTRADECONTACTKEY");
					this._licenseContactBaseData.APTRADECONTACTKEY = value;
				}

				if (isDirty)
				{
					this.NotifyParent();
				}

				if (isPropertyChanged)
				{
					this.InternalOnPropertyChanged("APTRADECONTACTKEY", this._licenseContactBaseData.APTRADECONTACTKEY);
				}
			}
		}

		#endregion

		#region Capacity (CAPACITY)

		public virtual string Capacity
		{
			get
			{
				if (this.CanAutoLoad("CAPACITY")) { this.LoadByKey();}
				return this._licenseContactBaseData.CAPACITY;
			}

			set
			{
				if (this.CanAutoLoad("CAPACITY")) { this.LoadByKey();}
				bool isPropertyChanged = false;

				if (this._licenseContactBaseData.CAPACITY != value)
				{
					this._licenseContactBaseData.SetDirty("CAPACITY");
					isPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._licenseContactBaseData.SetNull("CAPACITY");
					this._licenseContactBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else
				{
					this._licenseContactBaseData.SetNotNull("CAPACITY");
					this._licenseContactBaseData.CAPACITY = value;
				}

				if (isPropertyChanged) {
					this.InternalOnPropertyChanged("CAPACITY", this._licenseContactBaseData.CAPACITY);
				}
			}
		}

		#endregion

		#region Contact (CNTCTKEY)

		public virtual int Contact
		{
			get
			{
				if (this.CanAutoLoad("CNTCTKEY")) { this.LoadByKey();}
				return this._licenseContactBaseData.CNTCTKEY;
			}

			set
			{
				if (this.CanAutoLoad("CNTCTKEY")) { this.LoadByKey();}
				bool isPropertyChanged = false;

				if (this._licenseContactBaseData.CNTCTKEY != value)
				{
					this._licenseContactBaseData.SetDirty("CNTCTKEY");
					isPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._licenseContactBaseData.SetNull("CNTCTKEY");
					this._licenseContactBaseData.CNTCTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseContactBaseData.SetNotNull("CNTCTKEY");
					this._licenseContactBaseData.CNTCTKEY = value;
				}

				if (isPropertyChanged) {
					this.InternalOnPropertyChanged("CNTCTKEY", this._licenseContactBaseData.CNTCTKEY);
				}
			}
		}

		#endregion

		#region TradeLicense (APTRADEKEY)

		public virtual int TradeLicense
		{
			get
			{
				if (this.CanAutoLoad("APTRADEKEY")) { this.LoadByKey();}
				return this._licenseContactBaseData.APTRADEKEY;
			}

			set
			{
				if (this.CanAutoLoad("APTRADEKEY")) { this.LoadByKey();}
				bool isPropertyChanged = false;

				if (this._licenseContactBaseData.APTRADEKEY != value)
				{
					this._licenseContactBaseData.SetDirty("APTRADEKEY");
					isPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._licenseContactBaseData.SetNull("APTRADEKEY");
					this._licenseContactBaseData.APTRADEKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseContactBaseData.SetNotNull("APTRADEKEY");
					this._licenseContactBaseData.APTRADEKEY = value;
				}

				if (isPropertyChanged) {
					this.InternalOnPropertyChanged("APTRADEKEY", this._licenseContactBaseData.APTRADEKEY);
				}
			}
		}

		#endregion

		/// <summary>
		/// Gets the name of the system that this component is a member of.
		/// </summary>
		/// <value>The name of the system that licenses this component.</value>
		public override string SystemLicense {
			get { return "SELTAVO Trade Licensing"; }
		}

		#region Underlying Data Store

		/// <summary>
		/// The underlying data store used by this class.
		/// </summary>
		/// <value>A ( inherited ) Welririx.Core.Business.IComponentData instance</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.INTERNAL)]
		public override IComponentData UnderlyingDataStore {
			get { return this._licenseContactBaseData; }
		}
		#endregion

		#endregion Properties

		/// <summary>
		/// Gets the data value given a name of a property.
		/// </summary>
		/// <param name="name">Name of property to get the data values for.</param>
		/// <returns>Data value of the property being retrieved.</returns>
		public override object GetDataValue(string name) {
			object value = null;

			switch (name.ToUpper()) {

				case "APTRADECONTACTKEY":
					value = this._licenseContactBaseData.APTRADECONTACTKEY;
					break;

				case "APTRADEKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }

					value = this._licenseContactBaseData.APTRADEKEY;
					break;

				case "CAPACITY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }

					value = this._licenseContactBaseData.CAPACITY;
					break;

				case "CNTCTKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }

					value = this._licenseContactBaseData.CNTCTKEY;
					break;

				default:
					value = base.GetDataValue(name);
					break;

			}

			return value;
		}

		#region GetSchemaTable

		public static Result GetSchemaTable(out SchemaTable oTable) {
			return LicenseContactBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;

			return LicenseContactBase.GetSchemaTable(out oTable);
		}

		#endregion


		#region SetDataValue

		public override Result SetDataValue(string name, object value) {
			Result theResult = Result.Success;

			switch (name.ToUpper()) {
				case "APTRADECONTACTKEY":
					if (value is int) {
						if ((int)value != this._licenseContactBaseData.APTRADECONTACTKEY) {
							this._licenseContactBaseData.SetDirty("APTRADECONTACTKEY");
							this.IsValid = false;
							this.IsLoaded = false;

							this._licenseContactBaseData.APTRADECONTACTKEY = (int)value;
							this.NotifyParent();

							this.InternalOnPropertyChanged("APTRADECONTACTKEY", this._licenseContactBaseData.APTRADECONTACTKEY);

						}

						if (IsEmptyValue(value)) {
							this._licenseContactBaseData.SetNull("APTRADECONTACTKEY");
						} else {
							this._licenseContactBaseData.SetNotNull("APTRADECONTACTKEY");
						}

					} else {
						theResult = new Result((long)MessageCode.Code.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "APTRADEKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }

					if (value is int) {
						if ((int)value != this._licenseContactBaseData.APTRADEKEY) {
							this._licenseContactBaseData.SetDirty("APTRADEKEY");

							this._licenseContactBaseData.APTRADEKEY = (int)value;

							this.InternalOnPropertyChanged("APTRADEKEY", this._licenseContactBaseData.APTRADEKEY);

						}

						if (IsEmptyValue(value)) {
							this._licenseContactBaseData.SetNull("APTRADEKEY");
						} else {
							this._licenseContactBaseData.SetNotNull("APTRADEKEY");
						}

					} else {
						theResult = new Result((long)MessageCode.Code.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "CAPACITY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }

					if (value is string) {
						if ((string)value != this._licenseContactBaseData.CAPACITY) {
							this._licenseContactBaseData.SetDirty("CAPACITY");

							this._licenseContactBaseData.CAPACITY = (string)value;

							this.InternalOnPropertyChanged("CAPACITY", this._licenseContactBaseData.CAPACITY);

						}

						if (IsEmptyValue(value)) {
							this._licenseContactBaseData.SetNull("CAPACITY");
						} else {
							this._licenseContactBaseData.SetNotNull("CAPACITY");
						}

					} else {
						theResult = new Result((long)MessageCode.Code.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "CNTCTKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }

					if (value is int) {
						if ((int)value != this._licenseContactBaseData.CNTCTKEY) {
							this._licenseContactBaseData.SetDirty("CNTCTKEY");

							this._licenseContactBaseData.CNTCTKEY = (int)value;

							this.InternalOnPropertyChanged("CNTCTKEY", this._licenseContactBaseData.CNTCTKEY);

						}

						if (IsEmptyValue(value)) {
							this._licenseContactBaseData.SetNull("CNTCTKEY");
						} else {
							this._licenseContactBaseData.SetNotNull("CNTCTKEY");
						}

					} else {
						theResult = new Result((long)MessageCode.Code.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				default:
					theResult = base.SetDataValue(name, value);
					break;
			}

			return theResult;
		}
		#endregion

		#region SetDefaultValues

		public override void SetDefaultValues() {
			this._licenseContactBaseData.ADDBY = NullDefault.StringDefault;

			this._licenseContactBaseData.ADDDTTM = NullDefault.DateTimeDefault;

			this._licenseContactBaseData.APTRADECONTACTKEY = NullDefault.IntDefault;

			this._licenseContactBaseData.APTRADEKEY = NullDefault.IntDefault;

			this._licenseContactBaseData.CAPACITY = NullDefault.StringDefault;

			this._licenseContactBaseData.CNTCTKEY = NullDefault.IntDefault;

			this._licenseContactBaseData.COMMENTS = NullDefault.StringDefault;

			this._licenseContactBaseData.CONTACTTYPE = 1;

			this._licenseContactBaseData.EFFDATE = NullDefault.DateTimeDefault;

			this._licenseContactBaseData.EXPDATE = NullDefault.DateTimeDefault;

			this._licenseContactBaseData.ISLICENSEE = "N";

			this._licenseContactBaseData.MODBY = NullDefault.StringDefault;

			this._licenseContactBaseData.MODDTTM = NullDefault.DateTimeDefault;

			this._licenseContactBaseData.RESPACCOUNTHOLDERFLAG = "N";

			base.SetDefaultValues();
		}
		#endregion
	}
}
