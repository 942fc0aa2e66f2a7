/*
 * Defines the base of a collection of LicenseTypeCategory components stored in the TRADELICTYPECAT
 * table. One data object holds the key and parent values the collection exposes. Both constructors
 * register the key and ID columns and then reset that data to defaults. The typed properties and
 * the name-based GetDataValue and SetDataValue read and write the same data object, marking fields
 * dirty or null and raising change notifications. Reads and writes of PARENT may auto-load first,
 * and clearing the parent also clears the key.
 */
using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Framework;
using Welririx.Core.Logging;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.AppServer;
using Welririx.Core.Data;
using Welririx.Core.AppServer.Services;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Base Collection class for LicenseTypeCategoryCollection.
	/// </summary>
	[ GeneratedCode( "Example Vendor - Component Generator Rev 8.4.0.0", "8.4.0.0" ) ]
	public class LicenseTypeCategoryCollectionBase : ComponentCollection, ILicenseTypeCategoryCollectionBase	{
		/// <summary>
		/// Single data object behind every property and name lookup here; SetDefaultValues resets
		/// it and UnderlyingDataStore hands it out.
		/// </summary>
		private LicenseTypeCategoryBase.LicenseTypeCategoryBaseData _licenseTypeCategoryBaseData = new LicenseTypeCategoryBase.LicenseTypeCategoryBaseData();

		/// <summary>
		///	Constructor
		/// </summary>
		public LicenseTypeCategoryCollectionBase()  : base() 
		{
			// The table name must be set before the DBRef lines below, since each one is built
			// from m_sTableName.
			m_sTableName = "TRADELICTYPECAT";

			//=========================================================
			// references to component data
			//=========================================================
			
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADELICTYPECATKEY"));
			// CATNAME and PARENT together form the ID columns, separate from the single key column
			// APTRADELICTYPECATKEY.
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			SetDefaultValues();
		}
		#region SERIALISATION

		/// <summary>
		/// Deserializing constructor.
		/// </summary>
		/// <param name="info">The SerializationInfo for serialization.</param>
		/// <param name="context">The StreamingContext for the current serialization.</param>
		public LicenseTypeCategoryCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization repeats the default constructor's setup, so both paths end with the
			// same columns registered and the data reset to defaults.
			m_sTableName = "TRADELICTYPECAT";

			//=========================================================
			// references to component data
			//=========================================================
			
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADELICTYPECATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			SetDefaultValues();
		}

		#endregion
 
		/// <summary>
		/// The moniker to use to create children.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.LicenseTypeCategory";
			}
		}
		/// <summary>
		/// Access the LicenseTypeCategoryKey.
		/// </summary>
		public virtual int LicenseTypeCategoryKey
		{
			get 
			{
				return _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY;
			}
			set 
			{
				bool notify = false;
				bool fire = false;

				// A changed key is marked dirty and drops both IsValid and IsLoaded; setting the
				// same value skips the notifications below but still refreshes the null flag.
				if (_licenseTypeCategoryBaseData.APTRADELICTYPECATKEY != value)
				{
					_licenseTypeCategoryBaseData.SetDirty("APTRADELICTYPECATKEY");
					fire = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				// An empty value is stored as NullDefault.IntDefault and flagged null, so the
				// getter then returns IntDefault rather than the value passed in.
				if (IsEmptyValue(value))
				{
					_licenseTypeCategoryBaseData.SetNull("APTRADELICTYPECATKEY");
					_licenseTypeCategoryBaseData.APTRADELICTYPECATKEY = NullDefault.IntDefault;
				}
				else 
				{
					_licenseTypeCategoryBaseData.SetNotNull("APTRADELICTYPECATKEY");
					_licenseTypeCategoryBaseData.APTRADELICTYPECATKEY = value;
				}
				// Both notifications run only after the value is stored, so handlers see the new
				// key.
				if (notify)
					NotifyParent(); 

				if (fire)
					InternalOnPropertyChanged("APTRADELICTYPECATKEY", _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY);
			}
		}
		/// <summary>
		/// Access the ParentCategory.
		/// </summary>
		public virtual int ParentCategory
		{
			get 
			{
				// Reading PARENT may call LoadByKey first, so this getter can reach the data store
				// when auto-load is allowed.
				if (CanAutoLoad("PARENT")) LoadByKey();
				return _licenseTypeCategoryBaseData.PARENT;
			}
			set 
			{
				// Loading before the comparison makes the dirty check compare against the stored
				// parent rather than an unloaded default.
				if (CanAutoLoad("PARENT")) LoadByKey();
				bool toValidate = false;

				if (_licenseTypeCategoryBaseData.PARENT != value)
				{
					_licenseTypeCategoryBaseData.SetDirty("PARENT");
					toValidate = true;
					IsValid = false;

					// Clearing the parent also clears the key through its setter, which runs that
					// setter's dirty, IsLoaded and notification steps if the key held a value.
					if (IsEmptyValue(value))
					{
						LicenseTypeCategoryKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_licenseTypeCategoryBaseData.SetNull("PARENT");
					_licenseTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
				}
				else 
				{
					_licenseTypeCategoryBaseData.SetNotNull("PARENT");
					_licenseTypeCategoryBaseData.PARENT = value;
				}
				if (toValidate)
					InternalOnPropertyChanged("PARENT", _licenseTypeCategoryBaseData.PARENT);
			}
		}
		/// <summary>
		/// The System Licensing. Returns a code representing what 
		/// system this component is registered under.
		/// </summary>
		public override string SystemLicense
		{
			get { return "SELTAVO Trade Licensing"; }
		}
		/// <summary>
		/// Access to underlying data store
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore 
		{
			get { return _licenseTypeCategoryBaseData; }
		}
		/// <summary>
		/// Base method to return the data value corresponding to name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object o=null;

			// Names match case-insensitively through ToUpper; only PARENT auto-loads, the key is
			// returned as stored, and any other name falls through to the base class.
			switch (name.ToUpper())
			{
				case "APTRADELICTYPECATKEY" : o=_licenseTypeCategoryBaseData.APTRADELICTYPECATKEY; break;
				case "PARENT" : if (CanAutoLoad(name)) LoadByKey();o=_licenseTypeCategoryBaseData.PARENT; break;
				default : 
					o = base.GetDataValue(name);
					break;
			} 
			return o;
		}
		
		/// <summary>
		/// Base method to access the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LicenseTypeCategoryBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Base method to access the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseTypeCategoryBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Base method to set the data value corresponding to name.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result r = Result.Success;

			// As in GetDataValue, names match case-insensitively, and fields other than these two
			// are passed to the base.
			switch (name.ToUpper())
			{
				case "APTRADELICTYPECATKEY" : 
					// Only a boxed int is accepted; anything else, including null or the string
					// "5", leaves the data untouched and returns error 28011 with a localized
					// message naming the field, the expected type and the given value.
					if (value is int)
					{
						if ((int)value != _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY)
						{
							_licenseTypeCategoryBaseData.SetDirty("APTRADELICTYPECATKEY");
							IsValid = false;
							IsLoaded = false;
							// Unlike the property setter, the int is stored as given even when
							// empty; only the null flag below records that it is empty.
							_licenseTypeCategoryBaseData.APTRADELICTYPECATKEY = (int) value;
							NotifyParent(); 
							InternalOnPropertyChanged("APTRADELICTYPECATKEY", _licenseTypeCategoryBaseData.APTRADELICTYPECATKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseTypeCategoryBaseData.SetNull("APTRADELICTYPECATKEY");
						}
						else 
						{
							_licenseTypeCategoryBaseData.SetNotNull("APTRADELICTYPECATKEY");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "PARENT" : 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _licenseTypeCategoryBaseData.PARENT)
						{
							_licenseTypeCategoryBaseData.SetDirty("PARENT");
							IsValid = false;
							_licenseTypeCategoryBaseData.PARENT = (int) value;
							InternalOnPropertyChanged("PARENT", _licenseTypeCategoryBaseData.PARENT);

							// Example: SetDataValue("parent", 5) when the stored parent differs
							// marks it dirty, stores 5, raises the change and flags it not null;
							// an empty value instead also clears the key through a recursive call
							// to this method.
							if (IsEmptyValue(value))
								SetDataValue("APTRADELICTYPECATKEY", NullDefault.IntDefault);
						}
						if (IsEmptyValue(value))
						{
							_licenseTypeCategoryBaseData.SetNull("PARENT");
						}
						else 
						{
							_licenseTypeCategoryBaseData.SetNotNull("PARENT");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default :
					r = base.SetDataValue(name, value); 
					break;
			}
			return r;
		}
		
		/// <summary>
		/// Method to set the default values of the component properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			
			// Each field listed here is reset to its NullDefault value before the base resets its
			// own defaults.
			_licenseTypeCategoryBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_licenseTypeCategoryBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_licenseTypeCategoryBaseData.APTRADELICTYPECATKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_licenseTypeCategoryBaseData.CATNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_licenseTypeCategoryBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_licenseTypeCategoryBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_licenseTypeCategoryBaseData.PARENT = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();

		}
	}
}
