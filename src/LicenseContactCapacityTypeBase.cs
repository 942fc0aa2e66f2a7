using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Utility.Xml;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Utility;
using Welririx.Core.Business;
using Welririx.Core.ComponentCode;
using Welririx.Core.Model;
using Welririx.Core.Configuration;
using Welririx.Core.Advantage;
using Welririx.Core.Attributes;

using System.Threading;


namespace Welririx.SELTAVO.TradeLicense
{
	#region LicenseContactCapacityTypeBase
	/// <summary>
	/// Strongly-typed, base object for LicenseContactCapacityType 
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseContactCapacityTypeBase : ComponentCode, ILicenseContactCapacityTypeBase
	{
		#region Schema:TRADECONTACTCAPACITY

		/// <summary>
		/// Containment for table level schema information.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Thread syncronization object.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		#endregion

		/// <summary>
		/// Underlying base data object.
		/// </summary>
		private LicenseContactCapacityTypeBaseData _licenseContactCapacityTypeBaseData = new LicenseContactCapacityTypeBaseData();

		/// <summary>
		/// Constructor with serialization info and streaming context.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">streaming context.</param>
		public LicenseContactCapacityTypeBase(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
			this.Init("TRADECONTACTCAPACITY", "LicenseContactCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _licenseContactCapacityTypeBaseData;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Constructor with parameterless constructor.
		/// </summary>
		public LicenseContactCapacityTypeBase() : 
				base() {
			this.Init("TRADECONTACTCAPACITY", "LicenseContactCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _licenseContactCapacityTypeBaseData;
			this.SetDefaultValues();
		}

		public override bool IsEffective
		{
			get
			{
				if ((this.ExpireDate != NullDefault.DateTimeDefault) 
							&& (this.ExpireDate.Date < DateTime.Now.Date))
				{
					return false;
				}

				if (this.EffectiveDate != NullDefault.DateTimeDefault)
				{
					return (this.EffectiveDate.Date <= DateTime.Now.Date);
				}

				return true;
			}
		}

		/// <summary>
		/// Returns the SystemLicense this object is associated with.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		/// <summary>
		/// Handle to underlying LicenseContactCapacityTypeBaseData
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _licenseContactCapacityTypeBaseData;
			}
		}
		/// <summary>
		/// Checks all required (NOT NULL) columns for proper values.
		/// </summary>
		/// <returns>Result Sucess/Failure with additional information.</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			// check parent required
			oResult = base.CheckAllRequired();
			return oResult;
		}
		/// <summary>
		/// Checks all child records for database constraints.
		/// </summary>
		/// <returns>Result Sucess/Failure with additional information.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			// check parents constraint
			oResult = base.CheckChildrenInDatabase();
			return oResult;
		}
		/// <summary>
		/// A shortcut to access a readonly copy of a data value.
		/// Gets data value.
		/// </summary>
		/// <param name="name">Name of the column or property to locate.</param>
		/// <returns>Readonly copy of requested data or DBNull value.</returns>
		public override object GetDataValue(string name)
		{
			object data = null;
			switch (name.ToUpper()) {
				case "ADDBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					data = _licenseContactCapacityTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					data = _licenseContactCapacityTypeBaseData.ADDDTTM;
					break;
				case "CODE":
					data = _licenseContactCapacityTypeBaseData.CODE;
					break;
				case "DESCRIPT":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					data = _licenseContactCapacityTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					data = _licenseContactCapacityTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					data = _licenseContactCapacityTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					data = _licenseContactCapacityTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					data = _licenseContactCapacityTypeBaseData.MODDTTM;
					break;
				default:
					data = base.GetDataValue(name);
					break;
			}
			return data;
		}

		/// <summary>
		/// Retrieves the foreign key relationship schema.
		/// </summary>
		/// <param name="oFKRelationships">[out] Foreign key relationships of this component's underlying table.</param>
		/// <returns>Result Sucess/Failure with additional information.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			return oResult;
		}
		/// <summary>
		/// Gets schema table.
		/// </summary>
		/// <param name="oTable">Output SchemaTable object.</param>
		/// <returns>Result Sucess/Failure with additional information.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result result = Result.Success;
			if ((m_SchemaTable == null)) {
				lock (m_SchemaTableSync) {
					if ((m_SchemaTable == null)) {
						oTable = new SchemaTable();
						oTable.Name = "TRADECONTACTCAPACITY";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "LicenseContactCapacityType";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicenseContactCapacityType";
						oTable.TableType = ((TableType)(67));
						SchemaColumn CK338116980ADDBY = new SchemaColumn();
						CK338116980ADDBY.Name = "ADDBY";
						CK338116980ADDBY.CommonID = "AddedBy";
						CK338116980ADDBY.DataType = "V";
						CK338116980ADDBY.ParentObject = oTable;
						CK338116980ADDBY.Length = ((short)(30));
						CK338116980ADDBY.UseSearchOrder = ((short)(0));
						CK338116980ADDBY.ShowSearchOrder = ((short)(0));
						CK338116980ADDBY.DefaultValue = "";
						CK338116980ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", CK338116980ADDBY);
						SchemaColumn CK338116980ADDDTTM = new SchemaColumn();
						CK338116980ADDDTTM.Name = "ADDDTTM";
						CK338116980ADDDTTM.CommonID = "AddedDateTime";
						CK338116980ADDDTTM.DataType = "T";
						CK338116980ADDDTTM.ParentObject = oTable;
						CK338116980ADDDTTM.Length = ((short)(0));
						CK338116980ADDDTTM.UseSearchOrder = ((short)(0));
						CK338116980ADDDTTM.ShowSearchOrder = ((short)(0));
						CK338116980ADDDTTM.DefaultValue = "GETDATE()";
						CK338116980ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", CK338116980ADDDTTM);
						SchemaColumn CK338116980CODE = new SchemaColumn();
						CK338116980CODE.Name = "CODE";
						CK338116980CODE.CommonID = "Code";
						CK338116980CODE.DataType = "V";
						CK338116980CODE.ParentObject = oTable;
						CK338116980CODE.Length = ((short)(10));
						CK338116980CODE.UseSearchOrder = ((short)(1));
						CK338116980CODE.ShowSearchOrder = ((short)(1));
						CK338116980CODE.DefaultValue = "";
						CK338116980CODE.HasCheckConstraint = false;
						CK338116980CODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", CK338116980CODE);
						SchemaColumn CK338116980DESCRIPT = new SchemaColumn();
						CK338116980DESCRIPT.Name = "DESCRIPT";
						CK338116980DESCRIPT.CommonID = "Description";
						CK338116980DESCRIPT.DataType = "V";
						CK338116980DESCRIPT.ParentObject = oTable;
						CK338116980DESCRIPT.Length = ((short)(300));
						CK338116980DESCRIPT.UseSearchOrder = ((short)(2));
						CK338116980DESCRIPT.ShowSearchOrder = ((short)(2));
						CK338116980DESCRIPT.DefaultValue = "";
						CK338116980DESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", CK338116980DESCRIPT);
						SchemaColumn CK338116980EFFDATE = new SchemaColumn();
						CK338116980EFFDATE.Name = "EFFDATE";
						CK338116980EFFDATE.CommonID = "EffectiveDate";
						CK338116980EFFDATE.DataType = "T";
						CK338116980EFFDATE.ParentObject = oTable;
						CK338116980EFFDATE.Length = ((short)(0));
						CK338116980EFFDATE.UseSearchOrder = ((short)(0));
						CK338116980EFFDATE.ShowSearchOrder = ((short)(3));
						CK338116980EFFDATE.DefaultValue = "";
						CK338116980EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", CK338116980EFFDATE);
						SchemaColumn CK338116980EXPDATE = new SchemaColumn();
						CK338116980EXPDATE.Name = "EXPDATE";
						CK338116980EXPDATE.CommonID = "ExpireDate";
						CK338116980EXPDATE.DataType = "T";
						CK338116980EXPDATE.ParentObject = oTable;
						CK338116980EXPDATE.Length = ((short)(0));
						CK338116980EXPDATE.UseSearchOrder = ((short)(0));
						CK338116980EXPDATE.ShowSearchOrder = ((short)(4));
						CK338116980EXPDATE.DefaultValue = "";
						CK338116980EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", CK338116980EXPDATE);
						SchemaColumn CK338116980MODBY = new SchemaColumn();
						CK338116980MODBY.Name = "MODBY";
						CK338116980MODBY.CommonID = "LastModifiedBy";
						CK338116980MODBY.DataType = "V";
						CK338116980MODBY.ParentObject = oTable;
						CK338116980MODBY.Length = ((short)(30));
						CK338116980MODBY.UseSearchOrder = ((short)(0));
						CK338116980MODBY.ShowSearchOrder = ((short)(0));
						CK338116980MODBY.DefaultValue = "";
						CK338116980MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", CK338116980MODBY);
						SchemaColumn CK338116980MODDTTM = new SchemaColumn();
						CK338116980MODDTTM.Name = "MODDTTM";
						CK338116980MODDTTM.CommonID = "LastModifiedDateTime";
						CK338116980MODDTTM.DataType = "T";
						CK338116980MODDTTM.ParentObject = oTable;
						CK338116980MODDTTM.Length = ((short)(0));
						CK338116980MODDTTM.UseSearchOrder = ((short)(0));
						CK338116980MODDTTM.ShowSearchOrder = ((short)(0));
						CK338116980MODDTTM.DefaultValue = "";
						CK338116980MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", CK338116980MODDTTM);
						m_SchemaTable = oTable;
					}
				}

			}

			oTable = m_SchemaTable;
			return result;
		}
		/// <summary>
		/// Gets child component Collection moniker.
		/// </summary>
		/// <returns>Table name associated with child collection.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:  // We don't understand the requested common id!
					return null;
			}
		}
		/// <summary>
		/// Gets loaded schema information for table
		/// </summary>
		/// <param name="oTable">Schema Table information for the requested table.</param>
		/// <returns>Result Sucess/Failure with additional information.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess){
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		/// <summary>
		/// A shortcut to access an interal copy of a data value.
		/// Sets the data value.
		/// </summary>
		/// <param name="name">Name of the column or property to locate.</param>
		/// <param name="value">The value to set the column to.</param>
		/// <returns>Result Sucess/Failure with additional information.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper()) {
				case "ADDBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if ((value is string)) {
						if (((string)(value) != this._licenseContactCapacityTypeBaseData.ADDBY)) {
							this._licenseContactCapacityTypeBaseData.SetDirty("ADDBY");
							this._licenseContactCapacityTypeBaseData.ADDBY = ((string)(value));
							this.InternalOnPropertyChanged("ADDBY", _licenseContactCapacityTypeBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value)) {
							this._licenseContactCapacityTypeBaseData.SetNull("ADDBY");
						}
						
						else {
							this._licenseContactCapacityTypeBaseData.SetNotNull("ADDBY");
						}

					}

					else {
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if ((value is DateTime)) {
						if (((DateTime)(value) != this._licenseContactCapacityTypeBaseData.ADDDTTM)) {
							this._licenseContactCapacityTypeBaseData.SetDirty("ADDDTTM");
							this._licenseContactCapacityTypeBaseData.ADDDTTM = ((DateTime)(value));
							this.InternalOnPropertyChanged("ADDDTTM", _licenseContactCapacityTypeBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value)) {
							this._licenseContactCapacityTypeBaseData.SetNull("ADDDTTM");
						}
						
						else {
							this._licenseContactCapacityTypeBaseData.SetNotNull("ADDDTTM");
						}

					}

					else {
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;
				case "CODE":
					if ((value is string)) {
						if (((string)(value) != this._licenseContactCapacityTypeBaseData.CODE)) {
							this._licenseContactCapacityTypeBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							this._licenseContactCapacityTypeBaseData.CODE = ((string)(value));
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", _licenseContactCapacityTypeBaseData.CODE);
						}
						if (Component.IsEmptyValue(value)) {
							this._licenseContactCapacityTypeBaseData.SetNull("CODE");
						}
						
						else {
							this._licenseContactCapacityTypeBaseData.SetNotNull("CODE");
						}

					}

					else {
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;
				case "DESCRIPT":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if ((value is string)) {
						if (((string)(value) != this._licenseContactCapacityTypeBaseData.DESCRIPT)) {
							this._licenseContactCapacityTypeBaseData.SetDirty("DESCRIPT");
							this._licenseContactCapacityTypeBaseData.DESCRIPT = ((string)(value));
							this.InternalOnPropertyChanged("DESCRIPT", _licenseContactCapacityTypeBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value)) {
							this._licenseContactCapacityTypeBaseData.SetNull("DESCRIPT");
						}
						
						else {
							this._licenseContactCapacityTypeBaseData.SetNotNull("DESCRIPT");
						}

					}

					else {
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;
				case "EFFDATE":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if ((value is DateTime)) {
						if (((DateTime)(value) != this._licenseContactCapacityTypeBaseData.EFFDATE)) {
							this._licenseContactCapacityTypeBaseData.SetDirty("EFFDATE");
							this._licenseContactCapacityTypeBaseData.EFFDATE = ((DateTime)(value));
							this.InternalOnPropertyChanged("EFFDATE", _licenseContactCapacityTypeBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value)) {
							this._licenseContactCapacityTypeBaseData.SetNull("EFFDATE");
						}
						
						else {
							this._licenseContactCapacityTypeBaseData.SetNotNull("EFFDATE");
						}

					}

					else {
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;
				case "EXPDATE":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if ((value is DateTime)) {
						if (((DateTime)(value) != this._licenseContactCapacityTypeBaseData.EXPDATE)) {
							this._licenseContactCapacityTypeBaseData.SetDirty("EXPDATE");
							this._licenseContactCapacityTypeBaseData.EXPDATE = ((DateTime)(value));
							this.InternalOnPropertyChanged("EXPDATE", _licenseContactCapacityTypeBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value)) {
							this._licenseContactCapacityTypeBaseData.SetNull("EXPDATE");
						}
						
						else {
							this._licenseContactCapacityTypeBaseData.SetNotNull("EXPDATE");
						}

					}

					else {
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if ((value is string)) {
						if (((string)(value) != this._licenseContactCapacityTypeBaseData.MODBY)) {
							this._licenseContactCapacityTypeBaseData.SetDirty("MODBY");
							this._licenseContactCapacityTypeBaseData.MODBY = ((string)(value));
							this.InternalOnPropertyChanged("MODBY", _licenseContactCapacityTypeBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value)) {
							this._licenseContactCapacityTypeBaseData.SetNull("MODBY");
						}
						
						else {
							this._licenseContactCapacityTypeBaseData.SetNotNull("MODBY");
						}

					}

					else {
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if ((value is DateTime)) {
						if (((DateTime)(value) != this._licenseContactCapacityTypeBaseData.MODDTTM)) {
							this._licenseContactCapacityTypeBaseData.SetDirty("MODDTTM");
							this._licenseContactCapacityTypeBaseData.MODDTTM = ((DateTime)(value));
							this.InternalOnPropertyChanged("MODDTTM", _licenseContactCapacityTypeBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value)) {
							this._licenseContactCapacityTypeBaseData.SetNull("MODDTTM");
						}
						
						else {
							this._licenseContactCapacityTypeBaseData.SetNotNull("MODDTTM");
						}

					}

					else {
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>
		/// Sets default values for this component.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._licenseContactCapacityTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._licenseContactCapacityTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._licenseContactCapacityTypeBaseData.CODE = NullDefault.StringDefault;
			this._licenseContactCapacityTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._licenseContactCapacityTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._licenseContactCapacityTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._licenseContactCapacityTypeBaseData.MODBY = NullDefault.StringDefault;
			this._licenseContactCapacityTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// A data transfer object for LicenseContactCapacityType data.
		/// </summary>
		[Serializable()]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LicenseContactCapacityTypeBaseData : Welririx.Core.ComponentCode.ComponentCodeData<LicenseContactCapacityTypeBase.LicenseContactCapacityTypeBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
		{
			#region Constructors
			/// <summary>
			/// Public constructor holding eight data columns.
			/// </summary>
			public LicenseContactCapacityTypeBaseData() : 
					base(8)
			{
			}
			#endregion
			#region Properties

			/// <summary>
			/// Returns the specified column name's index into this.Data array.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "CODE":
						index = 2;
						break;
					case "DESCRIPT":
						index = 3;
						break;
					case "EFFDATE":
						index = 4;
						break;
					case "EXPDATE":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
					default:
						break;
				}
				return index;
			}
			/// <summary>
			/// Copy the underlying data from one instance to another.
			/// </summary>
			protected override void Copy(LicenseContactCapacityTypeBase.LicenseContactCapacityTypeBaseData from, LicenseContactCapacityTypeBase.LicenseContactCapacityTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#region IComponentCodeData Members
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return this.ADDDTTM;
				}
				set
				{
					this.ADDDTTM = value;
				}
			}
			string IComponentCodeData.ADDBY
			{
				get
				{
					return this.ADDBY;
				}
				set
				{
					this.ADDBY = value;
				}
			}
			string IComponentCodeData.MODBY
			{
				get
				{
					return this.MODBY;
				}
				set
				{
					this.MODBY = value;
				}
			}
			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return this.MODDTTM;
				}
				set
				{
					this.MODDTTM = value;
				}
			}
			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return this.EFFDATE;
				}
				set
				{
					this.EFFDATE = value;
				}
			}
			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return this.EXPDATE;
				}
				set
				{
					this.EXPDATE = value;
				}
			}
			string IComponentCodeData.CODE
			{
				get
				{
					return this.CODE;
				}
				set
				{
					this.CODE = value;
				}
			}
			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return this.DESCRIPT;
				}
				set
				{
					this.DESCRIPT = value;
				}
			}
			#endregion
			#endregion
		}

	}
	#endregion
}
