// The 'EmployeeCapacity' business component: the first commit names it (its moniker, its interface,
// the foreign keys of other components) and ships no class for it.
// Written in the generated style of its neighbours, with the table, key and columns that those places
// give (the collection's table, key and filter columns, the foreign keys that point at it, the callers).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.ComponentCode;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'EmployeeCapacity' business component's base class.
	/// </summary>
	public partial interface IEmployeeCapacityBase : IComponentCode
	{
	}

	/// <summary>
	/// Interface of the 'EmployeeCapacity' business component.
	/// </summary>
	public partial interface IEmployeeCapacity : IEmployeeCapacityBase
	{
	}

	/// <summary>
	/// The base class of the 'EmployeeCapacity' business component (table TRADEEMPCAPACITY); EmployeeCapacity derives from it.
	/// </summary>
	public abstract class EmployeeCapacityBase : ComponentCode, IEmployeeCapacityBase
	{
		/// <summary>
		/// Shared by all instances of the class. GetSchemaTable builds it once, and every caller
		/// receives this same object afterwards.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock object for the build in GetSchemaTable. It guards only the first creation of
		/// m_SchemaTable; later reads take no lock.
		/// </summary>
		static object m_SchemaTableSync = new object();

		/// <summary>
		/// Holds the column values of this instance. Both constructors give this same object to the
		/// base as _componentCodeData, so base code and the switches in this class read and write
		/// one store.
		/// </summary>
		private EmployeeCapacityBaseData _employeeCapacityBaseData = new EmployeeCapacityBaseData();

		public EmployeeCapacityBase()
			: base()
		{
			// Passes the table, the common ID, and the key, description, effective-date and
			// expiry-date column names to the base. CODE named here is the primary key that
			// GetSchemaTable also declares.
			Init("TRADEEMPCAPACITY", "EmployeeCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// This has to run before SetDefaultValues, so that _componentCodeData already points
			// at the store that the defaults are written into.
			_componentCodeData = _employeeCapacityBaseData;
			// Every column of the new data object gets its default before the instance is used.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Deserialization path. It runs the same three steps as the default constructor after
		/// base(info, context), so the columns of this class's data object still begin at their
		/// defaults.
		/// </summary>
		public EmployeeCapacityBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Init, the data assignment and SetDefaultValues keep the same order as in the default
			// constructor.
			Init("TRADEEMPCAPACITY", "EmployeeCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _employeeCapacityBaseData;
			this.SetDefaultValues();
		}

		#region Properties

		public override string SystemLicense
		{
			get
			{
				// Licence name reported by this component. InspectionResult returns the same
				// string.
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Hidden from clients. Server code gets the raw data object that holds the columns.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _employeeCapacityBaseData;
			}
		}

		#endregion

		#region General Methods

		/// <summary>
		/// Verifies that the components this one refers to are in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result r = Result.Success;
			// Only the base check runs. This table has no foreign key columns of its own, and
			// GetFKRelationships adds no relation.
			oResult = base.CheckChildrenInDatabase();
			return oResult;
		}

		/// <summary>
		/// Returns the value of a column by its name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			// Column names match in any case, so "code" and "CODE" reach the same branch. A null
			// name throws NullReferenceException at ToUpper.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					// Before an audit, description or date column is read, the instance may load
					// itself by key. The value returned then comes from the loaded record and not
					// from the defaults.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _employeeCapacityBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _employeeCapacityBaseData.ADDDTTM;
					break;
				}
				// CODE skips the auto-load. It is the key column named in Init, so its value is
				// what a load would search by.
				case "CODE":
				{
					oResult = _employeeCapacityBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _employeeCapacityBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _employeeCapacityBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _employeeCapacityBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _employeeCapacityBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _employeeCapacityBaseData.MODDTTM;
					break;
				}
				default:
				{
					// Names this class does not know, and columns of parent classes, go to the
					// base implementation.
					oResult = base.GetDataValue(name);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Returns the foreign key relationships of this component.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			// No relation is added, so the pool comes back unchanged.
			Result oResult = Result.Success;
			return oResult;
		}

		/// <summary>
		/// Provides the SchemaTable of the TRADEEMPCAPACITY table in the SELTAVO_TradeLicense table owner.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// First check without the lock. After the table has been built, callers skip locking
			// altogether.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// Second check inside the lock. If two threads both passed the first check,
					// only the first to enter builds the table; the other finds it set.
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADEEMPCAPACITY";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "EmployeeCapacity";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						// Marks the table as having a null record. InspectionResult's
						// AUTOCOMPLYSTATUS column points blank references at such a record.
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.EmployeeCapacity";
						oTable.TableType = TableType.MasterTable;
						// Columns are added in alphabetical order of name. That order matches the
						// indexes 0 to 7 in EmployeeCapacityBaseData.GetColumnIndex, so a new
						// column must be placed consistently in both.
						SchemaColumn oColumn0 = new SchemaColumn();
						oColumn0.Name = "ADDBY";
						oColumn0.CommonID = "AddedBy";
						oColumn0.DataType = "V";
						oColumn0.ParentObject = oTable;
						oColumn0.Length = 30;
						oColumn0.UseSearchOrder = 0;
						oColumn0.ShowSearchOrder = 0;
						oColumn0.DefaultValue = "";
						oColumn0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn0);
						SchemaColumn oColumn1 = new SchemaColumn();
						oColumn1.Name = "ADDDTTM";
						oColumn1.CommonID = "AddedDateTime";
						oColumn1.DataType = "T";
						oColumn1.ParentObject = oTable;
						oColumn1.Length = 0;
						oColumn1.UseSearchOrder = 0;
						oColumn1.ShowSearchOrder = 0;
						// The default is the SQL expression GETDATE(), so the database stamps the
						// time of insert. The other date columns have an empty default.
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn1);
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "CODE";
						oColumn2.CommonID = "Code";
						oColumn2.DataType = "V";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 10;
						// CODE comes first in both search orders, then DESCRIPT at 2, EFFDATE at 3
						// and EXPDATE at 4. The audit columns have 0.
						oColumn2.UseSearchOrder = 1;
						oColumn2.ShowSearchOrder = 1;
						oColumn2.DefaultValue = "";
						oColumn2.HasCheckConstraint = false;
						// CODE is the only primary key column. It is marked on the column and also
						// listed in PrimaryKeyColl.
						oColumn2.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oColumn2);
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "DESCRIPT";
						oColumn3.CommonID = "Description";
						oColumn3.DataType = "V";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = 300;
						oColumn3.UseSearchOrder = 2;
						oColumn3.ShowSearchOrder = 2;
						oColumn3.DefaultValue = "";
						oColumn3.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oColumn3);
						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "EFFDATE";
						oColumn4.CommonID = "EffectiveDate";
						oColumn4.DataType = "T";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = 0;
						oColumn4.UseSearchOrder = 3;
						oColumn4.ShowSearchOrder = 3;
						oColumn4.DefaultValue = "";
						oColumn4.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oColumn4);
						SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "EXPDATE";
						oColumn5.CommonID = "ExpireDate";
						oColumn5.DataType = "T";
						oColumn5.ParentObject = oTable;
						oColumn5.Length = 0;
						oColumn5.UseSearchOrder = 4;
						oColumn5.ShowSearchOrder = 4;
						oColumn5.DefaultValue = "";
						oColumn5.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oColumn5);
						SchemaColumn oColumn6 = new SchemaColumn();
						oColumn6.Name = "MODBY";
						oColumn6.CommonID = "LastModifiedBy";
						oColumn6.DataType = "V";
						oColumn6.ParentObject = oTable;
						oColumn6.Length = 30;
						oColumn6.UseSearchOrder = 0;
						oColumn6.ShowSearchOrder = 0;
						oColumn6.DefaultValue = "";
						oColumn6.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn6);
						SchemaColumn oColumn7 = new SchemaColumn();
						oColumn7.Name = "MODDTTM";
						oColumn7.CommonID = "LastModifiedDateTime";
						oColumn7.DataType = "T";
						oColumn7.ParentObject = oTable;
						oColumn7.Length = 0;
						oColumn7.UseSearchOrder = 0;
						oColumn7.ShowSearchOrder = 0;
						oColumn7.DefaultValue = "";
						oColumn7.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn7);
						// The static is assigned only after every column is added. A thread
						// passing the unlocked check therefore never sees a half-built table.
						m_SchemaTable = oTable;
					}
				}
			}
			// On the first call this is the table just built. On every later call it is the same
			// shared instance.
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Returns the table of a child collection by its common ID; this component has none.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for any common ID.
			return null;
		}

		/// <summary>
		/// Returns the SchemaTable of this class.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			// Fetches the shared table first. The parent-class columns are appended only when that
			// succeeds; otherwise the failing result is returned.
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		/// Sets the value of a column by its name.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			// Uses the same case-insensitive dispatch as GetDataValue. A value of the wrong type
			// leaves the data untouched and returns an error result.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					// Loads before comparing, so the new value is checked against the stored
					// record and not against a default.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// A null value fails this test and falls through to error 28011, so null
					// cannot be set this way.
					if (value is string)
					{
						// SetDirty and the property-changed event happen only on a real change.
						// Setting DESCRIPT to "Cook" when it already holds "Cook" marks nothing
						// dirty and raises no event.
						if ((string)value != _employeeCapacityBaseData.ADDBY)
						{
							_employeeCapacityBaseData.SetDirty("ADDBY");
							_employeeCapacityBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _employeeCapacityBaseData.ADDBY);
						}
						// The null flag is updated even when the value did not change. An empty
						// value is flagged null after it is stored.
						if (IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("ADDBY");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					// Error 28011 carries the column name, the expected type and the offered
					// value, formatted through the local string Component_ErrorInvalidValue.
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Only a boxed DateTime is accepted. A date passed as a string goes to the
					// error below.
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _employeeCapacityBaseData.ADDDTTM)
						{
							_employeeCapacityBaseData.SetDirty("ADDDTTM");
							_employeeCapacityBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _employeeCapacityBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "CODE":
				{
					// CODE is set without an auto-load first, because it is the key a load would
					// use.
					if (value is string)
					{
						if ((string)value != _employeeCapacityBaseData.CODE)
						{
							_employeeCapacityBaseData.SetDirty("CODE");
							// A new key clears IsValid and IsLoaded, so the instance no longer
							// counts as loaded for the old record. NotifyParent then runs before
							// the change event.
							IsValid = false;
							IsLoaded = false;
							_employeeCapacityBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _employeeCapacityBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("CODE");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("CODE");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _employeeCapacityBaseData.DESCRIPT)
						{
							_employeeCapacityBaseData.SetDirty("DESCRIPT");
							_employeeCapacityBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _employeeCapacityBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("DESCRIPT");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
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
						if ((System.DateTime)value != _employeeCapacityBaseData.EFFDATE)
						{
							_employeeCapacityBaseData.SetDirty("EFFDATE");
							_employeeCapacityBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _employeeCapacityBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("EFFDATE");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("EFFDATE");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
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
						if ((System.DateTime)value != _employeeCapacityBaseData.EXPDATE)
						{
							_employeeCapacityBaseData.SetDirty("EXPDATE");
							_employeeCapacityBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _employeeCapacityBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("EXPDATE");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("EXPDATE");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _employeeCapacityBaseData.MODBY)
						{
							_employeeCapacityBaseData.SetDirty("MODBY");
							_employeeCapacityBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _employeeCapacityBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("MODBY");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("MODBY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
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
						if ((System.DateTime)value != _employeeCapacityBaseData.MODDTTM)
						{
							_employeeCapacityBaseData.SetDirty("MODDTTM");
							_employeeCapacityBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _employeeCapacityBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("MODDTTM");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				default:
				{
					// Columns not handled here are passed to the base, and its result is returned.
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Sets every column to its default value.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Every column gets the framework's null default for its type. base.SetDefaultValues
			// runs last.
			_employeeCapacityBaseData.ADDBY = NullDefault.StringDefault;
			_employeeCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.CODE = NullDefault.StringDefault;
			_employeeCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
			_employeeCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.MODBY = NullDefault.StringDefault;
			_employeeCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Base data class definition

		/// <summary>
		/// The data of a EmployeeCapacity component.
		/// </summary>
		[Serializable()]
		public class EmployeeCapacityBaseData : ComponentCodeData<EmployeeCapacityBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
		{

			/// <summary>
			/// The 8 passed to the base equals the number of columns, indexes 0 to 7 in
			/// GetColumnIndex.
			/// </summary>
			public EmployeeCapacityBaseData()
				: base(8)
			{
			}

			/// <summary>
			/// Maps a column name, in any case, to its position in the schema's alphabetical order.
			/// Unknown names return -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": result = 0; break;
					case "ADDDTTM": result = 1; break;
					case "CODE": result = 2; break;
					case "DESCRIPT": result = 3; break;
					case "EFFDATE": result = 4; break;
					case "EXPDATE": result = 5; break;
					case "MODBY": result = 6; break;
					case "MODDTTM": result = 7; break;
				}
				return result;
			}

			/// <summary>
			/// Copies each of the eight columns. A column added to GetColumnIndex must also be
			/// added here, or copies will leave it out.
			/// </summary>
			protected override void Copy(EmployeeCapacityBaseData from, EmployeeCapacityBaseData to)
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

			/// <summary>
			/// Each explicit IComponentCodeData member forwards to the base field of the same name.
			/// Interface callers and the switches above therefore see one value.
			/// </summary>
			System.DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			System.DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			System.DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			System.DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}
		}

		#endregion
	}

	/// <summary>
	/// The 'EmployeeCapacity' business component. The capacity in which an employee works on a license.
	/// </summary>
	[Serializable()]
	public class EmployeeCapacity : EmployeeCapacityBase, IEmployeeCapacity
	{
		#region Constructors

		/// <summary>
		/// Deserialization constructor. All setup happens in EmployeeCapacityBase.
		/// </summary>
		public EmployeeCapacity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public EmployeeCapacity()
			: base()
		{
		}

		#endregion

		#region General methods

		/// <summary>
		/// Add this unit of work to the database
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// The transaction name A_EmployeeCapacity is used for begin, commit and rollback
			// alike. If begin fails, its result is returned and AddInternal never runs.
			oResult = BeginTransaction("A_EmployeeCapacity");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// On success the commit result replaces the add result, so a failed commit
						// is what the caller sees.
						oResult = CommitTransaction("A_EmployeeCapacity");
					}
					else
					{
						// On failure the rollback result is added to the add result, and both
						// reach the caller.
						oResult += RollBackTransaction("A_EmployeeCapacity");
					}
				}
				catch (Exception x)
				{
					// An exception from AddInternal or the commit is caught. The rollback result
					// and error 2031 holding the exception are appended, so nothing is thrown to
					// the caller.
					oResult += RollBackTransaction("A_EmployeeCapacity");
					oResult += new Result(2031L, ResultSeverity.Error, x);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Update this unit of work in the database
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			// Same pattern as Add, with transaction U_EmployeeCapacity and UpdateInternal.
			oResult = BeginTransaction("U_EmployeeCapacity");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_EmployeeCapacity");
					}
					else
					{
						oResult += RollBackTransaction("U_EmployeeCapacity");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("U_EmployeeCapacity");
					// Error 2032 wraps an exception thrown during update or commit, after the
					// rollback result.
					oResult += new Result(2032L, ResultSeverity.Error, x);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Delete this unit of work from the database
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			// Same pattern as Add, with transaction D_EmployeeCapacity and DeleteInternal.
			oResult = BeginTransaction("D_EmployeeCapacity");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_EmployeeCapacity");
					}
					else
					{
						oResult += RollBackTransaction("D_EmployeeCapacity");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("D_EmployeeCapacity");
					// Error 2033 wraps an exception thrown during delete or commit, after the
					// rollback result.
					oResult += new Result(2033L, ResultSeverity.Error, x);
				}
			}
			return oResult;
		}

		#endregion
	}
}
