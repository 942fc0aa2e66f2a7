// The 'CodeViolationGroup' business component: the first commit names it (its moniker, its interface,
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
	/// Interface of the 'CodeViolationGroup' business component's base class.
	/// </summary>
	public partial interface ICodeViolationGroupBase : IComponentCode
	{
	}

	/// <summary>
	/// Interface of the 'CodeViolationGroup' business component.
	/// </summary>
	public partial interface ICodeViolationGroup : ICodeViolationGroupBase
	{
	}

	/// <summary>
	/// The base class of the 'CodeViolationGroup' business component (table TRADECODEVIOLGROUP); CodeViolationGroup derives from it.
	/// </summary>
	public abstract class CodeViolationGroupBase : ComponentCode, ICodeViolationGroupBase
	{
		/// <summary>
		/// Static, so one SchemaTable is shared by every instance of this class and of
		/// CodeViolationGroup; GetSchemaTable fills it once and returns the same object on every
		/// later call.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock object for the one-time build in GetSchemaTable, so two threads that both find the
		/// table null do not each build and publish one.
		/// </summary>
		static object m_SchemaTableSync = new object();

		/// <summary>
		/// Holds the eight column values. As a field initializer it runs before the base
		/// constructor, and each constructor then hands it to the base class.
		/// </summary>
		private CodeViolationGroupBaseData _codeViolationGroupBaseData = new CodeViolationGroupBaseData();

		public CodeViolationGroupBase()
			: base()
		{
			// Init receives the table name, the common ID and the names of the CODE, DESCRIPT,
			// EFFDATE and EXPDATE columns that the base class works with.
			Init("TRADECODEVIOLGROUP", "CodeViolationGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Points the base class at this class's data object, so the base members,
			// UnderlyingDataStore and the getters and setters below all work on one set of values.
			_componentCodeData = _codeViolationGroupBaseData;
			// Runs last, after the data object is handed over, so the defaults land in the object
			// the base class reads.
			this.SetDefaultValues();
		}

		public CodeViolationGroupBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The deserialization constructor repeats the three steps of the parameterless one
			// after base(info, context) has run, including writing the defaults.
			Init("TRADECODEVIOLGROUP", "CodeViolationGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _codeViolationGroupBaseData;
			this.SetDefaultValues();
		}

		#region Properties

		public override string SystemLicense
		{
			get
			{
				// The same fixed text is returned for every instance of this component.
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Returns the same object stored in _componentCodeData; the attribute sets its client
		/// visibility level to None.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _codeViolationGroupBaseData;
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
			// No column of this table refers to another component, and GetFKRelationships adds
			// none, so the result is whatever the base class check returns.
			oResult = base.CheckChildrenInDatabase();
			return oResult;
		}

		/// <summary>
		/// Returns the value of a column by its name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			// ToUpper makes the name match case-insensitive, so "descript" reaches the DESCRIPT
			// case. A null name throws NullReferenceException here, and names not listed go to
			// base.GetDataValue.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					// Every column except CODE calls LoadByKey first when CanAutoLoad(name) is
					// true, so the value read is the one held after that call rather than the
					// default from SetDefaultValues.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _codeViolationGroupBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _codeViolationGroupBaseData.ADDDTTM;
					break;
				}
				case "CODE":
				{
					// CODE, the primary key, skips the auto-load step, so reading the key never
					// calls LoadByKey.
					oResult = _codeViolationGroupBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _codeViolationGroupBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _codeViolationGroupBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _codeViolationGroupBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _codeViolationGroupBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _codeViolationGroupBaseData.MODDTTM;
					break;
				}
				default:
				{
					// Columns this class does not define, such as any the base class adds, are
					// read by the base class.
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
			// Adds nothing to oFKRelationships and always succeeds; no column in GetSchemaTable is
			// marked with a foreign key.
			Result oResult = Result.Success;
			return oResult;
		}

		/// <summary>
		/// Provides the SchemaTable of the TRADECODEVIOLGROUP table in the SELTAVO_TradeLicense table owner.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Double-checked lock: the outer test skips the lock once the table exists, and the
			// inner test stops a thread that waited on the lock from rebuilding a table another
			// thread has just stored.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// The table is built in the out parameter and only stored in m_SchemaTable
						// as the last step, after all eight columns are added.
						oTable = new SchemaTable();
						oTable.Name = "TRADECODEVIOLGROUP";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "CodeViolationGroup";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.CodeViolationGroup";
						oTable.TableType = TableType.MasterTable;
						// Columns are added in the order GetColumnIndex numbers them, ADDBY 0
						// through MODDTTM 7. "V" marks the string columns, which carry a Length,
						// and "T" marks the DateTime columns, which have Length 0.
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
						// The only column in this table with a non-empty default: the text of a
						// SQL Server expression, GETDATE(), for the time a row was added.
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn1);
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "CODE";
						oColumn2.CommonID = "Code";
						oColumn2.DataType = "V";
						oColumn2.ParentObject = oTable;
						// Here the key holds up to 30 characters. CODE is marked PRIMARY and
						// registered in PrimaryKeyColl, which makes it the table's single-column
						// key.
						oColumn2.Length = 30;
						// UseSearchOrder and ShowSearchOrder run from 1 to 4 over CODE, DESCRIPT,
						// EFFDATE and EXPDATE and are 0 on the four added and modified columns.
						oColumn2.UseSearchOrder = 1;
						oColumn2.ShowSearchOrder = 1;
						oColumn2.DefaultValue = "";
						oColumn2.HasCheckConstraint = false;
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
						m_SchemaTable = oTable;
					}
				}
			}
			// Runs on every path, so the out parameter is set whether this call built the table or
			// found it already stored.
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Returns the table of a child collection by its common ID; this component has none.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for any common ID, null included.
			return null;
		}

		/// <summary>
		/// Returns the SchemaTable of this class.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			// Starts from the shared table and appends the parent class's columns only when
			// fetching it succeeded; otherwise the failing Result is returned unchanged.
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
			// Uses the same case-insensitive dispatch as GetDataValue; unknown names go to
			// base.SetDataValue, and a null name throws NullReferenceException.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					// The auto-load runs before the type check and the comparison, so the
					// comparison uses whatever LoadByKey leaves in the data object.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Only a string is accepted. A null value also fails the is test, so it ends
					// at the 28011 error below and the stored value stays as it was.
					if (value is string)
					{
						// Only a real change marks the column dirty, stores the value and raises
						// the property-changed event. Setting the same text again does none of
						// these.
						if ((string)value != _codeViolationGroupBaseData.ADDBY)
						{
							_codeViolationGroupBaseData.SetDirty("ADDBY");
							_codeViolationGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _codeViolationGroupBaseData.ADDBY);
						}
						// The null flag is recomputed from IsEmptyValue on every accepted value,
						// even when the value equals the stored one.
						if (IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					// On a wrong type, an Error result with code 28011 is returned. Its message is
					// built from the column name, the expected type name and Convert.ToString of
					// the value, which gives an empty string for null. Nothing is stored.
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// The DateTime columns follow the same steps as the string ones, with DateTime
					// as the only accepted type. The comparison unboxes the value and compares it
					// with the stored date.
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _codeViolationGroupBaseData.ADDDTTM)
						{
							_codeViolationGroupBaseData.SetDirty("ADDDTTM");
							_codeViolationGroupBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _codeViolationGroupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "CODE":
				{
					// Unlike the other columns, CODE is set without the auto-load step.
					if (value is string)
					{
						if ((string)value != _codeViolationGroupBaseData.CODE)
						{
							// A new key is marked dirty, and IsValid and IsLoaded are cleared
							// before it is stored, so the component no longer counts as loaded.
							// NotifyParent then runs before the property-changed event. Example:
							// setting "A" and then "B" clears both flags and notifies twice, while
							// setting "B" again does neither.
							_codeViolationGroupBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_codeViolationGroupBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _codeViolationGroupBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("CODE");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("CODE");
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
						if ((string)value != _codeViolationGroupBaseData.DESCRIPT)
						{
							_codeViolationGroupBaseData.SetDirty("DESCRIPT");
							_codeViolationGroupBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _codeViolationGroupBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("DESCRIPT");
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
						if ((System.DateTime)value != _codeViolationGroupBaseData.EFFDATE)
						{
							_codeViolationGroupBaseData.SetDirty("EFFDATE");
							_codeViolationGroupBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _codeViolationGroupBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("EFFDATE");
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
						if ((System.DateTime)value != _codeViolationGroupBaseData.EXPDATE)
						{
							_codeViolationGroupBaseData.SetDirty("EXPDATE");
							_codeViolationGroupBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _codeViolationGroupBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _codeViolationGroupBaseData.MODBY)
						{
							_codeViolationGroupBaseData.SetDirty("MODBY");
							_codeViolationGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _codeViolationGroupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("MODBY");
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
						if ((System.DateTime)value != _codeViolationGroupBaseData.MODDTTM)
						{
							_codeViolationGroupBaseData.SetDirty("MODDTTM");
							_codeViolationGroupBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _codeViolationGroupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				default:
				{
					// Names this class does not define are set by the base class, which produces
					// that Result.
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			// The result is Success for every column handled here that received a value of the
			// right type.
			return oResult;
		}

		/// <summary>
		/// Sets every column to its default value.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Each of the eight columns gets the NullDefault value for its type, and then the base
			// class applies its own defaults.
			_codeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.CODE = NullDefault.StringDefault;
			_codeViolationGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Base data class definition

		/// <summary>
		/// The data of a CodeViolationGroup component.
		/// </summary>
		[Serializable()]
		public class CodeViolationGroupBaseData : ComponentCodeData<CodeViolationGroupBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
		{

			/// <summary>
			/// The 8 is the column count: it matches the eight columns built in GetSchemaTable and
			/// the indexes 0 to 7 returned by GetColumnIndex.
			/// </summary>
			public CodeViolationGroupBaseData()
				: base(8)
			{
			}

			/// <summary>
			/// Maps a column name, case-insensitively, to its position. Any other name returns -1,
			/// and a null name throws NullReferenceException.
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
			/// Copies all eight values field by field. A new column has to be added here, in
			/// GetColumnIndex, in the count passed to base and in SetDefaultValues together.
			/// </summary>
			protected override void Copy(CodeViolationGroupBaseData from, CodeViolationGroupBaseData to)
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
			/// These explicit IComponentCodeData members read and write the inherited properties of
			/// the same names. No value is kept in this class itself.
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
	/// The 'CodeViolationGroup' business component. A group of code violations.
	/// </summary>
	[Serializable()]
	public class CodeViolationGroup : CodeViolationGroupBase, ICodeViolationGroup
	{
		#region Constructors

		/// <summary>
		/// Both constructors only pass their arguments to the base class; all setup happens in
		/// CodeViolationGroupBase.
		/// </summary>
		public CodeViolationGroup(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public CodeViolationGroup()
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
			// Add begins, commits or rolls back under the single name "A_CodeViolationGroup". If
			// BeginTransaction fails, its Result is returned and AddInternal never runs.
			oResult = BeginTransaction("A_CodeViolationGroup");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// On success, the commit's Result replaces the AddInternal result, so a
						// failed commit is what the caller sees.
						oResult = CommitTransaction("A_CodeViolationGroup");
					}
					else
					{
						// On failure, += combines the rollback Result with the AddInternal
						// failure, so both are kept.
						oResult += RollBackTransaction("A_CodeViolationGroup");
					}
				}
				catch (Exception x)
				{
					// Catches an exception thrown by AddInternal or by the commit. The rollback
					// Result and an error of code 2031 that wraps the exception are both added to
					// the Result held so far.
					oResult += RollBackTransaction("A_CodeViolationGroup");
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
			// Update has the same shape as Add, using the name "U_CodeViolationGroup" and
			// UpdateInternal.
			oResult = BeginTransaction("U_CodeViolationGroup");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_CodeViolationGroup");
					}
					else
					{
						oResult += RollBackTransaction("U_CodeViolationGroup");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("U_CodeViolationGroup");
					// Code 2032 marks an exception caught during the update.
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
			// Delete has the same shape, using the name "D_CodeViolationGroup" and DeleteInternal.
			oResult = BeginTransaction("D_CodeViolationGroup");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_CodeViolationGroup");
					}
					else
					{
						oResult += RollBackTransaction("D_CodeViolationGroup");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("D_CodeViolationGroup");
					// Code 2033 marks an exception caught during the delete.
					oResult += new Result(2033L, ResultSeverity.Error, x);
				}
			}
			return oResult;
		}

		#endregion
	}
}
