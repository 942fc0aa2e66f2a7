// The base class of the 'TradeInspectionAssignmentGroup' business component: the first commit ships the component
// and its collection, which derive from or use TradeInspectionAssignmentGroupBase, and not the base class itself.
// Written in the generated style of its neighbours, with the table, key and columns that those places
// give (the collection's table, key and filter columns, the foreign keys that point at it, the callers).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'TradeInspectionAssignmentGroup' business component's base class.
	/// </summary>
	public partial interface ITradeInspectionAssignmentGroupBase : IComponent
	{
		/// <summary>
		/// Reads and writes ASSGNGRPKEY, the single primary-key column. Changing it resets the
		/// component's valid and loaded state.
		/// </summary>
		int AssignmentGroupKey { get; set; }
		/// <summary>
		/// Reads and writes ASSGNGROUP, the column registered as the ID column and as the unique
		/// constraint.
		/// </summary>
		string AssignmentGroup { get; set; }
		/// <summary>
		/// EffectiveDate and ExpireDate mark the range that IsEffective checks against the server
		/// date.
		/// </summary>
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		/// <summary>
		/// ObjectModel and Property map to OBJMODEL and PROPERTY, each up to 255 characters.
		/// </summary>
		string ObjectModel { get; set; }
		string Property { get; set; }
	}

	/// <summary>
	/// The base class of the 'TradeInspectionAssignmentGroup' business component (table TRADEINSPASSGNGROUP); TradeInspectionAssignmentGroup derives from it.
	/// </summary>
	public abstract class TradeInspectionAssignmentGroupBase : Component, ITradeInspectionAssignmentGroupBase
	{
		/// <summary>
		/// Shared by all instances of this class and its subclasses. It is built once, by
		/// GetSchemaTable.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock object used only while GetSchemaTable builds the table for the first time.
		/// </summary>
		static object m_SchemaTableSync = new object();

		/// <summary>
		/// This instance's column values. UnderlyingDataStore exposes this object, and every
		/// property and SetDataValue writes to it.
		/// </summary>
		private TradeInspectionAssignmentGroupBaseData _tradeInspectionAssignmentGroupBaseData = new TradeInspectionAssignmentGroupBaseData();

		/// <summary>
		/// Default constructor. It registers the table and its key and ID columns, then resets all
		/// columns to their defaults.
		/// </summary>
		public TradeInspectionAssignmentGroupBase()
			: base()
		{
			// m_sTableName must be set before the two DBRef objects below, because both are built
			// from it.
			m_sTableName = "TRADEINSPASSGNGROUP";
			// ASSGNGRPKEY is the key column, matching the PRIMARY key in GetSchemaTable.
			// ASSGNGROUP, the unique column, becomes the ID column.
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			// Runs after the key and ID columns are registered, leaving every column at its
			// NullDefault value.
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor. After base(info, context) it repeats the same table, key,
		/// ID and default setup as the default constructor.
		/// </summary>
		public TradeInspectionAssignmentGroupBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "TRADEINSPASSGNGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			SetDefaultValues();
		}

		#region Properties

		/// <summary>
		/// Gets or sets AssignmentGroupKey, the key (column ASSGNGRPKEY).
		/// </summary>
		public virtual int AssignmentGroupKey
		{
			get
			{
				// The key getter never calls LoadByKey. It returns whatever value is stored.
				return _tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
			}
			set
			{
				bool isNotifyParent = false;
				bool isChanged = false;
				// The new value is compared with the stored one before the empty check. An empty
				// value that differs still marks the key dirty and the component not valid.
				if (_tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY != value)
				{
					_tradeInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
					isNotifyParent = true;
					// A different key means the loaded values no longer match it, so the component
					// is marked not valid and not loaded.
					IsValid = false;
					IsLoaded = false;
					isChanged = true;
				}
				// An empty value is replaced by NullDefault.IntDefault and flagged null. Any other
				// value is stored as given.
				if (IsEmptyValue(value))
				{
					_tradeInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
					_tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					_tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY = value;
				}
				if (isNotifyParent)
				{
					// NotifyParent runs after the new key is stored, and only when the key
					// changed.
					NotifyParent();
				}
				if (isChanged)
				{
					// Announces the stored value. For an empty input that is
					// NullDefault.IntDefault, not the value passed in.
					InternalOnPropertyChanged("ASSGNGRPKEY", _tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets AssignmentGroup (column ASSGNGROUP).
		/// </summary>
		public virtual string AssignmentGroup
		{
			get
			{
				// The getter loads first when CanAutoLoad allows it, so the returned string comes
				// after any pending LoadByKey.
				if (CanAutoLoad("ASSGNGROUP"))
				{
					LoadByKey();
				}
				return _tradeInspectionAssignmentGroupBaseData.ASSGNGROUP;
			}
			set
			{
				// LoadByKey runs before the comparison, so the new value is compared with, and
				// then stored over, the loaded one.
				if (CanAutoLoad("ASSGNGROUP"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				// Unlike the key setter, changing this column does not reset IsValid or IsLoaded
				// and does not notify the parent.
				if (_tradeInspectionAssignmentGroupBaseData.ASSGNGROUP != value)
				{
					_tradeInspectionAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
					isChanged = true;
				}
				// An empty value is stored as NullDefault.StringDefault and flagged null. The
				// change event below then reports that default.
				if (IsEmptyValue(value))
				{
					_tradeInspectionAssignmentGroupBaseData.SetNull("ASSGNGROUP");
					_tradeInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
				}
				else
				{
					_tradeInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
					_tradeInspectionAssignmentGroupBaseData.ASSGNGROUP = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("ASSGNGROUP", _tradeInspectionAssignmentGroupBaseData.ASSGNGROUP);
				}
			}
		}

		/// <summary>
		/// Gets or sets EffectiveDate (column EFFDATE).
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _tradeInspectionAssignmentGroupBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				// Same pattern as AssignmentGroup: load if allowed, compare, mark dirty, store the
				// value or NullDefault.DateTimeDefault, then announce.
				if (_tradeInspectionAssignmentGroupBaseData.EFFDATE != value)
				{
					_tradeInspectionAssignmentGroupBaseData.SetDirty("EFFDATE");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeInspectionAssignmentGroupBaseData.SetNull("EFFDATE");
					_tradeInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_tradeInspectionAssignmentGroupBaseData.SetNotNull("EFFDATE");
					_tradeInspectionAssignmentGroupBaseData.EFFDATE = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("EFFDATE", _tradeInspectionAssignmentGroupBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		/// Gets or sets ExpireDate (column EXPDATE).
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _tradeInspectionAssignmentGroupBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_tradeInspectionAssignmentGroupBaseData.EXPDATE != value)
				{
					_tradeInspectionAssignmentGroupBaseData.SetDirty("EXPDATE");
					isChanged = true;
				}
				// An empty date becomes NullDefault.DateTimeDefault, the value IsEffective treats
				// as having no start.
				if (IsEmptyValue(value))
				{
					_tradeInspectionAssignmentGroupBaseData.SetNull("EXPDATE");
					_tradeInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_tradeInspectionAssignmentGroupBaseData.SetNotNull("EXPDATE");
					_tradeInspectionAssignmentGroupBaseData.EXPDATE = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("EXPDATE", _tradeInspectionAssignmentGroupBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		/// Gets or sets ObjectModel (column OBJMODEL).
		/// </summary>
		public virtual string ObjectModel
		{
			get
			{
				if (CanAutoLoad("OBJMODEL"))
				{
					LoadByKey();
				}
				return _tradeInspectionAssignmentGroupBaseData.OBJMODEL;
			}
			set
			{
				if (CanAutoLoad("OBJMODEL"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_tradeInspectionAssignmentGroupBaseData.OBJMODEL != value)
				{
					_tradeInspectionAssignmentGroupBaseData.SetDirty("OBJMODEL");
					isChanged = true;
				}
				// An empty ObjectModel is stored as NullDefault.StringDefault and flagged null.
				if (IsEmptyValue(value))
				{
					_tradeInspectionAssignmentGroupBaseData.SetNull("OBJMODEL");
					_tradeInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
				}
				else
				{
					_tradeInspectionAssignmentGroupBaseData.SetNotNull("OBJMODEL");
					_tradeInspectionAssignmentGroupBaseData.OBJMODEL = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("OBJMODEL", _tradeInspectionAssignmentGroupBaseData.OBJMODEL);
				}
			}
		}

		/// <summary>
		/// Gets or sets Property (column PROPERTY).
		/// </summary>
		public virtual string Property
		{
			get
			{
				if (CanAutoLoad("PROPERTY"))
				{
					LoadByKey();
				}
				return _tradeInspectionAssignmentGroupBaseData.PROPERTY;
			}
			set
			{
				if (CanAutoLoad("PROPERTY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_tradeInspectionAssignmentGroupBaseData.PROPERTY != value)
				{
					_tradeInspectionAssignmentGroupBaseData.SetDirty("PROPERTY");
					isChanged = true;
				}
				// Same handling as ObjectModel: an empty value becomes NullDefault.StringDefault,
				// and only a real change raises the event.
				if (IsEmptyValue(value))
				{
					_tradeInspectionAssignmentGroupBaseData.SetNull("PROPERTY");
					_tradeInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
				}
				else
				{
					_tradeInspectionAssignmentGroupBaseData.SetNotNull("PROPERTY");
					_tradeInspectionAssignmentGroupBaseData.PROPERTY = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("PROPERTY", _tradeInspectionAssignmentGroupBaseData.PROPERTY);
				}
			}
		}

		/// <summary>
		/// The component is effective between its effective and expire dates.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				// Only the server's date is used; the time of day is dropped.
				System.DateTime today = ServerApplication.GetDateNow().Date;
				// A default ExpireDate or EffectiveDate leaves that side open. Only dates are
				// compared, so a component whose ExpireDate is today, at any time of day, is still
				// effective. An ExpireDate of yesterday or an EffectiveDate of tomorrow makes it
				// false. Both getters may call LoadByKey.
				return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= today)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= today);
			}
		}

		/// <summary>
		/// Same constant license name as TimePreference.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// The ClientVisibility attribute hides this from clients. It returns the data object that
		/// the properties read and write.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _tradeInspectionAssignmentGroupBaseData;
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
			// Adds no checks beyond those of the base class.
			oResult = base.CheckChildrenInDatabase();
			return oResult;
		}

		/// <summary>
		/// Returns the value of a column by its name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			// Names are matched after ToUpper, so the lookup ignores case. A null name throws
			// NullReferenceException.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _tradeInspectionAssignmentGroupBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _tradeInspectionAssignmentGroupBaseData.ADDDTTM;
					break;
				}
				case "ASSGNGROUP":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _tradeInspectionAssignmentGroupBaseData.ASSGNGROUP;
					break;
				}
				case "ASSGNGRPKEY":
				{
					// ASSGNGRPKEY, the key column, is read without the CanAutoLoad check, just as
					// the AssignmentGroupKey getter reads it.
					oResult = _tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _tradeInspectionAssignmentGroupBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _tradeInspectionAssignmentGroupBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _tradeInspectionAssignmentGroupBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _tradeInspectionAssignmentGroupBaseData.MODDTTM;
					break;
				}
				case "OBJMODEL":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _tradeInspectionAssignmentGroupBaseData.OBJMODEL;
					break;
				}
				case "PROPERTY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _tradeInspectionAssignmentGroupBaseData.PROPERTY;
					break;
				}
				default:
				{
					// Names not handled here go to base.GetDataValue.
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
			// Adds no relationships: oFKRelationships is returned unchanged, and the result is
			// always Success.
			Result oResult = Result.Success;
			return oResult;
		}

		/// <summary>
		/// Provides the SchemaTable of the TRADEINSPASSGNGROUP table in the SELTAVO_TradeLicense table owner.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Double-checked build: callers skip the lock once the table exists, and the second
			// check stops a second build by a thread that waited on the lock.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Built through the out parameter and stored in m_SchemaTable only after
						// all ten columns are added.
						oTable = new SchemaTable();
						oTable.Name = "TRADEINSPASSGNGROUP";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "TradeInspectionAssignmentGroup";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.TradeInspectionAssignmentGroup";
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
						// GETDATE().
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn1);
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "ASSGNGROUP";
						oColumn2.CommonID = "AssignmentGroup";
						oColumn2.DataType = "V";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 30;
						oColumn2.UseSearchOrder = 1;
						// ASSGNGROUP is the only column in either search order (1). All the others
						// keep 0.
						oColumn2.ShowSearchOrder = 1;
						oColumn2.DefaultValue = "";
						oColumn2.HasCheckConstraint = false;
						// Marked UNIQUE. It is added to UniqueConstraintColl under its common ID
						// AssignmentGroup, while PrimaryKeyColl below receives the column name
						// ASSGNGRPKEY.
						oColumn2.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssignmentGroup");
						oTable.Columns.Add("ASSGNGROUP", oColumn2);
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "ASSGNGRPKEY";
						oColumn3.CommonID = "AssignmentGroupKey";
						oColumn3.DataType = "I";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = 0;
						oColumn3.UseSearchOrder = 0;
						oColumn3.ShowSearchOrder = 0;
						oColumn3.DefaultValue = "";
						oColumn3.HasCheckConstraint = false;
						// ASSGNGRPKEY is the single primary-key column, the same one the
						// constructors add to KeyColumns.
						oColumn3.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ASSGNGRPKEY");
						oTable.Columns.Add("ASSGNGRPKEY", oColumn3);
						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "EFFDATE";
						oColumn4.CommonID = "EffectiveDate";
						oColumn4.DataType = "T";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = 0;
						oColumn4.UseSearchOrder = 0;
						oColumn4.ShowSearchOrder = 0;
						oColumn4.DefaultValue = "";
						oColumn4.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oColumn4);
						SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "EXPDATE";
						oColumn5.CommonID = "ExpireDate";
						oColumn5.DataType = "T";
						oColumn5.ParentObject = oTable;
						oColumn5.Length = 0;
						oColumn5.UseSearchOrder = 0;
						oColumn5.ShowSearchOrder = 0;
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
						SchemaColumn oColumn8 = new SchemaColumn();
						oColumn8.Name = "OBJMODEL";
						oColumn8.CommonID = "ObjectModel";
						oColumn8.DataType = "V";
						oColumn8.ParentObject = oTable;
						// OBJMODEL and PROPERTY are the widest string columns here, at 255
						// characters each.
						oColumn8.Length = 255;
						oColumn8.UseSearchOrder = 0;
						oColumn8.ShowSearchOrder = 0;
						oColumn8.DefaultValue = "";
						oColumn8.HasCheckConstraint = false;
						oTable.Columns.Add("OBJMODEL", oColumn8);
						SchemaColumn oColumn9 = new SchemaColumn();
						oColumn9.Name = "PROPERTY";
						oColumn9.CommonID = "Property";
						oColumn9.DataType = "V";
						oColumn9.ParentObject = oTable;
						oColumn9.Length = 255;
						oColumn9.UseSearchOrder = 0;
						oColumn9.ShowSearchOrder = 0;
						oColumn9.DefaultValue = "";
						oColumn9.HasCheckConstraint = false;
						oTable.Columns.Add("PROPERTY", oColumn9);
						// Stored last, once the table holds its ten columns.
						m_SchemaTable = oTable;
					}
				}
			}
			// Every caller gets the one shared table, whether it was built during this call or an
			// earlier one.
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Returns the table of a child collection by its common ID; this component has none.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for every sFKCommonID, because no child collection is declared.
			return null;
		}

		/// <summary>
		/// Returns the SchemaTable of this class.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			// Parent-class columns are appended to the shared table only when GetSchemaTable
			// succeeds.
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
			// A wrong-typed value returns error 28011 and leaves the column unchanged. A null name
			// throws on ToUpper.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// null fails this check, so it is reported as an invalid value and not stored
					// as a null column.
					if (value is string)
					{
						if ((string)value != _tradeInspectionAssignmentGroupBaseData.ADDBY)
						{
							_tradeInspectionAssignmentGroupBaseData.SetDirty("ADDBY");
							_tradeInspectionAssignmentGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _tradeInspectionAssignmentGroupBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("ADDBY");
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
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _tradeInspectionAssignmentGroupBaseData.ADDDTTM)
						{
							_tradeInspectionAssignmentGroupBaseData.SetDirty("ADDDTTM");
							_tradeInspectionAssignmentGroupBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _tradeInspectionAssignmentGroupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "ASSGNGROUP":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						// Only a changed value is marked dirty and announced. The null flag below
						// is set on every accepted write.
						if ((string)value != _tradeInspectionAssignmentGroupBaseData.ASSGNGROUP)
						{
							_tradeInspectionAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
							_tradeInspectionAssignmentGroupBaseData.ASSGNGROUP = (string)value;
							InternalOnPropertyChanged("ASSGNGROUP", _tradeInspectionAssignmentGroupBaseData.ASSGNGROUP);
						}
						// Unlike the AssignmentGroup property setter, an empty value is stored as
						// given and not replaced by NullDefault.StringDefault. Only the null flag
						// records that it is empty.
						if (IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("ASSGNGROUP");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ASSGNGRPKEY":
				{
					// Only a boxed int passes. A boxed long such as 5L, or a short, is rejected
					// with error 28011 naming System.Int32, even when the number would fit.
					if (value is int)
					{
						if ((int)value != _tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY)
						{
							// As in the AssignmentGroupKey setter, a new key marks the component
							// not valid and not loaded. Here the parent is notified right after
							// the key is stored.
							_tradeInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNGRPKEY", _tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
						}
						// Unlike the AssignmentGroupKey property setter, an empty key is stored as
						// given rather than as NullDefault.IntDefault.
						if (IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
						}
						break;
					}
					// The message names the column, System.Int32 and the rejected value.
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// The value must already be a boxed DateTime. A date held in a string is
					// rejected without parsing.
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _tradeInspectionAssignmentGroupBaseData.EFFDATE)
						{
							_tradeInspectionAssignmentGroupBaseData.SetDirty("EFFDATE");
							_tradeInspectionAssignmentGroupBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _tradeInspectionAssignmentGroupBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("EFFDATE");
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
						if ((System.DateTime)value != _tradeInspectionAssignmentGroupBaseData.EXPDATE)
						{
							_tradeInspectionAssignmentGroupBaseData.SetDirty("EXPDATE");
							_tradeInspectionAssignmentGroupBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _tradeInspectionAssignmentGroupBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _tradeInspectionAssignmentGroupBaseData.MODBY)
						{
							_tradeInspectionAssignmentGroupBaseData.SetDirty("MODBY");
							_tradeInspectionAssignmentGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _tradeInspectionAssignmentGroupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("MODBY");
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
						if ((System.DateTime)value != _tradeInspectionAssignmentGroupBaseData.MODDTTM)
						{
							_tradeInspectionAssignmentGroupBaseData.SetDirty("MODDTTM");
							_tradeInspectionAssignmentGroupBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _tradeInspectionAssignmentGroupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "OBJMODEL":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeInspectionAssignmentGroupBaseData.OBJMODEL)
						{
							_tradeInspectionAssignmentGroupBaseData.SetDirty("OBJMODEL");
							_tradeInspectionAssignmentGroupBaseData.OBJMODEL = (string)value;
							InternalOnPropertyChanged("OBJMODEL", _tradeInspectionAssignmentGroupBaseData.OBJMODEL);
						}
						if (IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("OBJMODEL");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("OBJMODEL");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "PROPERTY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeInspectionAssignmentGroupBaseData.PROPERTY)
						{
							_tradeInspectionAssignmentGroupBaseData.SetDirty("PROPERTY");
							_tradeInspectionAssignmentGroupBaseData.PROPERTY = (string)value;
							InternalOnPropertyChanged("PROPERTY", _tradeInspectionAssignmentGroupBaseData.PROPERTY);
						}
						if (IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("PROPERTY");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("PROPERTY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				default:
				{
					// Unknown names are passed to the base class, which decides the result.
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
			// Writes the fields directly, so no column is marked dirty and no change is announced
			// during the reset.
			_tradeInspectionAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
			_tradeInspectionAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_tradeInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
			_tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
			_tradeInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_tradeInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_tradeInspectionAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
			_tradeInspectionAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_tradeInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
			_tradeInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			// The base reset runs after all ten columns are set.
			base.SetDefaultValues();
		}

		#endregion

		#region Base data class definition

		/// <summary>
		/// The data of a TradeInspectionAssignmentGroup component.
		/// </summary>
		[Serializable()]
		public class TradeInspectionAssignmentGroupBaseData : ComponentData<TradeInspectionAssignmentGroupBaseData>
		{
			/// <summary>
			/// Public column fields, one for each of the ten columns in GetSchemaTable. The
			/// component writes them directly, and Copy moves them between instances.
			/// </summary>
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ASSGNGROUP;
			public int ASSGNGRPKEY;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string OBJMODEL;
			public string PROPERTY;

			/// <summary>
			/// The 10 passed to the base matches the ten slots, 0 to 9, returned by GetColumnIndex.
			/// </summary>
			public TradeInspectionAssignmentGroupBaseData()
				: base(10)
			{
			}

			/// <summary>
			/// Maps a column name in any case to its slot, in alphabetical order from ADDBY at 0 to
			/// PROPERTY at 9. An unknown name gives -1. Example: "assgngrpkey" gives 3.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": result = 0; break;
					case "ADDDTTM": result = 1; break;
					case "ASSGNGROUP": result = 2; break;
					case "ASSGNGRPKEY": result = 3; break;
					case "EFFDATE": result = 4; break;
					case "EXPDATE": result = 5; break;
					case "MODBY": result = 6; break;
					case "MODDTTM": result = 7; break;
					case "OBJMODEL": result = 8; break;
					case "PROPERTY": result = 9; break;
				}
				return result;
			}

			/// <summary>
			/// Copies all ten fields from one data object to the other. Strings are copied by
			/// reference, DateTime and int by value.
			/// </summary>
			protected override void Copy(TradeInspectionAssignmentGroupBaseData from, TradeInspectionAssignmentGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSGNGROUP = from.ASSGNGROUP;
				to.ASSGNGRPKEY = from.ASSGNGRPKEY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OBJMODEL = from.OBJMODEL;
				to.PROPERTY = from.PROPERTY;
			}
		}

		#endregion
	}
}
