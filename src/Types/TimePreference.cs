// The 'TimePreference' business component: the first commit names it (its moniker, its interface,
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
	/// Interface of the 'TimePreference' business component's base class.
	/// </summary>
	public partial interface ITimePreferenceBase : IComponentCode
	{
	}

	/// <summary>
	/// Interface of the 'TimePreference' business component.
	/// </summary>
	public partial interface ITimePreference : ITimePreferenceBase
	{
	}

	/// <summary>
	/// The base class of the 'TimePreference' business component (table TRADETIMEPREF); TimePreference derives from it.
	/// </summary>
	public abstract class TimePreferenceBase : ComponentCode, ITimePreferenceBase
	{
		/// <summary>
		/// Shared by all TimePreference instances: GetSchemaTable builds it on first use, and later
		/// callers get that same object back.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock object for the one-time build in GetSchemaTable. It guards only that build, not
		/// reads of m_SchemaTable after it is set.
		/// </summary>
		static object m_SchemaTableSync = new object();

		/// <summary>
		/// Holds this instance's column values. A field initializer runs before the base
		/// constructor, so the object already exists when either constructor body uses it.
		/// </summary>
		private TimePreferenceBaseData _timePreferenceBaseData = new TimePreferenceBaseData();

		/// <summary>
		/// Default constructor. Its three steps run in a fixed order: Init, then wiring the
		/// inherited data store, then resetting every column to its default.
		/// </summary>
		public TimePreferenceBase()
			: base()
		{
			// The arguments are the table, the moniker, and then the CODE, DESCRIPT, EFFDATE and
			// EXPDATE column names. The deserialization constructor repeats the same call, so a
			// change here must also be made there.
			Init("TRADETIMEPREF", "TimePreference", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Points the inherited _componentCodeData at this class's data object. Both fields
			// then refer to one instance, and a write through either is seen through the other.
			_componentCodeData = _timePreferenceBaseData;
			// Puts each of the eight columns at its NullDefault value and then lets the base class
			// reset its own state.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor. After base(info, context) it repeats the same Init,
		/// data-store wiring and default values as the default constructor.
		/// </summary>
		public TimePreferenceBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Init("TRADETIMEPREF", "TimePreference", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _timePreferenceBaseData;
			// This runs after base(info, context) has finished, so at the end of this constructor
			// each column of _timePreferenceBaseData holds its NullDefault value.
			this.SetDefaultValues();
		}

		#region Properties

		/// <summary>
		/// Constant license name for this component. TradeInspectionAssignmentGroupBase returns the
		/// same string.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// The ClientVisibility attribute hides this from clients. It returns the same data object
		/// that _componentCodeData refers to.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _timePreferenceBaseData;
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
			// Adds no checks of its own. The result is whatever the base class check returns.
			oResult = base.CheckChildrenInDatabase();
			return oResult;
		}

		/// <summary>
		/// Returns the value of a column by its name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			// Each case below boxes the field as it is. A date column still returns a boxed
			// DateTime when it holds NullDefault.DateTimeDefault.
			object oResult = null;
			// The name is upper-cased before matching, so "descript" and "Descript" both read
			// DESCRIPT. A null name throws NullReferenceException on this call.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					// For every column except CODE, LoadByKey runs first whenever
					// CanAutoLoad(name) is true, so the field is read only after that load.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _timePreferenceBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _timePreferenceBaseData.ADDDTTM;
					break;
				}
				case "CODE":
				{
					// CODE, the key passed to Init, is read straight from the data object with no
					// CanAutoLoad check, so reading it never calls LoadByKey.
					oResult = _timePreferenceBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _timePreferenceBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _timePreferenceBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _timePreferenceBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _timePreferenceBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _timePreferenceBaseData.MODDTTM;
					break;
				}
				default:
				{
					// Any name not listed above, including an unknown one, is passed to
					// base.GetDataValue. This class raises no error of its own for it.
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
			// Adds no relationships: oFKRelationships is left as it was passed in, and the result
			// is always Success.
			Result oResult = Result.Success;
			return oResult;
		}

		/// <summary>
		/// Provides the SchemaTable of the TRADETIMEPREF table in the SELTAVO_TradeLicense table owner.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// The outer check lets callers skip the lock once the table exists. The inner check,
			// under the lock, stops two threads that both saw null from building the table twice.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// The table is built through the out parameter and stored in m_SchemaTable
						// only after its last column has been added.
						oTable = new SchemaTable();
						oTable.Name = "TRADETIMEPREF";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "TimePreference";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.TimePreference";
						oTable.TableType = TableType.MasterTable;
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
						// ADDDTTM is the only column with a database default expression,
						// GETDATE(). All other columns have an empty default.
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn1);
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "CODE";
						oColumn2.CommonID = "Code";
						oColumn2.DataType = "V";
						oColumn2.ParentObject = oTable;
						// CODE holds at most 10 characters. It comes first in both search orders
						// (1), followed by DESCRIPT (2), EFFDATE (3) and EXPDATE (4). The four
						// audit columns keep 0.
						oColumn2.Length = 10;
						oColumn2.UseSearchOrder = 1;
						oColumn2.ShowSearchOrder = 1;
						oColumn2.DefaultValue = "";
						oColumn2.HasCheckConstraint = false;
						oColumn2.Key = "PRIMARY";
						// Registered in PrimaryKeyColl by column name, the same "CODE" that the
						// constructors pass to Init as the key.
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oColumn2);
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "DESCRIPT";
						oColumn3.CommonID = "Description";
						oColumn3.DataType = "V";
						oColumn3.ParentObject = oTable;
						// DESCRIPT, the description column named in Init, holds up to 300
						// characters.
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
						// Stored last, so m_SchemaTable goes from null to the finished table with
						// all eight columns.
						m_SchemaTable = oTable;
					}
				}
			}
			// Whether the table was built just now or earlier, every caller receives the same
			// shared object.
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Returns the table of a child collection by its common ID; this component has none.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for every sFKCommonID, because this component declares no child
			// collections.
			return null;
		}

		/// <summary>
		/// Returns the SchemaTable of this class.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			// Gets the shared table first. Parent-class columns are appended only when that call
			// succeeds, and any failure result is returned unchanged.
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				// AppendParentClassColumnsToSchema receives the table by ref and works on the
				// object that GetSchemaTable returned.
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		/// Sets the value of a column by its name.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			// Returns Success unless the value has the wrong type. In that case it returns error
			// 28011 with a localized message naming the column, the expected type and the value,
			// and the column is left as it was.
			Result oResult = Result.Success;
			// Matching ignores case, as in GetDataValue. A null name throws here before any column
			// is touched.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// null is not a string, so passing null for a string column ends in error
					// 28011 and not in a null column.
					if (value is string)
					{
						// Only a changed value is marked dirty and announced. Writing the same
						// string again updates nothing but the null flag below.
						if ((string)value != _timePreferenceBaseData.ADDBY)
						{
							_timePreferenceBaseData.SetDirty("ADDBY");
							_timePreferenceBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _timePreferenceBaseData.ADDBY);
						}
						// The null flag is refreshed on every accepted write, changed or not. An
						// empty value is still stored as given, but the column is flagged null.
						if (IsEmptyValue(value))
						{
							_timePreferenceBaseData.SetNull("ADDBY");
						}
						else
						{
							_timePreferenceBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// The value must already be a boxed DateTime. A date held in a string is
					// rejected with 28011; no parsing is attempted.
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _timePreferenceBaseData.ADDDTTM)
						{
							_timePreferenceBaseData.SetDirty("ADDDTTM");
							_timePreferenceBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _timePreferenceBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_timePreferenceBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_timePreferenceBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "CODE":
				{
					if (value is string)
					{
						if ((string)value != _timePreferenceBaseData.CODE)
						{
							// A new key marks the component not valid and not loaded before the
							// key is stored. NotifyParent runs after the store, and the change is
							// announced last.
							_timePreferenceBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_timePreferenceBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_timePreferenceBaseData.SetNull("CODE");
						}
						else
						{
							_timePreferenceBaseData.SetNotNull("CODE");
						}
						break;
					}
					// Same error as the other columns, naming System.String as the expected type.
					// The key stays as it was.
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
						if ((string)value != _timePreferenceBaseData.DESCRIPT)
						{
							_timePreferenceBaseData.SetDirty("DESCRIPT");
							_timePreferenceBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _timePreferenceBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_timePreferenceBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_timePreferenceBaseData.SetNotNull("DESCRIPT");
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
						if ((System.DateTime)value != _timePreferenceBaseData.EFFDATE)
						{
							_timePreferenceBaseData.SetDirty("EFFDATE");
							_timePreferenceBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _timePreferenceBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_timePreferenceBaseData.SetNull("EFFDATE");
						}
						else
						{
							_timePreferenceBaseData.SetNotNull("EFFDATE");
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
						if ((System.DateTime)value != _timePreferenceBaseData.EXPDATE)
						{
							_timePreferenceBaseData.SetDirty("EXPDATE");
							_timePreferenceBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _timePreferenceBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_timePreferenceBaseData.SetNull("EXPDATE");
						}
						else
						{
							_timePreferenceBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _timePreferenceBaseData.MODBY)
						{
							_timePreferenceBaseData.SetDirty("MODBY");
							_timePreferenceBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _timePreferenceBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_timePreferenceBaseData.SetNull("MODBY");
						}
						else
						{
							_timePreferenceBaseData.SetNotNull("MODBY");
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
						if ((System.DateTime)value != _timePreferenceBaseData.MODDTTM)
						{
							_timePreferenceBaseData.SetDirty("MODDTTM");
							_timePreferenceBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _timePreferenceBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_timePreferenceBaseData.SetNull("MODDTTM");
						}
						else
						{
							_timePreferenceBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				default:
				{
					// Columns not defined here go to the base class, which decides what an unknown
					// name yields.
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
			// Writes the fields directly instead of going through SetDataValue, so no column is
			// marked dirty and no change is announced.
			_timePreferenceBaseData.ADDBY = NullDefault.StringDefault;
			_timePreferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.CODE = NullDefault.StringDefault;
			_timePreferenceBaseData.DESCRIPT = NullDefault.StringDefault;
			_timePreferenceBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.MODBY = NullDefault.StringDefault;
			_timePreferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// The base reset runs after this class has set its own columns.
			base.SetDefaultValues();
		}

		#endregion

		#region Base data class definition

		/// <summary>
		/// The data of a TimePreference component.
		/// </summary>
		[Serializable()]
		public class TimePreferenceBaseData : ComponentCodeData<TimePreferenceBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
		{

			/// <summary>
			/// The 8 passed to the base matches the eight column slots, 0 to 7, that GetColumnIndex
			/// returns.
			/// </summary>
			public TimePreferenceBaseData()
				: base(8)
			{
			}

			/// <summary>
			/// Maps a column name in any case to its slot, in alphabetical order from ADDBY at 0 to
			/// MODDTTM at 7. An unknown name returns -1. Example: "effdate" gives 4.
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
			/// Copies all eight column values, one field at a time, from one data object to the
			/// other. A new column needs a line here as well as a case in GetColumnIndex.
			/// </summary>
			protected override void Copy(TimePreferenceBaseData from, TimePreferenceBaseData to)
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
			/// This and the seven members below implement IComponentCodeData by forwarding to the
			/// inherited fields of the same name. The interface and the base class therefore read
			/// and write the same storage.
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
	/// The 'TimePreference' business component. The preferred time of an inspection.
	/// </summary>
	[Serializable()]
	public class TimePreference : TimePreferenceBase, ITimePreference
	{
		#region Constructors

		/// <summary>
		/// Deserialization constructor. All setup happens in TimePreferenceBase.
		/// </summary>
		public TimePreference(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Default constructor. All setup happens in TimePreferenceBase.
		/// </summary>
		public TimePreference()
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
			// Each operation uses its own transaction name: A_TimePreference here,
			// U_TimePreference in Update and D_TimePreference in Delete.
			oResult = BeginTransaction("A_TimePreference");
			// If BeginTransaction fails, nothing else runs and its failure result is returned.
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// On success, the commit result replaces the result of AddInternal.
						oResult = CommitTransaction("A_TimePreference");
					}
					else
					{
						// A failed AddInternal result is kept, and the rollback result is added to
						// it with +=, so the caller sees both.
						oResult += RollBackTransaction("A_TimePreference");
					}
				}
				catch (Exception x)
				{
					// An exception thrown inside the transaction is rolled back and reported as
					// error 2031 carrying the exception. Update uses 2032 and Delete uses 2033.
					oResult += RollBackTransaction("A_TimePreference");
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
			oResult = BeginTransaction("U_TimePreference");
			if (oResult.IsSuccess)
			{
				try
				{
					// Runs inside the U_TimePreference transaction. A failure rolls back, and the
					// commit runs only when this call succeeds.
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_TimePreference");
					}
					else
					{
						oResult += RollBackTransaction("U_TimePreference");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("U_TimePreference");
					// Error 2032 wraps any exception from UpdateInternal or the commit, after the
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
			oResult = BeginTransaction("D_TimePreference");
			if (oResult.IsSuccess)
			{
				try
				{
					// Same begin, commit and rollback pattern as Add and Update, applied to
					// DeleteInternal.
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_TimePreference");
					}
					else
					{
						oResult += RollBackTransaction("D_TimePreference");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("D_TimePreference");
					// Error 2033 wraps any exception thrown while deleting or committing.
					oResult += new Result(2033L, ResultSeverity.Error, x);
				}
			}
			return oResult;
		}

		#endregion
	}
}
