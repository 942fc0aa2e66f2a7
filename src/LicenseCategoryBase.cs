/*
 * Implements an abstract reference-table component for license category codes. Each instance holds
 * one record of nine columns, keyed by CODE. Property accessors and the name-keyed GetDataValue
 * and SetDataValue first load the record by key when CanAutoLoad allows it, then read or write the
 * field. Writes also mark the field dirty, record whether it is null and raise a change
 * notification. A static schema describing the table, its columns and its key is built once, on
 * first request, and then shared. Both constructors must call Init before wiring the record into
 * the base class and resetting defaults.
 */
namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;


    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Logging;
    using Welririx.Core.Messaging;
    using Welririx.Core.Session;
    using Welririx.Core.Utilities;
    using ComponentCode = Welririx.Core.ComponentCode;


	/// <summary>
	/// LicenseCategoryBase class provides a common base for LicenseCategory class.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode(@"Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", @"8.4.0.0")]
	public abstract class LicenseCategoryBase : Welririx.Core.ComponentCode.ComponentCode , ILicenseCategoryBase
	{
		/// <summary>
		/// The one record this component reads and writes. Each constructor also stores it in the
		/// base class's _componentCodeData, so base-class code and this class work on the same
		/// object. Nothing in this class replaces it later.
		/// </summary>
		private LicenseCategoryBaseData _licenseCategoryBaseData = new LicenseCategoryBaseData();

		/// <summary>
		/// LicenseCategoryBase Constructor. 
		/// This will set the table name, common id, and description fields.
		/// </summary>
		public LicenseCategoryBase() : base()
		{
			// Initialize the Component
			Init("TRADELICCAT","LicenseCategory","CODE","DESCRIPT","EFFDATE","EXPDATE");
			// The record is handed to the base class before defaults are written. The record the
			// base class holds is therefore the one SetDefaultValues resets, including the
			// base.SetDefaultValues call at its end.
			_componentCodeData = _licenseCategoryBaseData;
			SetDefaultValues();

		}


		/// <summary>
		/// Constructor used by .NET Remoting serialization.
		/// </summary>
		public LicenseCategoryBase(SerializationInfo info,StreamingContext context) : base(info,context) 
		{
			// Initialize the Component
			Init("TRADELICCAT","LicenseCategory","CODE","DESCRIPT","EFFDATE","EXPDATE");
			// Repeats the steps of the default constructor. Nothing in this body reads from info;
			// the freshly created record is handed to the base class and every column is reset to
			// its null default.
			_componentCodeData = _licenseCategoryBaseData;
			SetDefaultValues();

		}


#region Properties

#region DPDESC
		/// <summary>
		/// Description of LicenseCategory - Description (Keyed by Code) multi-referenced for Effective Dates.
		/// Accesses the underlying _UnderlyingData.DPDESC field. 
		/// </summary>
		public virtual string DPDescription
		{
			// Reading this property can trigger LoadByKey, and so a fetch of the whole record,
			// when CanAutoLoad reports that DPDESC has not been loaded yet.
			get 
			{ 

				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}				
				return _licenseCategoryBaseData.DPDESC; 
			}
			set 
			{ 

				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}				
				// The dirty check compares against the old value before anything is assigned, so
				// an unchanged value leaves the dirty flag and notification alone. The null flag,
				// though, is set again on every call.
				bool isPropChanged = false;
				if (_licenseCategoryBaseData.DPDESC != value)
				{
					_licenseCategoryBaseData.SetDirty("DPDESC");
					isPropChanged = true;
				}

				// Empty input is stored as NullDefault.StringDefault rather than as the value
				// passed in. The change notification below therefore carries the stored default.
				// SetDataValue("DPDESC", ...) differs here, because it keeps the raw value even
				// when it is empty.
				if (Component.IsEmptyValue(value))
				{
					_licenseCategoryBaseData.SetNull("DPDESC");
					_licenseCategoryBaseData.DPDESC = NullDefault.StringDefault; 
				}
				else
				{
					_licenseCategoryBaseData.SetNotNull("DPDESC");
					_licenseCategoryBaseData.DPDESC = value;
				}
				if (isPropChanged)
				{
					InternalOnPropertyChanged("DPDESC", _licenseCategoryBaseData.DPDESC);
				}
			}
		}

#endregion DPDESC

#region IsEffective
		/// <summary>
		/// Get whether this Component is effective for today 
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				// An unset bound, equal to NullDefault.DateTimeDefault, leaves that side open.
				// Both bounds are compared by calendar day against local time and are inclusive.
				// Example with effective day 10 and expiry day 20: any time on day 20 gives true,
				// day 21 gives false and day 9 gives false.
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)
					)
				{
					return true;
				}
				return false;
			}
		}

#endregion IsEffective

#region SystemLicense
		/// <summary>
		/// The system this component belongs. 
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				// A fixed label that reports which system this component belongs to; no data is
				// read.
				return "SELTAVO Trade Licensing";
			}
		}

#endregion SystemLicense

#region UnderlyingDataStore

		/// <summary>
		/// Gets access to the underlying data properties
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.PublicAccess)]
		public override IComponentData UnderlyingDataStore
		{
			// Returns the live record object that the accessors use, so changes made through it
			// bypass dirty tracking and notifications in this class.
			get { return _licenseCategoryBaseData;}
		}

#endregion UnderlyingDataStore

#endregion Properties

#region RequiredCheckFunctions

		/// <summary>
		/// Check if required fields are loaded.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			// Adds no checks of its own. The initial Success is always overwritten by the base
			// result.
			Result result = Result.Success;

			// Validate the required properties are loaded.
			result = base.CheckAllRequired();
			return result;
		}
#endregion

#region CheckingChildrenForFK

		/// <summary>
		/// Check if child tables have entries before deleting the record
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			// Adds no child-table checks of its own; whatever the base check returns is passed
			// through unchanged.
			Result result = Result.Success;

			// Validate that no children are loaded.
			result = base.CheckChildrenInDatabase();
			return result;
		}

#endregion Checking Children for FK

#region GetDataValue
		/// <summary>
		/// Gets the value of a specified property. 
		/// Valid properties: CODE, DESCRIPT, DPDESC, EFFDATE, EXPDATE, ADDBY, ADDDTTM, MODBY, MODDTTM
		/// </summary>
		public override object GetDataValue(string name)
		{
			// The name is matched case-insensitively through ToUpper, and a null name throws
			// NullReferenceException. Names not listed fall to the base class. Values come back
			// boxed, so the DateTime columns arrive as boxed DateTime.
			object val = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					val = _licenseCategoryBaseData.ADDBY;
					break;
				}

				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					val = _licenseCategoryBaseData.ADDDTTM;
					break;
				}

				// CODE is the only column read without a CanAutoLoad check, so reading it never
				// triggers a load. It is the primary key that the schema marks and that Init
				// received.
				case "CODE":
				{
					val = _licenseCategoryBaseData.CODE;
					break;
				}

				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					val = _licenseCategoryBaseData.DESCRIPT;
					break;
				}

				case "DPDESC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					val = _licenseCategoryBaseData.DPDESC;
					break;
				}

				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					val = _licenseCategoryBaseData.EFFDATE;
					break;
				}

				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					val = _licenseCategoryBaseData.EXPDATE;
					break;
				}

				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					val = _licenseCategoryBaseData.MODBY;
					break;
				}

				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					val = _licenseCategoryBaseData.MODDTTM;
					break;
				}

				default:
				{
					val = base.GetDataValue(name);
					break;
				}
			}
			return val;
		}

#endregion GetDataValue
#region GetRelations
		/// <summary>
		/// Get foreign key relationships for TRADELICCAT
		/// </summary>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			// TRADELICCAT declares no foreign-key relationships. The pool passed by ref is left
			// untouched and Success is returned.
			Result result = Result.Success;
			return result;
		}
#endregion

#region Map Data
#region Schema Info
		/// <summary>
		/// Lock object that guards the one-time build of m_SchemaTable.
		/// </summary>
		static object m_SchemaTableSync = new Object();
		// The global reference to the schema.
		protected static SchemaTable m_SchemaTable = null;

		/// <summary>
		/// Gets the schema table.;
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			Result result = Result.Success;

			// Double-checked build. The outer test skips the lock once the schema exists. The
			// inner test stops a thread that waited on the lock from building a second table after
			// another thread finished.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADELICCAT";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "LicenseCategory";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicenseCategory";
						// The table-type flags are combined bitwise into one value.
						oTable.TableType = TableType.ReferenceTable|TableType.SupportsEffectiveDating|TableType.KeepInSearchIndex|TableType.IsComponentModel;

						// One SchemaColumn is reused as a cursor. Each new column is configured
						// and added under its name before the variable moves on. Lengths and
						// search orders are parsed from string literals.
						SchemaColumn column;

						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = Int16.Parse("30");
						column.UseSearchOrder = Int16.Parse("0");
						column.ShowSearchOrder = Int16.Parse("0");
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDBY", column);
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = Int16.Parse("0");
						column.UseSearchOrder = Int16.Parse("0");
						column.ShowSearchOrder = Int16.Parse("0");
						// The default for the added date is stored as expression text, not as a
						// DateTime value.
						column.DefaultValue = @"GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDDTTM", column);
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = Int16.Parse("10");
						column.UseSearchOrder = Int16.Parse("1");
						column.ShowSearchOrder = Int16.Parse("1");
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						// CODE is the only column marked PRIMARY and the only entry in
						// PrimaryKeyColl, so one code identifies one record.
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add(@"CODE");
						oTable.Columns.Add(@"CODE", column);
						column = new SchemaColumn();
						column.Name = "DESCRIPT";
						column.CommonID = "Description";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = Int16.Parse("300");
						column.UseSearchOrder = Int16.Parse("2");
						column.ShowSearchOrder = Int16.Parse("2");
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"DESCRIPT", column);
						column = new SchemaColumn();
						column.Name = "DPDESC";
						column.CommonID = "DPDescription";
						column.DataType = "N";
						column.ParentObject = oTable;
						column.Length = Int16.Parse("0");
						column.UseSearchOrder = Int16.Parse("3");
						column.ShowSearchOrder = Int16.Parse("3");
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"DPDESC", column);
						column = new SchemaColumn();
						column.Name = "EFFDATE";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = Int16.Parse("0");
						column.UseSearchOrder = Int16.Parse("0");
						column.ShowSearchOrder = Int16.Parse("3");
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"EFFDATE", column);
						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = Int16.Parse("0");
						column.UseSearchOrder = Int16.Parse("0");
						column.ShowSearchOrder = Int16.Parse("4");
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"EXPDATE", column);
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = Int16.Parse("30");
						column.UseSearchOrder = Int16.Parse("0");
						column.ShowSearchOrder = Int16.Parse("0");
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODBY", column);
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = Int16.Parse("0");
						column.UseSearchOrder = Int16.Parse("0");
						column.ShowSearchOrder = Int16.Parse("0");
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODDTTM", column);
						// The static reference is set only after all nine columns have been added.
						m_SchemaTable = oTable;
					}
				}
			}
			// Every caller receives the same cached SchemaTable instance, whether it was built in
			// this call or earlier.
			oTable = m_SchemaTable;
			return result;

		}

		/// <summary>
		/// Gets the schema table.;
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			Result result = Result.Success;
			oTable = null;
			// The instance-level path first fetches the shared static schema, then appends
			// parent-class columns only if that succeeded. The first failing Result is the one
			// returned.
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}


		/// <summary>
		/// Returns the name of the table given a foreign key column.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for any foreign key id, which matches the empty relationship list
			// above.
			return null;
		}


#endregion Schema Info

#region Serialization

#region LicenseCategoryBaseData
		/// <summary>
		/// Structure to hold all the data
		/// This structure is Serializeable and used for remoting
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode(@"Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", @"8.4.0.0")]
		[Serializable]
		public class LicenseCategoryBaseData : Welririx.Core.ComponentCode.ComponentCodeData<LicenseCategoryBaseData>, ComponentCode.IComponentCodeData
		{
			/// <summary>
			/// Constructor
			/// </summary>
			public LicenseCategoryBaseData() : base(9) { }

			/// <summary>
			/// Description of LicenseCategory - Description (Keyed by Code) multi-referenced for Effective Dates.
			/// </summary>
			public string DPDESC;


			/// <summary>
			/// Return the index of a given column name.
			/// </summary>
			public override int GetColumnIndex( string name )
			{
				// The indexes 0 to 8 follow the alphabetical column order used in the schema and
				// in Copy, and they fit the column count of 9 passed to the base constructor.
				// Matching is case-insensitive; an unknown name gives -1.
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						index = 0;
						break;
					}

					case "ADDDTTM":
					{
						index = 1;
						break;
					}

					case "CODE":
					{
						index = 2;
						break;
					}

					case "DESCRIPT":
					{
						index = 3;
						break;
					}

					case "DPDESC":
					{
						index = 4;
						break;
					}

					case "EFFDATE":
					{
						index = 5;
						break;
					}

					case "EXPDATE":
					{
						index = 6;
						break;
					}

					case "MODBY":
					{
						index = 7;
						break;
					}

					case "MODDTTM":
					{
						index = 8;
						break;
					}

				}
				return index;
			}


			/// <summary>
			/// Copy the data for Clone or Memento
			/// </summary>
			protected override void Copy(LicenseCategoryBaseData from, LicenseCategoryBaseData to)
			{
				// Copies all nine columns field by field. Adding a column means updating this
				// method, GetColumnIndex, the base(9) count, the schema, SetDefaultValues,
				// GetDataValue and SetDataValue together.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			#region IComponentCodeData Members

			#region ADDDTTM
			/// <summary>
			/// Column ADDDTTM from Table TRADELICCAT
			///	Date time where record was added.
			/// </summary>
			DateTime ComponentCode.IComponentCodeData.ADDDTTM
			{
				// This and the following explicit interface members forward straight to the
				// inherited fields. Callers using IComponentCodeData therefore see the same
				// storage as callers using the class directly.
				get {return base.ADDDTTM;}
				set {base.ADDDTTM = value;}
			}
			#endregion ADDDTTM

			#region ADDBY
			/// <summary>
			/// Column ADDBY from Table TRADELICCAT
			///	User name that added the record.
			/// </summary>
			String ComponentCode.IComponentCodeData.ADDBY
			{
				get {return base.ADDBY;}
				set {base.ADDBY = value;}
			}
			#endregion ADDBY

			#region MODBY
			/// <summary>
			/// Column MODBY from Table TRADELICCAT
			///	Name of the user who last modified the record.
			/// </summary>
			String ComponentCode.IComponentCodeData.MODBY
			{
				get {return base.MODBY;}
				set {base.MODBY = value;}
			}
			#endregion MODBY

			#region MODDTTM
			/// <summary>
			/// Column MODDTTM from Table TRADELICCAT
			///	Date and time record was last modified.
			/// </summary>
			DateTime ComponentCode.IComponentCodeData.MODDTTM
			{
				get {return base.MODDTTM;}
				set {base.MODDTTM = value;}
			}
			#endregion MODDTTM

			#region EFFDATE
			/// <summary>
			/// Column EFFDATE from Table TRADELICCAT
			///	Date this option becomes effective. Used for effective dating.
			/// </summary>
			DateTime ComponentCode.IComponentCodeData.EFFDATE
			{
				get {return base.EFFDATE;}
				set {base.EFFDATE = value;}
			}
			#endregion EFFDATE

			#region EXPDATE
			/// <summary>
			/// Column EXPDATE from Table TRADELICCAT
			///	The last date this option is effective. Used for effective dating.
			/// </summary>
			DateTime ComponentCode.IComponentCodeData.EXPDATE
			{
				get {return base.EXPDATE;}
				set {base.EXPDATE = value;}
			}
			#endregion EXPDATE

			#region CODE
			/// <summary>
			/// Column CODE from Table TRADELICCAT
			///	Unique Code of LicenseCategory entry.
			/// </summary>
			String ComponentCode.IComponentCodeData.CODE
			{
				get {return base.CODE;}
				set {base.CODE = value;}
			}
			#endregion CODE

			#region DESCRIPT
			/// <summary>
			/// Column DESCRIPT from Table TRADELICCAT
			///	Description associated with Code for LicenseCategory.
			/// </summary>
			String ComponentCode.IComponentCodeData.DESCRIPT
			{
				get {return base.DESCRIPT;}
				set {base.DESCRIPT = value;}
			}
			#endregion DESCRIPT
			#endregion IComponentCodeData Members
		}
		#endregion LicenseCategoryBaseData
#endregion Serialization

#region SetDataValue

		/// <summary>
		/// Sets the value on the specified property.
		/// Valid properties: CODE, DESCRIPT, DPDESC, EFFDATE, EXPDATE, ADDBY, ADDDTTM, MODBY, MODDTTM
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			// Each known name follows one pattern: auto-load, exact type test, then compare, mark
			// dirty, assign and notify on change. The null flag is set afterwards on every call. A
			// wrong type, including null (because "null is String" is false), returns error 28011
			// and changes nothing. No conversion is tried, so a string passed for EFFDATE fails.
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if (value is System.String)
					{
						if ((System.String)value != _licenseCategoryBaseData.ADDBY)
						{
							_licenseCategoryBaseData.SetDirty("ADDBY");
							_licenseCategoryBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _licenseCategoryBaseData.ADDBY);
						}

						// Unlike the DPDescription setter, an empty value is stored as given here;
						// only the null flag records that it is empty.
						if (IsEmptyValue(value))
						{
							_licenseCategoryBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseCategoryBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						// The localized message is built from the column name, the expected type
						// name and the rejected value as text.
						result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if (value is System.DateTime)
					{
						if ((DateTime)value != _licenseCategoryBaseData.ADDDTTM)
						{
							_licenseCategoryBaseData.SetDirty("ADDDTTM");
							_licenseCategoryBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _licenseCategoryBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_licenseCategoryBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseCategoryBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}

				// CODE skips auto-load. Loading by key would use the old code that is about to be
				// replaced.
				case "CODE":
				{
					if (value is System.String)
					{
						if ((System.String)value != _licenseCategoryBaseData.CODE)
						{
							_licenseCategoryBaseData.SetDirty("CODE");
							// Before the new key is assigned, the component is marked not valid
							// and not loaded, so it no longer claims to hold the record for the
							// old code. NotifyParent then runs before the property-change
							// notification.
							IsValid = false;
							IsLoaded = false;
							_licenseCategoryBaseData.CODE = (System.String)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _licenseCategoryBaseData.CODE);
						}

						if (IsEmptyValue(value))
						{
							_licenseCategoryBaseData.SetNull("CODE");
						}
						else
						{
							_licenseCategoryBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if (value is System.String)
					{
						if ((System.String)value != _licenseCategoryBaseData.DESCRIPT)
						{
							_licenseCategoryBaseData.SetDirty("DESCRIPT");
							_licenseCategoryBaseData.DESCRIPT = (System.String)value;
							InternalOnPropertyChanged("DESCRIPT", _licenseCategoryBaseData.DESCRIPT);
						}

						if (IsEmptyValue(value))
						{
							_licenseCategoryBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_licenseCategoryBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case "DPDESC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if (value is System.String)
					{
						if ((System.String)value != _licenseCategoryBaseData.DPDESC)
						{
							_licenseCategoryBaseData.SetDirty("DPDESC");
							_licenseCategoryBaseData.DPDESC = (System.String)value;
							InternalOnPropertyChanged("DPDESC", _licenseCategoryBaseData.DPDESC);
						}

						if (IsEmptyValue(value))
						{
							_licenseCategoryBaseData.SetNull("DPDESC");
						}
						else
						{
							_licenseCategoryBaseData.SetNotNull("DPDESC");
						}
					}
					else
					{
						result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if (value is System.DateTime)
					{
						if ((DateTime)value != _licenseCategoryBaseData.EFFDATE)
						{
							_licenseCategoryBaseData.SetDirty("EFFDATE");
							_licenseCategoryBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _licenseCategoryBaseData.EFFDATE);
						}

						if (IsEmptyValue(value))
						{
							_licenseCategoryBaseData.SetNull("EFFDATE");
						}
						else
						{
							_licenseCategoryBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}

				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if (value is System.DateTime)
					{
						if ((DateTime)value != _licenseCategoryBaseData.EXPDATE)
						{
							_licenseCategoryBaseData.SetDirty("EXPDATE");
							_licenseCategoryBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _licenseCategoryBaseData.EXPDATE);
						}

						if (IsEmptyValue(value))
						{
							_licenseCategoryBaseData.SetNull("EXPDATE");
						}
						else
						{
							_licenseCategoryBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}

				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if (value is System.String)
					{
						if ((System.String)value != _licenseCategoryBaseData.MODBY)
						{
							_licenseCategoryBaseData.SetDirty("MODBY");
							_licenseCategoryBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _licenseCategoryBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_licenseCategoryBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseCategoryBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}				
					if (value is System.DateTime)
					{
						if ((DateTime)value != _licenseCategoryBaseData.MODDTTM)
						{
							_licenseCategoryBaseData.SetDirty("MODDTTM");
							_licenseCategoryBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _licenseCategoryBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_licenseCategoryBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseCategoryBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}

				default:
				{
					// Names not handled here are passed to the base class, and its Result is
					// returned unchanged.
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}

#endregion SetDataValue

		/// <summary>
		/// Sets values of all properties to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{

			// Writes the null default straight into each of the nine fields, bypassing
			// SetDataValue. No dirty flags or change notifications come from this code.
			_licenseCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_licenseCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseCategoryBaseData.CODE = NullDefault.StringDefault;
			_licenseCategoryBaseData.DESCRIPT = NullDefault.StringDefault;
			_licenseCategoryBaseData.DPDESC = NullDefault.StringDefault;
			_licenseCategoryBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_licenseCategoryBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_licenseCategoryBaseData.MODBY = NullDefault.StringDefault;
			_licenseCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// The base reset runs last, after this class's columns are cleared.
			base.SetDefaultValues();
		}

#endregion MapData
	}
}
