/*
 * Maps one row of the TRADEINSP table onto a business component. All column values live in one
 * nested InspectionBaseData object. Typed properties wrap those fields and tie the reference
 * columns to child components through GetChild, SetChild and RemoveChild. Almost every accessor
 * first asks CanAutoLoad and calls LoadByKey, so a partly loaded object pulls its row in on
 * demand; setters then mark columns dirty or null and raise change notices. GetDataValue and
 * SetDataValue reach the same fields by column name, CheckAllRequired and CheckChildrenInDatabase
 * validate keys and references, and a static schema table and a relation pool describe the table
 * once for all instances.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Base Business class for Inspection.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode(@"Northwind Code Generator Rev 8.4.0.0", @"8.4.0.0")]
	public abstract class InspectionBase
		: Welririx.Core.Business.Component, Welririx.SELTAVO.TradeLicense.IInspectionBase
	{
		/// <summary>
		/// Shared by every instance. It stays null until GetSchemaTable first builds it, and from
		/// then on that same object is handed to every caller.
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		/// <summary>
		/// Holds all 42 column values of this row. Every property, GetDataValue, SetDataValue and
		/// UnderlyingDataStore read or write this one object, and the dirty and null flags are set
		/// on it per upper-case column name. The field initializer runs before any base
		/// constructor, so both constructors work on a freshly created data object.
		/// </summary>
		private InspectionBase.InspectionBaseData m_inspectionBaseData = new InspectionBase.InspectionBaseData();

		/// <summary>
		/// Creates an empty row bound to TRADEINSP. It registers APTRADEINSPKEY as the key column
		/// and APTRADEKEY as the link to a parent TRADELICENSE row, then gives every field its null
		/// default.
		/// </summary>
		public InspectionBase()
		{
			// The table name must be set first, because the DBRef built on the next line reads
			// m_sTableName.
			m_sTableName = "TRADEINSP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEINSPKEY"));
			// The parent link uses the same APTRADEKEY column that the TradeLicense property reads
			// and writes, so setting TradeLicense also changes which parent row this inspection
			// belongs to.
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
			// Runs last so that the defaults, including MOBILE = "N", replace the zero and null
			// values the data object's fields start with.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Deserialization path. The base restores its own state from info and context first, then
		/// this class repeats the same table name, key column, parent link and default values as
		/// the parameterless constructor.
		/// </summary>
		public InspectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "TRADEINSP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEINSPKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
			// Defaults are applied to the data object created by the field initializer, after the
			// base constructor has finished with info and context.
			this.SetDefaultValues();
		}

		#region TradingSide

		/// <summary>
		/// Gets/sets the ActivatedBy idref property with true value set.
		/// </summary>
		public virtual Welririx.Resources.IEmployee ActivatedBy
		{
			// Resolves the employee whose ID is stored in ACTVDBY as a child component. After an
			// optional load, a stored null default is replaced by a single space and flagged
			// not-null. GetChild then supplies the child for the slot "ActivatedBy". Depending on
			// the result code, either the child takes the stored ID or the stored ID takes the
			// child's. Reading this property can therefore change ACTVDBY and raise a change
			// notice.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				// Loading comes before the null-default test, so the test sees the value read from
				// the database rather than the constructor default.
				if (((IStateManager)this).CanAutoLoad("ACTVDBY"))
				{
					this.LoadByKey();
				}
				// Example: right after SetDefaultValues, ACTVDBY holds the string null default.
				// The first read turns it into " " and clears its null flag without marking it
				// dirty, which matches the " " default given to this column in the schema table.
				if (m_inspectionBaseData.ACTVDBY == NullDefault.StringDefault)
				{
					m_inspectionBaseData.ACTVDBY = " ";
					m_inspectionBaseData.SetNotNull("ACTVDBY");
				}

				Welririx.Core.Business.IComponent child = null;
				// The child slot is identified by the type name plus the property name
				// "ActivatedBy". The setter's SetChild and RemoveChild use the same pair, so all
				// three calls act on one slot.
				oMethodResult = GetChild("Welririx.Resources.Employee", "ActivatedBy", ref child, true);
				// When the first result entry has code 30, this row's ID is pushed into the
				// child's EmployeeID. With any other code and a non-null child, the child's
				// EmployeeID is copied back over ACTVDBY and announced.
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.Resources.IEmployee)(child)).EmployeeID = m_inspectionBaseData.ACTVDBY;
				}
				else if (child != null)
				{
					m_inspectionBaseData.ACTVDBY = ((Welririx.Resources.IEmployee)child).EmployeeID;
					InternalOnPropertyChanged("ACTVDBY", m_inspectionBaseData.ACTVDBY);
				}
				// May return null when GetChild supplies no child. CheckChildrenInDatabase tests
				// for null before using the employee.
				return ((Welririx.Resources.IEmployee)(child));
			}
			// Assigns or clears the ActivatedBy employee. The dirty test runs before anything is
			// stored: a null value counts as a change only when ACTVDBY is not already the null
			// default, and a non-null value counts when its EmployeeID differs from ACTVDBY. The
			// notice at the end fires only if that test passed.
			set
			{
				if (((IStateManager)this).CanAutoLoad("ACTVDBY"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				// Example: ACTVDBY is "E1" and the value's EmployeeID is "E1". Nothing is marked
				// dirty and no event fires, but SetChild below still runs, so the slot now holds
				// the instance passed in.
				if ((value == null && m_inspectionBaseData.ACTVDBY != NullDefault.StringDefault) || (value != null && m_inspectionBaseData.ACTVDBY != value.EmployeeID))
				{
					m_inspectionBaseData.SetDirty("ACTVDBY");
					flag = true;
				}

				// An empty EmployeeID is handled like null: the child slot is dropped rather than
				// kept pointing at an employee with no ID, and the column falls back to a single
				// space.
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ActivatedBy");
					m_inspectionBaseData.ACTVDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ActivatedBy", value);
					m_inspectionBaseData.ACTVDBY = value.EmployeeID;
				}
				// Both branches leave a real string in ACTVDBY (either " " or an ID), so after any
				// set this column is never flagged null.
				m_inspectionBaseData.SetNotNull("ACTVDBY");

				if (flag)
				{
					InternalOnPropertyChanged("ACTVDBY", m_inspectionBaseData.ACTVDBY);
				}
			}
		}
		// /ActivatedBy

		/// <summary>
		/// Gets/sets the ActivatedDateTime idref property with true value set.
		/// </summary>
		public virtual System.DateTime ActivatedDateTime
		{
			// Returns ACTVDDTTM as stored. After a cleared value or fresh defaults this is
			// NullDefault.DateTimeDefault rather than a nullable value, so callers compare against
			// that default to detect "not set".
			get
			{
				if (((IStateManager)this).CanAutoLoad("ACTVDDTTM"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.ACTVDDTTM;
			}
			// The dirty test compares the raw incoming value with the stored one, before empty
			// values are normalised. A value that IsEmptyValue calls empty is stored as the
			// DateTime null default and flagged null. Any other value is stored exactly as given
			// and flagged not-null.
			set
			{
				if (((IStateManager)this).CanAutoLoad("ACTVDDTTM"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.ACTVDDTTM != value)
				{
					m_inspectionBaseData.SetDirty("ACTVDDTTM");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("ACTVDDTTM");
					m_inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("ACTVDDTTM");
					m_inspectionBaseData.ACTVDDTTM = value;
				}

				if (flag)
				{
					// The notice carries the stored value after normalisation, which for an empty
					// input is the null default rather than the value passed in.
					InternalOnPropertyChanged("ACTVDDTTM", m_inspectionBaseData.ACTVDDTTM);
				}
			}
		}
		// /ActivatedDateTime

		/// <summary>
		/// Gets/sets the AssignedTo idref property with true value set.
		/// </summary>
		public virtual Welririx.Resources.IEmployee AssignedTo
		{
			// Same child-resolution steps as ActivatedBy, applied to column ASSIGNTO and the slot
			// "AssignedTo". A read can rewrite ASSIGNTO from an existing child and raise a change
			// notice for it.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("ASSIGNTO"))
				{
					this.LoadByKey();
				}
				// Turns an unset ASSIGNTO into " " and flags it not-null before the child lookup,
				// so GetChild and the code-30 branch never see the null default.
				if (m_inspectionBaseData.ASSIGNTO == NullDefault.StringDefault)
				{
					m_inspectionBaseData.ASSIGNTO = " ";
					m_inspectionBaseData.SetNotNull("ASSIGNTO");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.Resources.Employee", "AssignedTo", ref child, true);
				// Code 30 seeds the child's EmployeeID from ASSIGNTO. Otherwise a non-null child's
				// EmployeeID wins and is stored back.
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.Resources.IEmployee)(child)).EmployeeID = m_inspectionBaseData.ASSIGNTO;
				}
				else if (child != null)
				{
					m_inspectionBaseData.ASSIGNTO = ((Welririx.Resources.IEmployee)child).EmployeeID;
					InternalOnPropertyChanged("ASSIGNTO", m_inspectionBaseData.ASSIGNTO);
				}
				return ((Welririx.Resources.IEmployee)(child));
			}
			// Clearing (null, or an empty EmployeeID) removes the "AssignedTo" child and stores "
			// ". Otherwise the employee becomes the child and its ID is copied into ASSIGNTO.
			// Either way the column ends up not-null.
			set
			{
				if (((IStateManager)this).CanAutoLoad("ASSIGNTO"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				// A null value marks ASSIGNTO dirty only when it does not already hold the string
				// null default. A non-null value marks it dirty only when the IDs differ.
				if ((value == null && m_inspectionBaseData.ASSIGNTO != NullDefault.StringDefault) || (value != null && m_inspectionBaseData.ASSIGNTO != value.EmployeeID))
				{
					m_inspectionBaseData.SetDirty("ASSIGNTO");
					flag = true;
				}

				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					m_inspectionBaseData.ASSIGNTO = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssignedTo", value);
					m_inspectionBaseData.ASSIGNTO = value.EmployeeID;
				}
				m_inspectionBaseData.SetNotNull("ASSIGNTO");

				if (flag)
				{
					InternalOnPropertyChanged("ASSIGNTO", m_inspectionBaseData.ASSIGNTO);
				}
			}
		}
		// /AssignedTo

		/// <summary>
		/// Gets/sets the CallDateTime idref property with true value set.
		/// </summary>
		public virtual System.DateTime CallDateTime
		{
			// Returns CALLDTTM as stored, or the DateTime null default when it was never set or
			// was cleared.
			get
			{
				if (((IStateManager)this).CanAutoLoad("CALLDTTM"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.CALLDTTM;
			}
			// Uses the same normalisation as the other DateTime setters: an empty value is stored
			// as NullDefault.DateTimeDefault and flagged null, and any other value is kept as
			// given. The change notice fires only when the incoming value differed from the stored
			// one.
			set
			{
				if (((IStateManager)this).CanAutoLoad("CALLDTTM"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.CALLDTTM != value)
				{
					m_inspectionBaseData.SetDirty("CALLDTTM");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("CALLDTTM");
					m_inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("CALLDTTM");
					m_inspectionBaseData.CALLDTTM = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("CALLDTTM", m_inspectionBaseData.CALLDTTM);
				}
			}
		}
		// /CallDateTime

		/// <summary>
		/// Gets/sets the Comments idref property with true value set.
		/// </summary>
		public virtual string Comments
		{
			// Returns COMMENTS as stored, which is the string null default when nothing was set or
			// when empty text was assigned.
			get
			{
				if (((IStateManager)this).CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.COMMENTS;
			}
			// Empty text, as judged by IsEmptyValue, is stored as the string null default and
			// flagged null. Other text is stored unchanged. COMMENTS_SEARCH is not updated here;
			// it is reached only through GetDataValue and SetDataValue.
			set
			{
				if (((IStateManager)this).CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				// Uses ordinary string equality, so a change of letter case alone counts as a
				// change and marks COMMENTS dirty.
				if (m_inspectionBaseData.COMMENTS != value)
				{
					m_inspectionBaseData.SetDirty("COMMENTS");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("COMMENTS");
					m_inspectionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("COMMENTS");
					m_inspectionBaseData.COMMENTS = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("COMMENTS", m_inspectionBaseData.COMMENTS);
				}
			}
		}
		// /Comments

		/// <summary>
		/// Gets/sets the CompletedDateTime idref property with true value set.
		/// </summary>
		public virtual System.DateTime CompletedDateTime
		{
			// Returns COMPDTTM after an optional load, or the DateTime null default if it was
			// never set.
			get
			{
				if (((IStateManager)this).CanAutoLoad("COMPDTTM"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.COMPDTTM;
			}
			// An empty date clears the column (null flag plus DateTime null default). Any other
			// date is stored as given. Dirtiness is judged against the raw value passed in.
			set
			{
				if (((IStateManager)this).CanAutoLoad("COMPDTTM"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.COMPDTTM != value)
				{
					m_inspectionBaseData.SetDirty("COMPDTTM");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("COMPDTTM");
					m_inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("COMPDTTM");
					m_inspectionBaseData.COMPDTTM = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("COMPDTTM", m_inspectionBaseData.COMPDTTM);
				}
			}
		}
		// /CompletedDateTime

		/// <summary>
		/// Gets/sets the InspectedBy idref property with true value set.
		/// </summary>
		public virtual Welririx.Resources.IEmployee InspectedBy
		{
			// Resolves INSPBY as the "InspectedBy" employee child, with the same order of steps as
			// ActivatedBy: load, turn the null default into " ", fetch the child, then either seed
			// the child (code 30) or copy the child's EmployeeID back into INSPBY.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("INSPBY"))
				{
					this.LoadByKey();
				}
				if (m_inspectionBaseData.INSPBY == NullDefault.StringDefault)
				{
					m_inspectionBaseData.INSPBY = " ";
					m_inspectionBaseData.SetNotNull("INSPBY");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.Resources.Employee", "InspectedBy", ref child, true);
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.Resources.IEmployee)(child)).EmployeeID = m_inspectionBaseData.INSPBY;
				}
				else if (child != null)
				{
					m_inspectionBaseData.INSPBY = ((Welririx.Resources.IEmployee)child).EmployeeID;
					InternalOnPropertyChanged("INSPBY", m_inspectionBaseData.INSPBY);
				}
				return ((Welririx.Resources.IEmployee)(child));
			}
			// Clears to " " and removes the child for null or an empty EmployeeID. Otherwise it
			// registers the employee and stores its ID. The change notice depends only on the
			// dirty test made before the store.
			set
			{
				if (((IStateManager)this).CanAutoLoad("INSPBY"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if ((value == null && m_inspectionBaseData.INSPBY != NullDefault.StringDefault) || (value != null && m_inspectionBaseData.INSPBY != value.EmployeeID))
				{
					m_inspectionBaseData.SetDirty("INSPBY");
					flag = true;
				}

				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "InspectedBy");
					m_inspectionBaseData.INSPBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "InspectedBy", value);
					m_inspectionBaseData.INSPBY = value.EmployeeID;
				}
				m_inspectionBaseData.SetNotNull("INSPBY");

				if (flag)
				{
					InternalOnPropertyChanged("INSPBY", m_inspectionBaseData.INSPBY);
				}
			}
		}
		// /InspectedBy

		/// <summary>
		/// Gets/sets the InspectionHours idref property with true value set.
		/// </summary>
		public virtual double InspectionHours
		{
			// Returns INSPHOURS, which is NullDefault.DoubleDefault when unset rather than NaN or
			// a nullable value.
			get
			{
				if (((IStateManager)this).CanAutoLoad("INSPHOURS"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.INSPHOURS;
			}
			// A value that IsEmptyValue treats as empty is stored as the double null default and
			// flagged null. Other numbers are stored as given.
			set
			{
				if (((IStateManager)this).CanAutoLoad("INSPHOURS"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				// The comparison uses != on doubles, so a NaN passed in always counts as a change,
				// because NaN never equals any value, including itself.
				if (m_inspectionBaseData.INSPHOURS != value)
				{
					m_inspectionBaseData.SetDirty("INSPHOURS");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("INSPHOURS");
					m_inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("INSPHOURS");
					m_inspectionBaseData.INSPHOURS = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("INSPHOURS", m_inspectionBaseData.INSPHOURS);
				}
			}
		}
		// /InspectionHours

		/// <summary>
		/// Gets/sets the InspectionKey idref property with true value set.
		/// </summary>
		public virtual int InspectionKey
		{
			// Reads the primary key straight from the data object without the CanAutoLoad check
			// the other properties make, so reading the key never triggers LoadByKey.
			get
			{
				return m_inspectionBaseData.APTRADEINSPKEY;
			}
			// Changing the key makes this object refer to another row. The column is marked dirty,
			// IsValid and IsLoaded are reset to false, the parent is notified, and the change
			// notice fires. Assigning the same key again does none of this.
			set
			{
				bool flag = false;
				bool notifyMe = false;
				if (m_inspectionBaseData.APTRADEINSPKEY != value)
				{
					m_inspectionBaseData.SetDirty("APTRADEINSPKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					notifyMe = true;
					flag = true;
				}

				// Example: with 7 stored, setting 42 marks the key dirty, clears IsValid and
				// IsLoaded, stores 42 flagged not-null, calls NotifyParent and then raises the
				// notice. An empty value instead stores the int null default flagged null.
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("APTRADEINSPKEY");
					m_inspectionBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("APTRADEINSPKEY");
					m_inspectionBaseData.APTRADEINSPKEY = value;
				}

				// NotifyParent runs only for a real change, and only after the new key is in
				// place, so the parent sees the new value.
				if (notifyMe)
					this.NotifyParent();

				if (flag)
				{
					InternalOnPropertyChanged("APTRADEINSPKEY", m_inspectionBaseData.APTRADEINSPKEY);
				}
			}
		}
		// /InspectionKey

		/// <summary>
		/// Gets/sets the InspectionResult idref property with true value set.
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.IInspectionResult InspectionResult
		{
			// Resolves RESULT as an InspectionResult child that is keyed by code rather than by
			// ID: the link goes through IComponentCode.Code. An unset RESULT becomes " ". When
			// GetChild returns code 30 the child receives RESULT as its Code; otherwise a non-null
			// child's Code is copied into RESULT and announced.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("RESULT"))
				{
					this.LoadByKey();
				}
				if (m_inspectionBaseData.RESULT == NullDefault.StringDefault)
				{
					m_inspectionBaseData.RESULT = " ";
					m_inspectionBaseData.SetNotNull("RESULT");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.SELTAVO.TradeLicense.InspectionResult", "InspectionResult", ref child, true);
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.Core.Business.IComponentCode)(child)).Code = m_inspectionBaseData.RESULT;
				}
				else if (child != null)
				{
					m_inspectionBaseData.RESULT = ((Welririx.Core.Business.IComponentCode)child).Code;
					InternalOnPropertyChanged("RESULT", m_inspectionBaseData.RESULT);
				}
				return ((Welririx.SELTAVO.TradeLicense.IInspectionResult)(child));
			}
			// Null or an empty Code removes the child and stores " ". Any other value becomes the
			// child and RESULT takes its Code. RESULT is always flagged not-null afterwards.
			set
			{
				if (((IStateManager)this).CanAutoLoad("RESULT"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				// A non-null value counts as a change when its Code differs from RESULT. A null
				// value counts only when RESULT is not already the string null default.
				if ((value == null && m_inspectionBaseData.RESULT != NullDefault.StringDefault) || (value != null && m_inspectionBaseData.RESULT != value.Code))
				{
					m_inspectionBaseData.SetDirty("RESULT");
					flag = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionResult", "InspectionResult");
					m_inspectionBaseData.RESULT = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.InspectionResult", "InspectionResult", value);
					m_inspectionBaseData.RESULT = value.Code;
				}
				m_inspectionBaseData.SetNotNull("RESULT");

				if (flag)
				{
					InternalOnPropertyChanged("RESULT", m_inspectionBaseData.RESULT);
				}
			}
		}
		// /InspectionResult

		/// <summary>
		/// Gets/sets the InspectionStatus idref property with true value set.
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.StatusType InspectionStatus
		{
			// Casts the stored short to StatusType inside an unchecked block. Enum casts do not
			// check membership, so any stored short comes back as a StatusType value, whether or
			// not that enum defines it.
			get
			{
				if (((IStateManager)this).CanAutoLoad("STAT"))
				{
					this.LoadByKey();
				}
				return unchecked((StatusType)(m_inspectionBaseData.STAT));
			}
			// Here the auto-load follows the flag declaration, but it still runs before the
			// comparison, so the comparison sees loaded data.
			set
			{
				bool flag = false;
				if (((IStateManager)this).CanAutoLoad("STAT"))
				{
					this.LoadByKey();
				}
				// Compares the status's short form with STAT. Setting the current status again
				// raises no notice.
				if (m_inspectionBaseData.STAT != (short)value)
				{
					m_inspectionBaseData.SetDirty("STAT");
					flag = true;
				}

				// A status of 0 means "no status": STAT is flagged null and stored as the short
				// null default instead of 0.
				if (value == 0)
				{
					m_inspectionBaseData.SetNull("STAT");
					m_inspectionBaseData.STAT = NullDefault.ShortDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("STAT");
					m_inspectionBaseData.STAT = (short)value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("STAT", m_inspectionBaseData.STAT);
				}
			}
		}
		// /InspectionStatus

		/// <summary>
		/// Gets/sets the InspectionType idref property with true value set.
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.IInspectionType InspectionType
		{
			// Resolves APTRADEINSPTYPEKEY as an InspectionType child matched on InspectionTypeKey.
			// Unlike the string references, an unset key is replaced by 1 rather than a space,
			// which matches the "1" default this column has in the schema table.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("APTRADEINSPTYPEKEY"))
				{
					this.LoadByKey();
				}
				// Example: on a fresh object the key holds the int null default. The first read
				// sets it to 1 and flags it not-null before GetChild, so a code-30 child is seeded
				// with key 1.
				if (m_inspectionBaseData.APTRADEINSPTYPEKEY == NullDefault.IntDefault)
				{
					m_inspectionBaseData.APTRADEINSPTYPEKEY = 1;
					m_inspectionBaseData.SetNotNull("APTRADEINSPTYPEKEY");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", ref child, true);
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.SELTAVO.TradeLicense.IInspectionType)(child)).InspectionTypeKey = m_inspectionBaseData.APTRADEINSPTYPEKEY;
				}
				else if (child != null)
				{
					m_inspectionBaseData.APTRADEINSPTYPEKEY = ((Welririx.SELTAVO.TradeLicense.IInspectionType)child).InspectionTypeKey;
					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", m_inspectionBaseData.APTRADEINSPTYPEKEY);
				}
				return ((Welririx.SELTAVO.TradeLicense.IInspectionType)(child));
			}
			// Null or a key of 0 removes the child and stores 1. Any other key registers the child
			// and is copied across. The column always ends up flagged not-null.
			set
			{
				if (((IStateManager)this).CanAutoLoad("APTRADEINSPTYPEKEY"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				// Example: with 3 stored, assigning a type whose key is 3 is neither dirty nor
				// announced, though SetChild still registers the value passed in.
				if ((value == null && m_inspectionBaseData.APTRADEINSPTYPEKEY != NullDefault.IntDefault) || (value != null && m_inspectionBaseData.APTRADEINSPTYPEKEY != value.InspectionTypeKey))
				{
					m_inspectionBaseData.SetDirty("APTRADEINSPTYPEKEY");
					flag = true;
				}

				if (value == null || value.InspectionTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType");
					m_inspectionBaseData.APTRADEINSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", value);
					m_inspectionBaseData.APTRADEINSPTYPEKEY = value.InspectionTypeKey;
				}
				m_inspectionBaseData.SetNotNull("APTRADEINSPTYPEKEY");

				if (flag)
				{
					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", m_inspectionBaseData.APTRADEINSPTYPEKEY);
				}
			}
		}
		// /InspectionType

		/// <summary>
		/// Gets/sets the InspectionTypeNumber idref property with true value set.
		/// </summary>
		public virtual System.Int16 InspectionTypeNumber
		{
			// Returns TYPENO, a plain short column with no child component, after an optional
			// load.
			get
			{
				if (((IStateManager)this).CanAutoLoad("TYPENO"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.TYPENO;
			}
			// An empty short, as judged by IsEmptyValue, is stored as the short null default and
			// flagged null. Any other number is stored as given.
			set
			{
				if (((IStateManager)this).CanAutoLoad("TYPENO"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.TYPENO != value)
				{
					m_inspectionBaseData.SetDirty("TYPENO");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("TYPENO");
					m_inspectionBaseData.TYPENO = NullDefault.ShortDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("TYPENO");
					m_inspectionBaseData.TYPENO = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("TYPENO", m_inspectionBaseData.TYPENO);
				}
			}
		}
		// /InspectionTypeNumber

		/// <summary>
		/// Gets/sets the IsActivated idref property with true value set.
		/// </summary>
		public virtual bool IsActivated
		{
			// Maps ACTVD to a bool. Only the exact string "Y" reads as true, so "N", " ", a
			// lowercase "y", null or the string null default all read as false.
			get
			{
				if (((IStateManager)this).CanAutoLoad("ACTVD"))
				{
					this.LoadByKey();
				}
				return (m_inspectionBaseData.ACTVD == "Y" ? true : false);
			}
			// true is written as "Y" and false as "N". The dirty test compares the stored string
			// with that letter, so false marks ACTVD dirty unless it already holds exactly "N".
			set
			{
				if (((IStateManager)this).CanAutoLoad("ACTVD"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.ACTVD != (value == true ? "Y" : "N"))
				{
					m_inspectionBaseData.SetDirty("ACTVD");
					flag = true;
				}

				// The empty case also writes "N", so after any set through this property ACTVD
				// holds only "Y" or "N". IsEmptyValue decides only whether the column is also
				// flagged null.
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("ACTVD");
					m_inspectionBaseData.ACTVD = "N";
				}
				else
				{
					m_inspectionBaseData.SetNotNull("ACTVD");
					m_inspectionBaseData.ACTVD = (value == true ? "Y" : "N");
				}

				if (flag)
				{
					InternalOnPropertyChanged("ACTVD", m_inspectionBaseData.ACTVD);
				}
			}
		}
		// /IsActivated

		/// <summary>
		/// Gets/sets the IsAssigned idref property with true value set.
		/// </summary>
		public virtual bool IsAssigned
		{
			// Reads ASSIGNED as a Y/N flag. Any stored text other than exactly "Y" gives false.
			get
			{
				if (((IStateManager)this).CanAutoLoad("ASSIGNED"))
				{
					this.LoadByKey();
				}
				return (m_inspectionBaseData.ASSIGNED == "Y" ? true : false);
			}
			// Writes "Y" or "N" into ASSIGNED. A null flag is set only when IsEmptyValue treats
			// the incoming bool as empty, and in that case "N" is stored.
			set
			{
				if (((IStateManager)this).CanAutoLoad("ASSIGNED"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.ASSIGNED != (value == true ? "Y" : "N"))
				{
					m_inspectionBaseData.SetDirty("ASSIGNED");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("ASSIGNED");
					m_inspectionBaseData.ASSIGNED = "N";
				}
				else
				{
					m_inspectionBaseData.SetNotNull("ASSIGNED");
					m_inspectionBaseData.ASSIGNED = (value == true ? "Y" : "N");
				}

				if (flag)
				{
					InternalOnPropertyChanged("ASSIGNED", m_inspectionBaseData.ASSIGNED);
				}
			}
		}
		// /IsAssigned

		/// <summary>
		/// Gets/sets the IsComputerGenerated idref property with true value set.
		/// </summary>
		public virtual bool IsComputerGenerated
		{
			// CMPTRGEN reads true only for "Y". A row loaded with any other text, or never set,
			// reads false.
			get
			{
				if (((IStateManager)this).CanAutoLoad("CMPTRGEN"))
				{
					this.LoadByKey();
				}
				return (m_inspectionBaseData.CMPTRGEN == "Y" ? true : false);
			}
			// Stores "Y" or "N". The dirty test runs on the letter, so assigning true to a "Y" row
			// raises nothing.
			set
			{
				if (((IStateManager)this).CanAutoLoad("CMPTRGEN"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.CMPTRGEN != (value == true ? "Y" : "N"))
				{
					m_inspectionBaseData.SetDirty("CMPTRGEN");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("CMPTRGEN");
					m_inspectionBaseData.CMPTRGEN = "N";
				}
				else
				{
					m_inspectionBaseData.SetNotNull("CMPTRGEN");
					m_inspectionBaseData.CMPTRGEN = (value == true ? "Y" : "N");
				}

				if (flag)
				{
					InternalOnPropertyChanged("CMPTRGEN", m_inspectionBaseData.CMPTRGEN);
				}
			}
		}
		// /IsComputerGenerated

		/// <summary>
		/// Gets/sets the IsGeneratedBasedOnResult idref property with true value set.
		/// </summary>
		public virtual bool IsGeneratedBasedOnResult
		{
			// INSPGEN is read the same way as the other flags: "Y" means true, anything else
			// false.
			get
			{
				if (((IStateManager)this).CanAutoLoad("INSPGEN"))
				{
					this.LoadByKey();
				}
				return (m_inspectionBaseData.INSPGEN == "Y" ? true : false);
			}
			// Writes the Y/N letter for INSPGEN and announces the stored letter, not the bool,
			// when it changed.
			set
			{
				if (((IStateManager)this).CanAutoLoad("INSPGEN"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.INSPGEN != (value == true ? "Y" : "N"))
				{
					m_inspectionBaseData.SetDirty("INSPGEN");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("INSPGEN");
					m_inspectionBaseData.INSPGEN = "N";
				}
				else
				{
					m_inspectionBaseData.SetNotNull("INSPGEN");
					m_inspectionBaseData.INSPGEN = (value == true ? "Y" : "N");
				}

				if (flag)
				{
					InternalOnPropertyChanged("INSPGEN", m_inspectionBaseData.INSPGEN);
				}
			}
		}
		// /IsGeneratedBasedOnResult

		/// <summary>
		/// Gets/sets the IsMobile idref property with true value set.
		/// </summary>
		public virtual bool IsMobile
		{
			// MOBILE is the only flag that SetDefaultValues sets to "N" instead of the null
			// default, matching its "N" default in the schema table. A new object therefore
			// already holds a real letter here.
			get
			{
				if (((IStateManager)this).CanAutoLoad("MOBILE"))
				{
					this.LoadByKey();
				}
				return (m_inspectionBaseData.MOBILE == "Y" ? true : false);
			}
			// On a new object, assigning false finds "N" already stored, so nothing is marked
			// dirty and no notice fires. Assigning true stores "Y" and announces it.
			set
			{
				if (((IStateManager)this).CanAutoLoad("MOBILE"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.MOBILE != (value == true ? "Y" : "N"))
				{
					m_inspectionBaseData.SetDirty("MOBILE");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("MOBILE");
					m_inspectionBaseData.MOBILE = "N";
				}
				else
				{
					m_inspectionBaseData.SetNotNull("MOBILE");
					m_inspectionBaseData.MOBILE = (value == true ? "Y" : "N");
				}

				if (flag)
				{
					InternalOnPropertyChanged("MOBILE", m_inspectionBaseData.MOBILE);
				}
			}
		}
		// /IsMobile

		/// <summary>
		/// Gets/sets the IsPartial idref property with true value set.
		/// </summary>
		public virtual bool IsPartial
		{
			// ISPARTIAL reads true only when the stored text is exactly "Y".
			get
			{
				if (((IStateManager)this).CanAutoLoad("ISPARTIAL"))
				{
					this.LoadByKey();
				}
				return (m_inspectionBaseData.ISPARTIAL == "Y" ? true : false);
			}
			// Converts the bool to "Y" or "N" before both the comparison and the store, so the
			// column never holds any other text after this setter.
			set
			{
				if (((IStateManager)this).CanAutoLoad("ISPARTIAL"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.ISPARTIAL != (value == true ? "Y" : "N"))
				{
					m_inspectionBaseData.SetDirty("ISPARTIAL");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("ISPARTIAL");
					m_inspectionBaseData.ISPARTIAL = "N";
				}
				else
				{
					m_inspectionBaseData.SetNotNull("ISPARTIAL");
					m_inspectionBaseData.ISPARTIAL = (value == true ? "Y" : "N");
				}

				if (flag)
				{
					InternalOnPropertyChanged("ISPARTIAL", m_inspectionBaseData.ISPARTIAL);
				}
			}
		}
		// /IsPartial

		/// <summary>
		/// Gets/sets the IsRelevantInspection idref property with true value set.
		/// </summary>
		public virtual bool IsRelevantInspection
		{
			// RELEVANTINSP follows the same Y/N mapping as the other flag properties.
			get
			{
				if (((IStateManager)this).CanAutoLoad("RELEVANTINSP"))
				{
					this.LoadByKey();
				}
				return (m_inspectionBaseData.RELEVANTINSP == "Y" ? true : false);
			}
			// The dirty test and the stored value both use the converted letter. The empty case
			// additionally flags RELEVANTINSP null while still storing "N".
			set
			{
				if (((IStateManager)this).CanAutoLoad("RELEVANTINSP"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.RELEVANTINSP != (value == true ? "Y" : "N"))
				{
					m_inspectionBaseData.SetDirty("RELEVANTINSP");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("RELEVANTINSP");
					m_inspectionBaseData.RELEVANTINSP = "N";
				}
				else
				{
					m_inspectionBaseData.SetNotNull("RELEVANTINSP");
					m_inspectionBaseData.RELEVANTINSP = (value == true ? "Y" : "N");
				}

				if (flag)
				{
					InternalOnPropertyChanged("RELEVANTINSP", m_inspectionBaseData.RELEVANTINSP);
				}
			}
		}
		// /IsRelevantInspection

		/// <summary>
		/// Gets/sets the IsScheduled idref property with true value set.
		/// </summary>
		public virtual bool IsScheduled
		{
			// SCHED reads true only for "Y"; whether it counts as scheduled depends on that exact
			// letter.
			get
			{
				if (((IStateManager)this).CanAutoLoad("SCHED"))
				{
					this.LoadByKey();
				}
				return (m_inspectionBaseData.SCHED == "Y" ? true : false);
			}
			// Stores the letter for the bool and raises the notice with the stored letter when it
			// differs from what was there.
			set
			{
				if (((IStateManager)this).CanAutoLoad("SCHED"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.SCHED != (value == true ? "Y" : "N"))
				{
					m_inspectionBaseData.SetDirty("SCHED");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("SCHED");
					m_inspectionBaseData.SCHED = "N";
				}
				else
				{
					m_inspectionBaseData.SetNotNull("SCHED");
					m_inspectionBaseData.SCHED = (value == true ? "Y" : "N");
				}

				if (flag)
				{
					InternalOnPropertyChanged("SCHED", m_inspectionBaseData.SCHED);
				}
			}
		}
		// /IsScheduled

		/// <summary>
		/// Gets/sets the Location idref property with true value set.
		/// </summary>
		public virtual string Location
		{
			// Returns LOC, the location text, or the string null default when it is unset or was
			// cleared.
			get
			{
				if (((IStateManager)this).CanAutoLoad("LOC"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.LOC;
			}
			// Empty text becomes the string null default flagged null, and other text is stored as
			// given. The schema lists a length of 300 for this column.
			set
			{
				if (((IStateManager)this).CanAutoLoad("LOC"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.LOC != value)
				{
					m_inspectionBaseData.SetDirty("LOC");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("LOC");
					m_inspectionBaseData.LOC = NullDefault.StringDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("LOC");
					m_inspectionBaseData.LOC = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("LOC", m_inspectionBaseData.LOC);
				}
			}
		}
		// /Location

		/// <summary>
		/// Gets/sets the MobileDateTime idref property with true value set.
		/// </summary>
		public virtual System.DateTime MobileDateTime
		{
			// Returns MOBILEDTTM, or the DateTime null default when it was never set.
			get
			{
				if (((IStateManager)this).CanAutoLoad("MOBILEDTTM"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.MOBILEDTTM;
			}
			// Dates considered empty are normalised to the null default and flagged null. The
			// notice reports the normalised stored value.
			set
			{
				if (((IStateManager)this).CanAutoLoad("MOBILEDTTM"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.MOBILEDTTM != value)
				{
					m_inspectionBaseData.SetDirty("MOBILEDTTM");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("MOBILEDTTM");
					m_inspectionBaseData.MOBILEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("MOBILEDTTM");
					m_inspectionBaseData.MOBILEDTTM = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("MOBILEDTTM", m_inspectionBaseData.MOBILEDTTM);
				}
			}
		}
		// /MobileDateTime

		/// <summary>
		/// Gets/sets the MobileEmployee idref property with true value set.
		/// </summary>
		public virtual Welririx.Resources.IEmployee MobileEmployee
		{
			// Resolves MOBILEEMP as the "MobileEmployee" employee child with the same load,
			// space-default and code-30 steps as ActivatedBy. A read may copy the child's
			// EmployeeID back into MOBILEEMP.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("MOBILEEMP"))
				{
					this.LoadByKey();
				}
				if (m_inspectionBaseData.MOBILEEMP == NullDefault.StringDefault)
				{
					m_inspectionBaseData.MOBILEEMP = " ";
					m_inspectionBaseData.SetNotNull("MOBILEEMP");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.Resources.Employee", "MobileEmployee", ref child, true);
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.Resources.IEmployee)(child)).EmployeeID = m_inspectionBaseData.MOBILEEMP;
				}
				else if (child != null)
				{
					m_inspectionBaseData.MOBILEEMP = ((Welririx.Resources.IEmployee)child).EmployeeID;
					InternalOnPropertyChanged("MOBILEEMP", m_inspectionBaseData.MOBILEEMP);
				}
				return ((Welririx.Resources.IEmployee)(child));
			}
			// Null or an empty EmployeeID drops the child and stores " ". Otherwise the employee
			// is registered and its ID stored. The column is never left flagged null.
			set
			{
				if (((IStateManager)this).CanAutoLoad("MOBILEEMP"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if ((value == null && m_inspectionBaseData.MOBILEEMP != NullDefault.StringDefault) || (value != null && m_inspectionBaseData.MOBILEEMP != value.EmployeeID))
				{
					m_inspectionBaseData.SetDirty("MOBILEEMP");
					flag = true;
				}

				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "MobileEmployee");
					m_inspectionBaseData.MOBILEEMP = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "MobileEmployee", value);
					m_inspectionBaseData.MOBILEEMP = value.EmployeeID;
				}
				m_inspectionBaseData.SetNotNull("MOBILEEMP");

				if (flag)
				{
					InternalOnPropertyChanged("MOBILEEMP", m_inspectionBaseData.MOBILEEMP);
				}
			}
		}
		// /MobileEmployee

		/// <summary>
		/// Gets/sets the OdometerStart idref property with true value set.
		/// </summary>
		public virtual System.Int32 OdometerStart
		{
			// Returns ODOMSTART, or the int null default when it is unset.
			get
			{
				if (((IStateManager)this).CanAutoLoad("ODOMSTART"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.ODOMSTART;
			}
			// An empty int is stored as the int null default and flagged null. Nothing here
			// relates this value to OdometerStop; each is validated and stored on its own.
			set
			{
				if (((IStateManager)this).CanAutoLoad("ODOMSTART"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.ODOMSTART != value)
				{
					m_inspectionBaseData.SetDirty("ODOMSTART");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("ODOMSTART");
					m_inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("ODOMSTART");
					m_inspectionBaseData.ODOMSTART = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("ODOMSTART", m_inspectionBaseData.ODOMSTART);
				}
			}
		}
		// /OdometerStart

		/// <summary>
		/// Gets/sets the OdometerStop idref property with true value set.
		/// </summary>
		public virtual System.Int32 OdometerStop
		{
			// Returns ODOMSTOP, or the int null default when it is unset.
			get
			{
				if (((IStateManager)this).CanAutoLoad("ODOMSTOP"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.ODOMSTOP;
			}
			// Same int handling as OdometerStart: compare, mark dirty, normalise empty to the null
			// default, then notify.
			set
			{
				if (((IStateManager)this).CanAutoLoad("ODOMSTOP"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.ODOMSTOP != value)
				{
					m_inspectionBaseData.SetDirty("ODOMSTOP");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("ODOMSTOP");
					m_inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("ODOMSTOP");
					m_inspectionBaseData.ODOMSTOP = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("ODOMSTOP", m_inspectionBaseData.ODOMSTOP);
				}
			}
		}
		// /OdometerStop

		/// <summary>
		/// Gets/sets the ReferenceNumber idref property with true value set.
		/// </summary>
		public virtual string ReferenceNumber
		{
			// Returns REFNO, or the string null default when it is unset.
			get
			{
				if (((IStateManager)this).CanAutoLoad("REFNO"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.REFNO;
			}
			// Empty text clears REFNO to the string null default with the null flag set. The
			// schema gives this column a length of 20.
			set
			{
				if (((IStateManager)this).CanAutoLoad("REFNO"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.REFNO != value)
				{
					m_inspectionBaseData.SetDirty("REFNO");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("REFNO");
					m_inspectionBaseData.REFNO = NullDefault.StringDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("REFNO");
					m_inspectionBaseData.REFNO = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("REFNO", m_inspectionBaseData.REFNO);
				}
			}
		}
		// /ReferenceNumber

		/// <summary>
		/// Gets/sets the ResultBy idref property with true value set.
		/// </summary>
		public virtual Welririx.Resources.IEmployee ResultBy
		{
			// Resolves RESULTBY as the "ResultBy" employee child. An unset value becomes " "
			// before lookup, and either the child is seeded (code 30) or the child's ID overwrites
			// RESULTBY.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("RESULTBY"))
				{
					this.LoadByKey();
				}
				if (m_inspectionBaseData.RESULTBY == NullDefault.StringDefault)
				{
					m_inspectionBaseData.RESULTBY = " ";
					m_inspectionBaseData.SetNotNull("RESULTBY");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.Resources.Employee", "ResultBy", ref child, true);
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.Resources.IEmployee)(child)).EmployeeID = m_inspectionBaseData.RESULTBY;
				}
				else if (child != null)
				{
					m_inspectionBaseData.RESULTBY = ((Welririx.Resources.IEmployee)child).EmployeeID;
					InternalOnPropertyChanged("RESULTBY", m_inspectionBaseData.RESULTBY);
				}
				return ((Welririx.Resources.IEmployee)(child));
			}
			// Clearing stores " " and removes the child. Setting stores the employee's ID and
			// registers it. Dirty and the notice depend on the comparison made first.
			set
			{
				if (((IStateManager)this).CanAutoLoad("RESULTBY"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if ((value == null && m_inspectionBaseData.RESULTBY != NullDefault.StringDefault) || (value != null && m_inspectionBaseData.RESULTBY != value.EmployeeID))
				{
					m_inspectionBaseData.SetDirty("RESULTBY");
					flag = true;
				}

				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ResultBy");
					m_inspectionBaseData.RESULTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ResultBy", value);
					m_inspectionBaseData.RESULTBY = value.EmployeeID;
				}
				m_inspectionBaseData.SetNotNull("RESULTBY");

				if (flag)
				{
					InternalOnPropertyChanged("RESULTBY", m_inspectionBaseData.RESULTBY);
				}
			}
		}
		// /ResultBy

		/// <summary>
		/// Gets/sets the ResultDateTime idref property with true value set.
		/// </summary>
		public virtual System.DateTime ResultDateTime
		{
			// Returns RESULTDTTM, or the DateTime null default when no result time was recorded.
			get
			{
				if (((IStateManager)this).CanAutoLoad("RESULTDTTM"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.RESULTDTTM;
			}
			// An empty date becomes the null default and is flagged null; any other date is kept.
			// A change is judged against the raw input.
			set
			{
				if (((IStateManager)this).CanAutoLoad("RESULTDTTM"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.RESULTDTTM != value)
				{
					m_inspectionBaseData.SetDirty("RESULTDTTM");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("RESULTDTTM");
					m_inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("RESULTDTTM");
					m_inspectionBaseData.RESULTDTTM = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("RESULTDTTM", m_inspectionBaseData.RESULTDTTM);
				}
			}
		}
		// /ResultDateTime

		/// <summary>
		/// Gets/sets the SameTripInspection idref property with true value set.
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.IInspection SameTripInspection
		{
			// Links this inspection to another row of the same TRADEINSP table through INSTRIPKEY,
			// with an Inspection child matched on its InspectionKey. As with InspectionType, an
			// unset INSTRIPKEY reads as 1, the default this column has in the schema table.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("INSTRIPKEY"))
				{
					this.LoadByKey();
				}
				// Example: with the int null default stored, the read sets INSTRIPKEY to 1 and
				// flags it not-null before looking up the child.
				if (m_inspectionBaseData.INSTRIPKEY == NullDefault.IntDefault)
				{
					m_inspectionBaseData.INSTRIPKEY = 1;
					m_inspectionBaseData.SetNotNull("INSTRIPKEY");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.SELTAVO.TradeLicense.Inspection", "SameTripInspection", ref child, true);
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.SELTAVO.TradeLicense.IInspection)(child)).InspectionKey = m_inspectionBaseData.INSTRIPKEY;
				}
				else if (child != null)
				{
					m_inspectionBaseData.INSTRIPKEY = ((Welririx.SELTAVO.TradeLicense.IInspection)child).InspectionKey;
					InternalOnPropertyChanged("INSTRIPKEY", m_inspectionBaseData.INSTRIPKEY);
				}
				return ((Welririx.SELTAVO.TradeLicense.IInspection)(child));
			}
			// Null or an InspectionKey of 0 removes the linked inspection and stores 1. Otherwise
			// the given inspection becomes the child and its key is copied.
			set
			{
				if (((IStateManager)this).CanAutoLoad("INSTRIPKEY"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				// A non-null value is dirty when its InspectionKey differs from INSTRIPKEY. A null
				// value is dirty unless INSTRIPKEY already holds the int null default.
				if ((value == null && m_inspectionBaseData.INSTRIPKEY != NullDefault.IntDefault) || (value != null && m_inspectionBaseData.INSTRIPKEY != value.InspectionKey))
				{
					m_inspectionBaseData.SetDirty("INSTRIPKEY");
					flag = true;
				}

				if (value == null || value.InspectionKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.Inspection", "SameTripInspection");
					m_inspectionBaseData.INSTRIPKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.Inspection", "SameTripInspection", value);
					m_inspectionBaseData.INSTRIPKEY = value.InspectionKey;
				}
				m_inspectionBaseData.SetNotNull("INSTRIPKEY");

				if (flag)
				{
					InternalOnPropertyChanged("INSTRIPKEY", m_inspectionBaseData.INSTRIPKEY);
				}
			}
		}
		// /SameTripInspection

		/// <summary>
		/// Gets/sets the ScheduledBy idref property with true value set.
		/// </summary>
		public virtual Welririx.Resources.IEmployee ScheduledBy
		{
			// Resolves SCHEDBY as the "ScheduledBy" employee child in the usual order: load,
			// replace the null default with " ", fetch, then reconcile the ID with the child.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("SCHEDBY"))
				{
					this.LoadByKey();
				}
				if (m_inspectionBaseData.SCHEDBY == NullDefault.StringDefault)
				{
					m_inspectionBaseData.SCHEDBY = " ";
					m_inspectionBaseData.SetNotNull("SCHEDBY");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.Resources.Employee", "ScheduledBy", ref child, true);
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.Resources.IEmployee)(child)).EmployeeID = m_inspectionBaseData.SCHEDBY;
				}
				else if (child != null)
				{
					m_inspectionBaseData.SCHEDBY = ((Welririx.Resources.IEmployee)child).EmployeeID;
					InternalOnPropertyChanged("SCHEDBY", m_inspectionBaseData.SCHEDBY);
				}
				return ((Welririx.Resources.IEmployee)(child));
			}
			// Null or an empty EmployeeID removes the child and stores " ". Anything else is
			// registered and its ID copied into SCHEDBY.
			set
			{
				if (((IStateManager)this).CanAutoLoad("SCHEDBY"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if ((value == null && m_inspectionBaseData.SCHEDBY != NullDefault.StringDefault) || (value != null && m_inspectionBaseData.SCHEDBY != value.EmployeeID))
				{
					m_inspectionBaseData.SetDirty("SCHEDBY");
					flag = true;
				}

				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ScheduledBy");
					m_inspectionBaseData.SCHEDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ScheduledBy", value);
					m_inspectionBaseData.SCHEDBY = value.EmployeeID;
				}
				m_inspectionBaseData.SetNotNull("SCHEDBY");

				if (flag)
				{
					InternalOnPropertyChanged("SCHEDBY", m_inspectionBaseData.SCHEDBY);
				}
			}
		}
		// /ScheduledBy

		/// <summary>
		/// Gets/sets the ScheduledDateTime idref property with true value set.
		/// </summary>
		public virtual System.DateTime ScheduledDateTime
		{
			// Returns SCHEDDTTM, or the DateTime null default when nothing is scheduled.
			get
			{
				if (((IStateManager)this).CanAutoLoad("SCHEDDTTM"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.SCHEDDTTM;
			}
			// Empty dates are normalised to the null default and flagged null. The comparison that
			// decides dirtiness uses the value as passed.
			set
			{
				if (((IStateManager)this).CanAutoLoad("SCHEDDTTM"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.SCHEDDTTM != value)
				{
					m_inspectionBaseData.SetDirty("SCHEDDTTM");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("SCHEDDTTM");
					m_inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("SCHEDDTTM");
					m_inspectionBaseData.SCHEDDTTM = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("SCHEDDTTM", m_inspectionBaseData.SCHEDDTTM);
				}
			}
		}
		// /ScheduledDateTime

		/// <summary>
		/// Gets/sets the SchedulingOrder idref property with true value set.
		/// </summary>
		public virtual System.Int16 SchedulingOrder
		{
			// Returns ORD, the short scheduling order, or the short null default when unset.
			get
			{
				if (((IStateManager)this).CanAutoLoad("ORD"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.ORD;
			}
			// An empty short is stored as the short null default and flagged null. The value is
			// not checked against other inspections' orders here.
			set
			{
				if (((IStateManager)this).CanAutoLoad("ORD"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.ORD != value)
				{
					m_inspectionBaseData.SetDirty("ORD");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("ORD");
					m_inspectionBaseData.ORD = NullDefault.ShortDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("ORD");
					m_inspectionBaseData.ORD = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("ORD", m_inspectionBaseData.ORD);
				}
			}
		}
		// /SchedulingOrder

		/// <summary>
		/// Gets/sets the StartDateTime idref property with true value set.
		/// </summary>
		public virtual System.DateTime StartDateTime
		{
			// Returns STARTDTTM, or the DateTime null default when unset.
			get
			{
				if (((IStateManager)this).CanAutoLoad("STARTDTTM"))
				{
					this.LoadByKey();
				}
				return m_inspectionBaseData.STARTDTTM;
			}
			// An empty date clears the column; otherwise the date is stored as given, and the
			// notice is raised only on a real change.
			set
			{
				if (((IStateManager)this).CanAutoLoad("STARTDTTM"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if (m_inspectionBaseData.STARTDTTM != value)
				{
					m_inspectionBaseData.SetDirty("STARTDTTM");
					flag = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					m_inspectionBaseData.SetNull("STARTDTTM");
					m_inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_inspectionBaseData.SetNotNull("STARTDTTM");
					m_inspectionBaseData.STARTDTTM = value;
				}

				if (flag)
				{
					InternalOnPropertyChanged("STARTDTTM", m_inspectionBaseData.STARTDTTM);
				}
			}
		}
		// /StartDateTime

		/// <summary>
		/// Gets/sets the TakenBy idref property with true value set.
		/// </summary>
		public virtual Welririx.Resources.IEmployee TakenBy
		{
			// TakenBy is backed by column CALLBY, not by a column of its own name. GetDataValue,
			// SetDataValue and the dirty checks all use CALLBY. The child slot is "TakenBy",
			// reconciled with CALLBY the same way ActivatedBy is with ACTVDBY.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("CALLBY"))
				{
					this.LoadByKey();
				}
				if (m_inspectionBaseData.CALLBY == NullDefault.StringDefault)
				{
					m_inspectionBaseData.CALLBY = " ";
					m_inspectionBaseData.SetNotNull("CALLBY");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.Resources.Employee", "TakenBy", ref child, true);
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.Resources.IEmployee)(child)).EmployeeID = m_inspectionBaseData.CALLBY;
				}
				else if (child != null)
				{
					m_inspectionBaseData.CALLBY = ((Welririx.Resources.IEmployee)child).EmployeeID;
					InternalOnPropertyChanged("CALLBY", m_inspectionBaseData.CALLBY);
				}
				return ((Welririx.Resources.IEmployee)(child));
			}
			// Clearing stores " " in CALLBY and removes the "TakenBy" child. Setting copies the
			// employee's ID into CALLBY.
			set
			{
				if (((IStateManager)this).CanAutoLoad("CALLBY"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if ((value == null && m_inspectionBaseData.CALLBY != NullDefault.StringDefault) || (value != null && m_inspectionBaseData.CALLBY != value.EmployeeID))
				{
					m_inspectionBaseData.SetDirty("CALLBY");
					flag = true;
				}

				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "TakenBy");
					m_inspectionBaseData.CALLBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "TakenBy", value);
					m_inspectionBaseData.CALLBY = value.EmployeeID;
				}
				m_inspectionBaseData.SetNotNull("CALLBY");

				if (flag)
				{
					InternalOnPropertyChanged("CALLBY", m_inspectionBaseData.CALLBY);
				}
			}
		}
		// /TakenBy

		/// <summary>
		/// Gets/sets the TimePreference idref property with true value set.
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.ITimePreference TimePreference
		{
			// Resolves PREFERENCE as a TimePreference child keyed by code through
			// IComponentCode.Code, the same way InspectionResult uses RESULT. An unset PREFERENCE
			// becomes " " first.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("PREFERENCE"))
				{
					this.LoadByKey();
				}
				if (m_inspectionBaseData.PREFERENCE == NullDefault.StringDefault)
				{
					m_inspectionBaseData.PREFERENCE = " ";
					m_inspectionBaseData.SetNotNull("PREFERENCE");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.SELTAVO.TradeLicense.TimePreference", "TimePreference", ref child, true);
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.Core.Business.IComponentCode)(child)).Code = m_inspectionBaseData.PREFERENCE;
				}
				else if (child != null)
				{
					m_inspectionBaseData.PREFERENCE = ((Welririx.Core.Business.IComponentCode)child).Code;
					InternalOnPropertyChanged("PREFERENCE", m_inspectionBaseData.PREFERENCE);
				}
				return ((Welririx.SELTAVO.TradeLicense.ITimePreference)(child));
			}
			// Null or an empty Code removes the child and stores " ". Otherwise PREFERENCE takes
			// the preference's Code.
			set
			{
				if (((IStateManager)this).CanAutoLoad("PREFERENCE"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if ((value == null && m_inspectionBaseData.PREFERENCE != NullDefault.StringDefault) || (value != null && m_inspectionBaseData.PREFERENCE != value.Code))
				{
					m_inspectionBaseData.SetDirty("PREFERENCE");
					flag = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.TimePreference", "TimePreference");
					m_inspectionBaseData.PREFERENCE = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.TimePreference", "TimePreference", value);
					m_inspectionBaseData.PREFERENCE = value.Code;
				}
				m_inspectionBaseData.SetNotNull("PREFERENCE");

				if (flag)
				{
					InternalOnPropertyChanged("PREFERENCE", m_inspectionBaseData.PREFERENCE);
				}
			}
		}
		// /TimePreference

		/// <summary>
		/// Gets/sets the TradeLicense idref property with true value set.
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.ITradeLicense TradeLicense
		{
			// Resolves APTRADEKEY as the TradeLicense child matched on TradeLicenseKey. This is
			// the same column the constructors register as the parent link. An unset key reads as
			// 1, matching its schema default.
			get
			{
				Welririx.Core.Result oMethodResult = null;

				if (((IStateManager)this).CanAutoLoad("APTRADEKEY"))
				{
					this.LoadByKey();
				}
				if (m_inspectionBaseData.APTRADEKEY == NullDefault.IntDefault)
				{
					m_inspectionBaseData.APTRADEKEY = 1;
					m_inspectionBaseData.SetNotNull("APTRADEKEY");
				}

				Welririx.Core.Business.IComponent child = null;
				oMethodResult = GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", ref child, true);
				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.SELTAVO.TradeLicense.ITradeLicense)(child)).TradeLicenseKey = m_inspectionBaseData.APTRADEKEY;
				}
				else if (child != null)
				{
					m_inspectionBaseData.APTRADEKEY = ((Welririx.SELTAVO.TradeLicense.ITradeLicense)child).TradeLicenseKey;
					InternalOnPropertyChanged("APTRADEKEY", m_inspectionBaseData.APTRADEKEY);
				}
				return ((Welririx.SELTAVO.TradeLicense.ITradeLicense)(child));
			}
			// Null or a TradeLicenseKey of 0 removes the child and stores 1. Otherwise the licence
			// is registered and its key stored. Changing it therefore moves this inspection to
			// another parent row.
			set
			{
				if (((IStateManager)this).CanAutoLoad("APTRADEKEY"))
				{
					this.LoadByKey();
				}

				bool flag = false;
				if ((value == null && m_inspectionBaseData.APTRADEKEY != NullDefault.IntDefault) || (value != null && m_inspectionBaseData.APTRADEKEY != value.TradeLicenseKey))
				{
					m_inspectionBaseData.SetDirty("APTRADEKEY");
					flag = true;
				}

				if (value == null || value.TradeLicenseKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense");
					m_inspectionBaseData.APTRADEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", value);
					m_inspectionBaseData.APTRADEKEY = value.TradeLicenseKey;
				}
				m_inspectionBaseData.SetNotNull("APTRADEKEY");

				if (flag)
				{
					InternalOnPropertyChanged("APTRADEKEY", m_inspectionBaseData.APTRADEKEY);
				}
			}
		}
		// /TradeLicense

		#endregion

		#region FamilySide

		/// <summary>
		/// Gets a collection of Welririx.SELTAVO.TradeLicense.InspectionAttachmentCollection.
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.IInspectionAttachmentCollection InspectionAttachments
		{
			// Returns the attachments collection stored under the slot "InspectionAttachments".
			// When GetChild reports code 30, the collection's Inspection is set to this row's
			// APTRADEINSPKEY, read straight from the field with no auto-load, so the collection is
			// tied to this inspection.
			get
			{
				Welririx.Core.Business.IComponent oTemp;
				Welririx.Core.Result oMethodResult = GetChild("Welririx.SELTAVO.TradeLicense.InspectionAttachmentCollection", "InspectionAttachments", out oTemp);

				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.SELTAVO.TradeLicense.IInspectionAttachmentCollectionBase)(IInspectionAttachmentCollection)oTemp).Inspection = m_inspectionBaseData.APTRADEINSPKEY;
				}
				// The cast passes a null oTemp through as null.
				return (IInspectionAttachmentCollection)oTemp;
			}
		}
		// /InspectionAttachments

		/// <summary>
		/// Gets a collection of Welririx.SELTAVO.TradeLicense.InspectionCodeViolationCollection.
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.IInspectionCodeViolationCollection InspectionCodeViolations
		{
			// Returns the code-violation collection for the slot "InspectionCodeViolations". On
			// code 30 the collection is given this inspection's key.
			get
			{
				Welririx.Core.Business.IComponent oTemp;
				Welririx.Core.Result oMethodResult = GetChild("Welririx.SELTAVO.TradeLicense.InspectionCodeViolationCollection", "InspectionCodeViolations", out oTemp);

				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.SELTAVO.TradeLicense.IInspectionCodeViolationCollectionBase)(IInspectionCodeViolationCollection)oTemp).Inspection = m_inspectionBaseData.APTRADEINSPKEY;
				}
				return (IInspectionCodeViolationCollection)oTemp;
			}
		}
		// /InspectionCodeViolations

		/// <summary>
		/// Gets a collection of Welririx.SELTAVO.TradeLicense.InspectionDetailCollection.
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.IInspectionDetailCollection InspectionDetails
		{
			// Returns the detail collection for the slot "InspectionDetails". On code 30 its
			// Inspection is set from APTRADEINSPKEY.
			get
			{
				Welririx.Core.Business.IComponent oTemp;
				Welririx.Core.Result oMethodResult = GetChild("Welririx.SELTAVO.TradeLicense.InspectionDetailCollection", "InspectionDetails", out oTemp);

				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.SELTAVO.TradeLicense.IInspectionDetailCollectionBase)(IInspectionDetailCollection)oTemp).Inspection = m_inspectionBaseData.APTRADEINSPKEY;
				}
				return (IInspectionDetailCollection)oTemp;
			}
		}
		// /InspectionDetails

		/// <summary>
		/// Gets a collection of Welririx.SELTAVO.TradeLicense.LogCollection.
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.ILogCollection Logs
		{
			// Returns the log collection for the slot "Logs". It ties itself to this inspection's
			// key only when GetChild reports code 30.
			get
			{
				Welririx.Core.Business.IComponent oTemp;
				Welririx.Core.Result oMethodResult = GetChild("Welririx.SELTAVO.TradeLicense.LogCollection", "Logs", out oTemp);

				if (oMethodResult[0].Code == 30L)
				{
					((Welririx.SELTAVO.TradeLicense.ILogCollectionBase)(ILogCollection)oTemp).Inspection = m_inspectionBaseData.APTRADEINSPKEY;
				}
				return (ILogCollection)oTemp;
			}
		}
		// /Logs

		#endregion

		#region Generic

		protected override Welririx.Core.Result CheckAllRequired()
		{
			// Collects every missing required value into one result instead of stopping at the
			// first. Base checks run first, then the primary key, then the InspectionType and
			// TradeLicense references, each failure adding a Fatal entry with its own code.
			Welririx.Core.Result oMethodResult = Welririx.Core.Result.Success;
			Welririx.Core.Result childResult = Welririx.Core.Result.Success;

			oMethodResult = base.CheckAllRequired();

			// description: processing code for required checks

			if (IsNull("APTRADEINSPKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.NullRec)
			{
				// A null APTRADEINSPKEY is reported unless this component's status is NullRec.
				oMethodResult = oMethodResult.Add(
					new Result(4748001L
					, ResultSeverity.Fatal
					, LoadLocalString("Component_ErrorRequired", "InspectionKey", "Inspection")
					));
			}

			// Reading InspectionType runs its getter, which may turn an unset key into 1 and raise
			// a change notice before the check. The property is read several times in this block,
			// and each read repeats GetChild.
			if (this.InspectionType != null)
			{
				childResult = this.InspectionType.CheckRequiredIDs();

				// Fails when the child is the null record, when APTRADEINSPTYPEKEY is flagged
				// null, or when the child's own ID check fails. The child's result is added before
				// the 4748002 entry, so its details come first.
				if (this.InspectionType.IsNullRec || IsNull("APTRADEINSPTYPEKEY") || !childResult.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(childResult);
					oMethodResult = oMethodResult.Add(
						new Result(4748002L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorRequired", "InspectionType", "Inspection")
						));
				}
			}

			// Same three-way test for the parent TradeLicense reference on APTRADEKEY, adding the
			// child's result followed by the 4748004 entry.
			if (this.TradeLicense != null)
			{
				childResult = this.TradeLicense.CheckRequiredIDs();

				if (this.TradeLicense.IsNullRec || IsNull("APTRADEKEY") || !childResult.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(childResult);
					oMethodResult = oMethodResult.Add(
						new Result(4748004L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorRequired", "TradeLicense", "Inspection")
						));
				}
			}

			// The result is a success only if the base and every check above added nothing that
			// makes it fail.
			return oMethodResult;
		}

		/// <summary>
		/// Checks each reference column against the database. For every non-null child, a failed
		/// CheckInDatabase adds a Fatal invalid-record entry and then the child's own result.
		/// Otherwise, a reference that is dirty, points at a loaded child and is not effective adds
		/// a Fatal entry with code 2029. Otherwise the property is assigned to itself. Failures
		/// accumulate; none stops the remaining checks.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oMethodResult = Welririx.Core.Result.Success;
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			// Starts from the base result so that base failures stay in the returned result.
			oMethodResult = base.CheckChildrenInDatabase();
			// description: code for checking : Multiple FKs
			if (this.ActivatedBy != null)
			{
				// Every this.ActivatedBy read in this block runs the getter again, including
				// GetChild and a possible LoadByKey.
				result = this.ActivatedBy.CheckInDatabase();
				if (!result.IsSuccess)
				{
					// The 4748000 entry comes before the child's own result, so the invalid-record
					// message for ActivatedBy comes first.
					oMethodResult = oMethodResult.Add(
						new Result(4748000L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "ActivatedBy")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("ACTVDBY") && !this.ActivatedBy.IsEffective && ((IReadOnlyComponent)this.ActivatedBy).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "ActivatedBy")
						));
				}
				else
				{
					// Self-assignment runs the setter with the current child. It re-registers the
					// child with SetChild and rewrites ACTVDBY from its EmployeeID, marking the
					// column dirty only if the two differ.
					this.ActivatedBy = this.ActivatedBy;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.AssignedTo != null)
			{
				// Same pattern for AssignedTo: a database failure is reported with 4748006
				// followed by the child's result.
				result = this.AssignedTo.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748006L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "AssignedTo")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("ASSIGNTO") && !this.AssignedTo.IsEffective && ((IReadOnlyComponent)this.AssignedTo).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "AssignedTo")
						));
				}
				else
				{
					// Re-runs the AssignedTo setter so ASSIGNTO matches the validated child's
					// EmployeeID.
					this.AssignedTo = this.AssignedTo;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.InspectedBy != null)
			{
				// InspectedBy is checked the same way, reporting 4748008 when the employee fails
				// its database check.
				result = this.InspectedBy.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748008L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "InspectedBy")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("INSPBY") && !this.InspectedBy.IsEffective && ((IReadOnlyComponent)this.InspectedBy).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "InspectedBy")
						));
				}
				else
				{
					// Re-syncs INSPBY from the checked child through the setter.
					this.InspectedBy = this.InspectedBy;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.InspectionResult != null)
			{
				// InspectionResult is matched by code. A failed lookup adds 4748012 and the
				// child's result.
				result = this.InspectionResult.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748012L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "InspectionResult")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("RESULT") && !this.InspectionResult.IsEffective && ((IReadOnlyComponent)this.InspectionResult).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "InspectionResult")
						));
				}
				else
				{
					// Self-assignment copies the child's Code back into RESULT, or stores " " if
					// that Code is empty.
					this.InspectionResult = this.InspectionResult;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.InspectionType != null)
			{
				// InspectionType is checked here as well as in CheckAllRequired. An invalid type
				// adds 4748003.
				result = this.InspectionType.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748003L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("APTRADEINSPTYPEKEY") && !this.InspectionType.IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "InspectionType")
						));
				}
				else
				{
					// If the child's InspectionTypeKey is 0, this self-assignment removes the
					// child and stores 1 instead.
					this.InspectionType = this.InspectionType;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.MobileEmployee != null)
			{
				// MobileEmployee failures are reported with 4748010.
				result = this.MobileEmployee.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748010L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "MobileEmployee")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("MOBILEEMP") && !this.MobileEmployee.IsEffective && ((IReadOnlyComponent)this.MobileEmployee).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "MobileEmployee")
						));
				}
				else
				{
					// Re-syncs MOBILEEMP from the checked employee.
					this.MobileEmployee = this.MobileEmployee;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.ResultBy != null)
			{
				// ResultBy failures are reported with 4748013.
				result = this.ResultBy.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748013L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "ResultBy")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("RESULTBY") && !this.ResultBy.IsEffective && ((IReadOnlyComponent)this.ResultBy).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "ResultBy")
						));
				}
				else
				{
					// Re-syncs RESULTBY through the setter.
					this.ResultBy = this.ResultBy;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.SameTripInspection != null)
			{
				// The same-trip inspection is checked against the database like any other
				// reference. Failures add 4748009.
				result = this.SameTripInspection.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748009L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "SameTripInspection")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("INSTRIPKEY") && !this.SameTripInspection.IsEffective && ((IReadOnlyComponent)this.SameTripInspection).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "SameTripInspection")
						));
				}
				else
				{
					// Self-assignment re-copies the linked inspection's key into INSTRIPKEY, or
					// stores 1 if that key is 0.
					this.SameTripInspection = this.SameTripInspection;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.ScheduledBy != null)
			{
				// ScheduledBy failures add 4748014.
				result = this.ScheduledBy.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748014L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "ScheduledBy")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("SCHEDBY") && !this.ScheduledBy.IsEffective && ((IReadOnlyComponent)this.ScheduledBy).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "ScheduledBy")
						));
				}
				else
				{
					// Re-syncs SCHEDBY through the setter.
					this.ScheduledBy = this.ScheduledBy;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.TakenBy != null)
			{
				// TakenBy is checked through its CALLBY column. Failures add 4748007, and the
				// effectiveness test looks at whether CALLBY is dirty.
				result = this.TakenBy.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748007L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "TakenBy")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("CALLBY") && !this.TakenBy.IsEffective && ((IReadOnlyComponent)this.TakenBy).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "TakenBy")
						));
				}
				else
				{
					// Re-syncs CALLBY through the TakenBy setter.
					this.TakenBy = this.TakenBy;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.TimePreference != null)
			{
				// TimePreference failures add 4748011.
				result = this.TimePreference.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748011L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "TimePreference")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("PREFERENCE") && !this.TimePreference.IsEffective && ((IReadOnlyComponent)this.TimePreference).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "TimePreference")
						));
				}
				else
				{
					// Self-assignment copies the preference's Code back into PREFERENCE.
					this.TimePreference = this.TimePreference;
				}
			}
			// /description: code for FK checking

			// description: code for checking : Multiple FKs
			if (this.TradeLicense != null)
			{
				// The parent licence is checked last. Failures add 4748005.
				result = this.TradeLicense.CheckInDatabase();
				if (!result.IsSuccess)
				{
					oMethodResult = oMethodResult.Add(
						new Result(4748005L
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorInvalidRecord", "TradeLicense")
						));
					oMethodResult = oMethodResult.Add(result);
				}
				else if (IsDirty("APTRADEKEY") && !this.TradeLicense.IsEffective && ((IReadOnlyComponent)this.TradeLicense).IsLoaded)
				{
					oMethodResult = oMethodResult.Add(
						new Result(2029
						, ResultSeverity.Fatal
						, LoadLocalString("Component_ErrorNotEffective", "TradeLicense")
						));
				}
				else
				{
					// Re-syncs APTRADEKEY, which is also the parent link column, from the checked
					// licence.
					this.TradeLicense = this.TradeLicense;
				}
			}
			// /description: code for FK checking

			return oMethodResult;
		}

		/// <summary>
		/// Fixed licence name reported by this component. It does not depend on instance state.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return (@"SELTAVO Trade Licensing");
			}
		}

		/// <summary>
		/// Exposes the live data object itself, not a copy. Writing its fields directly skips the
		/// dirty flags, null flags and change notices that the setters maintain.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.APPLICATION_LEVEL)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_inspectionBaseData;
			}
		}

		/// <summary>
		/// Reads a raw column value by name, ignoring case: the name is upper-cased and matched
		/// against the 42 columns, with an auto-load first for all but APTRADEINSPKEY and
		/// COMMENTS_SEARCH. Values come back boxed in their field types, so flags are "Y"/"N"
		/// strings and STAT is a short, not the bool or enum the properties return. Unknown names
		/// go to the base. Example: GetDataValue("loc") returns the stored LOC string.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			// ToUpper uses the current culture, and a null name throws NullReferenceException
			// here. CanAutoLoad in each case receives the name exactly as passed, not upper-cased.
			switch(name.ToUpper())
			{
				case "ACTVD":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ACTVD;
					break;
				}
				case "ACTVDBY":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ACTVDBY;
					break;
				}
				case "ACTVDDTTM":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ACTVDDTTM;
					break;
				}
				case "ADDBY":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ADDDTTM;
					break;
				}
				// The key is returned without any auto-load check, like the InspectionKey getter.
				case "APTRADEINSPKEY":
				{
					returnValue = m_inspectionBaseData.APTRADEINSPKEY;
					break;
				}
				case "APTRADEINSPTYPEKEY":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.APTRADEINSPTYPEKEY;
					break;
				}
				case "APTRADEKEY":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.APTRADEKEY;
					break;
				}
				case "ASSIGNED":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ASSIGNED;
					break;
				}
				case "ASSIGNTO":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ASSIGNTO;
					break;
				}
				case "CALLBY":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.CALLBY;
					break;
				}
				case "CALLDTTM":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.CALLDTTM;
					break;
				}
				case "CMPTRGEN":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.CMPTRGEN;
					break;
				}
				case "COMMENTS":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.COMMENTS;
					break;
				}
				// COMMENTS_SEARCH has no typed property. It is reachable only by name, here and in
				// SetDataValue, and it is read without loading.
				case "COMMENTS_SEARCH":
				{
					returnValue = m_inspectionBaseData.COMMENTS_SEARCH;
					break;
				}
				case "COMPDTTM":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.COMPDTTM;
					break;
				}
				case "INSPBY":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.INSPBY;
					break;
				}
				case "INSPGEN":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.INSPGEN;
					break;
				}
				case "INSPHOURS":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					// INSPHOURS comes back boxed as a double; the null default is returned as a
					// number, not as null.
					returnValue = m_inspectionBaseData.INSPHOURS;
					break;
				}
				case "INSTRIPKEY":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.INSTRIPKEY;
					break;
				}
				case "ISPARTIAL":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ISPARTIAL;
					break;
				}
				case "LOC":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.LOC;
					break;
				}
				case "MOBILE":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.MOBILE;
					break;
				}
				case "MOBILEDTTM":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.MOBILEDTTM;
					break;
				}
				case "MOBILEEMP":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.MOBILEEMP;
					break;
				}
				case "MODBY":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.MODDTTM;
					break;
				}
				case "ODOMSTART":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ODOMSTART;
					break;
				}
				case "ODOMSTOP":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ODOMSTOP;
					break;
				}
				case "ORD":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.ORD;
					break;
				}
				case "PREFERENCE":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.PREFERENCE;
					break;
				}
				case "REFNO":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.REFNO;
					break;
				}
				case "RELEVANTINSP":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.RELEVANTINSP;
					break;
				}
				case "RESULT":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.RESULT;
					break;
				}
				case "RESULTBY":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.RESULTBY;
					break;
				}
				case "RESULTDTTM":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.RESULTDTTM;
					break;
				}
				case "SCHED":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.SCHED;
					break;
				}
				case "SCHEDBY":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.SCHEDBY;
					break;
				}
				case "SCHEDDTTM":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.SCHEDDTTM;
					break;
				}
				case "STARTDTTM":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.STARTDTTM;
					break;
				}
				case "STAT":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					// STAT is returned as the raw boxed short. Callers wanting the enum use
					// InspectionStatus instead.
					returnValue = m_inspectionBaseData.STAT;
					break;
				}
				case "TYPENO":
				{
					if (((IStateManager)this).CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = m_inspectionBaseData.TYPENO;
					break;
				}
				default:
					// Names not listed above, such as columns belonging to the base, are delegated
					// unchanged.
					returnValue = base.GetDataValue(name);
					break;
			}

			return returnValue;
		}

		/// <summary>
		/// Adds the twelve foreign-key relations that leave TRADEINSP to a pool supplied by the
		/// caller. Each relation is stored under its name plus "1" and only if that key is absent,
		/// so repeated calls, or a pool shared with other tables, get no duplicates. The method
		/// always returns Success.
		/// </summary>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oMethodResult = Welririx.Core.Result.Success;

			// The pool key has a trailing 1 while oRelation.Name does not. ContainsKey must use
			// the suffixed form to find what Add stored.
			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_ACTVDBY1"))
			{
				// Each relation maps a FromKey column of TRADEINSP to the ToKey column of the
				// target table. Employee references point at EMPID in Resources.EMPLOYEE.
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_ACTVDBY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "ACTVDBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_ACTVDBY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_ASSIGNTO1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_ASSIGNTO";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "ASSIGNTO";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_ASSIGNTO1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_INSPBY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_INSPBY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "INSPBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_INSPBY1", oRelation);
			}

			// RESULT points at the CODE column of TRADEINSPRESULT, which is why InspectionResult
			// links through Code rather than a numeric key.
			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_RESULT1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_RESULT";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "RESULT";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPRESULT";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_RESULT1", oRelation);
			}

			// The type relation joins APTRADEINSPTYPEKEY on both sides.
			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_INSPTYPEKEY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_INSPTYPEKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "APTRADEINSPTYPEKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.ToKey = "APTRADEINSPTYPEKEY";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_INSPTYPEKEY1", oRelation);
			}

			// This relation's CommonID is "TradeLicenseInspections"; every other relation in this
			// method uses "Inspections".
			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_MOBILEEMP1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_MOBILEEMP";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "MOBILEEMP";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "TradeLicenseInspections";
				oFKRelationships.Add("FK_TRADEINSP_MOBILEEMP1", oRelation);
			}

			// The relation name differs from its column: this entry's FromKey is RESULTBY, the
			// column behind ResultBy.
			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_WAIVEDBY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_WAIVEDBY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "RESULTBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_WAIVEDBY1", oRelation);
			}

			// A self-reference: INSTRIPKEY points back at APTRADEINSPKEY in the same TRADEINSP
			// table.
			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_INSTRIPKEY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_INSTRIPKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "INSTRIPKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.ToKey = "APTRADEINSPKEY";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_INSTRIPKEY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_SCHEDBY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_SCHEDBY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "SCHEDBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_SCHEDBY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_CALLBY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_CALLBY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "CALLBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_CALLBY1", oRelation);
			}

			// PREFERENCE points at the CODE column of TRADETIMEPREF, matching the code-based
			// TimePreference link.
			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_PREFERENCE1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_PREFERENCE";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "PREFERENCE";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADETIMEPREF";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_PREFERENCE1", oRelation);
			}

			// The parent relation to TRADELICENSE on APTRADEKEY, the same pair the constructors
			// register as the parent link.
			if (!oFKRelationships.ContainsKey("FK_TRADEINSP_APTRADEKEY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_TRADEINSP_APTRADEKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				oRelation.FromKey = "APTRADEKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.ToKey = "APTRADEKEY";
				oRelation.CommonID = "Inspections";
				oFKRelationships.Add("FK_TRADEINSP_APTRADEKEY1", oRelation);
			}
			return oMethodResult;
		}

		/// <summary>
		/// Lock object for building the schema table. It is static, so one lock covers all
		/// instances.
		/// </summary>
		private static System.Object m_SchemaTableSync = new System.Object();
		/// <summary>
		/// Builds the TRADEINSP schema once and caches it in m_SchemaTable. The check outside the
		/// lock avoids locking once the table exists, and the check inside the lock stops two
		/// threads that both saw null from building it twice. Every caller receives the same
		/// SchemaTable instance through oTable.
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oMethodResult = Welririx.Core.Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// The new table is filled completely and is stored in m_SchemaTable only
						// after every column has been added.
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "TRADEINSP";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "Inspection";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.Inspection";
						oTable.TableType = Welririx.Core.Data.TableType.MAIN;

						// Each column block below sets the name, the property name as CommonID, a
						// type letter, length, search orders, default text and a check-constraint
						// flag, then adds the column under its name. Reference columns also name
						// the foreign table, its component name and the target column.
						Welririx.Core.Data.SchemaColumn oColumn;

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ACTVDBY";
						oColumn.CommonID = "ActivatedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						// The " " default matches the single space the ActivatedBy accessors store
						// when no employee is set. The other employee columns and the code
						// references follow the same rule.
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
		oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("ACTVDBY", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ACTVDDTTM";
						oColumn.CommonID = "ActivatedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ACTVDDTTM", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						// DefaultValue here is the SQL expression text GETDATE() rather than a
						// literal value.
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ASSIGNTO";
						oColumn.CommonID = "AssignedTo";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
		oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("ASSIGNTO", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "CALLDTTM";
						oColumn.CommonID = "CallDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CALLDTTM", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);

						// COMMENTS_SEARCH has an empty CommonID because no property maps to it.
						// Its length of 2000 is the largest in this table.
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMPDTTM";
						oColumn.CommonID = "CompletedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMPDTTM", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "INSPBY";
						oColumn.CommonID = "InspectedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
		oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("INSPBY", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "INSPHOURS";
						oColumn.CommonID = "InspectionHours";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("INSPHOURS", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "APTRADEINSPKEY";
						oColumn.CommonID = "InspectionKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						// Only APTRADEINSPKEY is marked PRIMARY and added to PrimaryKeyColl,
						// matching the single key column registered in the constructors.
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_TRADEINSP";
						oTable.PrimaryKeyColl.Add("APTRADEINSPKEY");
						oTable.Columns.Add("APTRADEINSPKEY", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "RESULT";
						oColumn.CommonID = "InspectionResult";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADEINSPRESULT";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionResult";
		oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("RESULT", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "STAT";
						oColumn.CommonID = "InspectionStatus";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						// STAT and the one-character flag columns are the only columns here with
						// HasCheckConstraint set to true.
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("STAT", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "APTRADEINSPTYPEKEY";
						oColumn.CommonID = "InspectionType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						// Default "1" matches the 1 the InspectionType accessors store when the
						// reference is unset.
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADEINSPTYPE";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionType";
		oColumn.FKeyColName = "APTRADEINSPTYPEKEY";
						oTable.Columns.Add("APTRADEINSPTYPEKEY", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "TYPENO";
						oColumn.CommonID = "InspectionTypeNumber";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("TYPENO", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ACTVD";
						oColumn.CommonID = "IsActivated";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						// Flag columns are one character wide, enough for the "Y" or "N" the bool
						// properties store.
						oColumn.Length = 1;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("ACTVD", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ASSIGNED";
						oColumn.CommonID = "IsAssigned";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("ASSIGNED", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "CMPTRGEN";
						oColumn.CommonID = "IsComputerGenerated";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("CMPTRGEN", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "INSPGEN";
						oColumn.CommonID = "IsGeneratedBasedOnResult";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("INSPGEN", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MOBILE";
						oColumn.CommonID = "IsMobile";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						// The only flag column with a non-empty default. SetDefaultValues uses the
						// same "N".
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("MOBILE", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ISPARTIAL";
						oColumn.CommonID = "IsPartial";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("ISPARTIAL", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "RELEVANTINSP";
						oColumn.CommonID = "IsRelevantInspection";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("RELEVANTINSP", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "SCHED";
						oColumn.CommonID = "IsScheduled";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("SCHED", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "LOC";
						oColumn.CommonID = "Location";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("LOC", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MOBILEDTTM";
						oColumn.CommonID = "MobileDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MOBILEDTTM", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MOBILEEMP";
						oColumn.CommonID = "MobileEmployee";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
		oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("MOBILEEMP", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ODOMSTART";
						oColumn.CommonID = "OdometerStart";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ODOMSTART", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ODOMSTOP";
						oColumn.CommonID = "OdometerStop";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ODOMSTOP", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "REFNO";
						oColumn.CommonID = "ReferenceNumber";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("REFNO", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "RESULTBY";
						oColumn.CommonID = "ResultBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
		oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("RESULTBY", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "RESULTDTTM";
						oColumn.CommonID = "ResultDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("RESULTDTTM", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "INSTRIPKEY";
						oColumn.CommonID = "SameTripInspection";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						// Default "1" matches what the SameTripInspection accessors store when no
						// linked inspection is set.
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADEINSP";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.Inspection";
		oColumn.FKeyColName = "APTRADEINSPKEY";
						oTable.Columns.Add("INSTRIPKEY", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "SCHEDBY";
						oColumn.CommonID = "ScheduledBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
		oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("SCHEDBY", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "SCHEDDTTM";
						oColumn.CommonID = "ScheduledDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("SCHEDDTTM", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ORD";
						oColumn.CommonID = "SchedulingOrder";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ORD", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "STARTDTTM";
						oColumn.CommonID = "StartDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDTTM", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "CALLBY";
						oColumn.CommonID = "TakenBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
		oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("CALLBY", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "PREFERENCE";
						oColumn.CommonID = "TimePreference";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADETIMEPREF";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.TimePreference";
		oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("PREFERENCE", oColumn);

						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "APTRADEKEY";
						oColumn.CommonID = "TradeLicense";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = unchecked((short)0);
						oColumn.ShowSearchOrder = unchecked((short)0);
						// Default "1" matches the TradeLicense accessors' value for an unset
						// parent.
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
		oColumn.FKeyColName = "APTRADEKEY";
						oTable.Columns.Add("APTRADEKEY", oColumn);

						// Publishing the finished table here makes later calls skip the lock
						// entirely.
						m_SchemaTable = oTable;
					}
				}
			}
			// Reached on every call, returning the cached table whether it was built just now or
			// earlier.
			oTable = m_SchemaTable;
			return oMethodResult;
		}

		/// <summary>
		/// Per-instance schema. It starts from the shared static table and, only if that succeeded,
		/// lets AppendParentClassColumnsToSchema add parent-class columns through the ref
		/// parameter. On failure the returned result carries the error.
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oMethodResult = Welririx.Core.Result.Success;
			oTable = null;
			oMethodResult = GetSchemaTable(out oTable);
			if (oMethodResult.IsSuccess)
			{
				oMethodResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oMethodResult;
		}

		/// <summary>
		/// Maps a child collection's property name to the table name of its element type, for the
		/// four collections exposed above; any other name gives null. Example: "Logs" returns
		/// "SELTAVO.TradeLicense.Log". CompareTo is case-sensitive and culture-sensitive, and a
		/// null argument throws.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("InspectionAttachments") == 0)
			{
				return "SELTAVO.TradeLicense.InspectionAttachment";
			}
			if (sFKCommonID.CompareTo("InspectionCodeViolations") == 0)
			{
				return "SELTAVO.TradeLicense.InspectionCodeViolation";
			}
			if (sFKCommonID.CompareTo("InspectionDetails") == 0)
			{
				return "SELTAVO.TradeLicense.InspectionDetail";
			}
			if (sFKCommonID.CompareTo("Logs") == 0)
			{
				return "SELTAVO.TradeLicense.Log";
			}
			return null;
		}

		/// <summary>
		/// Writes a raw column value by name. The name is upper-cased to choose the column, the row
		/// is auto-loaded if needed, and the value must already be the exact boxed field type; on a
		/// mismatch the column is untouched and an Error result 28011 naming the expected type is
		/// returned. A differing value is stored, marked dirty and announced, then the null flag
		/// follows IsEmptyValue. Unlike the typed setters, empty values are stored as given and no
		/// child component is touched.
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oMethodResult = Welririx.Core.Result.Success;
			// The upper-case propName is used for SetDirty, SetNull and SetNotNull. CanAutoLoad
			// receives the original name.
			string propName = name.ToUpper();
			switch(propName)
			{
				case "ACTVD":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						// Example: SetDataValue("actvd", "Y") with "N" stored marks ACTVD dirty,
						// stores "Y", raises the notice and flags it not-null. Passing the bool
						// true fails this string test and returns the error instead.
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.ACTVD)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ACTVD = (System.String)value;
								InternalOnPropertyChanged("ACTVD", m_inspectionBaseData.ACTVD);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							// A null value fails every type test, so null cannot be written
							// through this method; the error result is returned instead.
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "ACTVDBY":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.ACTVDBY)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ACTVDBY = (System.String)value;
								InternalOnPropertyChanged("ACTVDBY", m_inspectionBaseData.ACTVDBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "ACTVDDTTM":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_inspectionBaseData.ACTVDDTTM)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ACTVDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ACTVDDTTM", m_inspectionBaseData.ACTVDDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}
						break;
					}
				case "ADDBY":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.ADDBY)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ADDBY = (System.String)value;
								InternalOnPropertyChanged("ADDBY", m_inspectionBaseData.ADDBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "ADDDTTM":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_inspectionBaseData.ADDDTTM)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ADDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", m_inspectionBaseData.ADDDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}
						break;
					}
				// The key case skips auto-load. When the value changes, it resets IsValid and
				// IsLoaded and calls NotifyParent after storing the new key, as the InspectionKey
				// setter does.
				case "APTRADEINSPKEY":
					{
						if (value is System.Int32)
						{
							if ((System.Int32)value != m_inspectionBaseData.APTRADEINSPKEY)
							{
								m_inspectionBaseData.SetDirty(propName);
								this.IsValid = false;
								this.IsLoaded = false;
								m_inspectionBaseData.APTRADEINSPKEY = (System.Int32)value;
								this.NotifyParent();
								InternalOnPropertyChanged("APTRADEINSPKEY", m_inspectionBaseData.APTRADEINSPKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						}
						break;
					}
				// Writes only the key; the InspectionType child slot is left as it is. On the next
				// InspectionType read, an existing child whose GetChild code is not 30 copies its
				// key back over this value.
				case "APTRADEINSPTYPEKEY":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.Int32)
						{
							if ((System.Int32)value != m_inspectionBaseData.APTRADEINSPTYPEKEY)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.APTRADEINSPTYPEKEY = (System.Int32)value;
								InternalOnPropertyChanged("APTRADEINSPTYPEKEY", m_inspectionBaseData.APTRADEINSPTYPEKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						}
						break;
					}
				// Changing APTRADEKEY here changes the parent link column directly, without
				// touching the TradeLicense child.
				case "APTRADEKEY":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.Int32)
						{
							if ((System.Int32)value != m_inspectionBaseData.APTRADEKEY)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.APTRADEKEY = (System.Int32)value;
								InternalOnPropertyChanged("APTRADEKEY", m_inspectionBaseData.APTRADEKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						}
						break;
					}
				case "ASSIGNED":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.ASSIGNED)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ASSIGNED = (System.String)value;
								InternalOnPropertyChanged("ASSIGNED", m_inspectionBaseData.ASSIGNED);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "ASSIGNTO":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.ASSIGNTO)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ASSIGNTO = (System.String)value;
								InternalOnPropertyChanged("ASSIGNTO", m_inspectionBaseData.ASSIGNTO);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "CALLBY":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.CALLBY)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.CALLBY = (System.String)value;
								InternalOnPropertyChanged("CALLBY", m_inspectionBaseData.CALLBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "CALLDTTM":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_inspectionBaseData.CALLDTTM)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.CALLDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("CALLDTTM", m_inspectionBaseData.CALLDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}
						break;
					}
				case "CMPTRGEN":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.CMPTRGEN)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.CMPTRGEN = (System.String)value;
								InternalOnPropertyChanged("CMPTRGEN", m_inspectionBaseData.CMPTRGEN);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "COMMENTS":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.COMMENTS)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.COMMENTS = (System.String)value;
								InternalOnPropertyChanged("COMMENTS", m_inspectionBaseData.COMMENTS);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				// No auto-load for this column, the same as in GetDataValue.
				case "COMMENTS_SEARCH":
					{
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.COMMENTS_SEARCH)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.COMMENTS_SEARCH = (System.String)value;
								InternalOnPropertyChanged("COMMENTS", m_inspectionBaseData.COMMENTS);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "COMPDTTM":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_inspectionBaseData.COMPDTTM)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.COMPDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("COMPDTTM", m_inspectionBaseData.COMPDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}
						break;
					}
				case "INSPBY":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.INSPBY)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.INSPBY = (System.String)value;
								InternalOnPropertyChanged("INSPBY", m_inspectionBaseData.INSPBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "INSPGEN":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.INSPGEN)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.INSPGEN = (System.String)value;
								InternalOnPropertyChanged("INSPGEN", m_inspectionBaseData.INSPGEN);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				// Only a boxed double is accepted; a boxed int or float is rejected with the error
				// result.
				case "INSPHOURS":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.Double)
						{
							if ((System.Double)value != m_inspectionBaseData.INSPHOURS)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.INSPHOURS = (System.Double)value;
								InternalOnPropertyChanged("INSPHOURS", m_inspectionBaseData.INSPHOURS);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
						}
						break;
					}
				// Writes INSTRIPKEY as a bare int without the 0-to-1 rule the SameTripInspection
				// setter applies.
				case "INSTRIPKEY":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.Int32)
						{
							if ((System.Int32)value != m_inspectionBaseData.INSTRIPKEY)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.INSTRIPKEY = (System.Int32)value;
								InternalOnPropertyChanged("INSTRIPKEY", m_inspectionBaseData.INSTRIPKEY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						}
						break;
					}
				case "ISPARTIAL":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.ISPARTIAL)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ISPARTIAL = (System.String)value;
								InternalOnPropertyChanged("ISPARTIAL", m_inspectionBaseData.ISPARTIAL);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "LOC":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.LOC)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.LOC = (System.String)value;
								InternalOnPropertyChanged("LOC", m_inspectionBaseData.LOC);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "MOBILE":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.MOBILE)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.MOBILE = (System.String)value;
								InternalOnPropertyChanged("MOBILE", m_inspectionBaseData.MOBILE);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "MOBILEDTTM":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_inspectionBaseData.MOBILEDTTM)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.MOBILEDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MOBILEDTTM", m_inspectionBaseData.MOBILEDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}
						break;
					}
				case "MOBILEEMP":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.MOBILEEMP)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.MOBILEEMP = (System.String)value;
								InternalOnPropertyChanged("MOBILEEMP", m_inspectionBaseData.MOBILEEMP);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "MODBY":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.MODBY)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.MODBY = (System.String)value;
								InternalOnPropertyChanged("MODBY", m_inspectionBaseData.MODBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "MODDTTM":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_inspectionBaseData.MODDTTM)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.MODDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MODDTTM", m_inspectionBaseData.MODDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}
						break;
					}
				case "ODOMSTART":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.Int32)
						{
							if ((System.Int32)value != m_inspectionBaseData.ODOMSTART)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ODOMSTART = (System.Int32)value;
								InternalOnPropertyChanged("ODOMSTART", m_inspectionBaseData.ODOMSTART);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						}
						break;
					}
				case "ODOMSTOP":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.Int32)
						{
							if ((System.Int32)value != m_inspectionBaseData.ODOMSTOP)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ODOMSTOP = (System.Int32)value;
								InternalOnPropertyChanged("ODOMSTOP", m_inspectionBaseData.ODOMSTOP);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
						}
						break;
					}
				// ORD requires a boxed Int16. A boxed int such as 5 fails the test and returns the
				// error naming System.Int16.
				case "ORD":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.Int16)
						{
							if ((System.Int16)value != m_inspectionBaseData.ORD)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.ORD = (System.Int16)value;
								InternalOnPropertyChanged("ORD", m_inspectionBaseData.ORD);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", System.Convert.ToString(value)));
						}
						break;
					}
				case "PREFERENCE":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.PREFERENCE)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.PREFERENCE = (System.String)value;
								InternalOnPropertyChanged("PREFERENCE", m_inspectionBaseData.PREFERENCE);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "REFNO":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.REFNO)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.REFNO = (System.String)value;
								InternalOnPropertyChanged("REFNO", m_inspectionBaseData.REFNO);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "RELEVANTINSP":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.RELEVANTINSP)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.RELEVANTINSP = (System.String)value;
								InternalOnPropertyChanged("RELEVANTINSP", m_inspectionBaseData.RELEVANTINSP);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "RESULT":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.RESULT)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.RESULT = (System.String)value;
								InternalOnPropertyChanged("RESULT", m_inspectionBaseData.RESULT);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "RESULTBY":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.RESULTBY)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.RESULTBY = (System.String)value;
								InternalOnPropertyChanged("RESULTBY", m_inspectionBaseData.RESULTBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "RESULTDTTM":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_inspectionBaseData.RESULTDTTM)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.RESULTDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("RESULTDTTM", m_inspectionBaseData.RESULTDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}
						break;
					}
				case "SCHED":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.SCHED)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.SCHED = (System.String)value;
								InternalOnPropertyChanged("SCHED", m_inspectionBaseData.SCHED);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "SCHEDBY":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.String)
						{
							if ((System.String)value != m_inspectionBaseData.SCHEDBY)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.SCHEDBY = (System.String)value;
								InternalOnPropertyChanged("SCHEDBY", m_inspectionBaseData.SCHEDBY);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
						}
						break;
					}
				case "SCHEDDTTM":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_inspectionBaseData.SCHEDDTTM)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.SCHEDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("SCHEDDTTM", m_inspectionBaseData.SCHEDDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}
						break;
					}
				case "STARTDTTM":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_inspectionBaseData.STARTDTTM)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.STARTDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("STARTDTTM", m_inspectionBaseData.STARTDTTM);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
						}
						break;
					}
				// Accepts either a StatusType, which is handed to SetProperty under the name
				// InspectionStatus, or a raw Int16, which is stored directly. Anything else,
				// including a plain int, is rejected with Int16 named in the message.
				case "STAT":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is Welririx.SELTAVO.TradeLicense.StatusType)
						{
							this.SetProperty("InspectionStatus", value);
						}
						else if (value is System.Int16)
						{
							if ((System.Int16)value != m_inspectionBaseData.STAT)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.STAT = (System.Int16)value;
								InternalOnPropertyChanged("STAT", m_inspectionBaseData.STAT);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", System.Convert.ToString(value)));
						}
						break;
					}
				case "TYPENO":
					{
						if (((IStateManager)this).CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is System.Int16)
						{
							if ((System.Int16)value != m_inspectionBaseData.TYPENO)
							{
								m_inspectionBaseData.SetDirty(propName);
								m_inspectionBaseData.TYPENO = (System.Int16)value;
								InternalOnPropertyChanged("TYPENO", m_inspectionBaseData.TYPENO);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								m_inspectionBaseData.SetNull(propName);
							}
							else
							{
								m_inspectionBaseData.SetNotNull(propName);
							}
						}
						else
						{
							oMethodResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", System.Convert.ToString(value)));
						}
						break;
					}
				default:
					// Column names not handled here go to the base, which returns its own result.
					oMethodResult = base.SetDataValue(name, value);
					break;
			}

			// Success unless a type test failed or the base reported otherwise.
			return oMethodResult;
		}

		/// <summary>
		/// Resets every column field except COMMENTS_SEARCH to its null default. MOBILE gets "N"
		/// instead, matching its schema default. base.SetDefaultValues runs last, after these
		/// fields are set.
		/// </summary>
		public override void SetDefaultValues()
		{
			m_inspectionBaseData.ACTVD = NullDefault.StringDefault;
			m_inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
			m_inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
			m_inspectionBaseData.ADDBY = NullDefault.StringDefault;
			m_inspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			// The key starts as the int null default, which the InspectionKey setter and
			// CheckAllRequired treat as the unset state.
			m_inspectionBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
			// Reference keys start at the null default and become 1 only when their property is
			// first read or cleared.
			m_inspectionBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
			m_inspectionBaseData.APTRADEKEY = NullDefault.IntDefault;
			m_inspectionBaseData.ASSIGNED = NullDefault.StringDefault;
			m_inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
			m_inspectionBaseData.CALLBY = NullDefault.StringDefault;
			m_inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
			m_inspectionBaseData.CMPTRGEN = NullDefault.StringDefault;
			m_inspectionBaseData.COMMENTS = NullDefault.StringDefault;
			m_inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			m_inspectionBaseData.INSPBY = NullDefault.StringDefault;
			m_inspectionBaseData.INSPGEN = NullDefault.StringDefault;
			m_inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
			m_inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
			m_inspectionBaseData.ISPARTIAL = NullDefault.StringDefault;
			m_inspectionBaseData.LOC = NullDefault.StringDefault;
			// The only field with a literal default, so IsMobile on a new object finds "N" already
			// stored.
			m_inspectionBaseData.MOBILE = "N";
			m_inspectionBaseData.MOBILEDTTM = NullDefault.DateTimeDefault;
			m_inspectionBaseData.MOBILEEMP = NullDefault.StringDefault;
			m_inspectionBaseData.MODBY = NullDefault.StringDefault;
			m_inspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			m_inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
			m_inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
			m_inspectionBaseData.ORD = NullDefault.ShortDefault;
			m_inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
			m_inspectionBaseData.REFNO = NullDefault.StringDefault;
			m_inspectionBaseData.RELEVANTINSP = NullDefault.StringDefault;
			m_inspectionBaseData.RESULT = NullDefault.StringDefault;
			m_inspectionBaseData.RESULTBY = NullDefault.StringDefault;
			m_inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			m_inspectionBaseData.SCHED = NullDefault.StringDefault;
			m_inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
			m_inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			m_inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			m_inspectionBaseData.STAT = NullDefault.ShortDefault;
			m_inspectionBaseData.TYPENO = NullDefault.ShortDefault;

			// Called after the fields above are set.
			base.SetDefaultValues();
		}

		/// <summary>
		/// Holds the fields for one TRADEINSP row: one public field per column, named after the
		/// column, with per-column state kept by the ComponentData base sized for 42 columns. The
		/// field list, GetColumnIndex, the count passed to the base and Copy must stay in step;
		/// adding a column needs a change in each.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode(@"Northwind Code Generator Rev 8.4.0.0", @"8.4.0.0")]
		public class InspectionBaseData : ComponentData<InspectionBase.InspectionBaseData>
		{
			public System.String ACTVD;
			public System.String ACTVDBY;
			public System.DateTime ACTVDDTTM;
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APTRADEINSPKEY;
			public System.Int32 APTRADEINSPTYPEKEY;
			public System.Int32 APTRADEKEY;
			public System.String ASSIGNED;
			public System.String ASSIGNTO;
			public System.String CALLBY;
			public System.DateTime CALLDTTM;
			public System.String CMPTRGEN;
			public System.String COMMENTS;
			public System.String COMMENTS_SEARCH;
			public System.DateTime COMPDTTM;
			public System.String INSPBY;
			public System.String INSPGEN;
			public System.Double INSPHOURS;
			public System.Int32 INSTRIPKEY;
			public System.String ISPARTIAL;
			public System.String LOC;
			public System.String MOBILE;
			public System.DateTime MOBILEDTTM;
			public System.String MOBILEEMP;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 ODOMSTART;
			public System.Int32 ODOMSTOP;
			public System.Int16 ORD;
			public System.String PREFERENCE;
			public System.String REFNO;
			public System.String RELEVANTINSP;
			public System.String RESULT;
			public System.String RESULTBY;
			public System.DateTime RESULTDTTM;
			public System.String SCHED;
			public System.String SCHEDBY;
			public System.DateTime SCHEDDTTM;
			public System.DateTime STARTDTTM;
			public System.Int16 STAT;
			public System.Int16 TYPENO;

			/// <summary>
			/// 42 is the number of fields above and of the indexes 0 to 41 returned by
			/// GetColumnIndex.
			/// </summary>
			public InspectionBaseData()
				: base(42)
			{
			}

			/// <summary>
			/// Maps a column name, ignoring case, to its 0-based slot, in the same order as the
			/// fields. Unknown names give -1. Example: "Loc" upper-cases to "LOC" and returns 21.
			/// </summary>
			public override System.Int32 GetColumnIndex(System.String name)
			{
				System.Int32 columnIndex = -1;
				switch (name.ToUpper())
				{
					case "ACTVD":
						columnIndex = 0;
						break;
					case "ACTVDBY":
						columnIndex = 1;
						break;
					case "ACTVDDTTM":
						columnIndex = 2;
						break;
					case "ADDBY":
						columnIndex = 3;
						break;
					case "ADDDTTM":
						columnIndex = 4;
						break;
					case "APTRADEINSPKEY":
						columnIndex = 5;
						break;
					case "APTRADEINSPTYPEKEY":
						columnIndex = 6;
						break;
					case "APTRADEKEY":
						columnIndex = 7;
						break;
					case "ASSIGNED":
						columnIndex = 8;
						break;
					case "ASSIGNTO":
						columnIndex = 9;
						break;
					case "CALLBY":
						columnIndex = 10;
						break;
					case "CALLDTTM":
						columnIndex = 11;
						break;
					case "CMPTRGEN":
						columnIndex = 12;
						break;
					case "COMMENTS":
						columnIndex = 13;
						break;
					case "COMMENTS_SEARCH":
						columnIndex = 14;
						break;
					case "COMPDTTM":
						columnIndex = 15;
						break;
					case "INSPBY":
						columnIndex = 16;
						break;
					case "INSPGEN":
						columnIndex = 17;
						break;
					case "INSPHOURS":
						columnIndex = 18;
						break;
					case "INSTRIPKEY":
						columnIndex = 19;
						break;
					case "ISPARTIAL":
						columnIndex = 20;
						break;
					case "LOC":
						columnIndex = 21;
						break;
					case "MOBILE":
						columnIndex = 22;
						break;
					case "MOBILEDTTM":
						columnIndex = 23;
						break;
					case "MOBILEEMP":
						columnIndex = 24;
						break;
					case "MODBY":
						columnIndex = 25;
						break;
					case "MODDTTM":
						columnIndex = 26;
						break;
					case "ODOMSTART":
						columnIndex = 27;
						break;
					case "ODOMSTOP":
						columnIndex = 28;
						break;
					case "ORD":
						columnIndex = 29;
						break;
					case "PREFERENCE":
						columnIndex = 30;
						break;
					case "REFNO":
						columnIndex = 31;
						break;
					case "RELEVANTINSP":
						columnIndex = 32;
						break;
					case "RESULT":
						columnIndex = 33;
						break;
					case "RESULTBY":
						columnIndex = 34;
						break;
					case "RESULTDTTM":
						columnIndex = 35;
						break;
					case "SCHED":
						columnIndex = 36;
						break;
					case "SCHEDBY":
						columnIndex = 37;
						break;
					case "SCHEDDTTM":
						columnIndex = 38;
						break;
					case "STARTDTTM":
						columnIndex = 39;
						break;
					case "STAT":
						columnIndex = 40;
						break;
					case "TYPENO":
						columnIndex = 41;
						break;
				}
				// -1 is returned for any name missing from the switch, including names that only
				// the base handles.
				return columnIndex;
			}

			/// <summary>
			/// Copies every field from one data object to another by plain assignment. Strings are
			/// immutable and DateTime is a value type, so the copy shares no mutable state with the
			/// source.
			/// </summary>
			protected override void Copy(InspectionBase.InspectionBaseData from, InspectionBase.InspectionBaseData to)
			{
				to.ACTVD = from.ACTVD;
				to.ACTVDBY = from.ACTVDBY;
				to.ACTVDDTTM = from.ACTVDDTTM;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEINSPKEY = from.APTRADEINSPKEY;
				to.APTRADEINSPTYPEKEY = from.APTRADEINSPTYPEKEY;
				to.APTRADEKEY = from.APTRADEKEY;
				to.ASSIGNED = from.ASSIGNED;
				to.ASSIGNTO = from.ASSIGNTO;
				to.CALLBY = from.CALLBY;
				to.CALLDTTM = from.CALLDTTM;
				to.CMPTRGEN = from.CMPTRGEN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPDTTM = from.COMPDTTM;
				to.INSPBY = from.INSPBY;
				to.INSPGEN = from.INSPGEN;
				to.INSPHOURS = from.INSPHOURS;
				to.INSTRIPKEY = from.INSTRIPKEY;
				to.ISPARTIAL = from.ISPARTIAL;
				to.LOC = from.LOC;
				to.MOBILE = from.MOBILE;
				to.MOBILEDTTM = from.MOBILEDTTM;
				to.MOBILEEMP = from.MOBILEEMP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ODOMSTART = from.ODOMSTART;
				to.ODOMSTOP = from.ODOMSTOP;
				to.ORD = from.ORD;
				to.PREFERENCE = from.PREFERENCE;
				to.REFNO = from.REFNO;
				to.RELEVANTINSP = from.RELEVANTINSP;
				to.RESULT = from.RESULT;
				to.RESULTBY = from.RESULTBY;
				to.RESULTDTTM = from.RESULTDTTM;
				to.SCHED = from.SCHED;
				to.SCHEDBY = from.SCHEDBY;
				to.SCHEDDTTM = from.SCHEDDTTM;
				to.STARTDTTM = from.STARTDTTM;
				to.STAT = from.STAT;
				to.TYPENO = from.TYPENO;
			}
		}

		#endregion
	}
}
