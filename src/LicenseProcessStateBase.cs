using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Processes;
using Welririx.Resources;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Domain objects model the conceptual elements of the common business domain. 
	/// Technically these components encapsulate the data and business rules of their underlying implementations. 
	/// </summary>
	[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")] 
	public abstract class LicenseProcessStateBase : Welririx.Core.Business.Component, ILicenseProcessStateBase
	{

		#region Data 

		[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class LicenseProcessStateBaseData : Welririx.Core.Business.ComponentData<LicenseProcessStateBaseData>
		{

			public LicenseProcessStateBaseData():base(24)
			{
			}

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ADDLICENSE;
			public int APTRADEDEFNKEY;
			public int APTRADEPROCESSSTATEKEY;
			public string CODE;

			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string COMPLETEDSTATEFLAG;
			public int DISPLAYORDER;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string INITIALSTATEFLAG;
			public string LICENSETYPE;
			public string LICEXPDATECALCREQD;
			public string LICNEXTRENEWDATECALCREQD;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int NEXTSTATEFRMLA;
			public int NEXTSTATEKEY;
			public string SETSTATDATE;
			public string STAT;
			public int STATDATETYPE;
			public string TRADELICSTATUS;
			
			public override int GetColumnIndex(string name)
			{
				int iColIndx = -1;
				switch (name.ToUpper())
				{
						case "ADDBY":
								iColIndx = 0; 
								break;
						case "ADDDTTM":
								iColIndx = 1; 
								break;
						case "ADDLICENSE":
								iColIndx = 2; 
								break;
						case "APTRADEDEFNKEY":
								iColIndx = 3; 
								break;
						case "APTRADEPROCESSSTATEKEY":
								iColIndx = 4; 
								break;
						case "CODE":
								iColIndx = 5; 
								break;
						case "COMMENTS":
								iColIndx = 6; 
								break;
						case "COMMENTS_SEARCH":
								iColIndx = 7; 
								break;
						case "COMPLETEDSTATEFLAG":
								iColIndx = 8; 
								break;
						case "DISPLAYORDER":
								iColIndx = 9; 
								break;
						case "EFFDATE":
								iColIndx = 10; 
								break;
						case "EXPDATE":
								iColIndx = 11; 
								break;
						case "INITIALSTATEFLAG":
								iColIndx = 12; 
								break;
						case "LICENSETYPE":
								iColIndx = 13; 
								break;
						case "LICEXPDATECALCREQD":
								iColIndx = 14; 
								break;
						case "LICNEXTRENEWDATECALCREQD":
								iColIndx = 15; 
								break;
						case "MODBY":
								iColIndx = 16; 
								break;
						case "MODDTTM":
								iColIndx = 17; 
								break;
						case "NEXTSTATEFRMLA":
								iColIndx = 18; 
								break;
						case "NEXTSTATEKEY":
								iColIndx = 19; 
								break;
						case "SETSTATDATE":
								iColIndx = 20; 
								break;
						case "STAT":
								iColIndx = 21; 
								break;
						case "STATDATETYPE":
								iColIndx = 22; 
								break;
						case "TRADELICSTATUS":
								iColIndx = 23; 
								break;
				}
				return iColIndx; 
			}

			protected override void Copy(LicenseProcessStateBaseData from, LicenseProcessStateBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDLICENSE = from.ADDLICENSE;
				to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
				to.APTRADEPROCESSSTATEKEY = from.APTRADEPROCESSSTATEKEY;
				to.CODE = from.CODE;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPLETEDSTATEFLAG = from.COMPLETEDSTATEFLAG;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INITIALSTATEFLAG = from.INITIALSTATEFLAG;
				to.LICENSETYPE = from.LICENSETYPE;
				to.LICEXPDATECALCREQD = from.LICEXPDATECALCREQD;
				to.LICNEXTRENEWDATECALCREQD = from.LICNEXTRENEWDATECALCREQD;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEXTSTATEFRMLA = from.NEXTSTATEFRMLA;
				to.NEXTSTATEKEY = from.NEXTSTATEKEY;
				to.SETSTATDATE = from.SETSTATDATE;
				to.STAT = from.STAT;
				to.STATDATETYPE = from.STATDATETYPE;
				to.TRADELICSTATUS = from.TRADELICSTATUS;
				
			}
		}
		#endregion

		private LicenseProcessStateBaseData _licenseProcessStateBaseData = new LicenseProcessStateBaseData();

		protected static SchemaTable m_SchemaTable=null;

		#region Constructors
		public LicenseProcessStateBase():base()
		{
			m_sTableName = "TRADEPROCESSSTATE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROCESSSTATEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
			SetDefaultValues();

		}

		public LicenseProcessStateBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
			m_sTableName = "TRADEPROCESSSTATE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROCESSSTATEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
			SetDefaultValues();

		}
		#endregion

		#region Properties 
		
		/// <summary> 
		/// This property represents the columns ADDLICENSE as defined in the local table.
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.LicenseType.LicenseTypeAddLicenseSetting
		/// \li \see TradeLicense::LicenseProcessState.LicenseType.IsAddLicenseAction
		/// \li \see TradeLicense::LicenseProcessState.ProcessStateKey
		/// </remarks>
		public virtual bool AddLicenseForLicensedProfessional
		{
			get
			{
				if(CanAutoLoad("ADDLICENSE"))
				{
					this.LoadByKey();
				}

				return (_licenseProcessStateBaseData.ADDLICENSE=="Y"); 
				
			}

			set
			{
				if(CanAutoLoad("ADDLICENSE"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.ADDLICENSE != (value?"Y":"N"))
				{
					_licenseProcessStateBaseData.SetDirty("ADDLICENSE");
					bDataLayerPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("ADDLICENSE");
					_licenseProcessStateBaseData.ADDLICENSE = "N";
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("ADDLICENSE");
					_licenseProcessStateBaseData.ADDLICENSE = (value? "Y": "N");
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("ADDLICENSE", _licenseProcessStateBaseData.ADDLICENSE);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns CODE as defined in the local table.
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.LicenseType.Code
		/// \li \see TradeLicense::LicenseProcessState.License.StatusDateBasedOnMilestone
		/// \li \see TradeLicense::LicenseProcessState.License.StatusDateBasedOnLicenseIssuance
		/// \li \see TradeLicense::LicenseProcessState.License.ExpirationDateBasedOnMilestone
		/// \li \see TradeLicense::LicenseProcessState.License.NextRenewalDateBasedOnMilestone
		/// \li \see TradeLicense::LicenseProcessState.License.SetStatusDateBasedOnMilestone
		/// \li \see TradeLicense::LicenseProcessState.License.ExpirationDateBasedOnLicenseIssuance
		/// \li \see TradeLicense::LicenseProcessState.License.NextRenewalDateBasedOnLicenseIssuance
		/// \li \see TradeLicense::LicenseProcessState.License.ProcessState
		/// </remarks>
		public virtual string Code
		{
			get
			{
				if(CanAutoLoad("CODE"))
				{
					this.LoadByKey();
				}

				return _licenseProcessStateBaseData.CODE;
				
			}

			set
			{
				if(CanAutoLoad("CODE"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.CODE != value)
				{
					_licenseProcessStateBaseData.SetDirty("CODE");
					bDataLayerPropChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
						ProcessStateKey = NullDefault.IntDefault;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("CODE");
					_licenseProcessStateBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("CODE");
					_licenseProcessStateBaseData.CODE = value;
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("CODE", _licenseProcessStateBaseData.CODE);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns COMMENTS as defined in the local table.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if(CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}

				return _licenseProcessStateBaseData.COMMENTS;
				
			}

			set
			{
				if(CanAutoLoad("COMMENTS"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.COMMENTS != value)
				{
					_licenseProcessStateBaseData.SetDirty("COMMENTS");
					bDataLayerPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("COMMENTS");
					_licenseProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("COMMENTS");
					_licenseProcessStateBaseData.COMMENTS = value;
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("COMMENTS", _licenseProcessStateBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// This property represents the collection data from the related table ConstraintCollection.  
		/// </summary>
		public virtual IConstraintCollection Constraints
		{
			get
			{
				IComponent oChild;
				Result oResult = GetChild("Welririx.SELTAVO.TradeLicense.ConstraintCollection", "Constraints", out oChild);
	
				if ((oResult[0] as Result).Code == ResultCode.Component_ObjectCreated)
				{
					(oChild as IConstraintCollection).Milestone = _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY;
				}
				return (IConstraintCollection)oChild;
			}
		}

		/// <summary>
		/// This property represents the selected related table ProcessState. It will use columns NEXTSTATEKEY as the Foreign Key columns .
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.DefaultNextState.Code
		/// </remarks>
		public virtual ILicenseProcessState DefaultNextState
		{
			get
			{
				if(CanAutoLoad("NEXTSTATEKEY"))
				{
					this.LoadByKey();
				}

				Result oResult = null;
				IComponent oChild = null;
				
				if (_licenseProcessStateBaseData.NEXTSTATEKEY == NullDefault.IntDefault)
				{
					_licenseProcessStateBaseData.NEXTSTATEKEY = 1;
					_licenseProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
				}
				
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "DefaultNextState", ref oChild, true);
				
				if ((oResult[0] as Result).Code == ResultCode.Component_ObjectCreated)
				{
					(oChild as ILicenseProcessState).ProcessStateKey = _licenseProcessStateBaseData.NEXTSTATEKEY;
				}
				else if (oChild != null)
				{
					_licenseProcessStateBaseData.NEXTSTATEKEY = (oChild as ILicenseProcessState).ProcessStateKey;
					InternalOnPropertyChanged("NEXTSTATEKEY", _licenseProcessStateBaseData.NEXTSTATEKEY);
				}
				return (ILicenseProcessState)oChild;
			}

			set
			{
				if(CanAutoLoad("NEXTSTATEKEY"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if ( (value == null && _licenseProcessStateBaseData.NEXTSTATEKEY != NullDefault.IntDefault) || (value != null && _licenseProcessStateBaseData.NEXTSTATEKEY != ((ILicenseProcessState)value).ProcessStateKey)) 
				{
					_licenseProcessStateBaseData.SetDirty("NEXTSTATEKEY");
					bDataLayerPropChanged = true;
				}
				if (value == null || ((ILicenseProcessState)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "DefaultNextState");
					_licenseProcessStateBaseData.NEXTSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "DefaultNextState", (IComponent)value);
					_licenseProcessStateBaseData.NEXTSTATEKEY = ((ILicenseProcessState)value).ProcessStateKey;
				}
				_licenseProcessStateBaseData.SetNotNull("NEXTSTATEKEY");

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("NEXTSTATEKEY", _licenseProcessStateBaseData.NEXTSTATEKEY);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns DISPLAYORDER as defined in the local table.
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				if(CanAutoLoad("DISPLAYORDER"))
				{
					this.LoadByKey();
				}

				return _licenseProcessStateBaseData.DISPLAYORDER; 
				
			}

			set
			{
				if(CanAutoLoad("DISPLAYORDER"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.DISPLAYORDER != value)
				{
					_licenseProcessStateBaseData.SetDirty("DISPLAYORDER");
					bDataLayerPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("DISPLAYORDER");
					_licenseProcessStateBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("DISPLAYORDER");
					_licenseProcessStateBaseData.DISPLAYORDER = value;
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("DISPLAYORDER", _licenseProcessStateBaseData.DISPLAYORDER);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns EFFDATE as defined in the local table.
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if(CanAutoLoad("EFFDATE"))
				{
					this.LoadByKey();
				}

				return _licenseProcessStateBaseData.EFFDATE; 
				
			}

			set
			{
				if(CanAutoLoad("EFFDATE"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.EFFDATE != value)
				{
					_licenseProcessStateBaseData.SetDirty("EFFDATE");
					bDataLayerPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("EFFDATE");
					_licenseProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("EFFDATE");
					_licenseProcessStateBaseData.EFFDATE = value;
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("EFFDATE", _licenseProcessStateBaseData.EFFDATE);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns EXPDATE as defined in the local table.
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if(CanAutoLoad("EXPDATE"))
				{
					this.LoadByKey();
				}

				return _licenseProcessStateBaseData.EXPDATE; 
				
			}

			set
			{
				if(CanAutoLoad("EXPDATE"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.EXPDATE != value)
				{
					_licenseProcessStateBaseData.SetDirty("EXPDATE");
					bDataLayerPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("EXPDATE");
					_licenseProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("EXPDATE");
					_licenseProcessStateBaseData.EXPDATE = value;
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("EXPDATE", _licenseProcessStateBaseData.EXPDATE);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns COMPLETEDSTATEFLAG as defined in the local table.
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.IsInitialProcessState
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicenseRevoked
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicenseSurrendered
		/// </remarks>
		public virtual bool IsCompletedProcessState
		{
			get
			{
				if(CanAutoLoad("COMPLETEDSTATEFLAG"))
				{
					this.LoadByKey();
				}

				return (_licenseProcessStateBaseData.COMPLETEDSTATEFLAG=="Y"); 
				
			}

			set
			{
				if(CanAutoLoad("COMPLETEDSTATEFLAG"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.COMPLETEDSTATEFLAG != (value?"Y":"N"))
				{
					_licenseProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
					bDataLayerPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
					_licenseProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
					_licenseProcessStateBaseData.COMPLETEDSTATEFLAG = (value? "Y": "N");
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("COMPLETEDSTATEFLAG", _licenseProcessStateBaseData.COMPLETEDSTATEFLAG);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns INITIALSTATEFLAG as defined in the local table.
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.IsCompletedProcessState
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicenseActive
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicenseConverted
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicensePending
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicenseRenewPending
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicenseCreatedByConversion
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicenseCreatedByRenewal
		/// </remarks>
		public virtual bool IsInitialProcessState
		{
			get
			{
				if(CanAutoLoad("INITIALSTATEFLAG"))
				{
					this.LoadByKey();
				}

				return (_licenseProcessStateBaseData.INITIALSTATEFLAG=="Y"); 
				
			}

			set
			{
				if(CanAutoLoad("INITIALSTATEFLAG"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.INITIALSTATEFLAG != (value?"Y":"N"))
				{
					_licenseProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
					bDataLayerPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("INITIALSTATEFLAG");
					_licenseProcessStateBaseData.INITIALSTATEFLAG = "N";
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
					_licenseProcessStateBaseData.INITIALSTATEFLAG = (value? "Y": "N");
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("INITIALSTATEFLAG", _licenseProcessStateBaseData.INITIALSTATEFLAG);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns LICEXPDATECALCREQD as defined in the local table.
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.License.HasLicenseExpirationDate
		/// </remarks>
		public virtual bool IsLicenseExpirationDateCalculationRequired
		{
			get
			{
				if(CanAutoLoad("LICEXPDATECALCREQD"))
				{
					this.LoadByKey();
				}

				return (_licenseProcessStateBaseData.LICEXPDATECALCREQD=="Y"); 
				
			}

			set
			{
				if(CanAutoLoad("LICEXPDATECALCREQD"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.LICEXPDATECALCREQD != (value?"Y":"N"))
				{
					_licenseProcessStateBaseData.SetDirty("LICEXPDATECALCREQD");
					bDataLayerPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("LICEXPDATECALCREQD");
					_licenseProcessStateBaseData.LICEXPDATECALCREQD = "N";
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("LICEXPDATECALCREQD");
					_licenseProcessStateBaseData.LICEXPDATECALCREQD = (value? "Y": "N");
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("LICEXPDATECALCREQD", _licenseProcessStateBaseData.LICEXPDATECALCREQD);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns LICNEXTRENEWDATECALCREQD as defined in the local table.
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.License.HasLicenseRenewalDate
		/// </remarks>
		public virtual bool IsLicenseNextRenewalDateCalculationRequired
		{
			get
			{
				if(CanAutoLoad("LICNEXTRENEWDATECALCREQD"))
				{
					this.LoadByKey();
				}

				return (_licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD=="Y"); 
				
			}

			set
			{
				if(CanAutoLoad("LICNEXTRENEWDATECALCREQD"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD != (value?"Y":"N"))
				{
					_licenseProcessStateBaseData.SetDirty("LICNEXTRENEWDATECALCREQD");
					bDataLayerPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("LICNEXTRENEWDATECALCREQD");
					_licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD = "N";
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("LICNEXTRENEWDATECALCREQD");
					_licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD = (value? "Y": "N");
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("LICNEXTRENEWDATECALCREQD", _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns STAT as defined in the local table.
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.License.LicenseStatus
		/// </remarks>
		public virtual TradeLicenseStatus LicenseStatus
		{
			get
			{
				if(CanAutoLoad("STAT"))
				{
					this.LoadByKey();
				}

				string sData  = _licenseProcessStateBaseData.STAT;
				if (sData.Length == 0)
	                return TradeLicenseStatus.Null;
	            else
					return (TradeLicenseStatus)sData[0]; 
				
			}

			set
			{
				bool bDataLayerPropChanged = false;

				if(CanAutoLoad("STAT"))
				{
					this.LoadByKey();
				}

				if (_licenseProcessStateBaseData.STAT != ((char)value).ToString())
				{
					_licenseProcessStateBaseData.SetDirty("STAT");
					bDataLayerPropChanged = true;
				}
				if (value == TradeLicenseStatus.Null)
				{
					_licenseProcessStateBaseData.SetNull("STAT");
					_licenseProcessStateBaseData.STAT = NullDefault.StringDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("STAT");
					_licenseProcessStateBaseData.STAT = ((char)value).ToString();
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("STAT", _licenseProcessStateBaseData.STAT);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns STATDATETYPE as defined in the local table.
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.LicenseType.LicenseTypeSettingForStatusDate
		/// \li \see TradeLicense::LicenseProcessState.License.LicenseStatusDateType
		/// </remarks>
		public virtual TradeLicenseStatusDate LicenseStatusDateType
		{
			get
			{
				if(CanAutoLoad("STATDATETYPE"))
				{
					this.LoadByKey();
				}

				return (TradeLicenseStatusDate)_licenseProcessStateBaseData.STATDATETYPE; 
				
			}

			set
			{
				bool bDataLayerPropChanged = false;

				if(CanAutoLoad("STATDATETYPE"))
				{
					this.LoadByKey();
				}

				if (_licenseProcessStateBaseData.STATDATETYPE != (int)value)
				{
					_licenseProcessStateBaseData.SetDirty("STATDATETYPE");
					bDataLayerPropChanged = true;
				}
				if (value == TradeLicenseStatusDate.Null)
				{
					_licenseProcessStateBaseData.SetNull("STATDATETYPE");
					_licenseProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("STATDATETYPE");
					_licenseProcessStateBaseData.STATDATETYPE = (int)value;
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("STATDATETYPE", _licenseProcessStateBaseData.STATDATETYPE);
				}
			}
		}

		/// <summary>
		/// This property represents the selected related table LicenseType. It will use columns APTRADEDEFNKEY as the Foreign Key columns .
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.License.LicenseType
		/// </remarks>
		public virtual ILicenseType LicenseType
		{
			get
			{
				if(CanAutoLoad("APTRADEDEFNKEY"))
				{
					this.LoadByKey();
				}

				Result oResult = null;
				IComponent oChild = null;
				
				if (_licenseProcessStateBaseData.APTRADEDEFNKEY == NullDefault.IntDefault)
				{
					_licenseProcessStateBaseData.APTRADEDEFNKEY = 1;
					_licenseProcessStateBaseData.SetNotNull("APTRADEDEFNKEY");
				}
				
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", ref oChild, true);
				
				if ((oResult[0] as Result).Code == ResultCode.Component_ObjectCreated)
				{
					(oChild as ILicenseType).LicenseTypeKey = _licenseProcessStateBaseData.APTRADEDEFNKEY;
				}
				else if (oChild != null)
				{
					_licenseProcessStateBaseData.APTRADEDEFNKEY = (oChild as ILicenseType).LicenseTypeKey;
					InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseProcessStateBaseData.APTRADEDEFNKEY);
				}
				return (ILicenseType)oChild;
			}

			set
			{
				if(CanAutoLoad("APTRADEDEFNKEY"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if ( (value == null && _licenseProcessStateBaseData.APTRADEDEFNKEY != NullDefault.IntDefault) || (value != null && _licenseProcessStateBaseData.APTRADEDEFNKEY != ((ILicenseType)value).LicenseTypeKey)) 
				{
					_licenseProcessStateBaseData.SetDirty("APTRADEDEFNKEY");
					bDataLayerPropChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
						ProcessStateKey = NullDefault.IntDefault;
				}
				if (value == null || ((ILicenseType)value).LicenseTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType");
					_licenseProcessStateBaseData.APTRADEDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", (IComponent)value);
					_licenseProcessStateBaseData.APTRADEDEFNKEY = ((ILicenseType)value).LicenseTypeKey;
				}
				_licenseProcessStateBaseData.SetNotNull("APTRADEDEFNKEY");

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseProcessStateBaseData.APTRADEDEFNKEY);
				}
			}
		}

		/// <summary>
		/// This property represents the selected related table Formula. It will use columns NEXTSTATEFRMLA as the Foreign Key columns .
		/// </summary>
		public virtual IEventHandler NextStateFormula
		{
			get
			{
				if(CanAutoLoad("NEXTSTATEFRMLA"))
				{
					this.LoadByKey();
				}

				Result oResult = null;
				IComponent oChild = null;
				
				if (_licenseProcessStateBaseData.NEXTSTATEFRMLA == NullDefault.IntDefault)
				{
					_licenseProcessStateBaseData.NEXTSTATEFRMLA = 1;
					_licenseProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
				}
				
				oResult = GetChild("Welririx.Core.EventHandler", "NextStateFormula", ref oChild, true);
				
				if ((oResult[0] as Result).Code == ResultCode.Component_ObjectCreated)
				{
					(oChild as IEventHandler).HandlerKey = _licenseProcessStateBaseData.NEXTSTATEFRMLA;
				}
				else if (oChild != null)
				{
					_licenseProcessStateBaseData.NEXTSTATEFRMLA = (oChild as IEventHandler).HandlerKey;
					InternalOnPropertyChanged("NEXTSTATEFRMLA", _licenseProcessStateBaseData.NEXTSTATEFRMLA);
				}
				return (IEventHandler)oChild;
			}

			set
			{
				if(CanAutoLoad("NEXTSTATEFRMLA"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if ( (value == null && _licenseProcessStateBaseData.NEXTSTATEFRMLA != NullDefault.IntDefault) || (value != null && _licenseProcessStateBaseData.NEXTSTATEFRMLA != ((IEventHandler)value).HandlerKey)) 
				{
					_licenseProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
					bDataLayerPropChanged = true;
				}
				if (value == null || ((IEventHandler)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "NextStateFormula");
					_licenseProcessStateBaseData.NEXTSTATEFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "NextStateFormula", (IComponent)value);
					_licenseProcessStateBaseData.NEXTSTATEFRMLA = ((IEventHandler)value).HandlerKey;
				}
				_licenseProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("NEXTSTATEFRMLA", _licenseProcessStateBaseData.NEXTSTATEFRMLA);
				}
			}
		}

		/// <summary> 
		/// This property represents the columns APTRADEPROCESSSTATEKEY as defined in the local table.
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.IsLicenseExpirationDateCalculationRequired
		/// \li \see TradeLicense::LicenseProcessState.IsLicenseNextRenewalDateCalculationRequired
		/// \li \see TradeLicense::LicenseProcessState.LicenseType.DefaultProcessState
		/// \li \see TradeLicense::LicenseProcessState.ProcessStateStatusChecks
		/// \li \see TradeLicense::LicenseProcessState.LicenseStatus
		/// \li \see TradeLicense::LicenseProcessState.License.LicenseExpirationBasedOnDateFields
		/// \li \see TradeLicense::LicenseProcessState.License.LicenseNextRenewalDateBasedOnDateFields
		/// \li \see TradeLicense::LicenseProcessState.License.ConvertedProcessState
		/// \li \see TradeLicense::LicenseProcessState.License.ProcessState
		/// \li \see TradeLicense::LicenseProcessState.License.VoidedPriorProcessState
		/// \li \see TradeLicense::LicenseProcessState.License.NextRenewalPendingProcessState
		/// \li \see TradeLicense::LicenseProcessState.License.RenewalProcessState
		/// </remarks>
		public virtual int ProcessStateKey
		{
			get
			{
				return _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY; 
				
			}

			set
			{
				bool bParentLinkChanged = false;
				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY != value)
				{
					_licenseProcessStateBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
					bDataLayerPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					bParentLinkChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("APTRADEPROCESSSTATEKEY");
					_licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
					_licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY = value;
				}
				

				if (bParentLinkChanged)
				{
					NotifyParent();
				}
				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// This property represents the collection data from the related table ProcessStateStatusCheckCollection.  
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicenseNextRenewalDateChangeForStatusCheckAllowed
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicenseChangeForStatusCheckAllowed
		/// \li \see TradeLicense::LicenseProcessState.License.IsLicenseExpirationDateChangeForStatusCheckAllowed
		/// </remarks>
		public virtual IProcessStateStatusCheckCollection ProcessStateStatusChecks
		{
			get
			{
				IComponent oChild;
				Result oResult = GetChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheckCollection", "ProcessStateStatusChecks", out oChild);
	
				if ((oResult[0] as Result).Code == ResultCode.Component_ObjectCreated)
				{
					(oChild as IProcessStateStatusCheckCollection).ProcessState = _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY;
				}
				return (IProcessStateStatusCheckCollection)oChild;
			}
		}

		/// <summary>
		/// This property represents the selected related table ContractorLicenseType. It will use columns LICENSETYPE as the Foreign Key columns .
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.License.ProfessionalLicenseType
		/// </remarks>
		public virtual IContractorLicenseType ProfessionalLicenseType
		{
			get
			{
				if(CanAutoLoad("LICENSETYPE"))
				{
					this.LoadByKey();
				}

				Result oResult = null;
				IComponent oChild = null;
				
				if (_licenseProcessStateBaseData.LICENSETYPE == NullDefault.StringDefault)
				{
					_licenseProcessStateBaseData.LICENSETYPE = " ";
					_licenseProcessStateBaseData.SetNotNull("LICENSETYPE");
				}
				
				oResult = GetChild("Welririx.Resources.ContractorLicenseType", "ProfessionalLicenseType", ref oChild, true);
				
				if ((oResult[0] as Result).Code == ResultCode.Component_ObjectCreated)
				{
					(oChild as IContractorLicenseType).Code = _licenseProcessStateBaseData.LICENSETYPE;
				}
				else if (oChild != null)
				{
					_licenseProcessStateBaseData.LICENSETYPE = (oChild as IContractorLicenseType).Code;
					InternalOnPropertyChanged("LICENSETYPE", _licenseProcessStateBaseData.LICENSETYPE);
				}
				return (IContractorLicenseType)oChild;
			}

			set
			{
				if(CanAutoLoad("LICENSETYPE"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if ( (value == null && _licenseProcessStateBaseData.LICENSETYPE != NullDefault.StringDefault) || (value != null && _licenseProcessStateBaseData.LICENSETYPE != ((IContractorLicenseType)value).Code)) 
				{
					_licenseProcessStateBaseData.SetDirty("LICENSETYPE");
					bDataLayerPropChanged = true;
				}
				if (value == null || ((IContractorLicenseType)value).Code == "")
				{
					RemoveChild("Welririx.Resources.ContractorLicenseType", "ProfessionalLicenseType");
					_licenseProcessStateBaseData.LICENSETYPE = " ";
				}
				else
				{
					SetChild("Welririx.Resources.ContractorLicenseType", "ProfessionalLicenseType", (IComponent)value);
					_licenseProcessStateBaseData.LICENSETYPE = ((IContractorLicenseType)value).Code;
				}
				_licenseProcessStateBaseData.SetNotNull("LICENSETYPE");

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("LICENSETYPE", _licenseProcessStateBaseData.LICENSETYPE);
				}
			}
		}

		/// <summary>
		/// This property represents the collection data from the related table ReviewTypeCollection.  
		/// </summary>
		public virtual IReviewTypeCollection ReviewTypes
		{
			get
			{
				IComponent oChild;
				Result oResult = GetChild("Welririx.SELTAVO.TradeLicense.ReviewTypeCollection", "ReviewTypes", out oChild);
	
				if ((oResult[0] as Result).Code == ResultCode.Component_ObjectCreated)
				{
					(oChild as IReviewTypeCollection).AddOnProcessState = _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY;
				}
				return (IReviewTypeCollection)oChild;
			}
		}

		/// <summary> 
		/// This property represents the columns SETSTATDATE as defined in the local table.
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.License.SetStatusDateBasedOnMilestone
		/// </remarks>
		public virtual bool SetStatusDateOnce
		{
			get
			{
				if(CanAutoLoad("SETSTATDATE"))
				{
					this.LoadByKey();
				}

				return (_licenseProcessStateBaseData.SETSTATDATE=="Y"); 
				
			}

			set
			{
				if(CanAutoLoad("SETSTATDATE"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if (_licenseProcessStateBaseData.SETSTATDATE != (value?"Y":"N"))
				{
					_licenseProcessStateBaseData.SetDirty("SETSTATDATE");
					bDataLayerPropChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("SETSTATDATE");
					_licenseProcessStateBaseData.SETSTATDATE = "N";
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("SETSTATDATE");
					_licenseProcessStateBaseData.SETSTATDATE = (value? "Y": "N");
				}

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("SETSTATDATE", _licenseProcessStateBaseData.SETSTATDATE);
				}
			}
		}

		/// <summary>
		/// This property represents the collection data from the related table InspectionTypeCollection.  
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.LicenseType.RequestCustomerRefType
		/// \li \see TradeLicense::LicenseProcessState.LicenseType.OwnerRefType
		/// \li \see TradeLicense::LicenseProcessState.LicenseType.AgentRefType
		/// \li \see TradeLicense::LicenseProcessState.LicenseType.DefaultLocationRefType
		/// </remarks>
		public virtual IInspectionTypeCollection TradeInspectionTypes
		{
			get
			{
				IComponent oChild;
				Result oResult = GetChild("Welririx.SELTAVO.TradeLicense.InspectionTypeCollection", "TradeInspectionTypes", out oChild);
	
				if ((oResult[0] as Result).Code == ResultCode.Component_ObjectCreated)
				{
					(oChild as IInspectionTypeCollection).AddOnProcessState = _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY;
				}
				return (IInspectionTypeCollection)oChild;
			}
		}

		/// <summary>
		/// This property represents the selected related table TradeStatusCode. It will use columns TRADELICSTATUS as the Foreign Key columns .
		/// </summary>
		///<remarks>
		/// The properties in other domain components that affect this property:
		/// \li \see TradeLicense::LicenseProcessState.License.TradeStatus
		/// </remarks>
		public virtual ITradeStatusCode TradeStatus
		{
			get
			{
				if(CanAutoLoad("TRADELICSTATUS"))
				{
					this.LoadByKey();
				}

				Result oResult = null;
				IComponent oChild = null;
				
				if (_licenseProcessStateBaseData.TRADELICSTATUS == NullDefault.StringDefault)
				{
					_licenseProcessStateBaseData.TRADELICSTATUS = " ";
					_licenseProcessStateBaseData.SetNotNull("TRADELICSTATUS");
				}
				
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode", "TradeStatus", ref oChild, true);
				
				if ((oResult[0] as Result).Code == ResultCode.Component_ObjectCreated)
				{
					(oChild as ITradeStatusCode).Code = _licenseProcessStateBaseData.TRADELICSTATUS;
				}
				else if (oChild != null)
				{
					_licenseProcessStateBaseData.TRADELICSTATUS = (oChild as ITradeStatusCode).Code;
					InternalOnPropertyChanged("TRADELICSTATUS", _licenseProcessStateBaseData.TRADELICSTATUS);
				}
				return (ITradeStatusCode)oChild;
			}

			set
			{
				if(CanAutoLoad("TRADELICSTATUS"))
				{
					this.LoadByKey();
				}

				bool bDataLayerPropChanged = false;

				if ( (value == null && _licenseProcessStateBaseData.TRADELICSTATUS != NullDefault.StringDefault) || (value != null && _licenseProcessStateBaseData.TRADELICSTATUS != ((ITradeStatusCode)value).Code)) 
				{
					_licenseProcessStateBaseData.SetDirty("TRADELICSTATUS");
					bDataLayerPropChanged = true;
				}
				if (value == null || ((ITradeStatusCode)value).Code == "")
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode", "TradeStatus");
					_licenseProcessStateBaseData.TRADELICSTATUS = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode", "TradeStatus", (IComponent)value);
					_licenseProcessStateBaseData.TRADELICSTATUS = ((ITradeStatusCode)value).Code;
				}
				_licenseProcessStateBaseData.SetNotNull("TRADELICSTATUS");

				if (bDataLayerPropChanged)
				{	
					InternalOnPropertyChanged("TRADELICSTATUS", _licenseProcessStateBaseData.TRADELICSTATUS);
				}
			}
		}

		#region Properties Implemented From CareTaker

		#region Properties Implemented From BusinessDomain
		#region Properties Implemented From CodedItem
		#region Properties Implemented From ConfiguredItem
		#region Properties Implemented From SystemConfiguredItem
		#region Properties Implemented From AssignedItem
		/// <summary>
		/// This property represents the status flag that indicates if the License Process State is effective.
		/// This property is true when the value of the EffectiveDate and ExpireDate values are equal to NULL or when today's date is equal or between the 
		/// EffectiveDate and ExpireDate values. Otherwise, the property is false.
		/// </summary>
		/// <remarks>
		/// This property effects the follow in other domain components:
		/// \li \see TradeLicense::LicenseProcessState.DefaultNextState.IsEffective
		/// \li \see TradeLicense::LicenseProcessState.License.ConvertedProcessState.IsEffective
		/// \li \see TradeLicense::LicenseProcessState.LicenseType.DefaultProcessState.IsEffective
		/// \li \see TradeLicense::LicenseProcessState.License.ProcessState.IsEffective
		/// \li \see TradeLicense::LicenseProcessState.License.RenewalProcessState.IsEffective
		/// \li \see TradeLicense::LicenseProcessState.License.VoidedPriorProcessState.IsEffective
		/// \li \see TradeLicense::LicenseProcessState.License.NextRenewalPendingProcessState.IsEffective
		/// </remarks>
		public override bool IsEffective
		{
			get
			{
				return
					(((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date))
							&&
					((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= DateTime.Now.Date)));
			}
		}

		#endregion
		#endregion
		#endregion
		#endregion
		#region Properties Implemented From LicenseProcessStateBase
		#region Properties Implemented From MasterData
		/// <summary>
		/// This property is a read only property of the domain component that represents the related record type.
		/// The system uses this field to distinguish different sets of license information. 
		/// Different record types of data may be set up for different purposes. 
		/// this is a fixed value string as a reference to what associated product it belong to.  it is not
		/// meant to be used for any kind of display for user
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		#endregion
		#endregion
		#endregion

		#endregion

		/// <summary>
		/// Checks to see if all required elements for the business object are present.
		/// </summary>
		/// <returns>A Result that holds information about success or failure. On success the code is
		/// 0 failure returns an error code and error message. </returns>
		protected override Result CheckAllRequired()
		{
			Result oCheckToReturn = Result.Success;
			Result oSubResult = Result.Success;
			
			oCheckToReturn = base.CheckAllRequired();
			if (LicenseType != null)
				oSubResult = LicenseType.CheckRequiredIDs();
			if (LicenseType.IsNullRec || IsNull("APTRADEDEFNKEY") || !oSubResult.IsSuccess)
			{
				oCheckToReturn = oCheckToReturn.Add(oSubResult);
				oCheckToReturn = oCheckToReturn.Add(new Result(3880000L, ResultSeverities.Information, LoadLocalString("Component_ErrorRequired", "LicenseType", "LicenseProcessState")));
			}
			if(IsNull("APTRADEPROCESSSTATEKEY") && ComponentStatus != ComponentProcessStatus.AddingData)
			{
				oCheckToReturn = oCheckToReturn.Add(new Result(3880002L, ResultSeverities.Information, LoadLocalString("Component_ErrorRequired", "ProcessStateKey", "LicenseProcessState")));
			}

			return oCheckToReturn;

		}


		/// <summary>
		/// Checks to see if all the child objects associated with this business component are valid and available in the database. 
		/// </summary>
		/// <returns>A Result that holds information about success or failure. On success the code is
		/// 0 failure returns an error code and error message. </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oCheckToReturn = Result.Success;
			Result oSubResult = Result.Success;
			
			oCheckToReturn = base.CheckChildrenInDatabase();
			if (DefaultNextState != null)
			{
				oSubResult = DefaultNextState.CheckInDatabase();
				if (!oSubResult.IsSuccess)
				{
					oCheckToReturn = oCheckToReturn.Add(new Result(3880005L, ResultSeverities.Information, LoadLocalString("Component_ErrorInvalidRecord", "DefaultNextState")));
					oCheckToReturn = oCheckToReturn.Add(oSubResult);
				}
				else if (IsDirty("NEXTSTATEKEY") && !DefaultNextState.IsEffective && DefaultNextState.IsLoaded)
				{
					oCheckToReturn = oCheckToReturn.Add(new Result(2029L, ResultSeverities.Information, LoadLocalString("Component_ErrorNotEffective", "DefaultNextState")));
				}
				else
				{
					DefaultNextState = DefaultNextState; // this reassignment causes the underlying record key to be set correctly.
				}
			}
			if (LicenseType != null)
			{
				oSubResult = LicenseType.CheckInDatabase();
				if (!oSubResult.IsSuccess)
				{
					oCheckToReturn = oCheckToReturn.Add(new Result(3880001L, ResultSeverities.Information, LoadLocalString("Component_ErrorInvalidRecord", "LicenseType")));
					oCheckToReturn = oCheckToReturn.Add(oSubResult);
				}
				else if (IsDirty("APTRADEDEFNKEY") && !LicenseType.IsEffective && LicenseType.IsLoaded)
				{
					oCheckToReturn = oCheckToReturn.Add(new Result(2029L, ResultSeverities.Information, LoadLocalString("Component_ErrorNotEffective", "LicenseType")));
				}
				else
				{
					LicenseType = LicenseType; // this reassignment causes the underlying record key to be set correctly.
				}
			}
			if (NextStateFormula != null)
			{
				oSubResult = NextStateFormula.CheckInDatabase();
				if (!oSubResult.IsSuccess)
				{
					oCheckToReturn = oCheckToReturn.Add(new Result(3880004L, ResultSeverities.Information, LoadLocalString("Component_ErrorInvalidRecord", "NextStateFormula")));
					oCheckToReturn = oCheckToReturn.Add(oSubResult);
				}
				else if (IsDirty("NEXTSTATEFRMLA") && !NextStateFormula.IsEffective && NextStateFormula.IsLoaded)
				{
					oCheckToReturn = oCheckToReturn.Add(new Result(2029L, ResultSeverities.Information, LoadLocalString("Component_ErrorNotEffective", "NextStateFormula")));
				}
				else
				{
					NextStateFormula = NextStateFormula; // this reassignment causes the underlying record key to be set correctly.
				}
			}
			if (ProfessionalLicenseType != null)
			{
				oSubResult = ProfessionalLicenseType.CheckInDatabase();
				if (!oSubResult.IsSuccess)
				{
					oCheckToReturn = oCheckToReturn.Add(new Result(3880003L, ResultSeverities.Information, LoadLocalString("Component_ErrorInvalidRecord", "ProfessionalLicenseType")));
					oCheckToReturn = oCheckToReturn.Add(oSubResult);
				}
				else if (IsDirty("LICENSETYPE") && !ProfessionalLicenseType.IsEffective && ProfessionalLicenseType.IsLoaded)
				{
					oCheckToReturn = oCheckToReturn.Add(new Result(2029L, ResultSeverities.Information, LoadLocalString("Component_ErrorNotEffective", "ProfessionalLicenseType")));
				}
				else
				{
					ProfessionalLicenseType = ProfessionalLicenseType; // this reassignment causes the underlying record key to be set correctly.
				}
			}
			if (TradeStatus != null)
			{
				oSubResult = TradeStatus.CheckInDatabase();
				if (!oSubResult.IsSuccess)
				{
					oCheckToReturn = oCheckToReturn.Add(new Result(3880006L, ResultSeverities.Information, LoadLocalString("Component_ErrorInvalidRecord", "TradeStatus")));
					oCheckToReturn = oCheckToReturn.Add(oSubResult);
				}
				else if (IsDirty("TRADELICSTATUS") && !TradeStatus.IsEffective && TradeStatus.IsLoaded)
				{
					oCheckToReturn = oCheckToReturn.Add(new Result(2029L, ResultSeverities.Information, LoadLocalString("Component_ErrorNotEffective", "TradeStatus")));
				}
				else
				{
					TradeStatus = TradeStatus; // this reassignment causes the underlying record key to be set correctly.
				}
			}
			return oCheckToReturn;
		}

		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.ADDBY;							
					break;

				case "ADDDTTM":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.ADDDTTM;							
					break;

				case "ADDLICENSE":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.ADDLICENSE;							
					break;

				case "APTRADEDEFNKEY":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.APTRADEDEFNKEY;							
					break;

				case "APTRADEPROCESSSTATEKEY":
					value = _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY;							
					break;

				case "CODE":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.CODE;							
					break;

				case "COMMENTS":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.COMMENTS;							
					break;

				case "COMMENTS_SEARCH":
					value = _licenseProcessStateBaseData.COMMENTS_SEARCH;							
					break;

				case "COMPLETEDSTATEFLAG":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.COMPLETEDSTATEFLAG;							
					break;

				case "DISPLAYORDER":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.DISPLAYORDER;							
					break;

				case "EFFDATE":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.EFFDATE;							
					break;

				case "EXPDATE":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.EXPDATE;							
					break;

				case "INITIALSTATEFLAG":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.INITIALSTATEFLAG;							
					break;

				case "LICENSETYPE":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.LICENSETYPE;							
					break;

				case "LICEXPDATECALCREQD":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.LICEXPDATECALCREQD;							
					break;

				case "LICNEXTRENEWDATECALCREQD":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD;							
					break;

				case "MODBY":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.MODBY;							
					break;

				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.MODDTTM;							
					break;

				case "NEXTSTATEFRMLA":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.NEXTSTATEFRMLA;							
					break;

				case "NEXTSTATEKEY":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.NEXTSTATEKEY;							
					break;

				case "SETSTATDATE":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.SETSTATDATE;							
					break;

				case "STAT":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.STAT;							
					break;

				case "STATDATETYPE":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.STATDATETYPE;							
					break;

				case "TRADELICSTATUS":
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					value = _licenseProcessStateBaseData.TRADELICSTATUS;							
					break;


				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// Description - This method retrieves a list of objects that have a foreign key relationship to this component.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_TRADEPROCESSSTATE_NXTSTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEPROCESSSTATE_NXTSTKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oRelation.FromKey = "NEXTSTATEKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oRelation.ToKey = "APTRADEPROCESSSTATEKEY";
				oRelation.CommonID = "NextProcessStates";
				oFKRelationships.Add("FK_TRADEPROCESSSTATE_NXTSTKEY1", oRelation);

			}
			if (!oFKRelationships.ContainsKey("FK_TRADEPROCESSSTATE_TRDDFNKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEPROCESSSTATE_TRDDFNKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oRelation.FromKey = "APTRADEDEFNKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				oRelation.ToKey = "APTRADEDEFNKEY";
				oRelation.CommonID = "LicenseProcessStates";
				oFKRelationships.Add("FK_TRADEPROCESSSTATE_TRDDFNKEY1", oRelation);

			}
			if (!oFKRelationships.ContainsKey("FK_TRADEPROCESSSTATE_NXTSTFRML1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEPROCESSSTATE_NXTSTFRML";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oRelation.FromKey = "NEXTSTATEFRMLA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "TradeLicenseProcessStates";
				oFKRelationships.Add("FK_TRADEPROCESSSTATE_NXTSTFRML1", oRelation);

			}
			if (!oFKRelationships.ContainsKey("FK_TRADEPROCESSSTATE_LICTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEPROCESSSTATE_LICTYPE";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oRelation.FromKey = "LICENSETYPE";
				oRelation.ToProdFamAndTable = "Resources.LICENSETYPE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "LicenseProcessStates";
				oFKRelationships.Add("FK_TRADEPROCESSSTATE_LICTYPE1", oRelation);

			}
			if (!oFKRelationships.ContainsKey("FK_TRADEPROCESSSTATE_STATUS1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEPROCESSSTATE_STATUS";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oRelation.FromKey = "TRADELICSTATUS";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSCODE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "LicenseProcessState_Status";
				oFKRelationships.Add("FK_TRADEPROCESSSTATE_STATUS1", oRelation);

			}
			return oResult;
		}
		#region Schema


		static object m_SchemaTableSync = new object();
	
		/// <summary>
		/// Description - This method gets the schema table.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			
			if (m_SchemaTable == null)
			{
			lock(m_SchemaTableSync)
			{ 
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "TRADEPROCESSSTATE";
					oTable.Owner = "SELTAVO_TradeLicense";
					oTable.CommonID = "LicenseProcessState";
					oTable.ProductFamily = "SELTAVO.TradeLicense";
					oTable.HasNullRec = true;
					oTable.Moniker ="Welririx.SELTAVO.TradeLicense.LicenseProcessState";
					oTable.TableType = TableType.Component;
					SchemaColumn oColumn;

					oColumn = new SchemaColumn();
					oColumn.Name = "ADDBY";
					oColumn.CommonID = "AddedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "ADDDTTM";
					oColumn.CommonID = "AddedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "GETDATE()";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "ADDLICENSE";
					oColumn.CommonID = "AddLicenseForLicensedProfessional";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "N";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("ADDLICENSE", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "CODE";
					oColumn.CommonID = "Code";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder =  1;
					oColumn.ShowSearchOrder =1;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("Code");
					oTable.Columns.Add("CODE", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS";
					oColumn.CommonID = "Comments";
					oColumn.DataType = "L";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =4;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS_SEARCH";
					oColumn.CommonID = "";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 2000;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "NEXTSTATEKEY";
					oColumn.CommonID = "DefaultNextState";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey= "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
					oColumn.FKeyAsCommonID= "SELTAVO.TradeLicense.LicenseProcessState";
					oColumn.FKeyColName= "APTRADEPROCESSSTATEKEY";
					oTable.Columns.Add("NEXTSTATEKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "DISPLAYORDER";
					oColumn.CommonID = "DisplayOrder";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "0";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("DISPLAYORDER", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "EFFDATE";
					oColumn.CommonID = "EffectiveDate";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =2;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("EFFDATE", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "EXPDATE";
					oColumn.CommonID = "ExpireDate";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =3;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("EXPDATE", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "COMPLETEDSTATEFLAG";
					oColumn.CommonID = "IsCompletedProcessState";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "N";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("COMPLETEDSTATEFLAG", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "INITIALSTATEFLAG";
					oColumn.CommonID = "IsInitialProcessState";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "N";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("INITIALSTATEFLAG", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "LICEXPDATECALCREQD";
					oColumn.CommonID = "IsLicenseExpirationDateCalculationRequired";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "N";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("LICEXPDATECALCREQD", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "LICNEXTRENEWDATECALCREQD";
					oColumn.CommonID = "IsLicenseNextRenewalDateCalculationRequired";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "N";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("LICNEXTRENEWDATECALCREQD", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "MODBY";
					oColumn.CommonID = "LastModifiedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "MODDTTM";
					oColumn.CommonID = "LastModifiedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "STAT";
					oColumn.CommonID = "LicenseStatus";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("STAT", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "STATDATETYPE";
					oColumn.CommonID = "LicenseStatusDateType";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("STATDATETYPE", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "APTRADEDEFNKEY";
					oColumn.CommonID = "LicenseType";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey= "SELTAVO.TradeLicense.TRADELICTYPE";
					oColumn.FKeyAsCommonID= "SELTAVO.TradeLicense.LicenseType";
					oColumn.FKeyColName= "APTRADEDEFNKEY";
					oColumn.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("LicenseType");
					oTable.Columns.Add("APTRADEDEFNKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "NEXTSTATEFRMLA";
					oColumn.CommonID = "NextStateFormula";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey= "Core.EVENTHANDLER";
					oColumn.FKeyAsCommonID= "Core.EventHandler";
					oColumn.FKeyColName= "HANDLERKEY";
					oTable.Columns.Add("NEXTSTATEFRMLA", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "APTRADEPROCESSSTATEKEY";
					oColumn.CommonID = "ProcessStateKey";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.Key = "PRIMARY";
					oColumn.RefTable = "ZEQ_TRADEPROCESSSTATE";
					oTable.PrimaryKeyColl.Add("APTRADEPROCESSSTATEKEY");
					oTable.Columns.Add("APTRADEPROCESSSTATEKEY", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "LICENSETYPE";
					oColumn.CommonID = "ProfessionalLicenseType";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 10;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder =0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey= "Resources.LICENSETYPE";
					oColumn.FKeyAsCommonID= "Resources.ContractorLicenseType";
					oColumn.FKeyColName= "CODE";
					oTable.Columns.Add("LICENSETYPE", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "SETSTATDATE";
					oColumn.CommonID = "SetStatusDateOnce";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 1;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "N";
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("SETSTATDATE", oColumn);

					oColumn = new SchemaColumn();
					oColumn.Name = "TRADELICSTATUS";
					oColumn.CommonID = "TradeStatus";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 10;
					oColumn.UseSearchOrder =  0;
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey= "SELTAVO.TradeLicense.TRADESTATUSCODE";
					oColumn.FKeyAsCommonID= "SELTAVO.TradeLicense.TradeStatusCode";
					oColumn.FKeyColName= "CODE";
					oTable.Columns.Add("TRADELICSTATUS", oColumn);
					m_SchemaTable = oTable;
				}
			}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Description - This method gets the table name that is associated with the given common id.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("Constraints") == 0)
			{
				return "SELTAVO.TradeLicense.Constraint";
			}
			if (sFKCommonID.CompareTo("TradeInspectionTypes") == 0)
			{
				return "SELTAVO.TradeLicense.InspectionType";
			}
			if (sFKCommonID.CompareTo("ProcessStateStatusChecks") == 0)
			{
				return "SELTAVO.TradeLicense.ProcessStateStatusCheck";
			}
			if (sFKCommonID.CompareTo("ReviewTypes") == 0)
			{
				return "SELTAVO.TradeLicense.ReviewType";
			}
			return null;
		}
		#endregion

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if( oResult.IsSuccess )
				oResult = AppendParentClassColumnsToSchema( ref oTable);
			return oResult ;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.ADDBY)
						{
							_licenseProcessStateBaseData.SetDirty("ADDBY");
							_licenseProcessStateBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _licenseProcessStateBaseData.ADDBY);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("ADDBY");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "ADDDTTM":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is System.DateTime)
					{
						if((System.DateTime)value != _licenseProcessStateBaseData.ADDDTTM)
						{
							_licenseProcessStateBaseData.SetDirty("ADDDTTM");
							_licenseProcessStateBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _licenseProcessStateBaseData.ADDDTTM);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;

				case "ADDLICENSE":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.ADDLICENSE)
						{
							_licenseProcessStateBaseData.SetDirty("ADDLICENSE");
							_licenseProcessStateBaseData.ADDLICENSE = (string)value;
							InternalOnPropertyChanged("ADDLICENSE", _licenseProcessStateBaseData.ADDLICENSE);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("ADDLICENSE");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("ADDLICENSE");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "APTRADEDEFNKEY":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is System.Int32 )
					{
						if((int)value != _licenseProcessStateBaseData.APTRADEDEFNKEY)
						{
							_licenseProcessStateBaseData.SetDirty("APTRADEDEFNKEY");
							IsValid = false;
							_licenseProcessStateBaseData.APTRADEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseProcessStateBaseData.APTRADEDEFNKEY);
							if (IsEmptyValue(value))
								SetDataValue("APTRADEPROCESSSTATEKEY", NullDefault.IntDefault);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("APTRADEDEFNKEY");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("APTRADEDEFNKEY");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;

				case "APTRADEPROCESSSTATEKEY":
					if(value is System.Int32 )
					{
						if((int)value != _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY)
						{
							_licenseProcessStateBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
							IsValid = false;
							IsLoaded = false;
							_licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("APTRADEPROCESSSTATEKEY");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;

				case "CODE":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.CODE)
						{
							_licenseProcessStateBaseData.SetDirty("CODE");
							IsValid = false;
							_licenseProcessStateBaseData.CODE = (string)value;
							InternalOnPropertyChanged("CODE", _licenseProcessStateBaseData.CODE);
							if (IsEmptyValue(value))
								SetDataValue("APTRADEPROCESSSTATEKEY", NullDefault.IntDefault);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("CODE");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("CODE");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "COMMENTS":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.COMMENTS)
						{
							_licenseProcessStateBaseData.SetDirty("COMMENTS");
							_licenseProcessStateBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _licenseProcessStateBaseData.COMMENTS);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("COMMENTS");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("COMMENTS");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "COMMENTS_SEARCH":
					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.COMMENTS_SEARCH)
						{
							_licenseProcessStateBaseData.SetDirty("COMMENTS_SEARCH");
							_licenseProcessStateBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _licenseProcessStateBaseData.COMMENTS);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "COMPLETEDSTATEFLAG":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.COMPLETEDSTATEFLAG)
						{
							_licenseProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
							_licenseProcessStateBaseData.COMPLETEDSTATEFLAG = (string)value;
							InternalOnPropertyChanged("COMPLETEDSTATEFLAG", _licenseProcessStateBaseData.COMPLETEDSTATEFLAG);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "DISPLAYORDER":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is System.Int32 )
					{
						if((int)value != _licenseProcessStateBaseData.DISPLAYORDER)
						{
							_licenseProcessStateBaseData.SetDirty("DISPLAYORDER");
							_licenseProcessStateBaseData.DISPLAYORDER = (int)value;
							InternalOnPropertyChanged("DISPLAYORDER", _licenseProcessStateBaseData.DISPLAYORDER);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("DISPLAYORDER");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;

				case "EFFDATE":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is System.DateTime)
					{
						if((System.DateTime)value != _licenseProcessStateBaseData.EFFDATE)
						{
							_licenseProcessStateBaseData.SetDirty("EFFDATE");
							_licenseProcessStateBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _licenseProcessStateBaseData.EFFDATE);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("EFFDATE");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("EFFDATE");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;

				case "EXPDATE":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is System.DateTime)
					{
						if((System.DateTime)value != _licenseProcessStateBaseData.EXPDATE)
						{
							_licenseProcessStateBaseData.SetDirty("EXPDATE");
							_licenseProcessStateBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _licenseProcessStateBaseData.EXPDATE);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("EXPDATE");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("EXPDATE");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;

				case "INITIALSTATEFLAG":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.INITIALSTATEFLAG)
						{
							_licenseProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
							_licenseProcessStateBaseData.INITIALSTATEFLAG = (string)value;
							InternalOnPropertyChanged("INITIALSTATEFLAG", _licenseProcessStateBaseData.INITIALSTATEFLAG);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("INITIALSTATEFLAG");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "LICENSETYPE":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.LICENSETYPE)
						{
							_licenseProcessStateBaseData.SetDirty("LICENSETYPE");
							_licenseProcessStateBaseData.LICENSETYPE = (string)value;
							InternalOnPropertyChanged("LICENSETYPE", _licenseProcessStateBaseData.LICENSETYPE);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("LICENSETYPE");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("LICENSETYPE");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "LICEXPDATECALCREQD":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.LICEXPDATECALCREQD)
						{
							_licenseProcessStateBaseData.SetDirty("LICEXPDATECALCREQD");
							_licenseProcessStateBaseData.LICEXPDATECALCREQD = (string)value;
							InternalOnPropertyChanged("LICEXPDATECALCREQD", _licenseProcessStateBaseData.LICEXPDATECALCREQD);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("LICEXPDATECALCREQD");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("LICEXPDATECALCREQD");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "LICNEXTRENEWDATECALCREQD":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD)
						{
							_licenseProcessStateBaseData.SetDirty("LICNEXTRENEWDATECALCREQD");
							_licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD = (string)value;
							InternalOnPropertyChanged("LICNEXTRENEWDATECALCREQD", _licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("LICNEXTRENEWDATECALCREQD");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("LICNEXTRENEWDATECALCREQD");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "MODBY":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.MODBY)
						{
							_licenseProcessStateBaseData.SetDirty("MODBY");
							_licenseProcessStateBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _licenseProcessStateBaseData.MODBY);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("MODBY");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "MODDTTM":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is System.DateTime)
					{
						if((System.DateTime)value != _licenseProcessStateBaseData.MODDTTM)
						{
							_licenseProcessStateBaseData.SetDirty("MODDTTM");
							_licenseProcessStateBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _licenseProcessStateBaseData.MODDTTM);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;

				case "NEXTSTATEFRMLA":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is System.Int32 )
					{
						if((int)value != _licenseProcessStateBaseData.NEXTSTATEFRMLA)
						{
							_licenseProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
							_licenseProcessStateBaseData.NEXTSTATEFRMLA = (int)value;
							InternalOnPropertyChanged("NEXTSTATEFRMLA", _licenseProcessStateBaseData.NEXTSTATEFRMLA);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;

				case "NEXTSTATEKEY":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is System.Int32 )
					{
						if((int)value != _licenseProcessStateBaseData.NEXTSTATEKEY)
						{
							_licenseProcessStateBaseData.SetDirty("NEXTSTATEKEY");
							_licenseProcessStateBaseData.NEXTSTATEKEY = (int)value;
							InternalOnPropertyChanged("NEXTSTATEKEY", _licenseProcessStateBaseData.NEXTSTATEKEY);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("NEXTSTATEKEY");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;

				case "SETSTATDATE":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.SETSTATDATE)
						{
							_licenseProcessStateBaseData.SetDirty("SETSTATDATE");
							_licenseProcessStateBaseData.SETSTATDATE = (string)value;
							InternalOnPropertyChanged("SETSTATDATE", _licenseProcessStateBaseData.SETSTATDATE);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("SETSTATDATE");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("SETSTATDATE");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "STAT":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is TradeLicenseStatus )
					{
						SetProperty("LicenseStatus", value);
					}
					else if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.STAT)
						{
							_licenseProcessStateBaseData.SetDirty("STAT");
							_licenseProcessStateBaseData.STAT = (string)value;
							InternalOnPropertyChanged("STAT", _licenseProcessStateBaseData.STAT);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("STAT");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("STAT");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "STATDATETYPE":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is TradeLicenseStatusDate )
					{
						SetProperty("LicenseStatusDateType", value);
					}
					else if(value is int )
					{
						if((int)value != _licenseProcessStateBaseData.STATDATETYPE)
						{
							_licenseProcessStateBaseData.SetDirty("STATDATETYPE");
							_licenseProcessStateBaseData.STATDATETYPE = (int)value;
							InternalOnPropertyChanged("STATDATETYPE", _licenseProcessStateBaseData.STATDATETYPE);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("STATDATETYPE");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("STATDATETYPE");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;

				case "TRADELICSTATUS":
					if(CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if(value is string )
					{
						if((string)value != _licenseProcessStateBaseData.TRADELICSTATUS)
						{
							_licenseProcessStateBaseData.SetDirty("TRADELICSTATUS");
							_licenseProcessStateBaseData.TRADELICSTATUS = (string)value;
							InternalOnPropertyChanged("TRADELICSTATUS", _licenseProcessStateBaseData.TRADELICSTATUS);
						}

						if(IsEmptyValue(value))
						{
							_licenseProcessStateBaseData.SetNull("TRADELICSTATUS");
						}
						else
						{
							_licenseProcessStateBaseData.SetNotNull("TRADELICSTATUS");
						}
					}
					else
						oResult = new Result(SystemResultCode.Component_ErrorInvalidPropertyValue, ResultSeverities.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;


				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_licenseProcessStateBaseData.ADDBY = NullDefault.StringDefault;
			_licenseProcessStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseProcessStateBaseData.ADDLICENSE = "N";
			_licenseProcessStateBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
			_licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
			_licenseProcessStateBaseData.CODE = NullDefault.StringDefault;
			_licenseProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
			_licenseProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
			_licenseProcessStateBaseData.DISPLAYORDER = 0;
			_licenseProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_licenseProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_licenseProcessStateBaseData.INITIALSTATEFLAG = "N";
			_licenseProcessStateBaseData.LICENSETYPE = NullDefault.StringDefault;
			_licenseProcessStateBaseData.LICEXPDATECALCREQD = "N";
			_licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD = "N";
			_licenseProcessStateBaseData.MODBY = NullDefault.StringDefault;
			_licenseProcessStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_licenseProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
			_licenseProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
			_licenseProcessStateBaseData.SETSTATDATE = "N";
			_licenseProcessStateBaseData.STAT = NullDefault.StringDefault;
			_licenseProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
			_licenseProcessStateBaseData.TRADELICSTATUS = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Null)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return _licenseProcessStateBaseData; }
		}
		#endregion
	}
}
