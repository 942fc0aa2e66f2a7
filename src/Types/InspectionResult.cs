// The 'InspectionResult' business component: the first commit names it (its moniker, its interface,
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
	/// Interface of the 'InspectionResult' business component's base class.
	/// </summary>
	public partial interface IInspectionResultBase : IComponentCode
	{
		/// <summary>
		/// Typed access to the integer column RESULTACTION.
		/// </summary>
		TradeInspectionResultAction ResultAction { get; set; }
		/// <summary>
		/// Boolean view of the one-character column CHKPARTIAL.
		/// </summary>
		bool CheckForPartial { get; set; }
		/// <summary>
		/// The referenced component whose code is held in AUTOCOMPLYSTATUS.
		/// </summary>
		ICodeViolationStatus AutoComplianceCodeViolationStatus { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionResult' business component.
	/// </summary>
	public partial interface IInspectionResult : IInspectionResultBase
	{
	}

	/// <summary>
	/// The base class of the 'InspectionResult' business component (table TRADEINSPRESULT); InspectionResult derives from it.
	/// </summary>
	public abstract class InspectionResultBase : ComponentCode, IInspectionResultBase
	{
		/// <summary>
		/// Shared by all instances of the class. GetSchemaTable builds it once and returns the same
		/// object on every call.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock object for the build in GetSchemaTable. It guards only the first creation.
		/// </summary>
		static object m_SchemaTableSync = new object();

		/// <summary>
		/// Column store of this instance. The constructors also give it to the base as
		/// _componentCodeData, so both layers use one store.
		/// </summary>
		private InspectionResultBaseData _inspectionResultBaseData = new InspectionResultBaseData();

		public InspectionResultBase()
			: base()
		{
			// Registers table TRADEINSPRESULT with CODE as key, DESCRIPT as description, and
			// EFFDATE and EXPDATE as the date range.
			Init("TRADEINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// This is set before SetDefaultValues, so the defaults land in the store the base also
			// uses.
			_componentCodeData = _inspectionResultBaseData;
			// After this call, CHKPARTIAL holds "N" and RESULTACTION holds 3, as written in
			// SetDefaultValues.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Deserialization path. It repeats the three setup steps after base(info, context).
		/// </summary>
		public InspectionResultBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Init("TRADEINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _inspectionResultBaseData;
			this.SetDefaultValues();
		}

		#region Properties

		/// <summary>
		/// Gets or sets ResultAction (column RESULTACTION).
		/// </summary>
		public virtual TradeInspectionResultAction ResultAction
		{
			get
			{
				// May load the record by key before reading, so the value comes from the database
				// when a load is allowed.
				if (CanAutoLoad("RESULTACTION"))
				{
					LoadByKey();
				}
				// Casts the stored int with no check that it names a defined member. A null column
				// yields the cast of NullDefault.IntDefault.
				return (TradeInspectionResultAction)_inspectionResultBaseData.RESULTACTION;
			}
			set
			{
				if (CanAutoLoad("RESULTACTION"))
				{
					LoadByKey();
				}
				// The dirty check compares against the stored int before anything is written.
				// Setting the value already held marks nothing dirty and raises no event.
				bool isChanged = false;
				if (_inspectionResultBaseData.RESULTACTION != (int)value)
				{
					_inspectionResultBaseData.SetDirty("RESULTACTION");
					isChanged = true;
				}
				// Enum value 0 is stored as a null column holding NullDefault.IntDefault. Any
				// other value is stored as its int and flagged not null.
				if (value == (TradeInspectionResultAction)0)
				{
					_inspectionResultBaseData.SetNull("RESULTACTION");
					_inspectionResultBaseData.RESULTACTION = NullDefault.IntDefault;
				}
				else
				{
					_inspectionResultBaseData.SetNotNull("RESULTACTION");
					_inspectionResultBaseData.RESULTACTION = (int)value;
				}
				if (isChanged)
				{
					// The event carries the stored int, which is NullDefault.IntDefault when 0 was
					// set, and not the enum value passed in.
					InternalOnPropertyChanged("RESULTACTION", _inspectionResultBaseData.RESULTACTION);
				}
			}
		}

		/// <summary>
		/// Gets or sets CheckForPartial (column CHKPARTIAL, "Y" or "N").
		/// </summary>
		public virtual bool CheckForPartial
		{
			get
			{
				if (CanAutoLoad("CHKPARTIAL"))
				{
					LoadByKey();
				}
				// Only an exact "Y" reads true. "N", a lowercase "y" or the null default all read
				// false.
				return _inspectionResultBaseData.CHKPARTIAL == "Y";
			}
			set
			{
				if (CanAutoLoad("CHKPARTIAL"))
				{
					LoadByKey();
				}
				// Writes only "Y" or "N", so values set through this property always satisfy the
				// column's one-character form.
				string sValue = value ? "Y" : "N";
				// If the stored text already equals the new one, nothing runs, not even
				// SetNotNull.
				if (_inspectionResultBaseData.CHKPARTIAL != sValue)
				{
					_inspectionResultBaseData.SetDirty("CHKPARTIAL");
					_inspectionResultBaseData.SetNotNull("CHKPARTIAL");
					_inspectionResultBaseData.CHKPARTIAL = sValue;
					InternalOnPropertyChanged("CHKPARTIAL", _inspectionResultBaseData.CHKPARTIAL);
				}
			}
		}

		/// <summary>
		/// Gets or sets the AutoComplianceCodeViolationStatus that column AUTOCOMPLYSTATUS refers to.
		/// </summary>
		public virtual ICodeViolationStatus AutoComplianceCodeViolationStatus
		{
			get
			{
				if (CanAutoLoad("AUTOCOMPLYSTATUS"))
				{
					// Loads by key first, so the reference column holds the stored code before the
					// child is resolved.
					LoadByKey();
				}
				Result loadResult = null;
				IComponent child = null;
				// A blank reference points at the null record of the referenced table.
				if (_inspectionResultBaseData.AUTOCOMPLYSTATUS == NullDefault.StringDefault)
				{
					// A blank reference is stored as a single space and flagged not null. This
					// changes the data during a get without marking it dirty, and it matches the "
					// " default in the schema.
					_inspectionResultBaseData.AUTOCOMPLYSTATUS = " ";
					_inspectionResultBaseData.SetNotNull("AUTOCOMPLYSTATUS");
				}
				// Fetches the child component by the moniker of CodeViolationStatus under the
				// common ID AutoComplianceCodeViolationStatus.
				loadResult = GetChild("Welririx.SELTAVO.TradeLicense.CodeViolationStatus", "AutoComplianceCodeViolationStatus", out child, true);
				// When the first entry of the load result has code 30, the child is given the
				// column's code. Otherwise a returned child's code is written back into the
				// column, and a change event is raised.
				if (loadResult[0].Code == 30)
				{
					((IComponentCode)child).Code = _inspectionResultBaseData.AUTOCOMPLYSTATUS;
				}
				else if (child != null)
				{
					_inspectionResultBaseData.AUTOCOMPLYSTATUS = ((IComponentCode)child).Code;
					InternalOnPropertyChanged("AUTOCOMPLYSTATUS", _inspectionResultBaseData.AUTOCOMPLYSTATUS);
				}
				// Returns null when GetChild supplies no child.
				return (ICodeViolationStatus)child;
			}
			set
			{
				if (CanAutoLoad("AUTOCOMPLYSTATUS"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				// Counts as a change when null is set over a non-default code, or when a component
				// whose code differs is set. Setting a component whose code is "X1" over a stored
				// "X1" marks nothing dirty and raises no event, but SetChild still runs.
				if ((value == null && _inspectionResultBaseData.AUTOCOMPLYSTATUS != NullDefault.StringDefault) || (value != null && _inspectionResultBaseData.AUTOCOMPLYSTATUS != ((IComponentCode)value).Code))
				{
					_inspectionResultBaseData.SetDirty("AUTOCOMPLYSTATUS");
					isChanged = true;
				}
				// A null value, or a component with an empty code, removes the held child and
				// stores a single space, not NullDefault.StringDefault.
				if (value == null || IsEmptyValue(((IComponentCode)value).Code))
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.CodeViolationStatus", "AutoComplianceCodeViolationStatus");
					_inspectionResultBaseData.AUTOCOMPLYSTATUS = " ";
				}
				else
				{
					// Otherwise the component is kept as the child and its code is copied into the
					// column.
					SetChild("Welririx.SELTAVO.TradeLicense.CodeViolationStatus", "AutoComplianceCodeViolationStatus", value);
					_inspectionResultBaseData.AUTOCOMPLYSTATUS = ((IComponentCode)value).Code;
				}
				// The column is always flagged not null, since it holds either a code or the
				// single space.
				_inspectionResultBaseData.SetNotNull("AUTOCOMPLYSTATUS");
				if (isChanged)
				{
					InternalOnPropertyChanged("AUTOCOMPLYSTATUS", _inspectionResultBaseData.AUTOCOMPLYSTATUS);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionResultBaseData;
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
			oResult = base.CheckChildrenInDatabase();
			// Each use of the property goes through its getter, so this method may load the record
			// and resolve the child several times.
			if (AutoComplianceCodeViolationStatus != null)
			{
				r = AutoComplianceCodeViolationStatus.CheckInDatabase();
				if (!r.IsSuccess)
				{
					// An invalid reference adds error 2030 naming the property, followed by the
					// child's own failing result.
					oResult = oResult.Add(new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AutoComplianceCodeViolationStatus"})));
					oResult = oResult.Add(r);
				}
				else if (IsDirty("AUTOCOMPLYSTATUS") && !AutoComplianceCodeViolationStatus.IsEffective && AutoComplianceCodeViolationStatus.IsLoaded)
				{
					// Error 2029 is raised only when the reference was changed in this instance
					// and the child is loaded and not effective. An untouched reference to an
					// expired status passes.
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AutoComplianceCodeViolationStatus"})));
				}
				else
				{
					// Reassigning keeps the key of the loaded component in the column.
					AutoComplianceCodeViolationStatus = AutoComplianceCodeViolationStatus;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Returns the value of a column by its name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			// Column names match in any case. A null name throws NullReferenceException at
			// ToUpper.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _inspectionResultBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _inspectionResultBaseData.ADDDTTM;
					break;
				}
				case "AUTOCOMPLYSTATUS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Returns the raw code string without resolving the child component. A blank
					// reference may read as a single space.
					oResult = _inspectionResultBaseData.AUTOCOMPLYSTATUS;
					break;
				}
				case "CHKPARTIAL":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Returns the stored text such as "Y" or "N", not the boolean that
					// CheckForPartial gives.
					oResult = _inspectionResultBaseData.CHKPARTIAL;
					break;
				}
				case "CODE":
				{
					// CODE is read without an auto-load, because it is the key a load searches by.
					oResult = _inspectionResultBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _inspectionResultBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _inspectionResultBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _inspectionResultBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _inspectionResultBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _inspectionResultBaseData.MODDTTM;
					break;
				}
				case "RESULTACTION":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Returns the boxed int, not a TradeInspectionResultAction.
					oResult = _inspectionResultBaseData.RESULTACTION;
					break;
				}
				default:
				{
					// Unknown names and parent-class columns go to the base.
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
			Result oResult = Result.Success;
			// The relation is added only when the pool lacks this key, so calling the method again
			// with the same pool adds nothing.
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPRESULT_AUTOCOMPLYSTATUS1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEINSPRESULT_AUTOCOMPLYSTATUS";
				// Links TRADEINSPRESULT.AUTOCOMPLYSTATUS to TRADECODEVIOLSTATUS.CODE under the
				// common ID InspectionResults.
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPRESULT";
				oRelation.FromKey = "AUTOCOMPLYSTATUS";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECODEVIOLSTATUS";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "InspectionResults";
				oFKRelationships.Add("FK_TRADEINSPRESULT_AUTOCOMPLYSTATUS1", oRelation);
			}
			return oResult;
		}

		/// <summary>
		/// Provides the SchemaTable of the TRADEINSPRESULT table in the SELTAVO_TradeLicense table owner.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Unlocked first check, so calls after the build skip the lock.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// Re-checked under the lock, so only one thread builds the table.
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADEINSPRESULT";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "InspectionResult";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.InspectionResult";
						oTable.TableType = TableType.MasterTable;
						// Columns are added in alphabetical order, matching indexes 0 to 10 in
						// InspectionResultBaseData.GetColumnIndex.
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
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn1);
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "AUTOCOMPLYSTATUS";
						oColumn2.CommonID = "AutoComplianceCodeViolationStatus";
						oColumn2.DataType = "V";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 10;
						oColumn2.UseSearchOrder = 0;
						oColumn2.ShowSearchOrder = 0;
						// The single-space default matches what the
						// AutoComplianceCodeViolationStatus property stores for a blank reference.
						oColumn2.DefaultValue = " ";
						oColumn2.HasCheckConstraint = false;
						// Declares the foreign key by table, by common ID and by target column
						// CODE. It matches the relation built in GetFKRelationships.
						oColumn2.FKey = "SELTAVO.TradeLicense.TRADECODEVIOLSTATUS";
						oColumn2.FKeyAsCommonID = "SELTAVO.TradeLicense.CodeViolationStatus";
						oColumn2.FKeyColName = "CODE";
						oTable.Columns.Add("AUTOCOMPLYSTATUS", oColumn2);
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "CHKPARTIAL";
						oColumn3.CommonID = "CheckForPartial";
						oColumn3.DataType = "V";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = 1;
						oColumn3.UseSearchOrder = 0;
						oColumn3.ShowSearchOrder = 0;
						// The default "N" matches SetDefaultValues. The check constraint and
						// length 1 fit the "Y"/"N" values the property writes.
						oColumn3.DefaultValue = "N";
						oColumn3.HasCheckConstraint = true;
						oTable.Columns.Add("CHKPARTIAL", oColumn3);
						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "CODE";
						oColumn4.CommonID = "Code";
						oColumn4.DataType = "V";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = 10;
						oColumn4.UseSearchOrder = 1;
						oColumn4.ShowSearchOrder = 1;
						oColumn4.DefaultValue = "";
						oColumn4.HasCheckConstraint = false;
						// CODE is the sole primary key column.
						oColumn4.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oColumn4);
						SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "DESCRIPT";
						oColumn5.CommonID = "Description";
						oColumn5.DataType = "V";
						oColumn5.ParentObject = oTable;
						oColumn5.Length = 300;
						oColumn5.UseSearchOrder = 2;
						oColumn5.ShowSearchOrder = 2;
						oColumn5.DefaultValue = "";
						oColumn5.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oColumn5);
						SchemaColumn oColumn6 = new SchemaColumn();
						oColumn6.Name = "EFFDATE";
						oColumn6.CommonID = "EffectiveDate";
						oColumn6.DataType = "T";
						oColumn6.ParentObject = oTable;
						oColumn6.Length = 0;
						oColumn6.UseSearchOrder = 3;
						oColumn6.ShowSearchOrder = 3;
						oColumn6.DefaultValue = "";
						oColumn6.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oColumn6);
						SchemaColumn oColumn7 = new SchemaColumn();
						oColumn7.Name = "EXPDATE";
						oColumn7.CommonID = "ExpireDate";
						oColumn7.DataType = "T";
						oColumn7.ParentObject = oTable;
						oColumn7.Length = 0;
						oColumn7.UseSearchOrder = 4;
						oColumn7.ShowSearchOrder = 4;
						oColumn7.DefaultValue = "";
						oColumn7.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oColumn7);
						SchemaColumn oColumn8 = new SchemaColumn();
						oColumn8.Name = "MODBY";
						oColumn8.CommonID = "LastModifiedBy";
						oColumn8.DataType = "V";
						oColumn8.ParentObject = oTable;
						oColumn8.Length = 30;
						oColumn8.UseSearchOrder = 0;
						oColumn8.ShowSearchOrder = 0;
						oColumn8.DefaultValue = "";
						oColumn8.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn8);
						SchemaColumn oColumn9 = new SchemaColumn();
						oColumn9.Name = "MODDTTM";
						oColumn9.CommonID = "LastModifiedDateTime";
						oColumn9.DataType = "T";
						oColumn9.ParentObject = oTable;
						oColumn9.Length = 0;
						oColumn9.UseSearchOrder = 0;
						oColumn9.ShowSearchOrder = 0;
						oColumn9.DefaultValue = "";
						oColumn9.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn9);
						SchemaColumn oColumn10 = new SchemaColumn();
						oColumn10.Name = "RESULTACTION";
						oColumn10.CommonID = "ResultAction";
						oColumn10.DataType = "I";
						oColumn10.ParentObject = oTable;
						oColumn10.Length = 0;
						oColumn10.UseSearchOrder = 0;
						oColumn10.ShowSearchOrder = 0;
						// The schema default "3" mirrors the value SetDefaultValues gives
						// RESULTACTION.
						oColumn10.DefaultValue = "3";
						oColumn10.HasCheckConstraint = true;
						oTable.Columns.Add("RESULTACTION", oColumn10);
						// Published only after all eleven columns are added.
						m_SchemaTable = oTable;
					}
				}
			}
			// Every caller gets the same shared table instance.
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
			// The parent-class columns are appended only after the shared table is fetched
			// successfully.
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
			// Case-insensitive dispatch. A value of the wrong type leaves the data untouched and
			// returns error 28011.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						// Loads first, so the comparison is made against the stored record.
						LoadByKey();
					}
					if (value is string)
					{
						// Dirty flag and event only on a real change. The null flag below is
						// updated on every accepted call.
						if ((string)value != _inspectionResultBaseData.ADDBY)
						{
							_inspectionResultBaseData.SetDirty("ADDBY");
							_inspectionResultBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionResultBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("ADDBY");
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
						if ((System.DateTime)value != _inspectionResultBaseData.ADDDTTM)
						{
							_inspectionResultBaseData.SetDirty("ADDDTTM");
							_inspectionResultBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionResultBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "AUTOCOMPLYSTATUS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Unlike the property, this path changes only the column. SetChild and
					// RemoveChild are not called, so any child already held is left as it was.
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.AUTOCOMPLYSTATUS)
						{
							_inspectionResultBaseData.SetDirty("AUTOCOMPLYSTATUS");
							_inspectionResultBaseData.AUTOCOMPLYSTATUS = (string)value;
							InternalOnPropertyChanged("AUTOCOMPLYSTATUS", _inspectionResultBaseData.AUTOCOMPLYSTATUS);
						}
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("AUTOCOMPLYSTATUS");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("AUTOCOMPLYSTATUS");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CHKPARTIAL":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Unlike CheckForPartial, this accepts any string. Only the schema's check
					// constraint and length stand behind "Y" or "N" here.
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.CHKPARTIAL)
						{
							_inspectionResultBaseData.SetDirty("CHKPARTIAL");
							_inspectionResultBaseData.CHKPARTIAL = (string)value;
							InternalOnPropertyChanged("CHKPARTIAL", _inspectionResultBaseData.CHKPARTIAL);
						}
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("CHKPARTIAL");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("CHKPARTIAL");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CODE":
				{
					// CODE is set without an auto-load, because it is the key.
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.CODE)
						{
							_inspectionResultBaseData.SetDirty("CODE");
							// A new key clears IsValid and IsLoaded, then NotifyParent runs before
							// the change event.
							IsValid = false;
							IsLoaded = false;
							_inspectionResultBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("CODE");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("CODE");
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
						if ((string)value != _inspectionResultBaseData.DESCRIPT)
						{
							_inspectionResultBaseData.SetDirty("DESCRIPT");
							_inspectionResultBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _inspectionResultBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("DESCRIPT");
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
						if ((System.DateTime)value != _inspectionResultBaseData.EFFDATE)
						{
							_inspectionResultBaseData.SetDirty("EFFDATE");
							_inspectionResultBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _inspectionResultBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("EFFDATE");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("EFFDATE");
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
						if ((System.DateTime)value != _inspectionResultBaseData.EXPDATE)
						{
							_inspectionResultBaseData.SetDirty("EXPDATE");
							_inspectionResultBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _inspectionResultBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("EXPDATE");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _inspectionResultBaseData.MODBY)
						{
							_inspectionResultBaseData.SetDirty("MODBY");
							_inspectionResultBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionResultBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("MODBY");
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
						if ((System.DateTime)value != _inspectionResultBaseData.MODDTTM)
						{
							_inspectionResultBaseData.SetDirty("MODDTTM");
							_inspectionResultBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionResultBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "RESULTACTION":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// An enum value is first converted to its int, so both
					// TradeInspectionResultAction and int pass the type test below. Any other type
					// gets error 28011 naming System.Int32.
					if (value is TradeInspectionResultAction)
					{
						value = (int)(TradeInspectionResultAction)value;
					}
					if (value is int)
					{
						if ((int)value != _inspectionResultBaseData.RESULTACTION)
						{
							_inspectionResultBaseData.SetDirty("RESULTACTION");
							_inspectionResultBaseData.RESULTACTION = (int)value;
							InternalOnPropertyChanged("RESULTACTION", _inspectionResultBaseData.RESULTACTION);
						}
						// Unlike the property, enum value 0 is stored as 0 here. Only what
						// IsEmptyValue counts as empty is flagged null.
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("RESULTACTION");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("RESULTACTION");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				default:
				{
					// Unknown names go to the base, and its result is returned.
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
			_inspectionResultBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			// The reference starts at the null default. The AutoComplianceCodeViolationStatus
			// getter turns it into a single space when first read.
			_inspectionResultBaseData.AUTOCOMPLYSTATUS = NullDefault.StringDefault;
			// CHKPARTIAL starts at "N", so a new instance reads CheckForPartial as false.
			_inspectionResultBaseData.CHKPARTIAL = "N";
			_inspectionResultBaseData.CODE = NullDefault.StringDefault;
			_inspectionResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.MODBY = NullDefault.StringDefault;
			_inspectionResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// RESULTACTION starts at 3, the same as the schema default.
			_inspectionResultBaseData.RESULTACTION = 3;
			base.SetDefaultValues();
		}

		#endregion

		#region Base data class definition

		/// <summary>
		/// The data of a InspectionResult component.
		/// </summary>
		[Serializable()]
		public class InspectionResultBaseData : ComponentCodeData<InspectionResultBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
		{
			/// <summary>
			/// Only the three columns specific to this table are declared here. The eight shared
			/// columns come from ComponentCodeData.
			/// </summary>
			public string AUTOCOMPLYSTATUS;
			public string CHKPARTIAL;
			public int RESULTACTION;

			/// <summary>
			/// The 11 passed to the base equals the number of columns, indexes 0 to 10 in
			/// GetColumnIndex.
			/// </summary>
			public InspectionResultBaseData()
				: base(11)
			{
			}

			/// <summary>
			/// Maps a column name, in any case, to its alphabetical schema position. Unknown names
			/// return -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": result = 0; break;
					case "ADDDTTM": result = 1; break;
					case "AUTOCOMPLYSTATUS": result = 2; break;
					case "CHKPARTIAL": result = 3; break;
					case "CODE": result = 4; break;
					case "DESCRIPT": result = 5; break;
					case "EFFDATE": result = 6; break;
					case "EXPDATE": result = 7; break;
					case "MODBY": result = 8; break;
					case "MODDTTM": result = 9; break;
					case "RESULTACTION": result = 10; break;
				}
				return result;
			}

			/// <summary>
			/// Copies all eleven columns, including the three declared in this class.
			/// </summary>
			protected override void Copy(InspectionResultBaseData from, InspectionResultBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUTOCOMPLYSTATUS = from.AUTOCOMPLYSTATUS;
				to.CHKPARTIAL = from.CHKPARTIAL;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RESULTACTION = from.RESULTACTION;
			}

			/// <summary>
			/// Explicit IComponentCodeData members forward to the base fields, so interface callers
			/// and the switches see the same value.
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
	/// The 'InspectionResult' business component. The result of an inspection.
	/// </summary>
	[Serializable()]
	public class InspectionResult : InspectionResultBase, IInspectionResult
	{
		#region Constructors

		/// <summary>
		/// Deserialization constructor. Setup happens in InspectionResultBase.
		/// </summary>
		public InspectionResult(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public InspectionResult()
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
			// Begin, commit and rollback all use A_InspectionResult. If begin fails, AddInternal
			// never runs.
			oResult = BeginTransaction("A_InspectionResult");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// The commit result replaces the add result, so a failed commit is what
						// the caller sees.
						oResult = CommitTransaction("A_InspectionResult");
					}
					else
					{
						oResult += RollBackTransaction("A_InspectionResult");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("A_InspectionResult");
					// An exception is turned into the rollback result plus error 2031 holding it,
					// and is not rethrown.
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
			// Same pattern as Add, with U_InspectionResult and UpdateInternal.
			oResult = BeginTransaction("U_InspectionResult");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_InspectionResult");
					}
					else
					{
						oResult += RollBackTransaction("U_InspectionResult");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("U_InspectionResult");
					// Error 2032 wraps an exception from update or commit, after the rollback
					// result.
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
			// Same pattern as Add, with D_InspectionResult and DeleteInternal.
			oResult = BeginTransaction("D_InspectionResult");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_InspectionResult");
					}
					else
					{
						oResult += RollBackTransaction("D_InspectionResult");
					}
				}
				catch (Exception x)
				{
					oResult += RollBackTransaction("D_InspectionResult");
					// Error 2033 wraps an exception from delete or commit, after the rollback
					// result.
					oResult += new Result(2033L, ResultSeverity.Error, x);
				}
			}
			return oResult;
		}

		#endregion
	}
}
