// The base class of the 'ReviewResult' business component: the first commit ships the component
// and its collection, which derive from or use ReviewResultBase, and not the base class itself.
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
	/// Interface of the 'ReviewResult' business component's base class.
	/// </summary>
	public partial interface IReviewResultBase : IComponentCode
	{
		/// <summary>
		/// Maps the integer column RESULTACTION to the enum; a new component starts at 3
		/// (NoAction), which SetDefaultValues writes and the schema gives as the column default.
		/// </summary>
		ReviewResultAction ResultAction { get; set; }
		/// <summary>
		/// The ProblemResolution record that column AUTORESOLVEPROBLEM holds the code of; the
		/// getter resolves it through GetChild, and the setter stores the value's Code, or a single
		/// blank when the value is null or has an empty code.
		/// </summary>
		IProblemResolution AutoResolveProblem { get; set; }
		string Comments { get; set; }
	}

	/// <summary>
	/// The base class of the 'ReviewResult' business component (table TRADEREVIEWRESULT); ReviewResult derives from it.
	/// </summary>
	public abstract class ReviewResultBase : ComponentCode, IReviewResultBase
	{
		/// <summary>
		/// Built once by GetSchemaTable and then shared by every ReviewResultBase instance; it
		/// stays null until the first call.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock object that keeps two threads from building m_SchemaTable at the same time.
		/// </summary>
		static object m_SchemaTableSync = new object();

		/// <summary>
		/// The component's column values; the constructors also hand it to the base class as
		/// _componentCodeData, so the base and this class read and write the same store.
		/// </summary>
		private ReviewResultBaseData _reviewResultBaseData = new ReviewResultBaseData();

		public ReviewResultBase()
			: base()
		{
			// Names the table, the common ID and the code, description, effective-date and
			// expire-date columns; the schema built below marks CODE as the primary key.
			Init("TRADEREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Points the base class at this class's data store before SetDefaultValues writes the
			// defaults into it.
			_componentCodeData = _reviewResultBaseData;
			// Puts every column at its default, so RESULTACTION starts at 3 and the string and
			// date columns start at their null defaults.
			this.SetDefaultValues();
		}

		/// <summary>
		/// The serialization constructor repeats the same three steps as the default constructor
		/// after the base class has read the SerializationInfo.
		/// </summary>
		public ReviewResultBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Init("TRADEREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _reviewResultBaseData;
			this.SetDefaultValues();
		}

		#region Properties

		/// <summary>
		/// Gets or sets ResultAction (column RESULTACTION).
		/// </summary>
		public virtual ReviewResultAction ResultAction
		{
			// Each accessor first calls LoadByKey when CanAutoLoad allows it for the column, so a
			// component that so far holds only its key is filled from the database before the
			// value is read or compared.
			get
			{
				if (CanAutoLoad("RESULTACTION"))
				{
					LoadByKey();
				}
				// A plain C# cast: a stored number outside 1 to 3 comes back as that number typed
				// as the enum, not as an error.
				return (ReviewResultAction)_reviewResultBaseData.RESULTACTION;
			}
			set
			{
				if (CanAutoLoad("RESULTACTION"))
				{
					LoadByKey();
				}
				// The dirty test compares with the old value before the write below, so SetDirty
				// and the change notification happen only for a real change; setting the same
				// action again writes the value but raises no event.
				bool isChanged = false;
				if (_reviewResultBaseData.RESULTACTION != (int)value)
				{
					_reviewResultBaseData.SetDirty("RESULTACTION");
					isChanged = true;
				}
				// 0 is no member of ReviewResultAction and clears the column: it is marked null
				// and holds NullDefault.IntDefault instead of 0.
				if (value == (ReviewResultAction)0)
				{
					_reviewResultBaseData.SetNull("RESULTACTION");
					_reviewResultBaseData.RESULTACTION = NullDefault.IntDefault;
				}
				else
				{
					_reviewResultBaseData.SetNotNull("RESULTACTION");
					_reviewResultBaseData.RESULTACTION = (int)value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("RESULTACTION", _reviewResultBaseData.RESULTACTION);
				}
			}
		}

		/// <summary>
		/// Gets or sets the AutoResolveProblem that column AUTORESOLVEPROBLEM refers to.
		/// </summary>
		public virtual IProblemResolution AutoResolveProblem
		{
			get
			{
				if (CanAutoLoad("AUTORESOLVEPROBLEM"))
				{
					LoadByKey();
				}
				// A reference still at the null default (for example right after SetDefaultValues)
				// becomes a single blank and is marked not null, so GetChild below looks for the
				// blank-keyed record.
				Result loadResult = null;
				IComponent child = null;
				// A blank reference points at the null record of the referenced table.
				if (_reviewResultBaseData.AUTORESOLVEPROBLEM == NullDefault.StringDefault)
				{
					_reviewResultBaseData.AUTORESOLVEPROBLEM = " ";
					_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
				}
				// If GetChild reports code 30, it made a new child, and the child takes the
				// column's key (for example "RES1" or the blank). Otherwise any child it returns
				// keeps its own Code, which is copied back into the column with a change
				// notification.
				loadResult = GetChild("Welririx.SELTAVO.TradeLicense.ProblemResolution", "AutoResolveProblem", out child, true);
				if (loadResult[0].Code == 30)
				{
					((IComponentCode)child).Code = _reviewResultBaseData.AUTORESOLVEPROBLEM;
				}
				else if (child != null)
				{
					_reviewResultBaseData.AUTORESOLVEPROBLEM = ((IComponentCode)child).Code;
					InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
				}
				// The cast holds only if the child registered under "AutoResolveProblem"
				// implements IProblemResolution; the setter stores the value it is given through
				// SetChild.
				return (IProblemResolution)child;
			}
			set
			{
				if (CanAutoLoad("AUTORESOLVEPROBLEM"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				// A null value counts as a change when the column is not at the null default, and
				// a non-null value counts when its Code differs. Example: column "RES1" and a
				// value coded "RES1" give no SetDirty and no event, but SetChild below still runs.
				if ((value == null && _reviewResultBaseData.AUTORESOLVEPROBLEM != NullDefault.StringDefault) || (value != null && _reviewResultBaseData.AUTORESOLVEPROBLEM != ((IComponentCode)value).Code))
				{
					_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
					isChanged = true;
				}
				// A null value or one with an empty code removes the cached child and stores a
				// single blank rather than the null default, so the column stays marked not null
				// (see the SetNotNull after this branch).
				if (value == null || IsEmptyValue(((IComponentCode)value).Code))
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ProblemResolution", "AutoResolveProblem");
					_reviewResultBaseData.AUTORESOLVEPROBLEM = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ProblemResolution", "AutoResolveProblem", value);
					_reviewResultBaseData.AUTORESOLVEPROBLEM = ((IComponentCode)value).Code;
				}
				_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
				if (isChanged)
				{
					InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
				}
			}
		}

		/// <summary>
		/// Gets or sets Comments (column COMMENTS).
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _reviewResultBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				// The same compare, then write, then notify order as ResultAction; an empty value
				// is stored as NullDefault.StringDefault and marked null rather than stored as
				// given.
				if (_reviewResultBaseData.COMMENTS != value)
				{
					_reviewResultBaseData.SetDirty("COMMENTS");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewResultBaseData.SetNull("COMMENTS");
					_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewResultBaseData.SetNotNull("COMMENTS");
					_reviewResultBaseData.COMMENTS = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _reviewResultBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// Fixed string that this component reports as its SystemLicense.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Hidden from clients by the ClientVisibility attribute; it returns the live data store
		/// itself.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewResultBaseData;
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
			// Starts from the base class's result and adds the checks for the one reference this
			// class declares.
			oResult = base.CheckChildrenInDatabase();
			// Each read of AutoResolveProblem in this method goes through the getter, so
			// CanAutoLoad, LoadByKey and GetChild may run again on every read.
			if (AutoResolveProblem != null)
			{
				// A reference that is not in the database adds 2030 with a localized message that
				// names the property, and then appends the child's own result, so the caller sees
				// both.
				r = AutoResolveProblem.CheckInDatabase();
				if (!r.IsSuccess)
				{
					oResult = oResult.Add(new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AutoResolveProblem"})));
					oResult = oResult.Add(r);
				}
				else if (IsDirty("AUTORESOLVEPROBLEM") && !AutoResolveProblem.IsEffective && AutoResolveProblem.IsLoaded)
				{
					// A not-effective record is reported as 2029 only when AUTORESOLVEPROBLEM
					// changed since the last load and the child is loaded, so an unchanged
					// reference to a record that has since expired passes this check.
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AutoResolveProblem"})));
				}
				else
				{
					// Reassigning keeps the key of the loaded component in the column.
					AutoResolveProblem = AutoResolveProblem;
				}
			}
			// Holds base.CheckChildrenInDatabase's result plus the errors added above; it is
			// Success when none were added.
			return oResult;
		}

		/// <summary>
		/// Returns the value of a column by its name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			// ToUpper makes the column name case-insensitive, so "comments" and "COMMENTS" reach
			// the same case.
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewResultBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewResultBaseData.ADDDTTM;
					break;
				}
				case "AUTORESOLVEPROBLEM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewResultBaseData.AUTORESOLVEPROBLEM;
					break;
				}
				case "CODE":
				{
					// CODE is read without auto-load because it is the key that LoadByKey loads
					// by.
					oResult = _reviewResultBaseData.CODE;
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewResultBaseData.COMMENTS;
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewResultBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewResultBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewResultBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewResultBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewResultBaseData.MODDTTM;
					break;
				}
				case "RESULTACTION":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _reviewResultBaseData.RESULTACTION;
					break;
				}
				default:
				{
					// Names this class does not list fall through to the base class.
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
			// Adds the relation to the pool only if the pool holds no entry under this key, so
			// calling it again with the same pool adds nothing.
			if (!oFKRelationships.ContainsKey("FK_TRADEREVIEWRESULT_AUTORESOLVEPROBLEM1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEREVIEWRESULT_AUTORESOLVEPROBLEM";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWRESULT";
				oRelation.FromKey = "AUTORESOLVEPROBLEM";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWPROBRES";
				oRelation.ToKey = "CODE";
				// Declares AUTORESOLVEPROBLEM as a foreign key to CODE of TRADEREVIEWPROBRES, the
				// table that the schema column below also names as its target.
				oRelation.CommonID = "ReviewResults";
				oFKRelationships.Add("FK_TRADEREVIEWRESULT_AUTORESOLVEPROBLEM1", oRelation);
			}
			return oResult;
		}

		/// <summary>
		/// Provides the SchemaTable of the TRADEREVIEWRESULT table in the SELTAVO_TradeLicense table owner.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Double-checked locking: the outer test skips the lock once the table exists, and the
			// inner test stops a second thread that waited on the lock from building the table
			// again.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADEREVIEWRESULT";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "ReviewResult";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						// HasNullRec goes with the single-blank reference that the
						// AutoResolveProblem accessors store: a blank code denotes the table's
						// null record, not an empty column.
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ReviewResult";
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
						// ADDDTTM is the only column here whose schema default is an SQL
						// expression; the component itself starts it at
						// NullDefault.DateTimeDefault.
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn1);
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "AUTORESOLVEPROBLEM";
						oColumn2.CommonID = "AutoResolveProblem";
						oColumn2.DataType = "V";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 10;
						oColumn2.UseSearchOrder = 0;
						oColumn2.ShowSearchOrder = 0;
						// The default is a single blank, the same value the AutoResolveProblem
						// setter writes for "no problem resolution".
						oColumn2.DefaultValue = " ";
						oColumn2.HasCheckConstraint = false;
						oColumn2.FKey = "SELTAVO.TradeLicense.TRADEREVIEWPROBRES";
						oColumn2.FKeyAsCommonID = "SELTAVO.TradeLicense.ProblemResolution";
						oColumn2.FKeyColName = "CODE";
						oTable.Columns.Add("AUTORESOLVEPROBLEM", oColumn2);
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "CODE";
						oColumn3.CommonID = "Code";
						oColumn3.DataType = "V";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = 10;
						oColumn3.UseSearchOrder = 1;
						oColumn3.ShowSearchOrder = 1;
						oColumn3.DefaultValue = "";
						oColumn3.HasCheckConstraint = false;
						// CODE is both the key column named in Init and the only entry in
						// PrimaryKeyColl.
						oColumn3.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oColumn3);
						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "COMMENTS";
						oColumn4.CommonID = "Comments";
						oColumn4.DataType = "V";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = 2000;
						oColumn4.UseSearchOrder = 0;
						oColumn4.ShowSearchOrder = 0;
						oColumn4.DefaultValue = "";
						oColumn4.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn4);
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
						// The default "3" is ReviewResultAction.NoAction, the same value
						// SetDefaultValues writes; the column is the only one here with
						// HasCheckConstraint set.
						oColumn10.DefaultValue = "3";
						oColumn10.HasCheckConstraint = true;
						oTable.Columns.Add("RESULTACTION", oColumn10);
						// The table is published only after every column is added, so a thread
						// that skips the lock never sees a half-built table.
						m_SchemaTable = oTable;
					}
				}
			}
			// The out parameter is set on every path, to the shared instance and not to a copy.
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Returns the table of a child collection by its common ID; this component has none.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for any common ID: this component has no child collections.
			return null;
		}

		/// <summary>
		/// Returns the SchemaTable of this class.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			// Works on the shared cached table; when the lookup succeeds,
			// AppendParentClassColumnsToSchema then receives that same instance by ref.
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
			// Each case checks the runtime type of value first; a value of the wrong type leaves
			// the column unchanged and returns error 28011 with a message naming the column, the
			// expected type and the value as text.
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
						// The new value is written only when it differs from the stored one, but
						// the null flag below is set in every case, so setting an empty value
						// again still marks the column null.
						if ((string)value != _reviewResultBaseData.ADDBY)
						{
							_reviewResultBaseData.SetDirty("ADDBY");
							_reviewResultBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewResultBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("ADDBY");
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
						if ((System.DateTime)value != _reviewResultBaseData.ADDDTTM)
						{
							_reviewResultBaseData.SetDirty("ADDDTTM");
							_reviewResultBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewResultBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "AUTORESOLVEPROBLEM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewResultBaseData.AUTORESOLVEPROBLEM)
						{
							_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
							_reviewResultBaseData.AUTORESOLVEPROBLEM = (string)value;
							InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "CODE":
				{
					if (value is string)
					{
						if ((string)value != _reviewResultBaseData.CODE)
						{
							_reviewResultBaseData.SetDirty("CODE");
							// Changing the key clears IsValid and IsLoaded, so the component no
							// longer counts as holding the old record's data, and NotifyParent
							// tells the owner that the key moved.
							IsValid = false;
							IsLoaded = false;
							_reviewResultBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _reviewResultBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("CODE");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("CODE");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewResultBaseData.COMMENTS)
						{
							_reviewResultBaseData.SetDirty("COMMENTS");
							_reviewResultBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewResultBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("COMMENTS");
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
						if ((string)value != _reviewResultBaseData.DESCRIPT)
						{
							_reviewResultBaseData.SetDirty("DESCRIPT");
							_reviewResultBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _reviewResultBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("DESCRIPT");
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
						if ((System.DateTime)value != _reviewResultBaseData.EFFDATE)
						{
							_reviewResultBaseData.SetDirty("EFFDATE");
							_reviewResultBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _reviewResultBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("EFFDATE");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("EFFDATE");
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
						if ((System.DateTime)value != _reviewResultBaseData.EXPDATE)
						{
							_reviewResultBaseData.SetDirty("EXPDATE");
							_reviewResultBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _reviewResultBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("EXPDATE");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _reviewResultBaseData.MODBY)
						{
							_reviewResultBaseData.SetDirty("MODBY");
							_reviewResultBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewResultBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("MODBY");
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
						if ((System.DateTime)value != _reviewResultBaseData.MODDTTM)
						{
							_reviewResultBaseData.SetDirty("MODDTTM");
							_reviewResultBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewResultBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("MODDTTM");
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
					if (value is ReviewResultAction)
					{
						// Accepts both the enum and a plain int: the enum is turned into its int
						// first, so both reach the int branch below.
						value = (int)(ReviewResultAction)value;
					}
					if (value is int)
					{
						// Unlike the ResultAction property, this path stores 0 as given and leaves
						// the null flag to IsEmptyValue, instead of writing
						// NullDefault.IntDefault.
						if ((int)value != _reviewResultBaseData.RESULTACTION)
						{
							_reviewResultBaseData.SetDirty("RESULTACTION");
							_reviewResultBaseData.RESULTACTION = (int)value;
							InternalOnPropertyChanged("RESULTACTION", _reviewResultBaseData.RESULTACTION);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultBaseData.SetNull("RESULTACTION");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("RESULTACTION");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				default:
				{
					// Names this class does not list go to the base class's SetDataValue, which
					// decides their result.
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
			// Resets only this component's store: reference and text columns get the string null
			// default, and date columns get the date null default.
			_reviewResultBaseData.ADDBY = NullDefault.StringDefault;
			_reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
			_reviewResultBaseData.CODE = NullDefault.StringDefault;
			_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.MODBY = NullDefault.StringDefault;
			_reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// 3 is ReviewResultAction.NoAction, matching the schema's column default.
			_reviewResultBaseData.RESULTACTION = 3;
			// The base class's SetDefaultValues runs after this class's columns are set.
			base.SetDefaultValues();
		}

		#endregion

		#region Base data class definition

		/// <summary>
		/// The data of a ReviewResult component.
		/// </summary>
		[Serializable()]
		public class ReviewResultBaseData : ComponentCodeData<ReviewResultBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
		{
			public string AUTORESOLVEPROBLEM;
			public string COMMENTS;
			/// <summary>
			/// Holds the enum as its int value; the ResultAction property casts it both ways.
			/// </summary>
			public int RESULTACTION;

			/// <summary>
			/// 11 is the column count, matching the indices 0 to 10 that GetColumnIndex returns and
			/// the 11 schema columns.
			/// </summary>
			public ReviewResultBaseData()
				: base(11)
			{
			}

			/// <summary>
			/// Indices follow the alphabetical column order of the schema; an unknown name gives
			/// -1. A new column needs its own index here, a higher count in the constructor, and a
			/// line in Copy.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": result = 0; break;
					case "ADDDTTM": result = 1; break;
					case "AUTORESOLVEPROBLEM": result = 2; break;
					case "CODE": result = 3; break;
					case "COMMENTS": result = 4; break;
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
			/// Copies every one of the 11 columns, including the key CODE, from one data object to
			/// the other.
			/// </summary>
			protected override void Copy(ReviewResultBaseData from, ReviewResultBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUTORESOLVEPROBLEM = from.AUTORESOLVEPROBLEM;
				to.CODE = from.CODE;
				to.COMMENTS = from.COMMENTS;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RESULTACTION = from.RESULTACTION;
			}

			/// <summary>
			/// These explicit IComponentCodeData members read and write the base class's fields, so
			/// callers through the interface and through the class share one storage.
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
}
