namespace Welririx.SELTAVO.TradeLicense{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core;
	using Welririx.Core.Rules;
	using Welririx.Common;
	using Welririx.Core.Formatting;

	using Welririx.Resources;
	using Welririx.SELTAVO;
	
	/// <summary>
	/// Represents a basic Trade License.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class TradeLicenseBase : Welririx.Core.Business.Component, Welririx.SELTAVO.TradeLicense.ITradeLicenseBase
	{
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		private TradeLicenseBaseData _tradeLicenseBaseData = new TradeLicenseBaseData();
		public TradeLicenseBase() : base()
		{
			m_sTableName = "TRADELICENSE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LICENSENO"));
			SetDefaultValues();
		}
		
		public TradeLicenseBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADELICENSE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LICENSENO"));
			SetDefaultValues();
		}
		
		public virtual IApplication Application
		{
			get
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.APKEY == NullDefault.IntDefault)
				{
					_tradeLicenseBaseData.APKEY = 1;
					_tradeLicenseBaseData.SetNotNull("APKEY");
				}
				oResult = base.GetChild("Welririx.SELTAVO.Application","Application",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((IApplicationBase)((IApplication)oComponent)).ApplicationKey = _tradeLicenseBaseData.APKEY;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.APKEY = ((IApplicationBase)((IApplication)oComponent)).ApplicationKey;
					InternalOnPropertyChanged("APKEY", _tradeLicenseBaseData.APKEY);
				}
				return (IApplication)oComponent;
			}
			set
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.APKEY != NullDefault.IntDefault) || (value != null && _tradeLicenseBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))
				{
					_tradeLicenseBaseData.SetDirty("APKEY");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((IApplicationBase)value).ApplicationKey == 0)
					{
						base.RemoveChild("Welririx.SELTAVO.Application","Application");
						_tradeLicenseBaseData.APKEY = 1;
					}
					else
					{
				
						base.SetChild("Welririx.SELTAVO.Application","Application",(IComponent)value);
						_tradeLicenseBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
					}
				}
				_tradeLicenseBaseData.SetNotNull("APKEY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APKEY", _tradeLicenseBaseData.APKEY);
				}
			}
		}

		public virtual IParentChildRelationshipCollection ChildRelationships
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.ParentChildRelationshipCollection", "ChildRelationships", out component);
				if (result[0].Code == 30)
				{
					((IParentChildRelationshipCollectionBase)((IParentChildRelationshipCollection)component)).ParentLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (IParentChildRelationshipCollection)component;
			}

		}
		
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.COMMENTS != value)
				{
					_tradeLicenseBaseData.SetDirty("COMMENTS");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("COMMENTS");
					_tradeLicenseBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("COMMENTS");
					_tradeLicenseBaseData.COMMENTS = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _tradeLicenseBaseData.COMMENTS);
				}
			}
		}
 
		public virtual IConditionCollection Conditions
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.ConditionCollection", "Conditions", out component);
				if (result[0].Code == 30)
				{
					((IConditionCollectionBase)((IConditionCollection)component)).TradeLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (IConditionCollection)component;
			}
		}
		 
		public virtual ILicenseDetailCollection Details
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseDetailCollection", "Details", out component);
				if (result[0].Code == 30)
				{
					((ILicenseDetailCollectionBase)((ILicenseDetailCollection)component)).TradeLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (ILicenseDetailCollection)component;
			}
		}
		
		public virtual DateTime ExpireDateTime
		{
			get
			{
				if (CanAutoLoad("EXPDTTM"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.EXPDTTM;
			}
			set
			{
				if (CanAutoLoad("EXPDTTM"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.EXPDTTM != value)
				{
					_tradeLicenseBaseData.SetDirty("EXPDTTM");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("EXPDTTM");
					_tradeLicenseBaseData.EXPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("EXPDTTM");
					_tradeLicenseBaseData.EXPDTTM = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("EXPDTTM", _tradeLicenseBaseData.EXPDTTM);
				}
			}
		}
		
		public virtual DateTime GracePeriodExpireDate
		{
			get
			{
				if (CanAutoLoad("GRACEEXPDT"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.GRACEEXPDT;
			}
			set
			{
				if (CanAutoLoad("GRACEEXPDT"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.GRACEEXPDT != value)
				{
					_tradeLicenseBaseData.SetDirty("GRACEEXPDT");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("GRACEEXPDT");
					_tradeLicenseBaseData.GRACEEXPDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("GRACEEXPDT");
					_tradeLicenseBaseData.GRACEEXPDT = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("GRACEEXPDT", _tradeLicenseBaseData.GRACEEXPDT);
				}
			}
		}
		 
		public virtual IEmployee InactivatedBy
		{
			get
			{
				if (CanAutoLoad("INACTVBY"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.INACTVBY == NullDefault.StringDefault)
				{
					_tradeLicenseBaseData.INACTVBY = " ";
					_tradeLicenseBaseData.SetNotNull("INACTVBY");
				}
				oResult = base.GetChild("Welririx.Resources.Employee","InactivatedBy",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((IEmployeeBase)((IEmployee)oComponent)).EmployeeID = _tradeLicenseBaseData.INACTVBY;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.INACTVBY = ((IEmployeeBase)((IEmployee)oComponent)).EmployeeID;
					InternalOnPropertyChanged("INACTVBY", _tradeLicenseBaseData.INACTVBY);
				}
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("INACTVBY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.INACTVBY != NullDefault.StringDefault) || (value != null && _tradeLicenseBaseData.INACTVBY != ((IEmployeeBase)value).EmployeeID))
				{
					_tradeLicenseBaseData.SetDirty("INACTVBY");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((IEmployeeBase)value).EmployeeID == "")
					{
						base.RemoveChild("Welririx.Resources.Employee","InactivatedBy");
						_tradeLicenseBaseData.INACTVBY = " ";
					}
					else
					{
				
						base.SetChild("Welririx.Resources.Employee","InactivatedBy",(IComponent)value);
						_tradeLicenseBaseData.INACTVBY = ((IEmployeeBase)value).EmployeeID;
					}
				}
				_tradeLicenseBaseData.SetNotNull("INACTVBY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("INACTVBY", _tradeLicenseBaseData.INACTVBY);
				}
			}
		}
		
		public virtual DateTime InactiveDateTime
		{
			get
			{
				if (CanAutoLoad("INACTVDTTM"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.INACTVDTTM;
			}
			set
			{
				if (CanAutoLoad("INACTVDTTM"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.INACTVDTTM != value)
				{
					_tradeLicenseBaseData.SetDirty("INACTVDTTM");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("INACTVDTTM");
					_tradeLicenseBaseData.INACTVDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("INACTVDTTM");
					_tradeLicenseBaseData.INACTVDTTM = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("INACTVDTTM", _tradeLicenseBaseData.INACTVDTTM);
				}
			}
		}
		 
		public virtual IInspectionCollection Inspections
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.InspectionCollection", "Inspections", out component);
				if (result[0].Code == 30)
				{
					((IInspectionCollectionBase)((IInspectionCollection)component)).TradeLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (IInspectionCollection)component;
			}
		}
		
		public virtual bool IsInactive
		{
			get
			{
				if (CanAutoLoad("INACTVFLAG"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.INACTVFLAG =="Y";
			}
			set
			{
				if (CanAutoLoad("INACTVFLAG"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.INACTVFLAG != (value ? "Y" : "N"))
				{
					_tradeLicenseBaseData.SetDirty("INACTVFLAG");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("INACTVFLAG");
					_tradeLicenseBaseData.INACTVFLAG = "N";
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("INACTVFLAG");
					_tradeLicenseBaseData.INACTVFLAG = value ? "Y" : "N";
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("INACTVFLAG", _tradeLicenseBaseData.INACTVFLAG);
				}
			}
		}
		 
		public virtual IEmployee IssuedBy
		{
			get
			{
				if (CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.ISSBY == NullDefault.StringDefault)
				{
					_tradeLicenseBaseData.ISSBY = " ";
					_tradeLicenseBaseData.SetNotNull("ISSBY");
				}
				oResult = base.GetChild("Welririx.Resources.Employee","IssuedBy",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((IEmployeeBase)((IEmployee)oComponent)).EmployeeID = _tradeLicenseBaseData.ISSBY;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.ISSBY = ((IEmployeeBase)((IEmployee)oComponent)).EmployeeID;
					InternalOnPropertyChanged("ISSBY", _tradeLicenseBaseData.ISSBY);
				}
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.ISSBY != NullDefault.StringDefault) || (value != null && _tradeLicenseBaseData.ISSBY != ((IEmployeeBase)value).EmployeeID))
				{
					_tradeLicenseBaseData.SetDirty("ISSBY");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((IEmployeeBase)value).EmployeeID == "")
					{
						base.RemoveChild("Welririx.Resources.Employee","IssuedBy");
						_tradeLicenseBaseData.ISSBY = " ";
					}
					else
					{
				
						base.SetChild("Welririx.Resources.Employee","IssuedBy",(IComponent)value);
						_tradeLicenseBaseData.ISSBY = ((IEmployeeBase)value).EmployeeID;
					}
				}
				_tradeLicenseBaseData.SetNotNull("ISSBY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ISSBY", _tradeLicenseBaseData.ISSBY);
				}
			}
		}
		
		public virtual DateTime LastActivityDateTime
		{
			get
			{
				if (CanAutoLoad("LSTACTDTTM"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.LSTACTDTTM;
			}
			set
			{
				if (CanAutoLoad("LSTACTDTTM"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.LSTACTDTTM != value)
				{
					_tradeLicenseBaseData.SetDirty("LSTACTDTTM");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("LSTACTDTTM");
					_tradeLicenseBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("LSTACTDTTM");
					_tradeLicenseBaseData.LSTACTDTTM = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LSTACTDTTM", _tradeLicenseBaseData.LSTACTDTTM);
				}
			}
		}
		 
		public virtual IEmployee LastRenewalBy
		{
			get
			{
				if (CanAutoLoad("LSTRNWBY"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.LSTRNWBY == NullDefault.StringDefault)
				{
					_tradeLicenseBaseData.LSTRNWBY = " ";
					_tradeLicenseBaseData.SetNotNull("LSTRNWBY");
				}
				oResult = base.GetChild("Welririx.Resources.Employee","LastRenewalBy",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((IEmployeeBase)((IEmployee)oComponent)).EmployeeID = _tradeLicenseBaseData.LSTRNWBY;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.LSTRNWBY = ((IEmployeeBase)((IEmployee)oComponent)).EmployeeID;
					InternalOnPropertyChanged("LSTRNWBY", _tradeLicenseBaseData.LSTRNWBY);
				}
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("LSTRNWBY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.LSTRNWBY != NullDefault.StringDefault) || (value != null && _tradeLicenseBaseData.LSTRNWBY != ((IEmployeeBase)value).EmployeeID))
				{
					_tradeLicenseBaseData.SetDirty("LSTRNWBY");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((IEmployeeBase)value).EmployeeID == "")
					{
						base.RemoveChild("Welririx.Resources.Employee","LastRenewalBy");
						_tradeLicenseBaseData.LSTRNWBY = " ";
					}
					else
					{
				
						base.SetChild("Welririx.Resources.Employee","LastRenewalBy",(IComponent)value);
						_tradeLicenseBaseData.LSTRNWBY = ((IEmployeeBase)value).EmployeeID;
					}
				}
				_tradeLicenseBaseData.SetNotNull("LSTRNWBY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LSTRNWBY", _tradeLicenseBaseData.LSTRNWBY);
				}
			}
		}
		
		public virtual DateTime LastRenewalDateTime
		{
			get
			{
				if (CanAutoLoad("LSTRNWDTTM"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.LSTRNWDTTM;
			}
			set
			{
				if (CanAutoLoad("LSTRNWDTTM"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.LSTRNWDTTM != value)
				{
					_tradeLicenseBaseData.SetDirty("LSTRNWDTTM");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("LSTRNWDTTM");
					_tradeLicenseBaseData.LSTRNWDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("LSTRNWDTTM");
					_tradeLicenseBaseData.LSTRNWDTTM = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LSTRNWDTTM", _tradeLicenseBaseData.LSTRNWDTTM);
				}
			}
		}
		 
		public virtual IEmployee LicenseAddedBy
		{
			get
			{
				if (CanAutoLoad("LICENSEBY"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.LICENSEBY == NullDefault.StringDefault)
				{
					_tradeLicenseBaseData.LICENSEBY = " ";
					_tradeLicenseBaseData.SetNotNull("LICENSEBY");
				}
				oResult = base.GetChild("Welririx.Resources.Employee","LicenseAddedBy",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((IEmployeeBase)((IEmployee)oComponent)).EmployeeID = _tradeLicenseBaseData.LICENSEBY;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.LICENSEBY = ((IEmployeeBase)((IEmployee)oComponent)).EmployeeID;
					InternalOnPropertyChanged("LICENSEBY", _tradeLicenseBaseData.LICENSEBY);
				}
				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("LICENSEBY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.LICENSEBY != NullDefault.StringDefault) || (value != null && _tradeLicenseBaseData.LICENSEBY != ((IEmployeeBase)value).EmployeeID))
				{
					_tradeLicenseBaseData.SetDirty("LICENSEBY");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((IEmployeeBase)value).EmployeeID == "")
					{
						base.RemoveChild("Welririx.Resources.Employee","LicenseAddedBy");
						_tradeLicenseBaseData.LICENSEBY = " ";
					}
					else
					{
				
						base.SetChild("Welririx.Resources.Employee","LicenseAddedBy",(IComponent)value);
						_tradeLicenseBaseData.LICENSEBY = ((IEmployeeBase)value).EmployeeID;
					}
				}
				_tradeLicenseBaseData.SetNotNull("LICENSEBY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LICENSEBY", _tradeLicenseBaseData.LICENSEBY);
				}
			}
		}
		 
		public virtual ILicenseCategory LicenseCategory
		{
			get
			{
				if (CanAutoLoad("LICENSECAT"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.LICENSECAT == NullDefault.StringDefault)
				{
					_tradeLicenseBaseData.LICENSECAT = " ";
					_tradeLicenseBaseData.SetNotNull("LICENSECAT");
				}
				oResult = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseCategory","LicenseCategory",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((IComponentCode)((ILicenseCategory)oComponent)).Code = _tradeLicenseBaseData.LICENSECAT;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.LICENSECAT = ((IComponentCode)((ILicenseCategory)oComponent)).Code;
					InternalOnPropertyChanged("LICENSECAT", _tradeLicenseBaseData.LICENSECAT);
				}
				return (ILicenseCategory)oComponent;
			}
			set
			{
				if (CanAutoLoad("LICENSECAT"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.LICENSECAT != NullDefault.StringDefault) || (value != null && _tradeLicenseBaseData.LICENSECAT != ((IComponentCode)value).Code))
				{
					_tradeLicenseBaseData.SetDirty("LICENSECAT");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((IComponentCode)value).Code == "")
					{
						base.RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseCategory","LicenseCategory");
						_tradeLicenseBaseData.LICENSECAT = " ";
					}
					else
					{
				
						base.SetChild("Welririx.SELTAVO.TradeLicense.LicenseCategory","LicenseCategory",(IComponent)value);
						_tradeLicenseBaseData.LICENSECAT = ((IComponentCode)value).Code;
					}
				}
				_tradeLicenseBaseData.SetNotNull("LICENSECAT");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LICENSECAT", _tradeLicenseBaseData.LICENSECAT);
				}
			}
		}
		 
		public virtual ILicenseContactCollection LicenseContacts
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseContactCollection", "LicenseContacts", out component);
				if (result[0].Code == 30)
				{
					((ILicenseContactCollectionBase)((ILicenseContactCollection)component)).TradeLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (ILicenseContactCollection)component;
			}
		}
		
		public virtual DateTime LicenseDateTime
		{
			get
			{
				if (CanAutoLoad("LICENSEDTTM"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.LICENSEDTTM;
			}
			set
			{
				if (CanAutoLoad("LICENSEDTTM"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.LICENSEDTTM != value)
				{
					_tradeLicenseBaseData.SetDirty("LICENSEDTTM");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("LICENSEDTTM");
					_tradeLicenseBaseData.LICENSEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("LICENSEDTTM");
					_tradeLicenseBaseData.LICENSEDTTM = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LICENSEDTTM", _tradeLicenseBaseData.LICENSEDTTM);
				}
			}
		}
		 
		public virtual IContact Licensee
		{
			get
			{
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_tradeLicenseBaseData.CNTCTKEY = 1;
					_tradeLicenseBaseData.SetNotNull("CNTCTKEY");
				}
				oResult = base.GetChild("Welririx.Resources.Contact","Licensee",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((IContactBase)((IContact)oComponent)).ContactKey = _tradeLicenseBaseData.CNTCTKEY;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.CNTCTKEY = ((IContactBase)((IContact)oComponent)).ContactKey;
					InternalOnPropertyChanged("CNTCTKEY", _tradeLicenseBaseData.CNTCTKEY);
				}
				return (IContact)oComponent;
			}
			set
			{
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.CNTCTKEY != NullDefault.IntDefault) || (value != null && _tradeLicenseBaseData.CNTCTKEY != ((IContactBase)value).ContactKey))
				{
					_tradeLicenseBaseData.SetDirty("CNTCTKEY");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((IContactBase)value).ContactKey == 0)
					{
						base.RemoveChild("Welririx.Resources.Contact","Licensee");
						_tradeLicenseBaseData.CNTCTKEY = 1;
					}
					else
					{
				
						base.SetChild("Welririx.Resources.Contact","Licensee",(IComponent)value);
						_tradeLicenseBaseData.CNTCTKEY = ((IContactBase)value).ContactKey;
					}
				}
				_tradeLicenseBaseData.SetNotNull("CNTCTKEY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CNTCTKEY", _tradeLicenseBaseData.CNTCTKEY);
				}
			}
		}
		 
		public virtual ILicenseEmployeeCollection LicenseEmployees
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseEmployeeCollection", "LicenseEmployees", out component);
				if (result[0].Code == 30)
				{
					((ILicenseEmployeeCollectionBase)((ILicenseEmployeeCollection)component)).TradeLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (ILicenseEmployeeCollection)component;
			}
		}
		
		public virtual DateTime LicenseIssuedDateTime
		{
			get
			{
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.ISSDTTM;
			}
			set
			{
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.ISSDTTM != value)
				{
					_tradeLicenseBaseData.SetDirty("ISSDTTM");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("ISSDTTM");
					_tradeLicenseBaseData.ISSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("ISSDTTM");
					_tradeLicenseBaseData.ISSDTTM = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ISSDTTM", _tradeLicenseBaseData.ISSDTTM);
				}
			}
		}
		
		public virtual string LicenseNumber
		{
			get
			{
				if (CanAutoLoad("LICENSENO"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.LICENSENO;
			}
			set
			{
				if (CanAutoLoad("LICENSENO"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.LICENSENO != value)
				{
					_tradeLicenseBaseData.SetDirty("LICENSENO");
					bPropertyChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						TradeLicenseKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("LICENSENO");
					_tradeLicenseBaseData.LICENSENO = NullDefault.StringDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("LICENSENO");
					_tradeLicenseBaseData.LICENSENO = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("LICENSENO", _tradeLicenseBaseData.LICENSENO);
				}
			}
		}
		
		public virtual TradeLicenseStatus LicenseStatus
		{
			get
			{
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				string tempString = _tradeLicenseBaseData.STAT;
				if (tempString.Length == 0)
				{ 
					return (TradeLicenseStatus)char.Parse(" ");
				}
				return (TradeLicenseStatus)_tradeLicenseBaseData.STAT[0];
			}
			set
			{
				bool bPropertyChanged = false;
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				if (_tradeLicenseBaseData.STAT != ((Char)value).ToString())
				{
					_tradeLicenseBaseData.SetDirty("STAT");
					bPropertyChanged = true;
				}
				if (value == (TradeLicenseStatus)char.Parse(" "))
				{
					_tradeLicenseBaseData.SetNull("STAT");
					_tradeLicenseBaseData.STAT = NullDefault.StringDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("STAT");
					_tradeLicenseBaseData.STAT = ((Char)value).ToString();
				}
				if (bPropertyChanged)
				{
						InternalOnPropertyChanged("STAT", _tradeLicenseBaseData.STAT);
				}
			}
		}
		 
		public virtual ILicenseType LicenseType
		{
			get
			{
				if (CanAutoLoad("APTRADEDEFNKEY"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.APTRADEDEFNKEY == NullDefault.IntDefault)
				{
					_tradeLicenseBaseData.APTRADEDEFNKEY = 1;
					_tradeLicenseBaseData.SetNotNull("APTRADEDEFNKEY");
				}
				oResult = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseType","LicenseType",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((ILicenseTypeBase)((ILicenseType)oComponent)).LicenseTypeKey = _tradeLicenseBaseData.APTRADEDEFNKEY;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.APTRADEDEFNKEY = ((ILicenseTypeBase)((ILicenseType)oComponent)).LicenseTypeKey;
					InternalOnPropertyChanged("APTRADEDEFNKEY", _tradeLicenseBaseData.APTRADEDEFNKEY);
				}
				return (ILicenseType)oComponent;
			}
			set
			{
				if (CanAutoLoad("APTRADEDEFNKEY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.APTRADEDEFNKEY != NullDefault.IntDefault) || (value != null && _tradeLicenseBaseData.APTRADEDEFNKEY != ((ILicenseTypeBase)value).LicenseTypeKey))
				{
					_tradeLicenseBaseData.SetDirty("APTRADEDEFNKEY");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((ILicenseTypeBase)value).LicenseTypeKey == 0)
					{
						base.RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType","LicenseType");
						_tradeLicenseBaseData.APTRADEDEFNKEY = 1;
					}
					else
					{
				
						base.SetChild("Welririx.SELTAVO.TradeLicense.LicenseType","LicenseType",(IComponent)value);
						_tradeLicenseBaseData.APTRADEDEFNKEY = ((ILicenseTypeBase)value).LicenseTypeKey;
					}
				}
				_tradeLicenseBaseData.SetNotNull("APTRADEDEFNKEY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APTRADEDEFNKEY", _tradeLicenseBaseData.APTRADEDEFNKEY);
				}
			}
		}
		 
		public virtual ILogCollection Log
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.LogCollection", "Log", out component);
				if (result[0].Code == 30)
				{
					((ILogCollectionBase)((ILogCollection)component)).TradeLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (ILogCollection)component;
			}
		}
		
		public virtual DateTime NextRenewalDate
		{
			get
			{
				if (CanAutoLoad("NEXTRNWDT"))
				{
					LoadByKey();
				}
				return _tradeLicenseBaseData.NEXTRNWDT;
			}
			set
			{
				if (CanAutoLoad("NEXTRNWDT"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.NEXTRNWDT != value)
				{
					_tradeLicenseBaseData.SetDirty("NEXTRNWDT");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("NEXTRNWDT");
					_tradeLicenseBaseData.NEXTRNWDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("NEXTRNWDT");
					_tradeLicenseBaseData.NEXTRNWDT = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("NEXTRNWDT", _tradeLicenseBaseData.NEXTRNWDT);
				}
			}
		}
		 
		public virtual IParentChildRelationshipCollection ParentRelationships
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.ParentChildRelationshipCollection", "ParentRelationships", out component);
				if (result[0].Code == 30)
				{
					((IParentChildRelationshipCollectionBase)((IParentChildRelationshipCollection)component)).ChildLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (IParentChildRelationshipCollection)component;
			}
		}
 
		public virtual IPeriodicInspectionScheduleCollection PeriodicInspections
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.PeriodicInspectionScheduleCollection", "PeriodicInspections", out component);
				if (result[0].Code == 30)
				{
					((IPeriodicInspectionScheduleCollectionBase)((IPeriodicInspectionScheduleCollection)component)).TradeLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (IPeriodicInspectionScheduleCollection)component;
			}
		}
		
		public virtual IPriority Priority
		{
			get
			{
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.PRI == NullDefault.StringDefault)
				{
					_tradeLicenseBaseData.PRI = " ";
					_tradeLicenseBaseData.SetNotNull("PRI");
				}
				oResult = base.GetChild("Welririx.SELTAVO.TradeLicense.Priority","Priority",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((IComponentCode)((IPriority)oComponent)).Code = _tradeLicenseBaseData.PRI;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.PRI = ((IComponentCode)((IPriority)oComponent)).Code;
					InternalOnPropertyChanged("PRI", _tradeLicenseBaseData.PRI);
				}
				return (IPriority)oComponent;
			}
			set
			{
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.PRI != NullDefault.StringDefault) || (value != null && _tradeLicenseBaseData.PRI != ((IComponentCode)value).Code))
				{
					_tradeLicenseBaseData.SetDirty("PRI");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((IComponentCode)value).Code == "")
					{
						base.RemoveChild("Welririx.SELTAVO.TradeLicense.Priority","Priority");
						_tradeLicenseBaseData.PRI = " ";
					}
					else
					{
				
						base.SetChild("Welririx.SELTAVO.TradeLicense.Priority","Priority",(IComponent)value);
						_tradeLicenseBaseData.PRI = ((IComponentCode)value).Code;
					}
				}
				_tradeLicenseBaseData.SetNotNull("PRI");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PRI", _tradeLicenseBaseData.PRI);
				}
			}
		}
		 
		public virtual ILicenseProcessState ProcessState
		{
			get
			{
				if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY = 1;
					_tradeLicenseBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
				}
				oResult = base.GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState","ProcessState",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((ILicenseProcessStateBase)((ILicenseProcessState)oComponent)).ProcessStateKey = _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessStateBase)((ILicenseProcessState)oComponent)).ProcessStateKey;
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY);
				}
				return (ILicenseProcessState)oComponent;
			}
			set
			{
				if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY != ((ILicenseProcessStateBase)value).ProcessStateKey))
				{
					_tradeLicenseBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((ILicenseProcessStateBase)value).ProcessStateKey == 0)
					{
						base.RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState","ProcessState");
						_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY = 1;
					}
					else
					{
				
						base.SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState","ProcessState",(IComponent)value);
						_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessStateBase)value).ProcessStateKey;
					}
				}
				_tradeLicenseBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY);
				}
			}
		}
		 
		public virtual IReviewCollection Reviews
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.ReviewCollection", "Reviews", out component);
				if (result[0].Code == 30)
				{
					((IReviewCollectionBase)((IReviewCollection)component)).TradeLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (IReviewCollection)component;
			}
		}
 
		public virtual IStatusLogCollection StatusLog
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.StatusLogCollection", "StatusLog", out component);
				if (result[0].Code == 30)
				{
					((IStatusLogCollectionBase)((IStatusLogCollection)component)).TradeLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (IStatusLogCollection)component;
			}
		}
 
		public virtual ISupervisorApprovalCollection SupervisorApprovals
		{
			get
			{
				IComponent component;
				Result result = base.GetChild("Welririx.SELTAVO.TradeLicense.SupervisorApprovalCollection", "SupervisorApprovals", out component);
				if (result[0].Code == 30)
				{
					((ISupervisorApprovalCollectionBase)((ISupervisorApprovalCollection)component)).TradeLicense = _tradeLicenseBaseData.APTRADEKEY;
				}
				return (ISupervisorApprovalCollection)component;
			}
		}
		
		public virtual int TradeLicenseKey
		{
			get
			{
				return _tradeLicenseBaseData.APTRADEKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bPropertyChanged = false;
				if (_tradeLicenseBaseData.APTRADEKEY != value)
				{
					_tradeLicenseBaseData.SetDirty("APTRADEKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("APTRADEKEY");
					_tradeLicenseBaseData.APTRADEKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("APTRADEKEY");
					_tradeLicenseBaseData.APTRADEKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APTRADEKEY", _tradeLicenseBaseData.APTRADEKEY);
				}
			}
		}
		 
		public virtual ITradeStatusCode TradeStatus
		{
			get
			{
				if (CanAutoLoad("TRADELICSTATUS"))
				{
					LoadByKey();
				}
				Result oResult=null;
				IComponent oComponent=null;
				if (_tradeLicenseBaseData.TRADELICSTATUS == NullDefault.StringDefault)
				{
					_tradeLicenseBaseData.TRADELICSTATUS = " ";
					_tradeLicenseBaseData.SetNotNull("TRADELICSTATUS");
				}
				oResult = base.GetChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode","TradeStatus",ref oComponent,true);
				if (oResult[0].Code == 30)
				{
					((IComponentCode)((ITradeStatusCode)oComponent)).Code = _tradeLicenseBaseData.TRADELICSTATUS;
				}
				else if (oComponent != null)
				{
					
					_tradeLicenseBaseData.TRADELICSTATUS = ((IComponentCode)((ITradeStatusCode)oComponent)).Code;
					InternalOnPropertyChanged("TRADELICSTATUS", _tradeLicenseBaseData.TRADELICSTATUS);
				}
				return (ITradeStatusCode)oComponent;
			}
			set
			{
				if (CanAutoLoad("TRADELICSTATUS"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ((value == null && _tradeLicenseBaseData.TRADELICSTATUS != NullDefault.StringDefault) || (value != null && _tradeLicenseBaseData.TRADELICSTATUS != ((IComponentCode)value).Code))
				{
					_tradeLicenseBaseData.SetDirty("TRADELICSTATUS");
					bPropertyChanged = true;
				}
				{
					if (value == null || ((IComponentCode)value).Code == "")
					{
						base.RemoveChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode","TradeStatus");
						_tradeLicenseBaseData.TRADELICSTATUS = " ";
					}
					else
					{
				
						base.SetChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode","TradeStatus",(IComponent)value);
						_tradeLicenseBaseData.TRADELICSTATUS = ((IComponentCode)value).Code;
					}
				}
				_tradeLicenseBaseData.SetNotNull("TRADELICSTATUS");
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("TRADELICSTATUS", _tradeLicenseBaseData.TRADELICSTATUS);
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
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.BaseClassOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _tradeLicenseBaseData;
			}
		}
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result result = Result.Success;
			oResult = base.CheckAllRequired();
			if (Application != null)
			{
				result = ((IComponent) Application).CheckRequiredIDs();
			}
			if(((IComponent) Application).IsNullRec || IsNull("APKEY") ||
				! result.IsSuccess)
			{
				oResult = oResult.Add(result);
				oResult = oResult.Add(new Result(2406000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Application" ,"TradeLicense"})));
			}
			if (Licensee != null)
			{
				result = ((IComponent) Licensee).CheckRequiredIDs();
			}
			if(((IComponent) Licensee).IsNullRec || IsNull("CNTCTKEY") ||
				! result.IsSuccess)
			{
				oResult = oResult.Add(result);
				oResult = oResult.Add(new Result(2406006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Licensee" ,"TradeLicense"})));
			}
			if (IsNull("LICENSENO"))
			{
				oResult = oResult.Add(new Result(2406012, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"LicenseNumber" ,"TradeLicense"})));
			}
			if (LicenseType != null)
			{
				result = ((IComponent) LicenseType).CheckRequiredIDs();
			}
			if(((IComponent) LicenseType).IsNullRec || IsNull("APTRADEDEFNKEY") ||
				! result.IsSuccess)
			{
				oResult = oResult.Add(result);
				oResult = oResult.Add(new Result(2406002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"LicenseType" ,"TradeLicense"})));
			}
			if (IsNull("APTRADEKEY") && ComponentStatus != ComponentProcessStatus.Initializing)
			{
				oResult = oResult.Add(new Result(2406004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"TradeLicenseKey" ,"TradeLicense"})));
			}
			return oResult;
		}
		 protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result result = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (Application != null)
			{
				result = ((IComponent) Application).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Application"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("APKEY") && ! ((IComponent) Application).IsEffective && ((IReadOnlyComponent) Application).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Application"})));
				}
				else
				{
					Application = Application;
				}
			}
			if (InactivatedBy != null)
			{
				result = ((IComponent) InactivatedBy).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InactivatedBy"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("INACTVBY") && ! ((IComponent) InactivatedBy).IsEffective && ((IReadOnlyComponent) InactivatedBy).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"InactivatedBy"})));
				}
				else
				{
					InactivatedBy = InactivatedBy;
				}
			}
			if (IssuedBy != null)
			{
				result = ((IComponent) IssuedBy).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"IssuedBy"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("ISSBY") && ! ((IComponent) IssuedBy).IsEffective && ((IReadOnlyComponent) IssuedBy).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"IssuedBy"})));
				}
				else
				{
					IssuedBy = IssuedBy;
				}
			}
			if (LastRenewalBy != null)
			{
				result = ((IComponent) LastRenewalBy).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406013, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LastRenewalBy"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("LSTRNWBY") && ! ((IComponent) LastRenewalBy).IsEffective && ((IReadOnlyComponent) LastRenewalBy).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"LastRenewalBy"})));
				}
				else
				{
					LastRenewalBy = LastRenewalBy;
				}
			}
			if (LicenseAddedBy != null)
			{
				result = ((IComponent) LicenseAddedBy).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseAddedBy"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("LICENSEBY") && ! ((IComponent) LicenseAddedBy).IsEffective && ((IReadOnlyComponent) LicenseAddedBy).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseAddedBy"})));
				}
				else
				{
					LicenseAddedBy = LicenseAddedBy;
				}
			}
			if (LicenseCategory != null)
			{
				result = ((IComponent) LicenseCategory).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseCategory"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("LICENSECAT") && ! ((IComponent) LicenseCategory).IsEffective && ((IReadOnlyComponent) LicenseCategory).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseCategory"})));
				}
				else
				{
					LicenseCategory = LicenseCategory;
				}
			}
			if (Licensee != null)
			{
				result = ((IComponent) Licensee).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Licensee"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("CNTCTKEY") && ! ((IComponent) Licensee).IsEffective && ((IReadOnlyComponent) Licensee).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Licensee"})));
				}
				else
				{
					Licensee = Licensee;
				}
			}
			if (LicenseType != null)
			{
				result = ((IComponent) LicenseType).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseType"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("APTRADEDEFNKEY") && ! ((IComponent) LicenseType).IsEffective && ((IReadOnlyComponent) LicenseType).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseType"})));
				}
				else
				{
					LicenseType = LicenseType;
				}
			}
			if (Priority != null)
			{
				result = ((IComponent) Priority).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406014, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Priority"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("PRI") && ! ((IComponent) Priority).IsEffective && ((IReadOnlyComponent) Priority).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Priority"})));
				}
				else
				{
					Priority = Priority;
				}
			}
			if (ProcessState != null)
			{
				result = ((IComponent) ProcessState).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProcessState"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("APTRADEPROCESSSTATEKEY") && ! ((IComponent) ProcessState).IsEffective && ((IReadOnlyComponent) ProcessState).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ProcessState"})));
				}
				else
				{
					ProcessState = ProcessState;
				}
			}
			if (TradeStatus != null)
			{
				result = ((IComponent) TradeStatus).CheckInDatabase();
				if(!result.IsSuccess)
				{
					oResult = oResult.Add(new Result(2406015, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TradeStatus"})));
					oResult = oResult.Add(result);
				}
				else if (IsDirty("TRADELICSTATUS") && ! ((IComponent) TradeStatus).IsEffective && ((IReadOnlyComponent) TradeStatus).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"TradeStatus"})));
				}
				else
				{
					TradeStatus = TradeStatus;
				}
			}
			return oResult;
		}
		
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.ADDDTTM;
					break;
				}
				case "APKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.APKEY;
					break;
				}
				case "APTRADEDEFNKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.APTRADEDEFNKEY;
					break;
				}
				case "APTRADEKEY":
				{
					value = _tradeLicenseBaseData.APTRADEKEY;
					break;
				}
				case "APTRADEPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY;
					break;
				}
				case "CNTCTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.CNTCTKEY;
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.COMMENTS;
					break;
				}
				case "COMMENTS_SEARCH":
				{
					value = _tradeLicenseBaseData.COMMENTS_SEARCH;
					break;
				}
				case "EXPDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.EXPDTTM;
					break;
				}
				case "GRACEEXPDT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.GRACEEXPDT;
					break;
				}
				case "INACTVBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.INACTVBY;
					break;
				}
				case "INACTVDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.INACTVDTTM;
					break;
				}
				case "INACTVFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.INACTVFLAG;
					break;
				}
				case "ISSBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.ISSBY;
					break;
				}
				case "ISSDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.ISSDTTM;
					break;
				}
				case "LICENSEBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.LICENSEBY;
					break;
				}
				case "LICENSECAT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.LICENSECAT;
					break;
				}
				case "LICENSEDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.LICENSEDTTM;
					break;
				}
				case "LICENSENO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.LICENSENO;
					break;
				}
				case "LSTACTDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.LSTACTDTTM;
					break;
				}
				case "LSTRNWBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.LSTRNWBY;
					break;
				}
				case "LSTRNWDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.LSTRNWDTTM;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.MODDTTM;
					break;
				}
				case "NEXTRNWDT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.NEXTRNWDT;
					break;
				}
				case "PRI":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.PRI;
					break;
				}
				case "STAT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.STAT;
					break;
				}
				case "TRADELICSTATUS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _tradeLicenseBaseData.TRADELICSTATUS;
					break;
				}
				default:
				{
					value = base.GetDataValue(name);
					break;
				}
			} 
			return value;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_APTRADE_APKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APTRADE_APKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "APKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.AP";
				oRelation.ToKey = "APKEY";
				oRelation.CommonID = "TradeLicenses";
				oFKRelationships.Add("FK_APTRADE_APKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_APTRADE_INACTVBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APTRADE_INACTVBY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "INACTVBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "TradeLicenses";
				oFKRelationships.Add("FK_APTRADE_INACTVBY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_APTRADE_ISSBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APTRADE_ISSBY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "ISSBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "TradeLicenses";
				oFKRelationships.Add("FK_APTRADE_ISSBY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_APTRADE_LSTRNWBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APTRADE_LSTRNWBY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "LSTRNWBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "TradeLicenses";
				oFKRelationships.Add("FK_APTRADE_LSTRNWBY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_APTRADE_APBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APTRADE_APBY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "LICENSEBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "TradeLicenses";
				oFKRelationships.Add("FK_APTRADE_APBY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_APTRADE_WORKTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APTRADE_WORKTYPE";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "LICENSECAT";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICCAT";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "TradeLicenses";
				oFKRelationships.Add("FK_APTRADE_WORKTYPE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADELICENSE_CNTCTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADELICENSE_CNTCTKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "CNTCTKEY";
				oRelation.ToProdFamAndTable = "Resources.CONTACT";
				oRelation.ToKey = "CNTCTKEY";
				oRelation.CommonID = "TradeLicenses";
				oFKRelationships.Add("FK_TRADELICENSE_CNTCTKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_APTRADE_APDEFNKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APTRADE_APDEFNKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "APTRADEDEFNKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				oRelation.ToKey = "APTRADEDEFNKEY";
				oRelation.CommonID = "TradeLicenses";
				oFKRelationships.Add("FK_APTRADE_APDEFNKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_APTRADE_PRI1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APTRADE_PRI";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "PRI";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPRIORITY";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "TradeLicenses";
				oFKRelationships.Add("FK_APTRADE_PRI1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADELICENSE_PROCESSSTATEKE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADELICENSE_PROCESSSTATEKE";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "APTRADEPROCESSSTATEKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oRelation.ToKey = "APTRADEPROCESSSTATEKEY";
				oRelation.CommonID = "TradeLicenses";
				oFKRelationships.Add("FK_TRADELICENSE_PROCESSSTATEKE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADELICENSE_STATUS1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADELICENSE_STATUS";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.FromKey = "TRADELICSTATUS";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSCODE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "TradeStatus";
				oFKRelationships.Add("FK_TRADELICENSE_STATUS1", oRelation);
			}
			return oResult;
		}
		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			object oSynchObject = null;
			bool bLockTaken = false;
			if (m_SchemaTable == null)
			{
			try
			{
				System.Threading.Monitor.Enter(oSynchObject = m_SchemaTableSync, ref bLockTaken);
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name="TRADELICENSE";
					oTable.Owner="SELTAVO_TradeLicense";
					oTable.CommonID="TradeLicense";
					oTable.ProductFamily="SELTAVO.TradeLicense";
					oTable.HasNullRec=true;
					oTable.Moniker="Welririx.SELTAVO.TradeLicense.TradeLicense";
					oTable.TableType=(TableType)char.Parse("T");
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "ADDBY";
		column.CommonID = "AddedBy";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 30;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("ADDBY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "ADDDTTM";
		column.CommonID = "AddedDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "GETDATE()";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("ADDDTTM",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "APKEY";
		column.CommonID = "Application";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey="SELTAVO.AP";
		column.FKeyAsCommonID="SELTAVO.Application";
		column.FKeyColName="APKEY";


		oTable.Columns.Add("APKEY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "COMMENTS";
		column.CommonID = "Comments";
		column.DataType = "L";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("COMMENTS",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "COMMENTS_SEARCH";
		column.CommonID = "";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 2000;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("COMMENTS_SEARCH",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "EXPDTTM";
		column.CommonID = "ExpireDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("EXPDTTM",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "GRACEEXPDT";
		column.CommonID = "GracePeriodExpireDate";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("GRACEEXPDT",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "INACTVBY";
		column.CommonID = "InactivatedBy";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 12;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = " ";
		column.HasCheckConstraint = false;
		column.FKey="Resources.EMPLOYEE";
		column.FKeyAsCommonID="Resources.Employee";
		column.FKeyColName="EMPID";


		oTable.Columns.Add("INACTVBY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "INACTVDTTM";
		column.CommonID = "InactiveDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("INACTVDTTM",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "INACTVFLAG";
		column.CommonID = "IsInactive";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 1;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = true;


		oTable.Columns.Add("INACTVFLAG",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "ISSBY";
		column.CommonID = "IssuedBy";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 12;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = " ";
		column.HasCheckConstraint = false;
		column.FKey="Resources.EMPLOYEE";
		column.FKeyAsCommonID="Resources.Employee";
		column.FKeyColName="EMPID";


		oTable.Columns.Add("ISSBY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "LSTACTDTTM";
		column.CommonID = "LastActivityDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("LSTACTDTTM",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "MODBY";
		column.CommonID = "LastModifiedBy";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 30;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("MODBY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "MODDTTM";
		column.CommonID = "LastModifiedDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("MODDTTM",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "LSTRNWBY";
		column.CommonID = "LastRenewalBy";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 12;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = " ";
		column.HasCheckConstraint = false;
		column.FKey="Resources.EMPLOYEE";
		column.FKeyAsCommonID="Resources.Employee";
		column.FKeyColName="EMPID";


		oTable.Columns.Add("LSTRNWBY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "LSTRNWDTTM";
		column.CommonID = "LastRenewalDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("LSTRNWDTTM",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "LICENSEBY";
		column.CommonID = "LicenseAddedBy";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 12;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = " ";
		column.HasCheckConstraint = false;
		column.FKey="Resources.EMPLOYEE";
		column.FKeyAsCommonID="Resources.Employee";
		column.FKeyColName="EMPID";


		oTable.Columns.Add("LICENSEBY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "LICENSECAT";
		column.CommonID = "LicenseCategory";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 10;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = " ";
		column.HasCheckConstraint = false;
		column.FKey="SELTAVO.TradeLicense.TRADELICCAT";
		column.FKeyAsCommonID="SELTAVO.TradeLicense.LicenseCategory";
		column.FKeyColName="CODE";


		oTable.Columns.Add("LICENSECAT",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "LICENSEDTTM";
		column.CommonID = "LicenseDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("LICENSEDTTM",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "CNTCTKEY";
		column.CommonID = "Licensee";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey="Resources.CONTACT";
		column.FKeyAsCommonID="Resources.Contact";
		column.FKeyColName="CNTCTKEY";


		oTable.Columns.Add("CNTCTKEY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "ISSDTTM";
		column.CommonID = "LicenseIssuedDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("ISSDTTM",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "LICENSENO";
		column.CommonID = "LicenseNumber";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 25;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		column.Key="UNIQUE";
		oTable.UniqueConstraintColl.Add("LicenseNumber");


		oTable.Columns.Add("LICENSENO",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "STAT";
		column.CommonID = "LicenseStatus";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 1;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "A";
		column.HasCheckConstraint = true;


		oTable.Columns.Add("STAT",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "APTRADEDEFNKEY";
		column.CommonID = "LicenseType";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey="SELTAVO.TradeLicense.TRADELICTYPE";
		column.FKeyAsCommonID="SELTAVO.TradeLicense.LicenseType";
		column.FKeyColName="APTRADEDEFNKEY";


		oTable.Columns.Add("APTRADEDEFNKEY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "NEXTRNWDT";
		column.CommonID = "NextRenewalDate";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;


		oTable.Columns.Add("NEXTRNWDT",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "PRI";
		column.CommonID = "Priority";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 10;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = " ";
		column.HasCheckConstraint = false;
		column.FKey="SELTAVO.TradeLicense.TRADEPRIORITY";
		column.FKeyAsCommonID="SELTAVO.TradeLicense.Priority";
		column.FKeyColName="CODE";


		oTable.Columns.Add("PRI",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "APTRADEPROCESSSTATEKEY";
		column.CommonID = "ProcessState";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey="SELTAVO.TradeLicense.TRADEPROCESSSTATE";
		column.FKeyAsCommonID="SELTAVO.TradeLicense.LicenseProcessState";
		column.FKeyColName="APTRADEPROCESSSTATEKEY";


		oTable.Columns.Add("APTRADEPROCESSSTATEKEY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "APTRADEKEY";
		column.CommonID = "TradeLicenseKey";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		column.Key="PRIMARY";
		column.RefTable="ZEQ_TRADELICENSE";
		oTable.PrimaryKeyColl.Add("APTRADEKEY");


		oTable.Columns.Add("APTRADEKEY",column);
	}
	{
		SchemaColumn column = new SchemaColumn();
		column.Name = "TRADELICSTATUS";
		column.CommonID = "TradeStatus";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 10;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = " ";
		column.HasCheckConstraint = false;
		column.FKey="SELTAVO.TradeLicense.TRADESTATUSCODE";
		column.FKeyAsCommonID="SELTAVO.TradeLicense.TradeStatusCode";
		column.FKeyColName="CODE";


		oTable.Columns.Add("TRADELICSTATUS",column);
	}
					m_SchemaTable = oTable;
				}
			}
			finally
			{
				if (bLockTaken)
				{
					System.Threading.Monitor.Exit(oSynchObject);
				}
			}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("Conditions") == 0)
				return "SELTAVO.TradeLicense.Condition";
			if (sFKCommonID.CompareTo("Inspections") == 0)
				return "SELTAVO.TradeLicense.Inspection";
			if (sFKCommonID.CompareTo("LicenseContacts") == 0)
				return "SELTAVO.TradeLicense.LicenseContact";
			if (sFKCommonID.CompareTo("Details") == 0)
				return "SELTAVO.TradeLicense.LicenseDetail";
			if (sFKCommonID.CompareTo("LicenseEmployees") == 0)
				return "SELTAVO.TradeLicense.LicenseEmployee";
			if (sFKCommonID.CompareTo("Log") == 0)
				return "SELTAVO.TradeLicense.Log";
			if (sFKCommonID.CompareTo("ParentRelationships") == 0)
				return "SELTAVO.TradeLicense.ParentChildRelationship";
			if (sFKCommonID.CompareTo("ChildRelationships") == 0)
				return "SELTAVO.TradeLicense.ParentChildRelationship";
			if (sFKCommonID.CompareTo("PeriodicInspections") == 0)
				return "SELTAVO.TradeLicense.PeriodicInspectionSchedule";
			if (sFKCommonID.CompareTo("Reviews") == 0)
				return "SELTAVO.TradeLicense.Review";
			if (sFKCommonID.CompareTo("StatusLog") == 0)
				return "SELTAVO.TradeLicense.StatusLog";
			if (sFKCommonID.CompareTo("SupervisorApprovals") == 0)
				return "SELTAVO.TradeLicense.SupervisorApproval";
				return null;
		}
		protected override Welririx.Core.Result GetTheSchemaTable( out SchemaTable oTable)
		{
				Result oResult = Result.Success;
				oTable = null;
				oResult = GetSchemaTable(out oTable);
				if (oResult.IsSuccess)
				{
						oResult = AppendParentClassColumnsToSchema(ref oTable);
				}
				return oResult;
		}
		
		public override Result SetDataValue(string name,object value)
		{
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
						if ((string)value != _tradeLicenseBaseData.ADDBY)
						{
							_tradeLicenseBaseData.SetDirty("ADDBY");
							_tradeLicenseBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _tradeLicenseBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("ADDBY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseBaseData.ADDDTTM)
						{
							_tradeLicenseBaseData.SetDirty("ADDDTTM");
							_tradeLicenseBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _tradeLicenseBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				}
				break;
				case "APKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _tradeLicenseBaseData.APKEY)
						{
							_tradeLicenseBaseData.SetDirty("APKEY");
							_tradeLicenseBaseData.APKEY = (int)value;
							InternalOnPropertyChanged("APKEY", _tradeLicenseBaseData.APKEY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("APKEY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
				}
				break;
				case "APTRADEDEFNKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _tradeLicenseBaseData.APTRADEDEFNKEY)
						{
							_tradeLicenseBaseData.SetDirty("APTRADEDEFNKEY");
							_tradeLicenseBaseData.APTRADEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APTRADEDEFNKEY", _tradeLicenseBaseData.APTRADEDEFNKEY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("APTRADEDEFNKEY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("APTRADEDEFNKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
				}
				break;
				case "APTRADEKEY":
				{
					if (value is int)
					{
						if ((int)value != _tradeLicenseBaseData.APTRADEKEY)
						{
							_tradeLicenseBaseData.SetDirty("APTRADEKEY");
							IsValid = false;
							IsLoaded = false;
							_tradeLicenseBaseData.APTRADEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEKEY", _tradeLicenseBaseData.APTRADEKEY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("APTRADEKEY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("APTRADEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
				}
				break;
				case "APTRADEPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY)
						{
							_tradeLicenseBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
							_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("APTRADEPROCESSSTATEKEY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
				}
				break;
				case "CNTCTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _tradeLicenseBaseData.CNTCTKEY)
						{
							_tradeLicenseBaseData.SetDirty("CNTCTKEY");
							_tradeLicenseBaseData.CNTCTKEY = (int)value;
							InternalOnPropertyChanged("CNTCTKEY", _tradeLicenseBaseData.CNTCTKEY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("CNTCTKEY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
				}
				break;
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.COMMENTS)
						{
							_tradeLicenseBaseData.SetDirty("COMMENTS");
							_tradeLicenseBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _tradeLicenseBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("COMMENTS");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "COMMENTS_SEARCH":
				{
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.COMMENTS_SEARCH)
						{
							_tradeLicenseBaseData.SetDirty("COMMENTS_SEARCH");
							_tradeLicenseBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _tradeLicenseBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "EXPDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseBaseData.EXPDTTM)
						{
							_tradeLicenseBaseData.SetDirty("EXPDTTM");
							_tradeLicenseBaseData.EXPDTTM = (DateTime)value;
							InternalOnPropertyChanged("EXPDTTM", _tradeLicenseBaseData.EXPDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("EXPDTTM");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("EXPDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				}
				break;
				case "GRACEEXPDT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseBaseData.GRACEEXPDT)
						{
							_tradeLicenseBaseData.SetDirty("GRACEEXPDT");
							_tradeLicenseBaseData.GRACEEXPDT = (DateTime)value;
							InternalOnPropertyChanged("GRACEEXPDT", _tradeLicenseBaseData.GRACEEXPDT);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("GRACEEXPDT");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("GRACEEXPDT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				}
				break;
				case "INACTVBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.INACTVBY)
						{
							_tradeLicenseBaseData.SetDirty("INACTVBY");
							_tradeLicenseBaseData.INACTVBY = (string)value;
							InternalOnPropertyChanged("INACTVBY", _tradeLicenseBaseData.INACTVBY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("INACTVBY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("INACTVBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "INACTVDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseBaseData.INACTVDTTM)
						{
							_tradeLicenseBaseData.SetDirty("INACTVDTTM");
							_tradeLicenseBaseData.INACTVDTTM = (DateTime)value;
							InternalOnPropertyChanged("INACTVDTTM", _tradeLicenseBaseData.INACTVDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("INACTVDTTM");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("INACTVDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				}
				break;
				case "INACTVFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.INACTVFLAG)
						{
							_tradeLicenseBaseData.SetDirty("INACTVFLAG");
							_tradeLicenseBaseData.INACTVFLAG = (string)value;
							InternalOnPropertyChanged("INACTVFLAG", _tradeLicenseBaseData.INACTVFLAG);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("INACTVFLAG");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("INACTVFLAG");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "ISSBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.ISSBY)
						{
							_tradeLicenseBaseData.SetDirty("ISSBY");
							_tradeLicenseBaseData.ISSBY = (string)value;
							InternalOnPropertyChanged("ISSBY", _tradeLicenseBaseData.ISSBY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("ISSBY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("ISSBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "ISSDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseBaseData.ISSDTTM)
						{
							_tradeLicenseBaseData.SetDirty("ISSDTTM");
							_tradeLicenseBaseData.ISSDTTM = (DateTime)value;
							InternalOnPropertyChanged("ISSDTTM", _tradeLicenseBaseData.ISSDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("ISSDTTM");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("ISSDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				}
				break;
				case "LICENSEBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.LICENSEBY)
						{
							_tradeLicenseBaseData.SetDirty("LICENSEBY");
							_tradeLicenseBaseData.LICENSEBY = (string)value;
							InternalOnPropertyChanged("LICENSEBY", _tradeLicenseBaseData.LICENSEBY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("LICENSEBY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("LICENSEBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "LICENSECAT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.LICENSECAT)
						{
							_tradeLicenseBaseData.SetDirty("LICENSECAT");
							_tradeLicenseBaseData.LICENSECAT = (string)value;
							InternalOnPropertyChanged("LICENSECAT", _tradeLicenseBaseData.LICENSECAT);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("LICENSECAT");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("LICENSECAT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "LICENSEDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseBaseData.LICENSEDTTM)
						{
							_tradeLicenseBaseData.SetDirty("LICENSEDTTM");
							_tradeLicenseBaseData.LICENSEDTTM = (DateTime)value;
							InternalOnPropertyChanged("LICENSEDTTM", _tradeLicenseBaseData.LICENSEDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("LICENSEDTTM");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("LICENSEDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				}
				break;
				case "LICENSENO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.LICENSENO)
						{
							_tradeLicenseBaseData.SetDirty("LICENSENO");
							IsValid = false;
							_tradeLicenseBaseData.LICENSENO = (string)value;
							InternalOnPropertyChanged("LICENSENO", _tradeLicenseBaseData.LICENSENO);
							if (IsEmptyValue(value))
							{
								SetDataValue("APTRADEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("LICENSENO");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("LICENSENO");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "LSTACTDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseBaseData.LSTACTDTTM)
						{
							_tradeLicenseBaseData.SetDirty("LSTACTDTTM");
							_tradeLicenseBaseData.LSTACTDTTM = (DateTime)value;
							InternalOnPropertyChanged("LSTACTDTTM", _tradeLicenseBaseData.LSTACTDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("LSTACTDTTM");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("LSTACTDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				}
				break;
				case "LSTRNWBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.LSTRNWBY)
						{
							_tradeLicenseBaseData.SetDirty("LSTRNWBY");
							_tradeLicenseBaseData.LSTRNWBY = (string)value;
							InternalOnPropertyChanged("LSTRNWBY", _tradeLicenseBaseData.LSTRNWBY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("LSTRNWBY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("LSTRNWBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "LSTRNWDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseBaseData.LSTRNWDTTM)
						{
							_tradeLicenseBaseData.SetDirty("LSTRNWDTTM");
							_tradeLicenseBaseData.LSTRNWDTTM = (DateTime)value;
							InternalOnPropertyChanged("LSTRNWDTTM", _tradeLicenseBaseData.LSTRNWDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("LSTRNWDTTM");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("LSTRNWDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				}
				break;
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.MODBY)
						{
							_tradeLicenseBaseData.SetDirty("MODBY");
							_tradeLicenseBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _tradeLicenseBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("MODBY");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseBaseData.MODDTTM)
						{
							_tradeLicenseBaseData.SetDirty("MODDTTM");
							_tradeLicenseBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _tradeLicenseBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("MODDTTM");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				}
				break;
				case "NEXTRNWDT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _tradeLicenseBaseData.NEXTRNWDT)
						{
							_tradeLicenseBaseData.SetDirty("NEXTRNWDT");
							_tradeLicenseBaseData.NEXTRNWDT = (DateTime)value;
							InternalOnPropertyChanged("NEXTRNWDT", _tradeLicenseBaseData.NEXTRNWDT);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("NEXTRNWDT");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("NEXTRNWDT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
				}
				break;
				case "PRI":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.PRI)
						{
							_tradeLicenseBaseData.SetDirty("PRI");
							_tradeLicenseBaseData.PRI = (string)value;
							InternalOnPropertyChanged("PRI", _tradeLicenseBaseData.PRI);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("PRI");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("PRI");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "STAT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is TradeLicenseStatus)
					{
						SetProperty("LicenseStatus",value);
					}
					else if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.STAT)
						{
							_tradeLicenseBaseData.SetDirty("STAT");
							_tradeLicenseBaseData.STAT = (string)value;
							InternalOnPropertyChanged("STAT", _tradeLicenseBaseData.STAT);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("STAT");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("STAT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				case "TRADELICSTATUS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _tradeLicenseBaseData.TRADELICSTATUS)
						{
							_tradeLicenseBaseData.SetDirty("TRADELICSTATUS");
							_tradeLicenseBaseData.TRADELICSTATUS = (string)value;
							InternalOnPropertyChanged("TRADELICSTATUS", _tradeLicenseBaseData.TRADELICSTATUS);
						}
						if (IsEmptyValue(value))
						{
							_tradeLicenseBaseData.SetNull("TRADELICSTATUS");
						}
						else
						{
							_tradeLicenseBaseData.SetNotNull("TRADELICSTATUS");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				}
				break;
				default:
				{
					oResult = base.SetDataValue(name,value);
					break;
				}
			}
			return oResult;
		}

		
		
		public override void SetDefaultValues()
		{
		
			_tradeLicenseBaseData.ADDBY = NullDefault.StringDefault;
			_tradeLicenseBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseBaseData.APKEY = NullDefault.IntDefault;
			_tradeLicenseBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
			_tradeLicenseBaseData.APTRADEKEY = NullDefault.IntDefault;
			_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
			_tradeLicenseBaseData.CNTCTKEY = NullDefault.IntDefault;
			_tradeLicenseBaseData.COMMENTS = NullDefault.StringDefault;
			_tradeLicenseBaseData.EXPDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseBaseData.GRACEEXPDT = NullDefault.DateTimeDefault;
			_tradeLicenseBaseData.INACTVBY = NullDefault.StringDefault;
			_tradeLicenseBaseData.INACTVDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseBaseData.INACTVFLAG = NullDefault.StringDefault;
			_tradeLicenseBaseData.ISSBY = NullDefault.StringDefault;
			_tradeLicenseBaseData.ISSDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseBaseData.LICENSEBY = NullDefault.StringDefault;
			_tradeLicenseBaseData.LICENSECAT = NullDefault.StringDefault;
			_tradeLicenseBaseData.LICENSEDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseBaseData.LICENSENO = NullDefault.StringDefault;
			_tradeLicenseBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseBaseData.LSTRNWBY = NullDefault.StringDefault;
			_tradeLicenseBaseData.LSTRNWDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseBaseData.MODBY = NullDefault.StringDefault;
			_tradeLicenseBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseBaseData.NEXTRNWDT = NullDefault.DateTimeDefault;
			_tradeLicenseBaseData.PRI = NullDefault.StringDefault;
			_tradeLicenseBaseData.STAT = "A";
			_tradeLicenseBaseData.TRADELICSTATUS = NullDefault.StringDefault;
			base.SetDefaultValues();
		}


		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class TradeLicenseBaseData : ComponentData<TradeLicenseBaseData>
		{ 
			public string ADDBY;
			public System.DateTime ADDDTTM;			public int APKEY;			public int APTRADEDEFNKEY;			public int APTRADEKEY;			public int APTRADEPROCESSSTATEKEY;			public int CNTCTKEY;			public string COMMENTS;			public string COMMENTS_SEARCH;			public System.DateTime EXPDTTM;			public System.DateTime GRACEEXPDT;			public string INACTVBY;			public System.DateTime INACTVDTTM;			public string INACTVFLAG;			public string ISSBY;			public System.DateTime ISSDTTM;			public string LICENSEBY;			public string LICENSECAT;			public System.DateTime LICENSEDTTM;			public string LICENSENO;			public System.DateTime LSTACTDTTM;			public string LSTRNWBY;			public System.DateTime LSTRNWDTTM;			public string MODBY;			public System.DateTime MODDTTM;			public System.DateTime NEXTRNWDT;			public string PRI;			public string STAT;			public string TRADELICSTATUS;
			public TradeLicenseBaseData() : base(29) {}
			
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": { nIndex = 0; break; }
					case "ADDDTTM": { nIndex = 1; break; }
					case "APKEY": { nIndex = 2; break; }
					case "APTRADEDEFNKEY": { nIndex = 3; break; }
					case "APTRADEKEY": { nIndex = 4; break; }
					case "APTRADEPROCESSSTATEKEY": { nIndex = 5; break; }
					case "CNTCTKEY": { nIndex = 6; break; }
					case "COMMENTS": { nIndex = 7; break; }
					case "COMMENTS_SEARCH": { nIndex = 8; break; }
					case "EXPDTTM": { nIndex = 9; break; }
					case "GRACEEXPDT": { nIndex = 10; break; }
					case "INACTVBY": { nIndex = 11; break; }
					case "INACTVDTTM": { nIndex = 12; break; }
					case "INACTVFLAG": { nIndex = 13; break; }
					case "ISSBY": { nIndex = 14; break; }
					case "ISSDTTM": { nIndex = 15; break; }
					case "LICENSEBY": { nIndex = 16; break; }
					case "LICENSECAT": { nIndex = 17; break; }
					case "LICENSEDTTM": { nIndex = 18; break; }
					case "LICENSENO": { nIndex = 19; break; }
					case "LSTACTDTTM": { nIndex = 20; break; }
					case "LSTRNWBY": { nIndex = 21; break; }
					case "LSTRNWDTTM": { nIndex = 22; break; }
					case "MODBY": { nIndex = 23; break; }
					case "MODDTTM": { nIndex = 24; break; }
					case "NEXTRNWDT": { nIndex = 25; break; }
					case "PRI": { nIndex = 26; break; }
					case "STAT": { nIndex = 27; break; }
					case "TRADELICSTATUS": { nIndex = 28; break; }
				}
				return nIndex;
			}
			
			protected override void Copy(TradeLicenseBaseData from, TradeLicenseBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APKEY = from.APKEY;
				to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
				to.APTRADEKEY = from.APTRADEKEY;
				to.APTRADEPROCESSSTATEKEY = from.APTRADEPROCESSSTATEKEY;
				to.CNTCTKEY = from.CNTCTKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.EXPDTTM = from.EXPDTTM;
				to.GRACEEXPDT = from.GRACEEXPDT;
				to.INACTVBY = from.INACTVBY;
				to.INACTVDTTM = from.INACTVDTTM;
				to.INACTVFLAG = from.INACTVFLAG;
				to.ISSBY = from.ISSBY;
				to.ISSDTTM = from.ISSDTTM;
				to.LICENSEBY = from.LICENSEBY;
				to.LICENSECAT = from.LICENSECAT;
				to.LICENSEDTTM = from.LICENSEDTTM;
				to.LICENSENO = from.LICENSENO;
				to.LSTACTDTTM = from.LSTACTDTTM;
				to.LSTRNWBY = from.LSTRNWBY;
				to.LSTRNWDTTM = from.LSTRNWDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEXTRNWDT = from.NEXTRNWDT;
				to.PRI = from.PRI;
				to.STAT = from.STAT;
				to.TRADELICSTATUS = from.TRADELICSTATUS;
			}
		}
	}
}
