// The 'ConditionApproval' business component: the first commit names it (its moniker, its interface,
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
	/// Interface of the 'ConditionApproval' business component's base class.
	/// </summary>
	public partial interface IConditionApprovalBase : IComponentCode
	{
	}

	/// <summary>
	/// Interface of the 'ConditionApproval' business component.
	/// </summary>
	public partial interface IConditionApproval : IConditionApprovalBase
	{
	}

	/// <summary>
	/// The base class of the 'ConditionApproval' business component (table TRADECONDAPPROVAL); ConditionApproval derives from it.
	/// </summary>
	public abstract class ConditionApprovalBase : ComponentCode, IConditionApprovalBase
	{
		/// <summary>
		/// Shared by every instance and built once, on first demand, by GetSchemaTable; it stays
		/// null until that first call has added all eight columns.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock object for the one-time schema build, so concurrent first calls to GetSchemaTable
		/// do not build the table twice.
		/// </summary>
		static object m_SchemaTableSync = new object();

		/// <summary>
		/// Holds every column value of this instance. The constructors hand this same object to the
		/// base as _componentCodeData, so the base class and the switch statements below read and
		/// write the same storage.
		/// </summary>
		private ConditionApprovalBaseData _conditionApprovalBaseData = new ConditionApprovalBaseData();

		public ConditionApprovalBase()
			: base()
		{
			// Gives the base the table name, the component's common ID, and the column names it
			// uses for code, description, effective date and expiry date.
			Init("TRADECONDAPPROVAL", "ConditionApproval", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Must run before SetDefaultValues, because SetDefaultValues calls
			// base.SetDefaultValues, which works on _componentCodeData.
			_componentCodeData = _conditionApprovalBaseData;
			// Writes the null defaults into the shared data object, first this class's eight
			// fields and then the base's.
			this.SetDefaultValues();
		}

		public ConditionApprovalBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Same wiring as the parameterless constructor, so a deserialised instance also shares
			// one data object with its base and starts from the default values.
			Init("TRADECONDAPPROVAL", "ConditionApproval", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _conditionApprovalBaseData;
			this.SetDefaultValues();
		}

		#region Properties

		public override string SystemLicense
		{
			get
			{
				// Fixed licence name returned for every instance of this component.
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Exposes the same data object that GetDataValue and SetDataValue work on; the attribute
		/// hides it from clients.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _conditionApprovalBaseData;
			}
		}

		#endregion

		#region General Methods

		/// <summary>
		/// Verifies that the components this one refers to are in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			// No foreign keys of its own are checked here, so the result is whatever the base
			// check returns.
			Result oResult = Result.Success;
			Result r = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			return oResult;
		}

		/// <summary>
		/// Returns the value of a column by its name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			// The name is upper-cased before matching, so "descript" and "Descript" both select
			// the DESCRIPT case. Except for CODE, each case first calls LoadByKey when
			// CanAutoLoad(name) allows it, and then reads the field.
			object oResult = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _conditionApprovalBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _conditionApprovalBaseData.ADDDTTM;
					break;
				}
				// CODE is the key that LoadByKey loads by, so reading it never triggers a load.
				case "CODE":
				{
					oResult = _conditionApprovalBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _conditionApprovalBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _conditionApprovalBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _conditionApprovalBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _conditionApprovalBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _conditionApprovalBaseData.MODDTTM;
					break;
				}
				default:
				{
					// Names not listed here, in any case, are passed to the base class unchanged.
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
			// Adds nothing to the pool and reports success, because this table declares no foreign
			// keys.
			Result oResult = Result.Success;
			return oResult;
		}

		/// <summary>
		/// Provides the SchemaTable of the TRADECONDAPPROVAL table in the SELTAVO_TradeLicense table owner.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Double-checked locking. The outer test skips the lock once the table exists. The
			// inner test stops a thread that waited on the lock from building the table a second
			// time after another thread has already stored it.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// The table is built in the out parameter and is stored in m_SchemaTable
						// only after all eight columns are added, so the outer null test holds
						// until the build is complete.
						oTable = new SchemaTable();
						oTable.Name = "TRADECONDAPPROVAL";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "ConditionApproval";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ConditionApproval";
						oTable.TableType = TableType.MasterTable;
						SchemaColumn oColumn0 = new SchemaColumn();
						oColumn0.Name = "ADDBY";
						oColumn0.CommonID = "AddedBy";
						oColumn0.DataType = "V";
						oColumn0.ParentObject = oTable;
						oColumn0.Length = 30;
						// The audit columns ADDBY, ADDDTTM, MODBY and MODDTTM carry 0 for both
						// search orders. CODE, DESCRIPT, EFFDATE and EXPDATE are numbered 1 to 4.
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
						// The only column whose default is a database expression rather than an
						// empty string.
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn1);
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "CODE";
						oColumn2.CommonID = "Code";
						oColumn2.DataType = "V";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 10;
						oColumn2.UseSearchOrder = 1;
						oColumn2.ShowSearchOrder = 1;
						oColumn2.DefaultValue = "";
						oColumn2.HasCheckConstraint = false;
						// CODE is the single primary-key column. It is marked PRIMARY on the
						// column and also registered in PrimaryKeyColl; both steps belong
						// together.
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
			// Every call, including calls that found the table already built, returns the same
			// shared instance.
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Returns the table of a child collection by its common ID; this component has none.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for any common ID, because this component has no child collections.
			return null;
		}

		/// <summary>
		/// Returns the SchemaTable of this class.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// Appends the parent class's columns only when the cached table was obtained
			// successfully. On failure, the failed result is returned together with whatever table
			// GetSchemaTable gave.
			Result oResult = Result.Success;
			oTable = null;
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
			// Every case follows the same steps: optional auto-load, a type check, then dirty
			// flag, assignment and change event only when the value differs, and finally the null
			// flag. A value of the wrong type, such as SetDataValue("EFFDATE", "abc"), returns
			// error 28011 and leaves the data unchanged.
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						// String != compares by value. Setting the value already held marks
						// nothing dirty and raises no change event, but the null flag below is
						// still recomputed.
						if ((string)value != _conditionApprovalBaseData.ADDBY)
						{
							_conditionApprovalBaseData.SetDirty("ADDBY");
							_conditionApprovalBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _conditionApprovalBaseData.ADDBY);
						}
						// The null flag comes from IsEmptyValue and is recomputed on every
						// accepted call, whether or not the value changed.
						if (IsEmptyValue(value))
						{
							_conditionApprovalBaseData.SetNull("ADDBY");
						}
						else
						{
							_conditionApprovalBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					// A null value fails the is-string test, so passing null also lands here
					// instead of clearing the column. Convert.ToString(null) gives an empty string
					// for the message.
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Same steps as ADDBY, but with a DateTime type check and a DateTime
					// comparison.
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _conditionApprovalBaseData.ADDDTTM)
						{
							_conditionApprovalBaseData.SetDirty("ADDDTTM");
							_conditionApprovalBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _conditionApprovalBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_conditionApprovalBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_conditionApprovalBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				// The key column skips auto-load. When its value changes, the component is marked
				// not valid and not loaded before the new code is stored, and the parent is
				// notified before the property-change event fires.
				case "CODE":
				{
					if (value is string)
					{
						if ((string)value != _conditionApprovalBaseData.CODE)
						{
							_conditionApprovalBaseData.SetDirty("CODE");
							// These two flags are cleared before the new code is stored.
							IsValid = false;
							IsLoaded = false;
							_conditionApprovalBaseData.CODE = (string)value;
							// NotifyParent runs after the new code is stored and before the
							// property-change event.
							NotifyParent();
							InternalOnPropertyChanged("CODE", _conditionApprovalBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_conditionApprovalBaseData.SetNull("CODE");
						}
						else
						{
							_conditionApprovalBaseData.SetNotNull("CODE");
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
						if ((string)value != _conditionApprovalBaseData.DESCRIPT)
						{
							_conditionApprovalBaseData.SetDirty("DESCRIPT");
							_conditionApprovalBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _conditionApprovalBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_conditionApprovalBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_conditionApprovalBaseData.SetNotNull("DESCRIPT");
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
						if ((System.DateTime)value != _conditionApprovalBaseData.EFFDATE)
						{
							_conditionApprovalBaseData.SetDirty("EFFDATE");
							_conditionApprovalBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _conditionApprovalBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_conditionApprovalBaseData.SetNull("EFFDATE");
						}
						else
						{
							_conditionApprovalBaseData.SetNotNull("EFFDATE");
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
						if ((System.DateTime)value != _conditionApprovalBaseData.EXPDATE)
						{
							_conditionApprovalBaseData.SetDirty("EXPDATE");
							_conditionApprovalBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _conditionApprovalBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_conditionApprovalBaseData.SetNull("EXPDATE");
						}
						else
						{
							_conditionApprovalBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _conditionApprovalBaseData.MODBY)
						{
							_conditionApprovalBaseData.SetDirty("MODBY");
							_conditionApprovalBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _conditionApprovalBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_conditionApprovalBaseData.SetNull("MODBY");
						}
						else
						{
							_conditionApprovalBaseData.SetNotNull("MODBY");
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
						if ((System.DateTime)value != _conditionApprovalBaseData.MODDTTM)
						{
							_conditionApprovalBaseData.SetDirty("MODDTTM");
							_conditionApprovalBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _conditionApprovalBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_conditionApprovalBaseData.SetNull("MODDTTM");
						}
						else
						{
							_conditionApprovalBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				default:
				{
					// Names not listed here go to the base class, which decides the result for
					// them.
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
			// Resets this class's eight fields to the NullDefault values for their types, then
			// lets the base reset its own state.
			_conditionApprovalBaseData.ADDBY = NullDefault.StringDefault;
			_conditionApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.CODE = NullDefault.StringDefault;
			_conditionApprovalBaseData.DESCRIPT = NullDefault.StringDefault;
			_conditionApprovalBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.MODBY = NullDefault.StringDefault;
			_conditionApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// Called last, so the base runs after this class's fields are already reset.
			base.SetDefaultValues();
		}

		#endregion

		#region Base data class definition

		/// <summary>
		/// The data of a ConditionApproval component.
		/// </summary>
		[Serializable()]
		public class ConditionApprovalBaseData : ComponentCodeData<ConditionApprovalBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
		{

			/// <summary>
			/// The 8 passed to the base matches the eight indexes 0 to 7 that GetColumnIndex
			/// returns. Adding a column means changing this count, GetColumnIndex, Copy, the
			/// schema, and both switch statements together.
			/// </summary>
			public ConditionApprovalBaseData()
				: base(8)
			{
			}

			/// <summary>
			/// Maps a column name to its index, ignoring case, in the same alphabetical order the
			/// schema adds columns. Any other name returns -1, for example "STATUS" gives -1.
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
			/// Copies all eight fields from one data object to another, field by field.
			/// </summary>
			protected override void Copy(ConditionApprovalBaseData from, ConditionApprovalBaseData to)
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
			/// The explicit IComponentCodeData members forward to the base's properties, so reading
			/// through the interface or through this class reaches the same values.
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
	/// The 'ConditionApproval' business component. The approval code of a condition.
	/// </summary>
	[Serializable()]
	public class ConditionApproval : ConditionApprovalBase, IConditionApproval
	{
		#region Constructors

		/// <summary>
		/// Deserialization constructor. All setup is done by the base constructor it chains to.
		/// </summary>
		public ConditionApproval(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Parameterless constructor. Table, defaults and data wiring come from the base
		/// constructor.
		/// </summary>
		public ConditionApproval()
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
			// Opens a transaction named A_ConditionApproval. If that fails, its result is returned
			// and AddInternal is never called.
			Result oResult = Result.Success;
			oResult = BeginTransaction("A_ConditionApproval");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// On success, the commit's result replaces AddInternal's result. On
						// failure, the rollback result is added to the failed result, so both are
						// reported.
						oResult = CommitTransaction("A_ConditionApproval");
					}
					else
					{
						oResult += RollBackTransaction("A_ConditionApproval");
					}
				}
				catch (Exception x)
				{
					// An exception rolls back and adds error 2031 carrying the exception to
					// whatever result was held when it was thrown.
					oResult += RollBackTransaction("A_ConditionApproval");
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
			// Same transaction pattern as Add, using the name U_ConditionApproval and
			// UpdateInternal.
			oResult = BeginTransaction("U_ConditionApproval");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_ConditionApproval");
					}
					else
					{
						oResult += RollBackTransaction("U_ConditionApproval");
					}
				}
				catch (Exception x)
				{
					// On an exception, rolls back and adds error 2032 carrying the exception.
					oResult += RollBackTransaction("U_ConditionApproval");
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
			// Same transaction pattern as Add, using the name D_ConditionApproval and
			// DeleteInternal.
			oResult = BeginTransaction("D_ConditionApproval");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_ConditionApproval");
					}
					else
					{
						oResult += RollBackTransaction("D_ConditionApproval");
					}
				}
				catch (Exception x)
				{
					// On an exception, rolls back and adds error 2033 carrying the exception.
					oResult += RollBackTransaction("D_ConditionApproval");
					oResult += new Result(2033L, ResultSeverity.Error, x);
				}
			}
			return oResult;
		}

		#endregion
	}
}
