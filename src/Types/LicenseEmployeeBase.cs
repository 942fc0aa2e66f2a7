// The base class of the 'LicenseEmployee' business component: the first commit ships the component
// and its collection, which derive from or use LicenseEmployeeBase, and not the base class itself.
// Written in the generated style of its neighbours, with the table, key and columns that those places
// give (the collection's table, key and filter columns, the foreign keys that point at it, the callers).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseEmployee' business component's base class.
	/// </summary>
	public partial interface ILicenseEmployeeBase : IComponent
	{
		/// <summary>
		/// LicenseEmployeeKey is the row's own key; in the implementation its setter never
		/// auto-loads and, on change, clears IsValid and IsLoaded and notifies the parent.
		/// </summary>
		int LicenseEmployeeKey { get; set; }
		/// <summary>
		/// Each of the three reference properties takes or returns a component object, and the row
		/// stores only that component's key or code in APTRADEKEY, CAPACITY or EMPID.
		/// </summary>
		ITradeLicense TradeLicense { get; set; }
		IEmployeeCapacity Capacity { get; set; }
		IEmployee Employee { get; set; }
		string Comments { get; set; }
		System.DateTime FromDateTime { get; set; }
		System.DateTime ToDateTime { get; set; }
		double TotalHours { get; set; }
	}

	/// <summary>
	/// The base class of the 'LicenseEmployee' business component (table TRADEEMP); LicenseEmployee derives from it.
	/// </summary>
	public abstract class LicenseEmployeeBase : Component, ILicenseEmployeeBase
	{
		/// <summary>
		/// This schema is shared by every instance of this class and its subclasses, and
		/// GetSchemaTable builds it only while it is still null.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// This lock object serialises the first build of m_SchemaTable so that concurrent first
		/// callers do not each build a table.
		/// </summary>
		static object m_SchemaTableSync = new object();

		/// <summary>
		/// This store holds every column value together with its dirty and null flags. All
		/// properties, GetDataValue, SetDataValue and SetDefaultValues work on it, and
		/// UnderlyingDataStore hands this same object to the base class.
		/// </summary>
		private LicenseEmployeeBaseData _licenseEmployeeBaseData = new LicenseEmployeeBaseData();

		/// <summary>
		/// The constructor sets the table, the key and the parent link, and then resets every
		/// column, so a new instance starts with all columns at their NullDefault values.
		/// </summary>
		public LicenseEmployeeBase()
			: base()
		{
			// m_sTableName has to be assigned first because the key column reference on the next
			// line is built from it.
			m_sTableName = "TRADEEMP";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEEMPKEY"));
			// This links the row's APTRADEKEY column to the TRADELICENSE parent table; it is the
			// same column that the TradeLicense property reads and writes.
			ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
			SetDefaultValues();
		}

		/// <summary>
		/// This constructor repeats the default constructor's setup after the serialization base
		/// constructor has run. Keep the two in step, because neither one calls the other.
		/// </summary>
		public LicenseEmployeeBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "TRADEEMP";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEEMPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
			SetDefaultValues();
		}

		#region Properties

		/// <summary>
		/// Gets or sets LicenseEmployeeKey, the key (column APTRADEEMPKEY).
		/// </summary>
		public virtual int LicenseEmployeeKey
		{
			// The getter reads the key straight from the store and, unlike the other properties,
			// never calls LoadByKey first.
			get
			{
				return _licenseEmployeeBaseData.APTRADEEMPKEY;
			}
			// The dirty check compares against the old value before it is replaced. A changed key
			// also invalidates the component, clears IsLoaded and notifies the parent, which the
			// plain column setters do not do.
			set
			{
				bool isNotifyParent = false;
				bool isChanged = false;
				if (_licenseEmployeeBaseData.APTRADEEMPKEY != value)
				{
					_licenseEmployeeBaseData.SetDirty("APTRADEEMPKEY");
					isNotifyParent = true;
					IsValid = false;
					IsLoaded = false;
					isChanged = true;
				}
				// An empty value is stored as NullDefault.IntDefault with the null flag set, so
				// the getter then returns that default rather than the value that was passed.
				if (IsEmptyValue(value))
				{
					_licenseEmployeeBaseData.SetNull("APTRADEEMPKEY");
					_licenseEmployeeBaseData.APTRADEEMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseEmployeeBaseData.SetNotNull("APTRADEEMPKEY");
					_licenseEmployeeBaseData.APTRADEEMPKEY = value;
				}
				// Both notifications run after the store, so the parent and the listeners see the
				// stored value, which for empty input is the default and not the input.
				if (isNotifyParent)
				{
					NotifyParent();
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("APTRADEEMPKEY", _licenseEmployeeBaseData.APTRADEEMPKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the TradeLicense that column APTRADEKEY refers to.
		/// </summary>
		public virtual ITradeLicense TradeLicense
		{
			// The getter may load the row first and then resolves the license through GetChild. A
			// read can therefore rewrite APTRADEKEY, either with 1 for a blank key or with the
			// child's key.
			get
			{
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				Result loadResult = null;
				IComponent child = null;
				// A blank reference points at the null record of the referenced table.
				if (_licenseEmployeeBaseData.APTRADEKEY == NullDefault.IntDefault)
				{
					// For example, after SetDefaultValues the column holds NullDefault.IntDefault,
					// so the first read stores 1 and marks it not null; 1 is also this column's
					// schema default.
					_licenseEmployeeBaseData.APTRADEKEY = 1;
					_licenseEmployeeBaseData.SetNotNull("APTRADEKEY");
				}
				loadResult = GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", out child, true);
				// With code 30, the returned child takes this row's key. With any other code and a
				// non-null child, the child's key is copied back into the column.
				if (loadResult[0].Code == 30)
				{
					((ITradeLicenseBase)child).TradeLicenseKey = _licenseEmployeeBaseData.APTRADEKEY;
				}
				else if (child != null)
				{
					// Here the child supplies the key. The key is written and announced even when
					// unchanged, and the column is not marked dirty.
					_licenseEmployeeBaseData.APTRADEKEY = ((ITradeLicenseBase)child).TradeLicenseKey;
					InternalOnPropertyChanged("APTRADEKEY", _licenseEmployeeBaseData.APTRADEKEY);
				}
				// This returns null when GetChild yields no child; otherwise the child must
				// implement ITradeLicense for the cast to succeed.
				return (ITradeLicense)child;
			}
			set
			{
				// The setter auto-loads first, so the dirty test below compares against the loaded
				// key rather than a default.
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				// The column becomes dirty when a null value clears a non-default key, or when the
				// new license's key differs. For example, with the column at 5, a license with key
				// 7 marks it dirty, while null with the column at IntDefault does not.
				if ((value == null && _licenseEmployeeBaseData.APTRADEKEY != NullDefault.IntDefault) || (value != null && _licenseEmployeeBaseData.APTRADEKEY != ((ITradeLicenseBase)value).TradeLicenseKey))
				{
					_licenseEmployeeBaseData.SetDirty("APTRADEKEY");
					isChanged = true;
				}
				// A null value, or a license whose key is 0, detaches the child and writes 1, the
				// same value the getter substitutes. Otherwise the child is attached and its key
				// copied.
				if (value == null || ((ITradeLicenseBase)value).TradeLicenseKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense");
					_licenseEmployeeBaseData.APTRADEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", value);
					_licenseEmployeeBaseData.APTRADEKEY = ((ITradeLicenseBase)value).TradeLicenseKey;
				}
				// Both branches end with the column flagged not null, so after any assignment
				// through this property APTRADEKEY never reads as null.
				_licenseEmployeeBaseData.SetNotNull("APTRADEKEY");
				if (isChanged)
				{
					InternalOnPropertyChanged("APTRADEKEY", _licenseEmployeeBaseData.APTRADEKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the Capacity that column CAPACITY refers to.
		/// </summary>
		public virtual IEmployeeCapacity Capacity
		{
			// Capacity follows the same flow as TradeLicense, but the reference is a code string.
			// A blank column becomes a single space, and the child is matched through
			// IComponentCode.Code.
			get
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				Result loadResult = null;
				IComponent child = null;
				// A blank reference points at the null record of the referenced table.
				if (_licenseEmployeeBaseData.CAPACITY == NullDefault.StringDefault)
				{
					_licenseEmployeeBaseData.CAPACITY = " ";
					_licenseEmployeeBaseData.SetNotNull("CAPACITY");
				}
				loadResult = GetChild("Welririx.SELTAVO.TradeLicense.EmployeeCapacity", "Capacity", out child, true);
				// With code 30, this row's code is pushed into the child; otherwise a returned
				// child's code is written back and announced without a dirty flag.
				if (loadResult[0].Code == 30)
				{
					((IComponentCode)child).Code = _licenseEmployeeBaseData.CAPACITY;
				}
				else if (child != null)
				{
					_licenseEmployeeBaseData.CAPACITY = ((IComponentCode)child).Code;
					InternalOnPropertyChanged("CAPACITY", _licenseEmployeeBaseData.CAPACITY);
				}
				return (IEmployeeCapacity)child;
			}
			set
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				// For example, with the column at "A", a capacity with code "B" marks the column
				// dirty; a capacity with code "A" does not, although the child is still
				// re-attached below.
				if ((value == null && _licenseEmployeeBaseData.CAPACITY != NullDefault.StringDefault) || (value != null && _licenseEmployeeBaseData.CAPACITY != ((IComponentCode)value).Code))
				{
					_licenseEmployeeBaseData.SetDirty("CAPACITY");
					isChanged = true;
				}
				// A capacity whose code IsEmptyValue counts as no capacity. It is removed and the
				// column is set to a single space, the CAPACITY schema default.
				if (value == null || IsEmptyValue(((IComponentCode)value).Code))
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.EmployeeCapacity", "Capacity");
					_licenseEmployeeBaseData.CAPACITY = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.EmployeeCapacity", "Capacity", value);
					_licenseEmployeeBaseData.CAPACITY = ((IComponentCode)value).Code;
				}
				_licenseEmployeeBaseData.SetNotNull("CAPACITY");
				if (isChanged)
				{
					InternalOnPropertyChanged("CAPACITY", _licenseEmployeeBaseData.CAPACITY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the Employee that column EMPID refers to.
		/// </summary>
		public virtual IEmployee Employee
		{
			// Employee is resolved by EmployeeID from Welririx.Resources.Employee in the same way
			// Capacity is resolved by code, and a blank EMPID becomes a single space.
			get
			{
				if (CanAutoLoad("EMPID"))
				{
					LoadByKey();
				}
				Result loadResult = null;
				IComponent child = null;
				// A blank reference points at the null record of the referenced table.
				if (_licenseEmployeeBaseData.EMPID == NullDefault.StringDefault)
				{
					_licenseEmployeeBaseData.EMPID = " ";
					_licenseEmployeeBaseData.SetNotNull("EMPID");
				}
				loadResult = GetChild("Welririx.Resources.Employee", "Employee", out child, true);
				if (loadResult[0].Code == 30)
				{
					((IEmployeeBase)child).EmployeeID = _licenseEmployeeBaseData.EMPID;
				}
				else if (child != null)
				{
					_licenseEmployeeBaseData.EMPID = ((IEmployeeBase)child).EmployeeID;
					InternalOnPropertyChanged("EMPID", _licenseEmployeeBaseData.EMPID);
				}
				return (IEmployee)child;
			}
			set
			{
				if (CanAutoLoad("EMPID"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if ((value == null && _licenseEmployeeBaseData.EMPID != NullDefault.StringDefault) || (value != null && _licenseEmployeeBaseData.EMPID != ((IEmployeeBase)value).EmployeeID))
				{
					_licenseEmployeeBaseData.SetDirty("EMPID");
					isChanged = true;
				}
				// An employee with an empty EmployeeID is treated like null: it is detached and
				// the column reset to a single space instead of storing the empty ID.
				if (value == null || IsEmptyValue(((IEmployeeBase)value).EmployeeID))
				{
					RemoveChild("Welririx.Resources.Employee", "Employee");
					_licenseEmployeeBaseData.EMPID = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Employee", value);
					_licenseEmployeeBaseData.EMPID = ((IEmployeeBase)value).EmployeeID;
				}
				_licenseEmployeeBaseData.SetNotNull("EMPID");
				if (isChanged)
				{
					InternalOnPropertyChanged("EMPID", _licenseEmployeeBaseData.EMPID);
				}
			}
		}

		/// <summary>
		/// Gets or sets Comments (column COMMENTS).
		/// </summary>
		public virtual string Comments
		{
			// The getter loads the row on first access when CanAutoLoad allows, then returns the
			// raw field; no child lookup is involved.
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _licenseEmployeeBaseData.COMMENTS;
			}
			set
			{
				// Unlike the key setter, a change here marks only this column dirty; IsValid,
				// IsLoaded and the parent are left alone.
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_licenseEmployeeBaseData.COMMENTS != value)
				{
					_licenseEmployeeBaseData.SetDirty("COMMENTS");
					isChanged = true;
				}
				// Empty input is replaced by NullDefault.StringDefault and flagged null, so the
				// exact value passed is not kept.
				if (IsEmptyValue(value))
				{
					_licenseEmployeeBaseData.SetNull("COMMENTS");
					_licenseEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_licenseEmployeeBaseData.SetNotNull("COMMENTS");
					_licenseEmployeeBaseData.COMMENTS = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _licenseEmployeeBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// Gets or sets FromDateTime (column FROMDTTM).
		/// </summary>
		public virtual System.DateTime FromDateTime
		{
			// FromDateTime follows the same pattern as Comments; an empty date is replaced by
			// NullDefault.DateTimeDefault and flagged null.
			get
			{
				if (CanAutoLoad("FROMDTTM"))
				{
					LoadByKey();
				}
				return _licenseEmployeeBaseData.FROMDTTM;
			}
			set
			{
				if (CanAutoLoad("FROMDTTM"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_licenseEmployeeBaseData.FROMDTTM != value)
				{
					_licenseEmployeeBaseData.SetDirty("FROMDTTM");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseEmployeeBaseData.SetNull("FROMDTTM");
					_licenseEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseEmployeeBaseData.SetNotNull("FROMDTTM");
					_licenseEmployeeBaseData.FROMDTTM = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("FROMDTTM", _licenseEmployeeBaseData.FROMDTTM);
				}
			}
		}

		/// <summary>
		/// Gets or sets ToDateTime (column TODTTM).
		/// </summary>
		public virtual System.DateTime ToDateTime
		{
			// ToDateTime mirrors FromDateTime on column TODTTM.
			get
			{
				if (CanAutoLoad("TODTTM"))
				{
					LoadByKey();
				}
				return _licenseEmployeeBaseData.TODTTM;
			}
			set
			{
				if (CanAutoLoad("TODTTM"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_licenseEmployeeBaseData.TODTTM != value)
				{
					_licenseEmployeeBaseData.SetDirty("TODTTM");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseEmployeeBaseData.SetNull("TODTTM");
					_licenseEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseEmployeeBaseData.SetNotNull("TODTTM");
					_licenseEmployeeBaseData.TODTTM = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("TODTTM", _licenseEmployeeBaseData.TODTTM);
				}
			}
		}

		/// <summary>
		/// Gets or sets TotalHours (column TOTALHRS).
		/// </summary>
		public virtual double TotalHours
		{
			get
			{
				if (CanAutoLoad("TOTALHRS"))
				{
					LoadByKey();
				}
				return _licenseEmployeeBaseData.TOTALHRS;
			}
			set
			{
				if (CanAutoLoad("TOTALHRS"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				// The double comparison uses !=, so any difference at all marks TOTALHRS dirty; an
				// empty value becomes NullDefault.DoubleDefault below.
				if (_licenseEmployeeBaseData.TOTALHRS != value)
				{
					_licenseEmployeeBaseData.SetDirty("TOTALHRS");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseEmployeeBaseData.SetNull("TOTALHRS");
					_licenseEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
				}
				else
				{
					_licenseEmployeeBaseData.SetNotNull("TOTALHRS");
					_licenseEmployeeBaseData.TOTALHRS = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("TOTALHRS", _licenseEmployeeBaseData.TOTALHRS);
				}
			}
		}

		/// <summary>
		/// This returns the same constant for every instance, whatever the row's data.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// With visibility None the raw store is not exposed to clients; it is the same object that
		/// every property writes to.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _licenseEmployeeBaseData;
			}
		}

		#endregion

		#region General Methods

		/// <summary>
		/// Verifies that the components this one refers to are in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			// The check starts from the base result and appends errors for each failing reference.
			// It never returns early, so all three references are always checked.
			Result oResult = Result.Success;
			Result r = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			// Each read of TradeLicense runs the full getter, so a blank APTRADEKEY becomes 1 here
			// and the child may be loaded; the getter runs again on every use below.
			if (TradeLicense != null)
			{
				r = TradeLicense.CheckInDatabase();
				if (!r.IsSuccess)
				{
					// A reference that fails CheckInDatabase adds error 2030 naming the property,
					// followed by the child's own failure result.
					oResult = oResult.Add(new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TradeLicense"})));
					oResult = oResult.Add(r);
				}
				else if (IsDirty("APTRADEKEY") && !TradeLicense.IsEffective && TradeLicense.IsLoaded)
				{
					// Error 2029 is raised only when this row changed APTRADEKEY and the
					// referenced license is loaded but not effective; an unchanged reference to a
					// non-effective license passes.
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"TradeLicense"})));
				}
				else
				{
					// Reassigning keeps the key of the loaded component in the column.
					TradeLicense = TradeLicense;
				}
			}
			// Capacity has the same three outcomes, gated by the CAPACITY dirty flag.
			if (Capacity != null)
			{
				r = Capacity.CheckInDatabase();
				if (!r.IsSuccess)
				{
					oResult = oResult.Add(new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Capacity"})));
					oResult = oResult.Add(r);
				}
				else if (IsDirty("CAPACITY") && !Capacity.IsEffective && Capacity.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Capacity"})));
				}
				else
				{
					// Reassigning keeps the key of the loaded component in the column.
					Capacity = Capacity;
				}
			}
			// Employee is checked last in the same way, and its errors name Employee.
			if (Employee != null)
			{
				r = Employee.CheckInDatabase();
				if (!r.IsSuccess)
				{
					oResult = oResult.Add(new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Employee"})));
					oResult = oResult.Add(r);
				}
				else if (IsDirty("EMPID") && !Employee.IsEffective && Employee.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Employee"})));
				}
				else
				{
					// Reassigning keeps the key of the loaded component in the column.
					Employee = Employee;
				}
			}
			// The method returns the base result with any errors added above appended to it.
			return oResult;
		}

		/// <summary>
		/// Returns the value of a column by its name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			// The name is upper-cased before the switch, so "empid" and "EMPID" reach the same
			// field, and unknown names fall through to the base class.
			object oResult = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.ADDDTTM;
					break;
				}
				// The key column is returned without auto-loading, as in the LicenseEmployeeKey
				// getter.
				case "APTRADEEMPKEY":
				{
					oResult = _licenseEmployeeBaseData.APTRADEEMPKEY;
					break;
				}
				// This returns the raw APTRADEKEY value; unlike the TradeLicense getter, it
				// neither replaces a blank key with 1 nor resolves the child.
				case "APTRADEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.APTRADEKEY;
					break;
				}
				case "CAPACITY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.CAPACITY;
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.COMMENTS;
					break;
				}
				case "EMPID":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.EMPID;
					break;
				}
				case "FROMDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.FROMDTTM;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.MODDTTM;
					break;
				}
				case "TODTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.TODTTM;
					break;
				}
				case "TOTALHRS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _licenseEmployeeBaseData.TOTALHRS;
					break;
				}
				default:
				{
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
			// One relation is added per reference column to the caller's pool, and any whose pool
			// key is already present is skipped, so repeated calls leave the pool as it was.
			Result oResult = Result.Success;
			// The pool key carries a trailing 1 while the relation's Name does not, and the
			// presence test uses the pool key.
			if (!oFKRelationships.ContainsKey("FK_TRADEEMP_APTRADEKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEEMP_APTRADEKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEEMP";
				oRelation.FromKey = "APTRADEKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.ToKey = "APTRADEKEY";
				// All three relations share the CommonID LicenseEmployees.
				oRelation.CommonID = "LicenseEmployees";
				oFKRelationships.Add("FK_TRADEEMP_APTRADEKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADEEMP_CAPACITY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEEMP_CAPACITY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEEMP";
				oRelation.FromKey = "CAPACITY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEEMPCAPACITY";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "LicenseEmployees";
				oFKRelationships.Add("FK_TRADEEMP_CAPACITY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADEEMP_EMPID1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEEMP_EMPID";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEEMP";
				oRelation.FromKey = "EMPID";
				// The employee relation leaves this product family and points at EMPID in
				// Resources.EMPLOYEE.
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "LicenseEmployees";
				oFKRelationships.Add("FK_TRADEEMP_EMPID1", oRelation);
			}
			return oResult;
		}

		/// <summary>
		/// Provides the SchemaTable of the TRADEEMP table in the SELTAVO_TradeLicense table owner.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// The schema is built once with double-checked locking. The outer null test skips the
			// lock once the table exists, and the inner test stops a thread that waited on the
			// lock from building a second table.
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// On the first call, m_SchemaTable is null, the lock is taken, the field
						// is still null, twelve columns are built and the table is published;
						// later calls go straight to the final assignment.
						oTable = new SchemaTable();
						oTable.Name = "TRADEEMP";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "LicenseEmployee";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicenseEmployee";
						oTable.TableType = TableType.Table;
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
						// The default here is database expression text, and this class never
						// evaluates it.
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn1);
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "APTRADEEMPKEY";
						oColumn2.CommonID = "LicenseEmployeeKey";
						oColumn2.DataType = "I";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 0;
						oColumn2.UseSearchOrder = 0;
						oColumn2.ShowSearchOrder = 0;
						oColumn2.DefaultValue = "";
						oColumn2.HasCheckConstraint = false;
						// Only APTRADEEMPKEY is added to PrimaryKeyColl, matching the single key
						// column the constructors register.
						oColumn2.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APTRADEEMPKEY");
						oTable.Columns.Add("APTRADEEMPKEY", oColumn2);
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "APTRADEKEY";
						oColumn3.CommonID = "TradeLicense";
						oColumn3.DataType = "I";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = 0;
						oColumn3.UseSearchOrder = 0;
						oColumn3.ShowSearchOrder = 0;
						// The default 1 is the same value the TradeLicense getter and setter write
						// when no license is set.
						oColumn3.DefaultValue = "1";
						oColumn3.HasCheckConstraint = false;
						oColumn3.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
						oColumn3.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
						oColumn3.FKeyColName = "APTRADEKEY";
						oTable.Columns.Add("APTRADEKEY", oColumn3);
						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "CAPACITY";
						oColumn4.CommonID = "Capacity";
						oColumn4.DataType = "V";
						oColumn4.ParentObject = oTable;
						// CAPACITY is declared ten long and refers to column CODE of
						// TRADEEMPCAPACITY, which is the code the Capacity property stores.
						oColumn4.Length = 10;
						oColumn4.UseSearchOrder = 0;
						oColumn4.ShowSearchOrder = 0;
						// The single-space default matches what the Capacity property writes for a
						// blank reference.
						oColumn4.DefaultValue = " ";
						oColumn4.HasCheckConstraint = false;
						oColumn4.FKey = "SELTAVO.TradeLicense.TRADEEMPCAPACITY";
						oColumn4.FKeyAsCommonID = "SELTAVO.TradeLicense.EmployeeCapacity";
						oColumn4.FKeyColName = "CODE";
						oTable.Columns.Add("CAPACITY", oColumn4);
						SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "COMMENTS";
						oColumn5.CommonID = "Comments";
						oColumn5.DataType = "V";
						oColumn5.ParentObject = oTable;
						// COMMENTS is the longest text column, at 2000.
						oColumn5.Length = 2000;
						oColumn5.UseSearchOrder = 0;
						oColumn5.ShowSearchOrder = 0;
						oColumn5.DefaultValue = "";
						oColumn5.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn5);
						SchemaColumn oColumn6 = new SchemaColumn();
						oColumn6.Name = "EMPID";
						oColumn6.CommonID = "Employee";
						oColumn6.DataType = "V";
						oColumn6.ParentObject = oTable;
						// EMPID is twelve long, and its single-space default below matches what
						// the Employee property writes for a blank reference.
						oColumn6.Length = 12;
						oColumn6.UseSearchOrder = 0;
						oColumn6.ShowSearchOrder = 0;
						oColumn6.DefaultValue = " ";
						oColumn6.HasCheckConstraint = false;
						oColumn6.FKey = "Resources.EMPLOYEE";
						oColumn6.FKeyAsCommonID = "Resources.Employee";
						oColumn6.FKeyColName = "EMPID";
						oTable.Columns.Add("EMPID", oColumn6);
						SchemaColumn oColumn7 = new SchemaColumn();
						oColumn7.Name = "FROMDTTM";
						oColumn7.CommonID = "FromDateTime";
						oColumn7.DataType = "T";
						oColumn7.ParentObject = oTable;
						oColumn7.Length = 0;
						oColumn7.UseSearchOrder = 0;
						oColumn7.ShowSearchOrder = 0;
						oColumn7.DefaultValue = "";
						oColumn7.HasCheckConstraint = false;
						oTable.Columns.Add("FROMDTTM", oColumn7);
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
						oColumn10.Name = "TODTTM";
						oColumn10.CommonID = "ToDateTime";
						oColumn10.DataType = "T";
						oColumn10.ParentObject = oTable;
						oColumn10.Length = 0;
						oColumn10.UseSearchOrder = 0;
						oColumn10.ShowSearchOrder = 0;
						oColumn10.DefaultValue = "";
						oColumn10.HasCheckConstraint = false;
						oTable.Columns.Add("TODTTM", oColumn10);
						SchemaColumn oColumn11 = new SchemaColumn();
						oColumn11.Name = "TOTALHRS";
						oColumn11.CommonID = "TotalHours";
						oColumn11.DataType = "F";
						oColumn11.ParentObject = oTable;
						oColumn11.Length = 0;
						oColumn11.UseSearchOrder = 0;
						oColumn11.ShowSearchOrder = 0;
						oColumn11.DefaultValue = "";
						oColumn11.HasCheckConstraint = false;
						oTable.Columns.Add("TOTALHRS", oColumn11);
						// The shared field is assigned only after all twelve columns have been
						// added to the table.
						m_SchemaTable = oTable;
					}
				}
			}
			// Every path sets the out value from the shared field, including the path that has
			// just built it.
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Returns the table of a child collection by its common ID; this component has none.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// This returns null for any common ID.
			return null;
		}

		/// <summary>
		/// Returns the SchemaTable of this class.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// The base class calls this hook; it fetches the shared table and, on success, passes
			// it to AppendParentClassColumnsToSchema by reference.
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
			// Each case tests the runtime type with "is" before changing anything. A wrong type
			// returns error 28011 with the name, the expected type and the value text, and leaves
			// the field untouched.
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				// For example, SetDataValue("addby", 5) matches ADDBY after upper-casing, but 5 is
				// not a string, so the result is error 28011 with arguments addby, System.String
				// and 5.
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						// Unlike the property setters, this stores the given value as is even when
						// it is empty; IsEmptyValue then only sets the null flag.
						if ((string)value != _licenseEmployeeBaseData.ADDBY)
						{
							_licenseEmployeeBaseData.SetDirty("ADDBY");
							_licenseEmployeeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _licenseEmployeeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("ADDBY");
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
						if ((System.DateTime)value != _licenseEmployeeBaseData.ADDDTTM)
						{
							_licenseEmployeeBaseData.SetDirty("ADDDTTM");
							_licenseEmployeeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _licenseEmployeeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "APTRADEEMPKEY":
				{
					// APTRADEEMPKEY skips auto-load and, on change, clears IsValid and IsLoaded
					// and notifies the parent, as the LicenseEmployeeKey setter does.
					if (value is int)
					{
						if ((int)value != _licenseEmployeeBaseData.APTRADEEMPKEY)
						{
							_licenseEmployeeBaseData.SetDirty("APTRADEEMPKEY");
							IsValid = false;
							IsLoaded = false;
							_licenseEmployeeBaseData.APTRADEEMPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEEMPKEY", _licenseEmployeeBaseData.APTRADEEMPKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("APTRADEEMPKEY");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("APTRADEEMPKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				// Writing APTRADEKEY here changes only the column; it neither attaches nor removes
				// the TradeLicense child as the property setter does.
				case "APTRADEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _licenseEmployeeBaseData.APTRADEKEY)
						{
							_licenseEmployeeBaseData.SetDirty("APTRADEKEY");
							_licenseEmployeeBaseData.APTRADEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEKEY", _licenseEmployeeBaseData.APTRADEKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("APTRADEKEY");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("APTRADEKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "CAPACITY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _licenseEmployeeBaseData.CAPACITY)
						{
							_licenseEmployeeBaseData.SetDirty("CAPACITY");
							_licenseEmployeeBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _licenseEmployeeBaseData.CAPACITY);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("CAPACITY");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("CAPACITY");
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
						if ((string)value != _licenseEmployeeBaseData.COMMENTS)
						{
							_licenseEmployeeBaseData.SetDirty("COMMENTS");
							_licenseEmployeeBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _licenseEmployeeBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("COMMENTS");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("COMMENTS");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				// Likewise, setting EMPID by name leaves the Employee child as it is.
				case "EMPID":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _licenseEmployeeBaseData.EMPID)
						{
							_licenseEmployeeBaseData.SetDirty("EMPID");
							_licenseEmployeeBaseData.EMPID = (string)value;
							InternalOnPropertyChanged("EMPID", _licenseEmployeeBaseData.EMPID);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("EMPID");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("EMPID");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "FROMDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseEmployeeBaseData.FROMDTTM)
						{
							_licenseEmployeeBaseData.SetDirty("FROMDTTM");
							_licenseEmployeeBaseData.FROMDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("FROMDTTM", _licenseEmployeeBaseData.FROMDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("FROMDTTM");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("FROMDTTM");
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
						if ((string)value != _licenseEmployeeBaseData.MODBY)
						{
							_licenseEmployeeBaseData.SetDirty("MODBY");
							_licenseEmployeeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _licenseEmployeeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("MODBY");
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
						if ((System.DateTime)value != _licenseEmployeeBaseData.MODDTTM)
						{
							_licenseEmployeeBaseData.SetDirty("MODDTTM");
							_licenseEmployeeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _licenseEmployeeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "TODTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseEmployeeBaseData.TODTTM)
						{
							_licenseEmployeeBaseData.SetDirty("TODTTM");
							_licenseEmployeeBaseData.TODTTM = (System.DateTime)value;
							InternalOnPropertyChanged("TODTTM", _licenseEmployeeBaseData.TODTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("TODTTM");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("TODTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "TOTALHRS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Only a boxed double passes this test: an int 8 fails with error 28011 naming
					// System.Double, while 8.0 is stored.
					if (value is double)
					{
						if ((double)value != _licenseEmployeeBaseData.TOTALHRS)
						{
							_licenseEmployeeBaseData.SetDirty("TOTALHRS");
							_licenseEmployeeBaseData.TOTALHRS = (double)value;
							InternalOnPropertyChanged("TOTALHRS", _licenseEmployeeBaseData.TOTALHRS);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("TOTALHRS");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("TOTALHRS");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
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

		/// <summary>
		/// Sets every column to its default value.
		/// </summary>
		public override void SetDefaultValues()
		{
			// All twelve fields are reset to their NullDefault values before the base defaults
			// run; the reference columns keep those defaults until their getters substitute 1 or a
			// space.
			_licenseEmployeeBaseData.ADDBY = NullDefault.StringDefault;
			_licenseEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.APTRADEEMPKEY = NullDefault.IntDefault;
			_licenseEmployeeBaseData.APTRADEKEY = NullDefault.IntDefault;
			_licenseEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
			_licenseEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
			_licenseEmployeeBaseData.EMPID = NullDefault.StringDefault;
			_licenseEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.MODBY = NullDefault.StringDefault;
			_licenseEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Base data class definition

		/// <summary>
		/// The data of a LicenseEmployee component.
		/// </summary>
		[Serializable()]
		public class LicenseEmployeeBaseData : ComponentData<LicenseEmployeeBaseData>
		{
			/// <summary>
			/// The field order matches the indexes in GetColumnIndex, from 0 for ADDBY to 11 for
			/// TOTALHRS.
			/// </summary>
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APTRADEEMPKEY;
			public int APTRADEKEY;
			public string CAPACITY;
			public string COMMENTS;
			public string EMPID;
			public System.DateTime FROMDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public System.DateTime TODTTM;
			public double TOTALHRS;

			/// <summary>
			/// The 12 passed here equals the number of fields and of indexes GetColumnIndex
			/// returns; a new column has to raise it.
			/// </summary>
			public LicenseEmployeeBaseData()
				: base(12)
			{
			}

			/// <summary>
			/// This maps an upper-cased column name to its index; for example, "EmpId" gives 6 and
			/// an unknown name gives -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": result = 0; break;
					case "ADDDTTM": result = 1; break;
					case "APTRADEEMPKEY": result = 2; break;
					case "APTRADEKEY": result = 3; break;
					case "CAPACITY": result = 4; break;
					case "COMMENTS": result = 5; break;
					case "EMPID": result = 6; break;
					case "FROMDTTM": result = 7; break;
					case "MODBY": result = 8; break;
					case "MODDTTM": result = 9; break;
					case "TODTTM": result = 10; break;
					case "TOTALHRS": result = 11; break;
				}
				return result;
			}

			/// <summary>
			/// Each of the twelve fields is copied one by one, so a new column must be added here
			/// as well as to the index map, SetDefaultValues, GetDataValue, SetDataValue and the
			/// schema.
			/// </summary>
			protected override void Copy(LicenseEmployeeBaseData from, LicenseEmployeeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEEMPKEY = from.APTRADEEMPKEY;
				to.APTRADEKEY = from.APTRADEKEY;
				to.CAPACITY = from.CAPACITY;
				to.COMMENTS = from.COMMENTS;
				to.EMPID = from.EMPID;
				to.FROMDTTM = from.FROMDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TODTTM = from.TODTTM;
				to.TOTALHRS = from.TOTALHRS;
			}
		}

		#endregion
	}
}
