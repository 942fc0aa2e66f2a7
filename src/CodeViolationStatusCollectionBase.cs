namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Xml;
	using Welririx.Core.BusinessLocator;
	using Welririx.Core.Business.Reflection;
	using Welririx.Core.Attributes;
	
	/// <summary>
	/// <para>
	/// The <c>CodeViolationStatusCollectionBase</c> is a collection of status for
	/// code violation records
	/// </para>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CodeViolationStatusCollectionBase : ComponentCodeCollection, ICodeViolationStatusCollectionBase
	{
		// The underlying DataStore
		private CodeViolationStatusBase.CodeViolationStatusBaseData _codeViolationStatusBaseData = new CodeViolationStatusBase.CodeViolationStatusBaseData();
		// Construction
		public CodeViolationStatusCollectionBase()
		{
			// Initialize DBRef
			m_sTableName = "TRADECODEVIOLSTATUS";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			// Set Default values
			this.SetDefaultValues();
		}

		// Serialization
		public CodeViolationStatusCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Initialize DBRef
			m_sTableName = "TRADECODEVIOLSTATUS";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			// Set Default values
			this.SetDefaultValues();
		}

		#region String identifiers for Monikers
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.CodeViolationStatus";
			}
		}
		#endregion

		// Properties
		/// <summary>
		/// <para>
		/// <b>DB Mapping</b>
		/// </para>
		/// <list type="bullet">
		/// <item><b>Column Name:</b> CODE</item>
		/// <item><b>Data Type:</b> String</item>
		/// </list>
		/// </summary>
		public virtual System.String Code
		{
			get
			{
				return this._codeViolationStatusBaseData.CODE;
			}
			set
			{
				bool bFireChanged = false;
				bool bChanged = false;

				/// Verify if value has changed
				if(this._codeViolationStatusBaseData.CODE != value)
				{
					// There was an actual change of state
					this._codeViolationStatusBaseData.SetDirty("CODE");
					bChanged = true;
					
					// When a value has changed certain trigger points are flagged
					this.IsValid = false;
					this.IsLoaded = false;

					bFireChanged = true;
				}
				
				/// Verify if Blank and set database field to null
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					// Value is blank
					this._codeViolationStatusBaseData.SetNull("CODE");
					this._codeViolationStatusBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					this._codeViolationStatusBaseData.SetNotNull("CODE");
					// Value is non blank
			
					// Set value
					this._codeViolationStatusBaseData.CODE = value;
				}

				// Notify parent that a property has changed.
				if (bFireChanged)
				{
					this.NotifyParent();
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("CODE", this._codeViolationStatusBaseData.CODE);
				}
			}
		}

		public override String SystemLicense
		{
			get{ return "SELTAVO Trade Licensing"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.All)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Return the data component for this instance
				return this._codeViolationStatusBaseData;
			}
		}
		/// <summary>
		/// Extracting the value in the named component
		/// </summary>
		/// <param name="name">Name of the component field to get and translate</param>
		/// <returns>Value of the component field</returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "CODE":
				{
					oReturn = this._codeViolationStatusBaseData.CODE;
					break;
				}
				default:
 				{
					oReturn = base.GetDataValue(name);
					break;
				}
			}
			return oReturn;
		}
		/// <summary>
		/// API for retrieving the table schema
		/// </summary>
		/// <param name="oTable">Table component containing schema information for the current component</param>
		/// <returns>Result object for the call</returns>
		public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return Welririx.SELTAVO.TradeLicense.CodeViolationStatusBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// API for retrieving the table schema
		/// </summary>
		/// <param name="oTable">Table component containing schema information for the current component</param>
		/// <returns>Result object for the call</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return Welririx.SELTAVO.TradeLicense.CodeViolationStatusBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Setting the value in the named component
		/// </summary>
		/// <param name="name">Name of the component field to set and translate</param>
		/// <param name="value">New value for the field</param>
		/// <returns>Result object for the call</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				// Code
				case "CODE":
				{
					// Validate field type
					if (value is String)
					{
						if ((string)value != this._codeViolationStatusBaseData.CODE)
						{
							// There was an actual change of state
							this._codeViolationStatusBaseData.SetDirty("CODE");
							// When a value has changed certain trigger points are flagged
							this.IsValid = false;
							this.IsLoaded = false;
							this._codeViolationStatusBaseData.CODE = (string)value;
							// Notify the parent of a possible dirty state
							this.NotifyParent();
							// notify of the property change
							this.InternalOnPropertyChanged("CODE", this._codeViolationStatusBaseData.CODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							// Value is blank
							this._codeViolationStatusBaseData.SetNull("CODE");
						}
						else
						{
							// Value is non blank
							this._codeViolationStatusBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						// Throw an Error
						oResult = new Result(ErrorCodes.COMPONENT_ErrorOnSetDataValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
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
		public override void SetDefaultValues()
		{
			this._codeViolationStatusBaseData.ADDBY = NullDefault.StringDefault;
			this._codeViolationStatusBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._codeViolationStatusBaseData.CODE = NullDefault.StringDefault;
			this._codeViolationStatusBaseData.DESCRIPT = NullDefault.StringDefault;
			this._codeViolationStatusBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._codeViolationStatusBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._codeViolationStatusBaseData.MODBY = NullDefault.StringDefault;
			this._codeViolationStatusBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// Call base SetDefaultValues
			base.SetDefaultValues();
		}
	}
}
