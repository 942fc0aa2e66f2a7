#pragma warning disable 1591

#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Collections;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Util;
using Welririx.Core.Business;

#endregion // Using directives

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Base class for <see cref="LicenseContact"/>.
	/// Use <see cref="LicenseContact"/> or <see cref="ILicenseContact"/>, not <see cref="LicenseContactBase"/>.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseContactBase : Welririx.Core.Business.Component, ILicenseContactBase
	{
	
		#region Class Data
	
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LicenseContactBaseData : ComponentData<LicenseContactBaseData>
		{
			public string ADDBY; 
			public System.DateTime ADDDTTM; 
			public int APTRADECONTACTKEY; 
			public int APTRADEKEY; 
			public string CAPACITY; 
			public int CNTCTKEY; 
			public string COMMENTS; 
			public string COMMENTS_SEARCH; 
			public int CONTACTTYPE; 
			public System.DateTime EFFDATE; 
			public System.DateTime EXPDATE; 
			public string ISLICENSEE; 
			public string MODBY; 
			public System.DateTime MODDTTM; 
			public string RESPACCOUNTHOLDERFLAG; 
			
			/// <summary>
			/// Default constructor sets the column count of the underlying data.
			/// </summary>
			public LicenseContactBaseData() : base(15) { }
			
			public override int GetColumnIndex(string name) 
			{
				int nIndex = -1; 
				switch (name.ToUpper()) 
				{
					case "ADDBY": nIndex = 0; break; 
					case "ADDDTTM": nIndex = 1; break; 
					case "APTRADECONTACTKEY": nIndex = 2; break; 
					case "APTRADEKEY": nIndex = 3; break; 
					case "CAPACITY": nIndex = 4; break; 
					case "CNTCTKEY": nIndex = 5; break; 
					case "COMMENTS": nIndex = 6; break; 
					case "COMMENTS_SEARCH": nIndex = 7; break; 
					case "CONTACTTYPE": nIndex = 8; break; 
					case "EFFDATE": nIndex = 9; break; 
					case "EXPDATE": nIndex = 10; break; 
					case "ISLICENSEE": nIndex = 11; break; 
					case "MODBY": nIndex = 12; break; 
					case "MODDTTM": nIndex = 13; break; 
					case "RESPACCOUNTHOLDERFLAG": nIndex = 14; break; 
					default: break; 
				} 
				return nIndex; 
			}
            
			protected override void Copy(LicenseContactBaseData from, LicenseContactBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADECONTACTKEY = from.APTRADECONTACTKEY;
				to.APTRADEKEY = from.APTRADEKEY;
				to.CAPACITY = from.CAPACITY;
				to.CNTCTKEY = from.CNTCTKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.CONTACTTYPE = from.CONTACTTYPE;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.ISLICENSEE = from.ISLICENSEE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RESPACCOUNTHOLDERFLAG = from.RESPACCOUNTHOLDERFLAG;
			}
		}

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private LicenseContactBaseData _licenseContactBaseData = new LicenseContactBaseData();
			
		#endregion // Class Data
		
		#region Generated Component Code

		// ------ GENERATED CODE : DO NOT EDIT -- WILL BE OVERWRITTEN EVERY GENERATION ------#
					
		#region Public static methods

		public static  string GetTableNameOfChildCollection(string sFKCommonID) 
		{ 
			string sTableName = null; 
			return sTableName; 
		} 
		
		/// <summary>
		/// Get all the foreign key relationships for this table or view, and cache.
		/// </summary>
		/// <param name="oFKRelationships">
		/// Reference to the relationship pool.
		/// </param>
		/// <returns><see cref="Result"/></returns>
		public static  Result GetFKRelationships(ref RelationPool oFKRelationships) 
		{   
			Result oResult = Result.Success; 
			if (!oFKRelationships.ContainsKey("FK_TRADECONTACT_CAPACITY1")) 
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADECONTACT_CAPACITY"; 
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECONTACT"; 
				oRelation.FromKey = "CAPACITY"; 
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECONTACTCAPACITY"; 
				oRelation.ToKey = "CODE"; 
				oRelation.CommonID = "LicenseContacts"; 
				oFKRelationships.Add("FK_TRADECONTACT_CAPACITY1", oRelation); 
			} 
			if (!oFKRelationships.ContainsKey("FK_TRADECNTCT_CNTCTKEY1")) 
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADECNTCT_CNTCTKEY"; 
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECONTACT"; 
				oRelation.FromKey = "CNTCTKEY"; 
				oRelation.ToProdFamAndTable = "Resources.CONTACT"; 
				oRelation.ToKey = "CNTCTKEY"; 
				oRelation.CommonID = "LicenseContacts"; 
				oFKRelationships.Add("FK_TRADECNTCT_CNTCTKEY1", oRelation); 
			} 
			if (!oFKRelationships.ContainsKey("FK_TRADECNTCT_APTRADEKEY1")) 
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADECNTCT_APTRADEKEY"; 
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECONTACT"; 
				oRelation.FromKey = "APTRADEKEY"; 
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE"; 
				oRelation.ToKey = "APTRADEKEY"; 
				oRelation.CommonID = "LicenseContacts"; 
				oFKRelationships.Add("FK_TRADECNTCT_APTRADEKEY1", oRelation); 
			} 
			
			return oResult; 
		} 
		
		public static  Result GetSchemaTable(out SchemaTable oTable) 
		{ 
			if (m_SchemaTable == null) 
			{
			lock (m_SchemaTableSync) 
			{
				 if (m_SchemaTable == null) 
				 {
					oTable = new SchemaTable(); 
					oTable.Name = "TRADECONTACT"; 
					oTable.Owner = "SELTAVO_TradeLicense";
					oTable.CommonID = "LicenseContact";
					oTable.ProductFamily = "SELTAVO.TradeLicense";
					oTable.HasNullRec = true; 
					oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicenseContact";
					oTable.TableType = TableType.Std; 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "ADDBY"; 
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 30 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = ""; 
						oColumn.HasCheckConstraint = false; 
						oTable.Columns.Add("ADDBY", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "ADDDTTM"; 
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 0 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = "GETDATE()"; 
						oColumn.HasCheckConstraint = false; 
						oTable.Columns.Add("ADDDTTM", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "APTRADECONTACTKEY"; 
						oColumn.CommonID = "ApplicantKey";
						oColumn.DataType = "I"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 0 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = ""; 
						oColumn.HasCheckConstraint = false; 
						oColumn.Key = "PRIMARY"; 
						oColumn.RefTable = "ZEQ_TRADECONTACT"; 
						oTable.PrimaryKeyColl.Add("APTRADECONTACTKEY"); 
						oTable.Columns.Add("APTRADECONTACTKEY", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "CAPACITY"; 
						oColumn.CommonID = "Capacity";
						oColumn.DataType = "V"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 10 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = " "; 
						oColumn.HasCheckConstraint = false; 
						oColumn.FKey = "SELTAVO.TradeLicense.TRADECONTACTCAPACITY";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseContactCapacityType";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("CAPACITY", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "COMMENTS"; 
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 0 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = ""; 
						oColumn.HasCheckConstraint = false; 
						oTable.Columns.Add("COMMENTS", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "COMMENTS_SEARCH"; 
						oColumn.CommonID = "";
						oColumn.DataType = "V"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 2000 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = ""; 
						oColumn.HasCheckConstraint = false; 
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "CNTCTKEY"; 
						oColumn.CommonID = "Contact";
						oColumn.DataType = "I"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 0 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = "1"; 
						oColumn.HasCheckConstraint = false; 
						oColumn.FKey = "Resources.CONTACT";
						oColumn.FKeyAsCommonID = "Resources.Contact";
						oColumn.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("CNTCTKEY", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "CONTACTTYPE"; 
						oColumn.CommonID = "ContactType";
						oColumn.DataType = "I"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 0 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = "1"; 
						oColumn.HasCheckConstraint = true; 
						oTable.Columns.Add("CONTACTTYPE", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "EFFDATE"; 
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 0 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = ""; 
						oColumn.HasCheckConstraint = false; 
						oTable.Columns.Add("EFFDATE", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "EXPDATE"; 
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 0 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = ""; 
						oColumn.HasCheckConstraint = false; 
						oTable.Columns.Add("EXPDATE", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "ISLICENSEE"; 
						oColumn.CommonID = "IsLicensee";
						oColumn.DataType = "V"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 1 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = "N"; 
						oColumn.HasCheckConstraint = true; 
						oTable.Columns.Add("ISLICENSEE", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "RESPACCOUNTHOLDERFLAG"; 
						oColumn.CommonID = "IsRespAccountHolder";
						oColumn.DataType = "V"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 1 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = "N"; 
						oColumn.HasCheckConstraint = true; 
						oTable.Columns.Add("RESPACCOUNTHOLDERFLAG", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "MODBY"; 
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 30 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = ""; 
						oColumn.HasCheckConstraint = false; 
						oTable.Columns.Add("MODBY", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "MODDTTM"; 
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 0 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = ""; 
						oColumn.HasCheckConstraint = false; 
						oTable.Columns.Add("MODDTTM", oColumn); 
					} 
					{ 
						SchemaColumn oColumn = new SchemaColumn(); 
						oColumn.Name = "APTRADEKEY"; 
						oColumn.CommonID = "TradeLicense";
						oColumn.DataType = "I"; 
						oColumn.ParentObject = oTable; 
						oColumn.Length = (short) 0 ; 
						oColumn.UseSearchOrder = (short) 0 ; 
						oColumn.ShowSearchOrder = (short) 0 ; 
						oColumn.DefaultValue = "1"; 
						oColumn.HasCheckConstraint = false; 
						oColumn.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
						oColumn.FKeyColName = "APTRADEKEY";
						oTable.Columns.Add("APTRADEKEY", oColumn); 
					} 
					m_SchemaTable = oTable;
				 }
			}
			}
			oTable = m_SchemaTable;
			return Result.Success; 
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public LicenseContactBase() 
		{
			m_sTableName = "TRADECONTACT"; 
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADECONTACTKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

			SetDefaultValues();
		}

		public LicenseContactBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
			m_sTableName = "TRADECONTACT"; 
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADECONTACTKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

			SetDefaultValues();
		}
		
		#endregion // Public static methods
		
		#region Public properties

		/// <summary>
		/// The key to the contact.
		/// </summary>
		/// <returns>System.Int32</returns>
		public virtual int ApplicantKey 
		{
			get 
			{
				return _licenseContactBaseData.APTRADECONTACTKEY;
			}
			set 
			{
				bool bHasChanged = false;
				bool bIsValidChanged = false;
				if (_licenseContactBaseData.APTRADECONTACTKEY != value) 
				{
					_licenseContactBaseData.SetDirty("APTRADECONTACTKEY");
					bIsValidChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bHasChanged = true;
				}

				if (IsEmptyValue(value)) 
				{ 
					_licenseContactBaseData.SetNull("APTRADECONTACTKEY"); 
					_licenseContactBaseData.APTRADECONTACTKEY = NullDefault.IntDefault;
				} 
				else 
				{ 
					_licenseContactBaseData.SetNotNull("APTRADECONTACTKEY"); 
					_licenseContactBaseData.APTRADECONTACTKEY = value; 
				}
				if(bHasChanged)
				{
					this.NotifyParent();
				}
				if (bIsValidChanged)
				{
					InternalOnPropertyChanged("APTRADECONTACTKEY", _licenseContactBaseData.APTRADECONTACTKEY);
				}
			}
		}
		/// <summary>
		/// The contact&#39;s capacity.
		/// </summary>
		/// <returns>ILicenseContactCapacityType</returns>
		public virtual ILicenseContactCapacityType Capacity 
		{
			get 
			{
				if (CanAutoLoad("CAPACITY"))
					LoadByKey();
				Result oResult = null;
				IComponent oBase = null;
				if (_licenseContactBaseData.CAPACITY == NullDefault.StringDefault) 
				{
					_licenseContactBaseData.CAPACITY = " "; 
					_licenseContactBaseData.SetNotNull("CAPACITY"); 
				}
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.LicenseContactCapacityType", "Capacity", ref oBase, true);
				if (oResult[0].Code == 30)
				{
					((IComponentCode) oBase).Code = _licenseContactBaseData.CAPACITY; 
				}
				else if (oBase != null) 
				{
					_licenseContactBaseData.CAPACITY = ((IComponentCode)oBase).Code;
					InternalOnPropertyChanged("CAPACITY", _licenseContactBaseData.CAPACITY);
				}
				return (ILicenseContactCapacityType) oBase;
			}
			set
			{
				if (CanAutoLoad("CAPACITY"))
					LoadByKey();
				bool bHasChanged = false;
				if (value == null && _licenseContactBaseData.CAPACITY != NullDefault.StringDefault || value != null && _licenseContactBaseData.CAPACITY != ((IComponentCode)value).Code) 
				{ 
					_licenseContactBaseData.SetDirty("CAPACITY");
					bHasChanged = true;
				} 
				if (value == null || ((IComponentCode)value).Code == "") 
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseContactCapacityType", "Capacity"); 
					_licenseContactBaseData.CAPACITY = " "; 
				} 
				else 
				{ 
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseContactCapacityType", "Capacity", value); 
					_licenseContactBaseData.CAPACITY = ((IComponentCode)value).Code; 
				} 
				_licenseContactBaseData.SetNotNull("CAPACITY"); 
				if (bHasChanged)
				{
					InternalOnPropertyChanged("CAPACITY", _licenseContactBaseData.CAPACITY);
				}
			}
		}

		/// <summary>
		/// Comments.
		/// </summary>
		/// <returns>System.String</returns>
		public virtual string Comments 
		{
			get 
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				return _licenseContactBaseData.COMMENTS;
			}
			set 
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				bool bHasChanged = false;
				if (_licenseContactBaseData.COMMENTS != value)
				{ 
					_licenseContactBaseData.SetDirty("COMMENTS"); 
					bHasChanged = true;
				} 
				if (IsEmptyValue(value)) 
				{ 
					_licenseContactBaseData.SetNull("COMMENTS"); 
					_licenseContactBaseData.COMMENTS = NullDefault.StringDefault;
				} 
				else 
				{ 
					_licenseContactBaseData.SetNotNull("COMMENTS"); 
					_licenseContactBaseData.COMMENTS = value; 
				}
				if (bHasChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _licenseContactBaseData.COMMENTS);
				}
			}
		}
		/// <summary>
		/// The referenced contact.
		/// </summary>
		/// <returns>IContact</returns>
		public virtual Welririx.Resources.IContact Contact 
		{
			get 
			{
				if (CanAutoLoad("CNTCTKEY"))
					LoadByKey();
				Result oResult = null;
				IComponent oBase = null;
				if (_licenseContactBaseData.CNTCTKEY == NullDefault.IntDefault) 
				{
					_licenseContactBaseData.CNTCTKEY = 1; 
					_licenseContactBaseData.SetNotNull("CNTCTKEY"); 
				}
				oResult = GetChild("Welririx.Resources.Contact", "Contact", ref oBase, true);
				if (oResult[0].Code == 30)
				{
					((Welririx.Resources.IContactBase) oBase).ContactKey = _licenseContactBaseData.CNTCTKEY; 
				}
				else if (oBase != null) 
				{
					_licenseContactBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)oBase).ContactKey;
					InternalOnPropertyChanged("CNTCTKEY", _licenseContactBaseData.CNTCTKEY);
				}
				return (Welririx.Resources.IContact) oBase;
			}
			set
			{
				if (CanAutoLoad("CNTCTKEY"))
					LoadByKey();
				bool bHasChanged = false;
				if (value == null && _licenseContactBaseData.CNTCTKEY != NullDefault.IntDefault || value != null && _licenseContactBaseData.CNTCTKEY != ((Welririx.Resources.IContactBase)value).ContactKey) 
				{ 
					_licenseContactBaseData.SetDirty("CNTCTKEY");
					bHasChanged = true;
				} 
				if (value == null || ((Welririx.Resources.IContactBase)value).ContactKey == 0) 
				{
					RemoveChild("Welririx.Resources.Contact", "Contact"); 
					_licenseContactBaseData.CNTCTKEY = 1; 
				} 
				else 
				{ 
					SetChild("Welririx.Resources.Contact", "Contact", value); 
					_licenseContactBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)value).ContactKey; 
				} 
				_licenseContactBaseData.SetNotNull("CNTCTKEY"); 
				if (bHasChanged)
				{
					InternalOnPropertyChanged("CNTCTKEY", _licenseContactBaseData.CNTCTKEY);
				}
			}
		}

		/// <summary>
		/// The contact type.
		/// </summary>
		/// <returns>OtherContactType</returns>
		public virtual OtherContactType ContactType 
		{
			get 
			{
				if (CanAutoLoad("CONTACTTYPE"))
					LoadByKey();
				return (OtherContactType)_licenseContactBaseData.CONTACTTYPE;
			}
			set 
			{
				bool bHasChanged = false;
				if (CanAutoLoad("CONTACTTYPE"))
					LoadByKey();
				if (_licenseContactBaseData.CONTACTTYPE != (Int32) value) 
				{ 
					_licenseContactBaseData.SetDirty("CONTACTTYPE");
					bHasChanged = true;
				} 
				if (value == (OtherContactType)0)
				{ 
					_licenseContactBaseData.SetNull("CONTACTTYPE"); 
					_licenseContactBaseData.CONTACTTYPE = NullDefault.IntDefault;
				} 
				else 
				{ 
					_licenseContactBaseData.SetNotNull("CONTACTTYPE"); 
					_licenseContactBaseData.CONTACTTYPE = (int)value; 
				}
				if (bHasChanged)
				{
					InternalOnPropertyChanged("CONTACTTYPE", _licenseContactBaseData.CONTACTTYPE);
				}
			}
		}

		/// <summary>
		/// The contact effective date.
		/// </summary>
		/// <returns>System.DateTime</returns>
		public virtual System.DateTime EffectiveDate 
		{
			get 
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				return _licenseContactBaseData.EFFDATE;
			}
			set 
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				bool bHasChanged = false;
				if (_licenseContactBaseData.EFFDATE != value)
				{ 
					_licenseContactBaseData.SetDirty("EFFDATE"); 
					bHasChanged = true;
				} 
				if (IsEmptyValue(value)) 
				{ 
					_licenseContactBaseData.SetNull("EFFDATE"); 
					_licenseContactBaseData.EFFDATE = NullDefault.DateTimeDefault;
				} 
				else 
				{ 
					_licenseContactBaseData.SetNotNull("EFFDATE"); 
					_licenseContactBaseData.EFFDATE = value; 
				}
				if (bHasChanged)
				{
					InternalOnPropertyChanged("EFFDATE", _licenseContactBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		/// The contact expiration date.
		/// </summary>
		/// <returns>System.DateTime</returns>
		public virtual System.DateTime ExpireDate 
		{
			get 
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				return _licenseContactBaseData.EXPDATE;
			}
			set 
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				bool bHasChanged = false;
				if (_licenseContactBaseData.EXPDATE != value)
				{ 
					_licenseContactBaseData.SetDirty("EXPDATE"); 
					bHasChanged = true;
				} 
				if (IsEmptyValue(value)) 
				{ 
					_licenseContactBaseData.SetNull("EXPDATE"); 
					_licenseContactBaseData.EXPDATE = NullDefault.DateTimeDefault;
				} 
				else 
				{ 
					_licenseContactBaseData.SetNotNull("EXPDATE"); 
					_licenseContactBaseData.EXPDATE = value; 
				}
				if (bHasChanged)
				{
					InternalOnPropertyChanged("EXPDATE", _licenseContactBaseData.EXPDATE);
				}
			}
		}
		/// <summary>
		/// Whether the contact is a licensee.
		/// </summary>
		/// <returns>System.Boolean</returns>
		public virtual Boolean IsLicensee 
		{
			get 
			{
				if (CanAutoLoad("ISLICENSEE"))
					LoadByKey();
				return _licenseContactBaseData.ISLICENSEE == "Y";
			}
			set 
			{
				if (CanAutoLoad("ISLICENSEE"))
					LoadByKey();
				bool bHasChanged = false;
				if (_licenseContactBaseData.ISLICENSEE != (value ? "Y" : "N"))
				{ 
					_licenseContactBaseData.SetDirty("ISLICENSEE"); 
					bHasChanged = true;
				} 
				if (IsEmptyValue(value)) 
				{ 
					_licenseContactBaseData.SetNull("ISLICENSEE"); 
					_licenseContactBaseData.ISLICENSEE = "N";
				} 
				else 
				{ 
					_licenseContactBaseData.SetNotNull("ISLICENSEE"); 
					_licenseContactBaseData.ISLICENSEE = value ? "Y" : "N"; 
				}
				if (bHasChanged)
				{
					InternalOnPropertyChanged("ISLICENSEE", _licenseContactBaseData.ISLICENSEE);
				}
			}
		}
		/// <summary>
		/// The contact is responsible for the license account.
		/// </summary>
		/// <returns>System.Boolean</returns>
		public virtual Boolean IsRespAccountHolder 
		{
			get 
			{
				if (CanAutoLoad("RESPACCOUNTHOLDERFLAG"))
					LoadByKey();
				return _licenseContactBaseData.RESPACCOUNTHOLDERFLAG == "Y";
			}
			set 
			{
				if (CanAutoLoad("RESPACCOUNTHOLDERFLAG"))
					LoadByKey();
				bool bHasChanged = false;
				if (_licenseContactBaseData.RESPACCOUNTHOLDERFLAG != (value ? "Y" : "N"))
				{ 
					_licenseContactBaseData.SetDirty("RESPACCOUNTHOLDERFLAG"); 
					bHasChanged = true;
				} 
				if (IsEmptyValue(value)) 
				{ 
					_licenseContactBaseData.SetNull("RESPACCOUNTHOLDERFLAG"); 
					_licenseContactBaseData.RESPACCOUNTHOLDERFLAG = "N";
				} 
				else 
				{ 
					_licenseContactBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG"); 
					_licenseContactBaseData.RESPACCOUNTHOLDERFLAG = value ? "Y" : "N"; 
				}
				if (bHasChanged)
				{
					InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _licenseContactBaseData.RESPACCOUNTHOLDERFLAG);
				}
			}
		}
		/// <summary>
		/// The owning trade license.
		/// </summary>
		/// <returns>ITradeLicense</returns>
		public virtual ITradeLicense TradeLicense 
		{
			get 
			{
				if (CanAutoLoad("APTRADEKEY"))
					LoadByKey();
				Result oResult = null;
				IComponent oBase = null;
				if (_licenseContactBaseData.APTRADEKEY == NullDefault.IntDefault) 
				{
					_licenseContactBaseData.APTRADEKEY = 1; 
					_licenseContactBaseData.SetNotNull("APTRADEKEY"); 
				}
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", ref oBase, true);
				if (oResult[0].Code == 30)
				{
					((ITradeLicenseBase) oBase).TradeLicenseKey = _licenseContactBaseData.APTRADEKEY; 
				}
				else if (oBase != null) 
				{
					_licenseContactBaseData.APTRADEKEY = ((ITradeLicenseBase)oBase).TradeLicenseKey;
					InternalOnPropertyChanged("APTRADEKEY", _licenseContactBaseData.APTRADEKEY);
				}
				return (ITradeLicense) oBase;
			}
			set
			{
				if (CanAutoLoad("APTRADEKEY"))
					LoadByKey();
				bool bHasChanged = false;
				if (value == null && _licenseContactBaseData.APTRADEKEY != NullDefault.IntDefault || value != null && _licenseContactBaseData.APTRADEKEY != ((ITradeLicenseBase)value).TradeLicenseKey) 
				{ 
					_licenseContactBaseData.SetDirty("APTRADEKEY");
					bHasChanged = true;
				} 
				if (value == null || ((ITradeLicenseBase)value).TradeLicenseKey == 0) 
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense"); 
					_licenseContactBaseData.APTRADEKEY = 1; 
				} 
				else 
				{ 
					SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", value); 
					_licenseContactBaseData.APTRADEKEY = ((ITradeLicenseBase)value).TradeLicenseKey; 
				} 
				_licenseContactBaseData.SetNotNull("APTRADEKEY"); 
				if (bHasChanged)
				{
					InternalOnPropertyChanged("APTRADEKEY", _licenseContactBaseData.APTRADEKEY);
				}
			}
		}
		/// <summary>
		/// Checks the current date and times against the effective and expiry date of the component.  If the current date and time is not within the specified effective and expiry dates, the component is considered to be non-effective.
		/// </summary>
		/// <returns>System.Boolean</returns>
		public override bool IsEffective
		{ 
			get
			{ 
				if(ExpireDate != NullDefault.DateTimeDefault)
				{
					if(ExpireDate.Date >= DateTime.Now.Date)
					{
						if(EffectiveDate != NullDefault.DateTimeDefault)
						{
							if(EffectiveDate.Date <= DateTime.Now.Date)
							{
								return true;
							}
							else
							{
								return false;
							}
						}
						return true;
					}
					else
					{
						return false;
					}	
				}
				else
				{
					if(EffectiveDate != NullDefault.DateTimeDefault)
					{
						if(EffectiveDate.Date <= DateTime.Now.Date)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					return true;
				}
			} 
		}
		/// <summary>
		/// Gets the systemID of the component.
		/// </summary>
		/// <returns>System.String</returns>
		public override string SystemLicense 
		{
			get 
			{ 
				return "SELTAVO Trade Licensing";
			} 
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore 
		{ 
			get 
			{ 
				return (IComponentData)_licenseContactBaseData; 
			} 
		}
		
		#endregion // Public properties
		
		#region Protected methods
				
		/// <summary>
		/// Check all required properties for null.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result CheckAllRequired() 
		{
			Result oResult = Result.Success; 
			Result oChildResult = Result.Success; 
			oResult = base.CheckAllRequired();
			if (IsNull("APTRADECONTACTKEY")) 
			{ 
				if (ComponentStatus != ComponentProcessStatus.Delete) 
				{ 
					oResult = oResult.Add(new Result((int)CDRTRADELICENSEResultValue.CDRTRADELICENSE_COMPONENT_ERROR_REQUIRED_ApplicantKey_LicenseContact, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] { "ApplicantKey" , "LicenseContact" })));
				} 
			} 
			if (IsNull("CONTACTTYPE")) 
			{ 
				oResult = oResult.Add(new Result((int)CDRTRADELICENSEResultValue.CDRTRADELICENSE_COMPONENT_ERROR_REQUIRED_ContactType_LicenseContact, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] { "ContactType" , "LicenseContact" })));
			} 
			if (TradeLicense != null)
				oChildResult = ((IComponent)TradeLicense).CheckRequiredIDs(); 
			if (((IComponent)TradeLicense).IsNullRec || IsNull("APTRADEKEY") || !oChildResult.IsSuccess) 
			{
				oResult = oResult.Add(oChildResult); 
				oResult = oResult.Add(new Result((int)CDRTRADELICENSEResultValue.CDRTRADELICENSE_COMPONENT_ERROR_REQUIRED_TradeLicense_LicenseContact, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] { "TradeLicense" , "LicenseContact" }))); 
			} 
			return oResult; 
		}

		/// <summary>
		/// Check all cildren are in the database.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result CheckChildrenInDatabase() 
		{
			Result oResult = Result.Success; 
			Result oChildResult = Result.Success; 
			oResult = base.CheckChildrenInDatabase();
			if (Capacity != null) 
			{ 
				oChildResult = ((IComponent)Capacity).CheckInDatabase(); 
				if (!oChildResult.IsSuccess) 
				{ 
					oResult = oResult.Add(new Result((int)CDRTRADELICENSEResultValue.CDRTRADELICENSE_COMPONENT_ERROR_INVALID_Capacity_LicenseContact, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Capacity" }))); 
					oResult = oResult.Add(oChildResult); 
				} 
				else if (IsDirty("CAPACITY") && !((IComponent)Capacity).IsEffective && ((IReadOnlyComponent)Capacity).IsLoaded) 
				{ 
					oResult = oResult.Add(new Result((int)DatabaseResultValue.DATABASE_COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "Capacity" }))); 
				} 
				else
				{ 
					// Refresh Key properties before saving.

					Capacity = Capacity; 
				} 
			} 
			if (Contact != null) 
			{ 
				oChildResult = ((IComponent)Contact).CheckInDatabase(); 
				if (!oChildResult.IsSuccess) 
				{ 
					oResult = oResult.Add(new Result((int)CDRTRADELICENSEResultValue.CDRTRADELICENSE_COMPONENT_ERROR_INVALID_Contact_LicenseContact, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Contact" }))); 
					oResult = oResult.Add(oChildResult); 
				} 
				else if (IsDirty("CNTCTKEY") && !((IComponent)Contact).IsEffective && ((IReadOnlyComponent)Contact).IsLoaded) 
				{ 
					oResult = oResult.Add(new Result((int)DatabaseResultValue.DATABASE_COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "Contact" }))); 
				} 
				else
				{ 
					// Refresh Key properties before saving.

					Contact = Contact; 
				} 
			} 
			if (TradeLicense != null) 
			{ 
				oChildResult = ((IComponent)TradeLicense).CheckInDatabase(); 
				if (!oChildResult.IsSuccess) 
				{ 
					oResult = oResult.Add(new Result((int)CDRTRADELICENSEResultValue.CDRTRADELICENSE_COMPONENT_ERROR_INVALID_TradeLicense_LicenseContact, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "TradeLicense" }))); 
					oResult = oResult.Add(oChildResult); 
				} 
				else if (IsDirty("APTRADEKEY") && !((IComponent)TradeLicense).IsEffective && ((IReadOnlyComponent)TradeLicense).IsLoaded) 
				{ 
					oResult = oResult.Add(new Result((int)DatabaseResultValue.DATABASE_COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "TradeLicense" }))); 
				} 
				else
				{ 
					// Refresh Key properties before saving.

					TradeLicense = TradeLicense; 
				} 
			} 
			return oResult; 
		}
		
		/// <summary>
		/// Gets the value of the named column.
		/// </summary>
		/// <param name="name">object name</param>
		/// <returns>object - will be null if name is invalid</returns>
		public override object GetDataValue(string name) 
		{
			object oReturn = null; 
			switch (name.ToUpper()) 
			{ 
				case "ADDBY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.ADDBY; 
					break; 
				case "ADDDTTM": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.ADDDTTM; 
					break; 
				case "APTRADECONTACTKEY": 
					oReturn = _licenseContactBaseData.APTRADECONTACTKEY; 
					break; 
				case "APTRADEKEY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.APTRADEKEY; 
					break; 
				case "CAPACITY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.CAPACITY; 
					break; 
				case "CNTCTKEY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.CNTCTKEY; 
					break; 
				case "COMMENTS": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.COMMENTS; 
					break; 
				case "COMMENTS_SEARCH": 
					oReturn = _licenseContactBaseData.COMMENTS_SEARCH; 
					break; 
				case "CONTACTTYPE": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.CONTACTTYPE; 
					break; 
				case "EFFDATE": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.EFFDATE; 
					break; 
				case "EXPDATE": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.EXPDATE; 
					break; 
				case "ISLICENSEE": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.ISLICENSEE; 
					break; 
				case "MODBY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.MODBY; 
					break; 
				case "MODDTTM": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.MODDTTM; 
					break; 
				case "RESPACCOUNTHOLDERFLAG": 
					if (CanAutoLoad(name))
						LoadByKey();
					oReturn = _licenseContactBaseData.RESPACCOUNTHOLDERFLAG; 
					break; 
				default: 
					oReturn = base.GetDataValue(name); 
					break; 
			} 
			return oReturn; 
		}
					
		/// <summary>
		/// Gets the SchemaTable from the cache
		/// </summary>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable); 
			if (oResult.IsSuccess) { oResult = AppendParentClassColumnsToSchema(ref oTable); } 
			return oResult; 
		}
					
		/// <summary>
		/// Sets DataObject value where the name passed is a string
		/// </summary>
		/// <param name="name">name of value to set</param>
		/// <param name="value">the property value which is converted into the appropriate type.</param>
		/// <returns>a <see cref="Result"/> indicating success or failure</returns>
		public override Result SetDataValue(string name, object value) 
		{
			Result oResult = Result.Success;
			switch (name.ToUpper()) 
			{ 
				case "ADDBY": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is string) 
					{ 
						if ((string)value != _licenseContactBaseData.ADDBY) 
						{ 
							_licenseContactBaseData.SetDirty("ADDBY"); 
							_licenseContactBaseData.ADDBY = (string)value; 
							InternalOnPropertyChanged("ADDBY", _licenseContactBaseData.ADDBY);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("ADDBY");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("ADDBY"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",  Convert.ToString(value)})); 
					} 
					break; 
				case "ADDDTTM": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is System.DateTime) 
					{ 
						if ((System.DateTime)value != _licenseContactBaseData.ADDDTTM) 
						{ 
							_licenseContactBaseData.SetDirty("ADDDTTM"); 
							_licenseContactBaseData.ADDDTTM = (System.DateTime)value; 
							InternalOnPropertyChanged("ADDDTTM", _licenseContactBaseData.ADDDTTM);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("ADDDTTM");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("ADDDTTM"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime",  Convert.ToString(value)})); 
					} 
					break; 
				case "APTRADECONTACTKEY": 
					if (value is int) 
					{ 
						if ((int)value != _licenseContactBaseData.APTRADECONTACTKEY) 
						{ 
							_licenseContactBaseData.SetDirty("APTRADECONTACTKEY"); 

							this.IsValid = false;
							this.IsLoaded = false;

							_licenseContactBaseData.APTRADECONTACTKEY = (int)value; 
							this.NotifyParent();
							InternalOnPropertyChanged("APTRADECONTACTKEY", _licenseContactBaseData.APTRADECONTACTKEY);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("APTRADECONTACTKEY");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("APTRADECONTACTKEY"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",  Convert.ToString(value)})); 
					} 
					break; 
				case "APTRADEKEY": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is int) 
					{ 
						if ((int)value != _licenseContactBaseData.APTRADEKEY) 
						{ 
							_licenseContactBaseData.SetDirty("APTRADEKEY"); 
							_licenseContactBaseData.APTRADEKEY = (int)value; 
							InternalOnPropertyChanged("APTRADEKEY", _licenseContactBaseData.APTRADEKEY);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("APTRADEKEY");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("APTRADEKEY"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",  Convert.ToString(value)})); 
					} 
					break; 
				case "CAPACITY": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is string) 
					{ 
						if ((string)value != _licenseContactBaseData.CAPACITY) 
						{ 
							_licenseContactBaseData.SetDirty("CAPACITY"); 
							_licenseContactBaseData.CAPACITY = (string)value; 
							InternalOnPropertyChanged("CAPACITY", _licenseContactBaseData.CAPACITY);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("CAPACITY");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("CAPACITY"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",  Convert.ToString(value)})); 
					} 
					break; 
				case "CNTCTKEY": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is int) 
					{ 
						if ((int)value != _licenseContactBaseData.CNTCTKEY) 
						{ 
							_licenseContactBaseData.SetDirty("CNTCTKEY"); 
							_licenseContactBaseData.CNTCTKEY = (int)value; 
							InternalOnPropertyChanged("CNTCTKEY", _licenseContactBaseData.CNTCTKEY);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("CNTCTKEY");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("CNTCTKEY"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",  Convert.ToString(value)})); 
					} 
					break; 
				case "COMMENTS": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is string) 
					{ 
						if ((string)value != _licenseContactBaseData.COMMENTS) 
						{ 
							_licenseContactBaseData.SetDirty("COMMENTS"); 
							_licenseContactBaseData.COMMENTS = (string)value; 
							InternalOnPropertyChanged("COMMENTS", _licenseContactBaseData.COMMENTS);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("COMMENTS");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("COMMENTS"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",  Convert.ToString(value)})); 
					} 
					break; 
				case "COMMENTS_SEARCH": 
					if (value is string) 
					{ 
						if ((string)value != _licenseContactBaseData.COMMENTS_SEARCH) 
						{ 
							_licenseContactBaseData.SetDirty("COMMENTS_SEARCH"); 
							_licenseContactBaseData.COMMENTS_SEARCH = (string)value; 
							InternalOnPropertyChanged("COMMENTS", _licenseContactBaseData.COMMENTS);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("COMMENTS_SEARCH");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("COMMENTS_SEARCH"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",  Convert.ToString(value)})); 
					} 
					break; 
				case "CONTACTTYPE": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is OtherContactType) 
					{ 
						SetProperty("ContactType", value);
					} 
					else if (value is int) 
					{ 
						if ((int)value != _licenseContactBaseData.CONTACTTYPE) 
						{ 
							_licenseContactBaseData.SetDirty("CONTACTTYPE"); 
							_licenseContactBaseData.CONTACTTYPE = (int)value; 
							InternalOnPropertyChanged("CONTACTTYPE", _licenseContactBaseData.CONTACTTYPE);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("CONTACTTYPE");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("CONTACTTYPE"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",  Convert.ToString(value)})); 
					} 
					break; 
				case "EFFDATE": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is System.DateTime) 
					{ 
						if ((System.DateTime)value != _licenseContactBaseData.EFFDATE) 
						{ 
							_licenseContactBaseData.SetDirty("EFFDATE"); 
							_licenseContactBaseData.EFFDATE = (System.DateTime)value; 
							InternalOnPropertyChanged("EFFDATE", _licenseContactBaseData.EFFDATE);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("EFFDATE");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("EFFDATE"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime",  Convert.ToString(value)})); 
					} 
					break; 
				case "EXPDATE": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is System.DateTime) 
					{ 
						if ((System.DateTime)value != _licenseContactBaseData.EXPDATE) 
						{ 
							_licenseContactBaseData.SetDirty("EXPDATE"); 
							_licenseContactBaseData.EXPDATE = (System.DateTime)value; 
							InternalOnPropertyChanged("EXPDATE", _licenseContactBaseData.EXPDATE);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("EXPDATE");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("EXPDATE"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime",  Convert.ToString(value)})); 
					} 
					break; 
				case "ISLICENSEE": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is string) 
					{ 
						if ((string)value != _licenseContactBaseData.ISLICENSEE) 
						{ 
							_licenseContactBaseData.SetDirty("ISLICENSEE"); 
							_licenseContactBaseData.ISLICENSEE = (string)value; 
							InternalOnPropertyChanged("ISLICENSEE", _licenseContactBaseData.ISLICENSEE);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("ISLICENSEE");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("ISLICENSEE"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",  Convert.ToString(value)})); 
					} 
					break; 
				case "MODBY": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is string) 
					{ 
						if ((string)value != _licenseContactBaseData.MODBY) 
						{ 
							_licenseContactBaseData.SetDirty("MODBY"); 
							_licenseContactBaseData.MODBY = (string)value; 
							InternalOnPropertyChanged("MODBY", _licenseContactBaseData.MODBY);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("MODBY");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("MODBY"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",  Convert.ToString(value)})); 
					} 
					break; 
				case "MODDTTM": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is System.DateTime) 
					{ 
						if ((System.DateTime)value != _licenseContactBaseData.MODDTTM) 
						{ 
							_licenseContactBaseData.SetDirty("MODDTTM"); 
							_licenseContactBaseData.MODDTTM = (System.DateTime)value; 
							InternalOnPropertyChanged("MODDTTM", _licenseContactBaseData.MODDTTM);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("MODDTTM");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("MODDTTM"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime",  Convert.ToString(value)})); 
					} 
					break; 
				case "RESPACCOUNTHOLDERFLAG": 
				if (CanAutoLoad(name))
					LoadByKey();
					if (value is string) 
					{ 
						if ((string)value != _licenseContactBaseData.RESPACCOUNTHOLDERFLAG) 
						{ 
							_licenseContactBaseData.SetDirty("RESPACCOUNTHOLDERFLAG"); 
							_licenseContactBaseData.RESPACCOUNTHOLDERFLAG = (string)value; 
							InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _licenseContactBaseData.RESPACCOUNTHOLDERFLAG);
						} 
						if (IsEmptyValue(value))
						{
							_licenseContactBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
						}
						else 
						{ 
							_licenseContactBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG"); 
						} 
					} 
					else 
					{ 
						oResult = new Result((int)DataResultValue.DATA_COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",  Convert.ToString(value)})); 
					} 
					break; 
				default: 
					oResult = base.SetDataValue(name, value); 
					break; 
			} 
			return oResult; 
		}
        	
		/// <summary>
		/// Sets the default value of all properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			_licenseContactBaseData.ADDBY = NullDefault.StringDefault; 
			_licenseContactBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_licenseContactBaseData.APTRADECONTACTKEY = NullDefault.IntDefault; 
			_licenseContactBaseData.APTRADEKEY = NullDefault.IntDefault; 
			_licenseContactBaseData.CAPACITY = NullDefault.StringDefault; 
			_licenseContactBaseData.CNTCTKEY = NullDefault.IntDefault; 
			_licenseContactBaseData.COMMENTS = NullDefault.StringDefault; 
			_licenseContactBaseData.CONTACTTYPE = 1; 
			_licenseContactBaseData.EFFDATE = NullDefault.DateTimeDefault; 
			_licenseContactBaseData.EXPDATE = NullDefault.DateTimeDefault; 
			_licenseContactBaseData.ISLICENSEE = "N"; 
			_licenseContactBaseData.MODBY = NullDefault.StringDefault; 
			_licenseContactBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			_licenseContactBaseData.RESPACCOUNTHOLDERFLAG = "N"; 
			
			base.SetDefaultValues();
		} 

		#endregion // Protected methods

		// END GENERATED CODE
		#endregion // Generated Component Code
	}
}
