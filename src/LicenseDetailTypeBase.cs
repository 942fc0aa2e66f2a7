using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// This class was generated from the business component wizard templates.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseDetailTypeBase : Component, ILicenseDetailTypeBase
	{
		/// <summary>
		/// This caches the data structure information about this component
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		/// <summary>
		/// This guards the creation of the cached data structure information
		/// </summary>
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// This is the private object that holds the data for this component
		/// </summary>
		private LicenseDetailTypeBaseData _licenseDetailTypeBaseData = new LicenseDetailTypeBaseData();

		/// <summary>
		/// LicenseDetailTypeBase
		/// </summary>
		public LicenseDetailTypeBase()
		{
			m_sTableName = "TRADELICDETAILTYPE";

			KeyColumns.Add(new DBRef(m_sTableName,"APTRADELICDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));

			SetDefaultValues();
		}
		/// <summary>
		/// LicenseDetailTypeBase
		/// </summary>
		/// <param name="info">This is used when serializing over remoting.</param>
		/// <param name="context">This is used when serializing over remoting.</param>
		public LicenseDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADELICDETAILTYPE";

			KeyColumns.Add(new DBRef(m_sTableName,"APTRADELICDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// This is used to access the AccessItem class
		/// </summary>
		public virtual IAccessItem AccessItem
		{
			get
			{
				if(CanAutoLoad("ACCESSID")) LoadByKey();
				Result result = null;
				IComponent oIComponent = null;
				
//	If you get a null reference exception here it may be because the ACCESSID in the database is null and the attribute is not nullable.
//	If this is essential to the implementation then you should have set it in the CopyFrom this is empty.
	
				if (_licenseDetailTypeBaseData.ACCESSID == NullDefault.IntDefault) 
				{
					_licenseDetailTypeBaseData.ACCESSID = 1;
					_licenseDetailTypeBaseData.SetNotNull("ACCESSID");
				}
	            
				result = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref oIComponent, true);
				if (result[0].Code == 30)
				{
					((IAccessItemBase)(IAccessItem)oIComponent).AccessId = _licenseDetailTypeBaseData.ACCESSID;
				}
				else if (oIComponent != null)
				{
					_licenseDetailTypeBaseData.ACCESSID = ((IAccessItemBase)(IAccessItem)oIComponent).AccessId;
					InternalOnPropertyChanged("ACCESSID", _licenseDetailTypeBaseData.ACCESSID);
				}
	            
				return (IAccessItem)oIComponent;
			}
			set
			{
				if(CanAutoLoad("ACCESSID")) LoadByKey();
				bool bCallNotifier = false;

				if (value == null && _licenseDetailTypeBaseData.ACCESSID != NullDefault.IntDefault || value != null && _licenseDetailTypeBaseData.ACCESSID != ((IAccessItemBase)value).AccessId)
				{
					_licenseDetailTypeBaseData.SetDirty("ACCESSID");
					bCallNotifier = true;
				}

				if (value == null || ((IAccessItemBase)value).AccessId == 0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
					_licenseDetailTypeBaseData.ACCESSID = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
					_licenseDetailTypeBaseData.ACCESSID = ((IAccessItemBase)value).AccessId;
				}
				//- Check if is an empty value
				_licenseDetailTypeBaseData.SetNotNull("ACCESSID");

				if (bCallNotifier)
				{
					InternalOnPropertyChanged("ACCESSID", _licenseDetailTypeBaseData.ACCESSID);
				}
			}
		}
		/// <summary>
		/// This is used to access the AddOnConditionFormula class
		/// </summary>
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if(CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				Result result = null;
				IComponent oIComponent = null;
				
//	If you get a null reference exception here it may be because the ADDCONDFRMLA in the database is null and the attribute is not nullable.
//	If this is essential to the implementation then you should have set it in the CopyFrom this is empty.
	
				if (_licenseDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault) 
				{
					_licenseDetailTypeBaseData.ADDCONDFRMLA = 1;
					_licenseDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
	            
				result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref oIComponent, true);
				if (result[0].Code == 30)
				{
					((IEventHandlerBase)(IEventHandler)oIComponent).HandlerKey = _licenseDetailTypeBaseData.ADDCONDFRMLA;
				}
				else if (oIComponent != null)
				{
					_licenseDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)(IEventHandler)oIComponent).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _licenseDetailTypeBaseData.ADDCONDFRMLA);
				}
	            
				return (IEventHandler)oIComponent;
			}
			set
			{
				if(CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				bool bCallNotifier = false;

				if (value == null && _licenseDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault || value != null && _licenseDetailTypeBaseData.ADDCONDFRMLA != ((IEventHandlerBase)value).HandlerKey)
				{
					_licenseDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
					bCallNotifier = true;
				}

				if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_licenseDetailTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					_licenseDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}
				//- Check if is an empty value
				_licenseDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");

				if (bCallNotifier)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _licenseDetailTypeBaseData.ADDCONDFRMLA);
				}
			}
		}
		/// <summary>
		/// This is used to access the AddOnProcessState class
		/// </summary>
		public virtual ILicenseProcessState AddOnProcessState
		{
			get
			{
				if(CanAutoLoad("APTRADEPROCESSSTATEKEY")) LoadByKey();
				Result result = null;
				IComponent oIComponent = null;
				
//	If you get a null reference exception here it may be because the APTRADEPROCESSSTATEKEY in the database is null and the attribute is not nullable.
//	If this is essential to the implementation then you should have set it in the CopyFrom this is empty.
	
				if (_licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY == NullDefault.IntDefault) 
				{
					_licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY = 1;
					_licenseDetailTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
				}
	            
				result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", ref oIComponent, true);
				if (result[0].Code == 30)
				{
					((ILicenseProcessStateBase)(ILicenseProcessState)oIComponent).ProcessStateKey = _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY;
				}
				else if (oIComponent != null)
				{
					_licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessStateBase)(ILicenseProcessState)oIComponent).ProcessStateKey;
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY);
				}
	            
				return (ILicenseProcessState)oIComponent;
			}
			set
			{
				if(CanAutoLoad("APTRADEPROCESSSTATEKEY")) LoadByKey();
				bool bCallNotifier = false;

				if (value == null && _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY != NullDefault.IntDefault || value != null && _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY != ((ILicenseProcessStateBase)value).ProcessStateKey)
				{
					_licenseDetailTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
					bCallNotifier = true;
				}

				if (value == null || ((ILicenseProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState");
					_licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", value);
					_licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessStateBase)value).ProcessStateKey;
				}
				//- Check if is an empty value
				_licenseDetailTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");

				if (bCallNotifier)
				{
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY);
				}
			}
		}
		/// <summary>
		/// The classname that is going to be instantiated
		/// </summary>
		public virtual string ClassName
		{
			get
			{
				if(CanAutoLoad("CLASSNAME")) LoadByKey();
				return _licenseDetailTypeBaseData.CLASSNAME;
			}
			set
			{
				if(CanAutoLoad("CLASSNAME")) LoadByKey();
				bool bCallNotifier = false;
				
				if (_licenseDetailTypeBaseData.CLASSNAME != value)
				{
					_licenseDetailTypeBaseData.SetDirty("CLASSNAME");
					bCallNotifier = true;
				}

				if ( IsEmptyValue(value) )
				{
					_licenseDetailTypeBaseData.SetNull("CLASSNAME");
					_licenseDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				}
				else
				{
					_licenseDetailTypeBaseData.SetNotNull("CLASSNAME");
					_licenseDetailTypeBaseData.CLASSNAME = value;
				}
				if (bCallNotifier)
				{
					InternalOnPropertyChanged("CLASSNAME", _licenseDetailTypeBaseData.CLASSNAME);
				}
			}
		}

		/// <summary>
		/// Description of license
		/// </summary>
		public virtual string Description
		{
			get
			{
				if(CanAutoLoad("DESCRIPT")) LoadByKey();
				return _licenseDetailTypeBaseData.DESCRIPT;
			}
			set
			{
				if(CanAutoLoad("DESCRIPT")) LoadByKey();
				bool bCallNotifier = false;
				
				if (_licenseDetailTypeBaseData.DESCRIPT != value)
				{
					_licenseDetailTypeBaseData.SetDirty("DESCRIPT");
					bCallNotifier = true;
				}

				if ( IsEmptyValue(value) )
				{
					_licenseDetailTypeBaseData.SetNull("DESCRIPT");
					_licenseDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_licenseDetailTypeBaseData.SetNotNull("DESCRIPT");
					_licenseDetailTypeBaseData.DESCRIPT = value;
				}
				if (bCallNotifier)
				{
					InternalOnPropertyChanged("DESCRIPT", _licenseDetailTypeBaseData.DESCRIPT);
				}
			}
		}

		/// <summary>
		/// Display order of license
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				if(CanAutoLoad("DISPLAYORDER")) LoadByKey();
				return _licenseDetailTypeBaseData.DISPLAYORDER;
			}
			set
			{
				if(CanAutoLoad("DISPLAYORDER")) LoadByKey();
				bool bCallNotifier = false;
				
				if (_licenseDetailTypeBaseData.DISPLAYORDER != value)
				{
					_licenseDetailTypeBaseData.SetDirty("DISPLAYORDER");
					bCallNotifier = true;
				}

				if ( IsEmptyValue(value) )
				{
					_licenseDetailTypeBaseData.SetNull("DISPLAYORDER");
					_licenseDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else
				{
					_licenseDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					_licenseDetailTypeBaseData.DISPLAYORDER = value;
				}
				if (bCallNotifier)
				{
					InternalOnPropertyChanged("DISPLAYORDER", _licenseDetailTypeBaseData.DISPLAYORDER);
				}
			}
		}

		/// <summary>
		/// Start date
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if(CanAutoLoad("EFFDATE")) LoadByKey();
				return _licenseDetailTypeBaseData.EFFDATE;
			}
			set
			{
				if(CanAutoLoad("EFFDATE")) LoadByKey();
				bool bCallNotifier = false;
				
				if (_licenseDetailTypeBaseData.EFFDATE != value)
				{
					_licenseDetailTypeBaseData.SetDirty("EFFDATE");
					bCallNotifier = true;
				}

				if ( IsEmptyValue(value) )
				{
					_licenseDetailTypeBaseData.SetNull("EFFDATE");
					_licenseDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseDetailTypeBaseData.SetNotNull("EFFDATE");
					_licenseDetailTypeBaseData.EFFDATE = value;
				}
				if (bCallNotifier)
				{
					InternalOnPropertyChanged("EFFDATE", _licenseDetailTypeBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		/// End date
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if(CanAutoLoad("EXPDATE")) LoadByKey();
				return _licenseDetailTypeBaseData.EXPDATE;
			}
			set
			{
				if(CanAutoLoad("EXPDATE")) LoadByKey();
				bool bCallNotifier = false;
				
				if (_licenseDetailTypeBaseData.EXPDATE != value)
				{
					_licenseDetailTypeBaseData.SetDirty("EXPDATE");
					bCallNotifier = true;
				}

				if ( IsEmptyValue(value) )
				{
					_licenseDetailTypeBaseData.SetNull("EXPDATE");
					_licenseDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseDetailTypeBaseData.SetNotNull("EXPDATE");
					_licenseDetailTypeBaseData.EXPDATE = value;
				}
				if (bCallNotifier)
				{
					InternalOnPropertyChanged("EXPDATE", _licenseDetailTypeBaseData.EXPDATE);
				}
			}
		}
		/// <summary>
		/// Show in Start License or not
		/// </summary>
		public virtual bool IsShownInStartLicense
		{
			get
			{
				if(CanAutoLoad("STARTLICFLAG")) LoadByKey();
				return _licenseDetailTypeBaseData.STARTLICFLAG == "Y";
			}
			set
			{
				if(CanAutoLoad("STARTLICFLAG")) LoadByKey();
				bool bCallNotifier = false;
				
				if (_licenseDetailTypeBaseData.STARTLICFLAG != (value ? "Y": "N"))
				{
					_licenseDetailTypeBaseData.SetDirty("STARTLICFLAG");
					bCallNotifier = true;
				}

				if ( IsEmptyValue(value) )
				{
					_licenseDetailTypeBaseData.SetNull("STARTLICFLAG");
					_licenseDetailTypeBaseData.STARTLICFLAG = "N";
				}
				else
				{
					_licenseDetailTypeBaseData.SetNotNull("STARTLICFLAG");
					_licenseDetailTypeBaseData.STARTLICFLAG = value ? "Y" : "N";
				}
				if (bCallNotifier)
				{
					InternalOnPropertyChanged("STARTLICFLAG", _licenseDetailTypeBaseData.STARTLICFLAG);
				}
			}
		}

		/// <summary>
		/// LicenseDetailType Unique Key
		/// </summary>
		public virtual int LicenseDetailTypeKey
		{
			get
			{
				return _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY;
			}
			set
			{
				bool bCallNotifier = false;
				bool bCallOnPropertyChanged = false;
				
				if (_licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY != value)
				{
					_licenseDetailTypeBaseData.SetDirty("APTRADELICDTLTYPEKEY");
					bCallNotifier = true;
					IsValid = false;
					IsLoaded = false;
					bCallOnPropertyChanged = true;
				}

				if ( IsEmptyValue(value) )
				{
					_licenseDetailTypeBaseData.SetNull("APTRADELICDTLTYPEKEY");
					_licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseDetailTypeBaseData.SetNotNull("APTRADELICDTLTYPEKEY");
					_licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY = value;
				}

				if (bCallNotifier)
				{
					NotifyParent();
				}
				if (bCallOnPropertyChanged)
				{
					InternalOnPropertyChanged("APTRADELICDTLTYPEKEY", _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY);
				}
			}
		}
		/// <summary>
		/// This is used to access the LicenseType class
		/// </summary>
		public virtual ILicenseType LicenseType
		{
			get
			{
				if(CanAutoLoad("APTRADEDEFNKEY")) LoadByKey();
				Result result = null;
				IComponent oIComponent = null;
				
//	If you get a null reference exception here it may be because the APTRADEDEFNKEY in the database is null and the attribute is not nullable.
//	If this is essential to the implementation then you should have set it in the CopyFrom this is empty.
	
				if (_licenseDetailTypeBaseData.APTRADEDEFNKEY == NullDefault.IntDefault) 
				{
					_licenseDetailTypeBaseData.APTRADEDEFNKEY = 1;
					_licenseDetailTypeBaseData.SetNotNull("APTRADEDEFNKEY");
				}
	            
				result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", ref oIComponent, true);
				if (result[0].Code == 30)
				{
					((ILicenseTypeBase)(ILicenseType)oIComponent).LicenseTypeKey = _licenseDetailTypeBaseData.APTRADEDEFNKEY;
				}
				else if (oIComponent != null)
				{
					_licenseDetailTypeBaseData.APTRADEDEFNKEY = ((ILicenseTypeBase)(ILicenseType)oIComponent).LicenseTypeKey;
					InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseDetailTypeBaseData.APTRADEDEFNKEY);
				}
	            
				return (ILicenseType)oIComponent;
			}
			set
			{
				if(CanAutoLoad("APTRADEDEFNKEY")) LoadByKey();
				bool bCallNotifier = false;

				if (value == null && _licenseDetailTypeBaseData.APTRADEDEFNKEY != NullDefault.IntDefault || value != null && _licenseDetailTypeBaseData.APTRADEDEFNKEY != ((ILicenseTypeBase)value).LicenseTypeKey)
				{
					_licenseDetailTypeBaseData.SetDirty("APTRADEDEFNKEY");
					bCallNotifier = true;
				}

				if (value == null || ((ILicenseTypeBase)value).LicenseTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType");
					_licenseDetailTypeBaseData.APTRADEDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", value);
					_licenseDetailTypeBaseData.APTRADEDEFNKEY = ((ILicenseTypeBase)value).LicenseTypeKey;
				}
				//- Check if is an empty value
				_licenseDetailTypeBaseData.SetNotNull("APTRADEDEFNKEY");

				if (bCallNotifier)
				{
					InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseDetailTypeBaseData.APTRADEDEFNKEY);
				}
			}
		}
		/// <summary>
		/// Page to show on License Action (first tab) 
		/// </summary>
		public virtual string PagePath
		{
			get
			{
				if(CanAutoLoad("PAGEPATH")) LoadByKey();
				return _licenseDetailTypeBaseData.PAGEPATH;
			}
			set
			{
				if(CanAutoLoad("PAGEPATH")) LoadByKey();
				bool bCallNotifier = false;
				
				if (_licenseDetailTypeBaseData.PAGEPATH != value)
				{
					_licenseDetailTypeBaseData.SetDirty("PAGEPATH");
					bCallNotifier = true;
				}

				if ( IsEmptyValue(value) )
				{
					_licenseDetailTypeBaseData.SetNull("PAGEPATH");
					_licenseDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
				}
				else
				{
					_licenseDetailTypeBaseData.SetNotNull("PAGEPATH");
					_licenseDetailTypeBaseData.PAGEPATH = value;
				}
				if (bCallNotifier)
				{
					InternalOnPropertyChanged("PAGEPATH", _licenseDetailTypeBaseData.PAGEPATH);
				}
			}
		}

		/// <summary>
		/// Used to check if a record is effective
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				// Compares date fields
				if(!(ExpireDate == NullDefault.DateTimeDefault) && ExpireDate.Date < DateTime.Now.Date)
				{
					return false;
				}
				if(!(EffectiveDate == NullDefault.DateTimeDefault))
				{
					return EffectiveDate.Date <= DateTime.Now.Date;
				}
				return true;
			}
		}

		/// <summary>
		/// This is used to identify the component as to the system it belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// This property returns the underlying data storage object of the component.
		/// </summary>
		/// <remarks>Do not use this method, it is intended entirely for internal Welririx.Business.Component use.</remarks>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _licenseDetailTypeBaseData;
			}
		}

		/// <summary>
		/// This function verifies that all required fields are non-NULL.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result results = Result.Success;
			Result result = Result.Success;

			results = base.CheckAllRequired();

			// Not-null required fields
			if (IsNull("APTRADELICDTLTYPEKEY") && ComponentStatus != ComponentProcessStatus.Insert)
				results = results.Add(new Result(3869003L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"LicenseDetailTypeKey", "LicenseDetailType"})));

			return results;
		}

		/// <summary>
		/// This function checks all referenced records have already been saved to the database.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result results = Result.Success;
			Result result = Result.Success;
			
			results = base.CheckChildrenInDatabase();

			// Not-null parent references
			if (AccessItem != null)
			{
				result = AccessItem.CheckInDatabase();
				if (!result.IsSuccess)
				{
					results = results.Add(new Result(3869000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AccessItem"})));
					results = results.Add(result);
				}
				else if (IsDirty("ACCESSID") && !AccessItem.IsEffective && AccessItem.IsLoaded)
				{
					results = results.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AccessItem"})));
				}
				else
				{
					AccessItem = AccessItem;
				}
			}

			// Not-null parent references
			if (AddOnConditionFormula != null)
			{
				result = AddOnConditionFormula.CheckInDatabase();
				if (!result.IsSuccess)
				{
					results = results.Add(new Result(3869001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnConditionFormula"})));
					results = results.Add(result);
				}
				else if (IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && AddOnConditionFormula.IsLoaded)
				{
					results = results.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnConditionFormula"})));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}

			// Not-null parent references
			if (AddOnProcessState != null)
			{
				result = AddOnProcessState.CheckInDatabase();
				if (!result.IsSuccess)
				{
					results = results.Add(new Result(3869004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnProcessState"})));
					results = results.Add(result);
				}
				else if (IsDirty("APTRADEPROCESSSTATEKEY") && !AddOnProcessState.IsEffective && AddOnProcessState.IsLoaded)
				{
					results = results.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnProcessState"})));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				}
			}

			// Not-null parent references
			if (LicenseType != null)
			{
				result = LicenseType.CheckInDatabase();
				if (!result.IsSuccess)
				{
					results = results.Add(new Result(3869002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LicenseType"})));
					results = results.Add(result);
				}
				else if (IsDirty("APTRADEDEFNKEY") && !LicenseType.IsEffective && LicenseType.IsLoaded)
				{
					results = results.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"LicenseType"})));
				}
				else
				{
					LicenseType = LicenseType;
				}
			}
			return results;
		}

		/// <summary>
		/// This is a generic method to retrieve data from a component, its used by the Component Collection.
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
			
				// Attribute list
				case "ACCESSID" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.ACCESSID;

				case "ADDBY" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.ADDBY;

				case "ADDCONDFRMLA" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.ADDCONDFRMLA;

				case "ADDDTTM" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.ADDDTTM;

				case "APTRADEDEFNKEY" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.APTRADEDEFNKEY;

				case "APTRADELICDTLTYPEKEY" :
					return _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY;

				case "APTRADEPROCESSSTATEKEY" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY;

				case "CLASSNAME" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.CLASSNAME;

				case "DESCRIPT" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.DESCRIPT;

				case "DISPLAYORDER" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.DISPLAYORDER;

				case "EFFDATE" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.EFFDATE;

				case "EXPDATE" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.EXPDATE;

				case "MODBY" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.MODBY;

				case "MODDTTM" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.MODDTTM;

				case "PAGEPATH" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.PAGEPATH;

				case "STARTLICFLAG" :
					if(CanAutoLoad( name )) LoadByKey();
					return _licenseDetailTypeBaseData.STARTLICFLAG;

				default:
					return base.GetDataValue(name);
			}
		}

		/// <summary>
		/// GetFKRelationships returns a collection of foreign key relations for this component
		/// </summary>
		/// <param name="oFKRelationships">a reference to a CRelationCollection class </param>
		/// <returns>Success - the data was returned Failure - data was not returned<br></br></returns>
		/// <remarks>This function is meant to be called once from the SchemaTable.GetSchemaTable function. <BR></BR><BR></BR>
		/// </remarks>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_TRADELICDETAILTYPE_1"))
			{
			CRelation oFKRelation = new CRelation();
                oFKRelation.Name = @"FK_TRADELICDETAILTYPE_";
                oFKRelation.FromProdFamAndTable = @"SELTAVO.TradeLicense.TRADELICDETAILTYPE";
                oFKRelation.FromKey = @"ACCESSID";
                oFKRelation.ToProdFamAndTable = @"Core.AccessControl.ACCESSITEMS";
                oFKRelation.ToKey = @"ACCESSID";
                oFKRelation.CommonID = @"LicenseDetailType" + "?" + 
                                @"?";
				oFKRelationships.Add("FK_TRADELICDETAILTYPE_1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADELICDETAILTYPE_CONDFRML1"))
			{
			CRelation oFKRelation = new CRelation();
                oFKRelation.Name = @"FK_TRADELICDETAILTYPE_CONDFRML";
                oFKRelation.FromProdFamAndTable = @"SELTAVO.TradeLicense.TRADELICDETAILTYPE";
                oFKRelation.FromKey = @"ADDCONDFRMLA";
                oFKRelation.ToProdFamAndTable = @"Core.EVENTHANDLER";
                oFKRelation.ToKey = @"HANDLERKEY";
                oFKRelation.CommonID = @"LicenseDetailTypes";
				oFKRelationships.Add("FK_TRADELICDETAILTYPE_CONDFRML1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADELICDETAILTYPE_PROCSTAT1"))
			{
			CRelation oFKRelation = new CRelation();
                oFKRelation.Name = @"FK_TRADELICDETAILTYPE_PROCSTAT";
                oFKRelation.FromProdFamAndTable = @"SELTAVO.TradeLicense.TRADELICDETAILTYPE";
                oFKRelation.FromKey = @"APTRADEPROCESSSTATEKEY";
                oFKRelation.ToProdFamAndTable = @"SELTAVO.TradeLicense.TRADEPROCESSSTATE";
                oFKRelation.ToKey = @"APTRADEPROCESSSTATEKEY";
                oFKRelation.CommonID = @"LicenseDetailTypes";
				oFKRelationships.Add("FK_TRADELICDETAILTYPE_PROCSTAT1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADELICDETAILTYPE_LICTYPE1"))
			{
			CRelation oFKRelation = new CRelation();
                oFKRelation.Name = @"FK_TRADELICDETAILTYPE_LICTYPE";
                oFKRelation.FromProdFamAndTable = @"SELTAVO.TradeLicense.TRADELICDETAILTYPE";
                oFKRelation.FromKey = @"APTRADEDEFNKEY";
                oFKRelation.ToProdFamAndTable = @"SELTAVO.TradeLicense.TRADELICTYPE";
                oFKRelation.ToKey = @"APTRADEDEFNKEY";
                oFKRelation.CommonID = @"LicenseDetailTypes";
				oFKRelationships.Add("FK_TRADELICDETAILTYPE_LICTYPE1", oFKRelation);
			}
			return result;
		}

		/// <summary>
		/// This function returns a structure that defines this component.
		/// </summary>
		/// <param name="oTable">An output parameter, an object to store the structure in.</param>
		/// <returns>Success - the data is returned in the parameter oTable, Failure - the failure object is returned<br></br></returns>
		/// <remarks>This function is meant to be called once from the components CheckValue function. <BR></BR><BR></BR>
		/// </remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			if (LicenseDetailTypeBase.m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (LicenseDetailTypeBase.m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADELICDETAILTYPE";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "LicenseDetailType";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicenseDetailType";
						oTable.TableType = TableType.Table;
	
						SchemaColumn col;
	
						//- Initialize table columns 
						col = new SchemaColumn();
						col.Name = "ACCESSID";
						col.CommonID = "AccessItem";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Core.AccessControl.ACCESSITEMS";
						col.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						col.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID", col);
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);
						col = new SchemaColumn();
						col.Name = "ADDCONDFRMLA";
						col.CommonID = "AddOnConditionFormula";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Core.EVENTHANDLER";
						col.FKeyAsCommonID = "Core.EventHandler";
						col.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", col);
						col = new SchemaColumn();
						col.Name = "APTRADEPROCESSSTATEKEY";
						col.CommonID = "AddOnProcessState";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
						col.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
						col.FKeyColName = "APTRADEPROCESSSTATEKEY";
						oTable.Columns.Add("APTRADEPROCESSSTATEKEY", col);
						col = new SchemaColumn();
						col.Name = "CLASSNAME";
						col.CommonID = "ClassName";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 100;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME", col);
						col = new SchemaColumn();
						col.Name = "DESCRIPT";
						col.CommonID = "Description";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", col);
						col = new SchemaColumn();
						col.Name = "DISPLAYORDER";
						col.CommonID = "DisplayOrder";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER", col);
						col = new SchemaColumn();
						col.Name = "EFFDATE";
						col.CommonID = "EffectiveDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", col);
						col = new SchemaColumn();
						col.Name = "EXPDATE";
						col.CommonID = "ExpireDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", col);
						col = new SchemaColumn();
						col.Name = "STARTLICFLAG";
						col.CommonID = "IsShownInStartLicense";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = true;
						oTable.Columns.Add("STARTLICFLAG", col);
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);
						col = new SchemaColumn();
						col.Name = "APTRADELICDTLTYPEKEY";
						col.CommonID = "LicenseDetailTypeKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_TRADELICDETAILTYPE";
						oTable.PrimaryKeyColl.Add("APTRADELICDTLTYPEKEY");
						oTable.Columns.Add("APTRADELICDTLTYPEKEY", col);
						col = new SchemaColumn();
						col.Name = "APTRADEDEFNKEY";
						col.CommonID = "LicenseType";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
						col.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
						col.FKeyColName = "APTRADEDEFNKEY";
						oTable.Columns.Add("APTRADEDEFNKEY", col);
						col = new SchemaColumn();
						col.Name = "PAGEPATH";
						col.CommonID = "PagePath";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("PAGEPATH", col);

						LicenseDetailTypeBase.m_SchemaTable = oTable;
					}
				}
			}
			oTable = LicenseDetailTypeBase.m_SchemaTable;
			
			return result;
		}

		/// <summary>
		/// This gets the table name for the child collection with the given common id.
		/// </summary>
		/// <param name="sFKCommonID">This is the common id of the foreign key for the target collection.</param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}

		/// <summary>
		/// This function passes back the table schema of the current component and its parents (if any).
		/// </summary>
		/// <param name="oTable">An output parameter, an object to store the structure in.</param>
		/// <returns>Success - the data is returned, otherwise an Failure object is returned.<br></br>
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// This is a generic method to set data in the component, its used by the Component Collection.
		/// </summary>
		/// 
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			//- Add Set for Value object
			switch (name.ToUpper())
			{
			
				// Attribute list
				case "ACCESSID" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is int)
					{
						if ((int)value != _licenseDetailTypeBaseData.ACCESSID)
						{
							_licenseDetailTypeBaseData.SetDirty("ACCESSID");
							_licenseDetailTypeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID", _licenseDetailTypeBaseData.ACCESSID);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("ACCESSID");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				case "ADDBY" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is string)
					{
						if ((string)value != _licenseDetailTypeBaseData.ADDBY)
						{
							_licenseDetailTypeBaseData.SetDirty("ADDBY");
							_licenseDetailTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _licenseDetailTypeBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				case "ADDCONDFRMLA" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is int)
					{
						if ((int)value != _licenseDetailTypeBaseData.ADDCONDFRMLA)
						{
							_licenseDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
							_licenseDetailTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _licenseDetailTypeBaseData.ADDCONDFRMLA);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				case "ADDDTTM" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _licenseDetailTypeBaseData.ADDDTTM)
						{
							_licenseDetailTypeBaseData.SetDirty("ADDDTTM");
							_licenseDetailTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _licenseDetailTypeBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}

					break;
				case "APTRADEDEFNKEY" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is int)
					{
						if ((int)value != _licenseDetailTypeBaseData.APTRADEDEFNKEY)
						{
							_licenseDetailTypeBaseData.SetDirty("APTRADEDEFNKEY");
							_licenseDetailTypeBaseData.APTRADEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseDetailTypeBaseData.APTRADEDEFNKEY);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("APTRADEDEFNKEY");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("APTRADEDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				case "APTRADELICDTLTYPEKEY" :
					if (value is int)
					{
						if ((int)value != _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY)
						{
							_licenseDetailTypeBaseData.SetDirty("APTRADELICDTLTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADELICDTLTYPEKEY", _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("APTRADELICDTLTYPEKEY");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("APTRADELICDTLTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				case "APTRADEPROCESSSTATEKEY" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is int)
					{
						if ((int)value != _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY)
						{
							_licenseDetailTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
							_licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				case "CLASSNAME" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is string)
					{
						if ((string)value != _licenseDetailTypeBaseData.CLASSNAME)
						{
							_licenseDetailTypeBaseData.SetDirty("CLASSNAME");
							_licenseDetailTypeBaseData.CLASSNAME = (string)value;
							InternalOnPropertyChanged("CLASSNAME", _licenseDetailTypeBaseData.CLASSNAME);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("CLASSNAME");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("CLASSNAME");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				case "DESCRIPT" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is string)
					{
						if ((string)value != _licenseDetailTypeBaseData.DESCRIPT)
						{
							_licenseDetailTypeBaseData.SetDirty("DESCRIPT");
							_licenseDetailTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _licenseDetailTypeBaseData.DESCRIPT);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				case "DISPLAYORDER" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is int)
					{
						if ((int)value != _licenseDetailTypeBaseData.DISPLAYORDER)
						{
							_licenseDetailTypeBaseData.SetDirty("DISPLAYORDER");
							_licenseDetailTypeBaseData.DISPLAYORDER = (int)value;
							InternalOnPropertyChanged("DISPLAYORDER", _licenseDetailTypeBaseData.DISPLAYORDER);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("DISPLAYORDER");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				case "EFFDATE" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _licenseDetailTypeBaseData.EFFDATE)
						{
							_licenseDetailTypeBaseData.SetDirty("EFFDATE");
							_licenseDetailTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _licenseDetailTypeBaseData.EFFDATE);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}

					break;
				case "EXPDATE" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _licenseDetailTypeBaseData.EXPDATE)
						{
							_licenseDetailTypeBaseData.SetDirty("EXPDATE");
							_licenseDetailTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _licenseDetailTypeBaseData.EXPDATE);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}

					break;
				case "MODBY" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is string)
					{
						if ((string)value != _licenseDetailTypeBaseData.MODBY)
						{
							_licenseDetailTypeBaseData.SetDirty("MODBY");
							_licenseDetailTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _licenseDetailTypeBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				case "MODDTTM" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _licenseDetailTypeBaseData.MODDTTM)
						{
							_licenseDetailTypeBaseData.SetDirty("MODDTTM");
							_licenseDetailTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _licenseDetailTypeBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}

					break;
				case "PAGEPATH" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is string)
					{
						if ((string)value != _licenseDetailTypeBaseData.PAGEPATH)
						{
							_licenseDetailTypeBaseData.SetDirty("PAGEPATH");
							_licenseDetailTypeBaseData.PAGEPATH = (string)value;
							InternalOnPropertyChanged("PAGEPATH", _licenseDetailTypeBaseData.PAGEPATH);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("PAGEPATH");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("PAGEPATH");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				case "STARTLICFLAG" :
					if(CanAutoLoad( name )) LoadByKey();
					if (value is string)
					{
						if ((string)value != _licenseDetailTypeBaseData.STARTLICFLAG)
						{
							_licenseDetailTypeBaseData.SetDirty("STARTLICFLAG");
							_licenseDetailTypeBaseData.STARTLICFLAG = (string)value;
							InternalOnPropertyChanged("STARTLICFLAG", _licenseDetailTypeBaseData.STARTLICFLAG);
						}

						if (IsEmptyValue(value))
						{
							_licenseDetailTypeBaseData.SetNull("STARTLICFLAG");
						}
						else
						{
							_licenseDetailTypeBaseData.SetNotNull("STARTLICFLAG");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				default:
					result = base.SetDataValue (name, value);
					break;
			}
			
			return result;
		}

		/// <summary>
		/// This function sets all non system-generated values in the component to their defaulted values.
		/// </summary>
		/// 
		public override void SetDefaultValues()
		{
			//- Set Non System generated fields to there defaults
			_licenseDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_licenseDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_licenseDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_licenseDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseDetailTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
			_licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY = NullDefault.IntDefault;
			_licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
			_licenseDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_licenseDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_licenseDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_licenseDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_licenseDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_licenseDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_licenseDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_licenseDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			_licenseDetailTypeBaseData.STARTLICFLAG = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		
		/// <summary>
		/// Used to get the data structure that contains the underlying data of the component.
		/// </summary>
		/// 
		[System.CodeDom.Compiler.GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class LicenseDetailTypeBaseData : ComponentData<LicenseDetailTypeBaseData>
		{
			/// <summary>
			/// Access permissions type
			/// </summary>
			public int ACCESSID;
			/// <summary>
			/// The user ID.
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// Condition to dynamically decide to add to application
			/// </summary>
			public int ADDCONDFRMLA;
			/// <summary>
			/// The date and time when the rec was created.
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// TRADELICTYPE FK:  Reference to Title Master
			/// </summary>
			public int APTRADEDEFNKEY;
			/// <summary>
			/// LicenseDetailType Unique Key
			/// </summary>
			public int APTRADELICDTLTYPEKEY;
			/// <summary>
			/// State to set on status
			/// </summary>
			public int APTRADEPROCESSSTATEKEY;
			/// <summary>
			/// The classname that is going to be instantiated
			/// </summary>
			public string CLASSNAME;
			/// <summary>
			/// Description of license
			/// </summary>
			public string DESCRIPT;
			/// <summary>
			/// Display order of license
			/// </summary>
			public int DISPLAYORDER;
			/// <summary>
			/// Start date
			/// </summary>
			public DateTime EFFDATE;
			/// <summary>
			/// End date
			/// </summary>
			public DateTime EXPDATE;
			/// <summary>
			/// The user ID.
			/// </summary>
			public string MODBY;
			/// <summary>
			/// The The date and time when the rec was updated.
			/// </summary>
			public DateTime MODDTTM;
			/// <summary>
			/// Page to show on License Action (first tab) 
			/// </summary>
			public string PAGEPATH;
			/// <summary>
			/// Show in Start License or not
			/// </summary>
			public string STARTLICFLAG;


			
			
			/// <summary>
			/// This method returns the index of the column in the array given the name.
			/// </summary>
			/// <param name="name">The name of the column as used in the DB table..</param>
			/// <returns>The index of the column in the array of columns.</returns>
			/// 
			public override int GetColumnIndex(string name)
			{
				switch(name.ToUpper() )
				{
					case "ACCESSID":
						return (int) 0;			
					case "ADDBY":
						return (int) 1;			
					case "ADDCONDFRMLA":
						return (int) 2;			
					case "ADDDTTM":
						return (int) 3;			
					case "APTRADEDEFNKEY":
						return (int) 4;			
					case "APTRADELICDTLTYPEKEY":
						return (int) 5;			
					case "APTRADEPROCESSSTATEKEY":
						return (int) 6;			
					case "CLASSNAME":
						return (int) 7;			
					case "DESCRIPT":
						return (int) 8;			
					case "DISPLAYORDER":
						return (int) 9;			
					case "EFFDATE":
						return (int) 10;			
					case "EXPDATE":
						return (int) 11;			
					case "MODBY":
						return (int) 12;			
					case "MODDTTM":
						return (int) 13;			
					case "PAGEPATH":
						return (int) 14;			
					case "STARTLICFLAG":
						return (int) 15;			
				}
				return (int) -1;
			}
			
			/// <summary>
			/// This method copies one data source to another
			/// </summary>
			/// <param name="from">The copy from source</param>
			/// <param name="to">The copy to source</param>
			///
			protected override void Copy(LicenseDetailTypeBaseData from, LicenseDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
				to.APTRADELICDTLTYPEKEY = from.APTRADELICDTLTYPEKEY;
				to.APTRADEPROCESSSTATEKEY = from.APTRADEPROCESSSTATEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
				to.STARTLICFLAG = from.STARTLICFLAG;
			}
			
			/// <summary>
			/// It intializes the component data object and sets the variable count.
			/// </summary>
			///
			public LicenseDetailTypeBaseData() : base(16)
			{
			}
		}
	}
}
