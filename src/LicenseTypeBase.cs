namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.ComponentModel;
    using Component = Welririx.Core.Business.Component;
    using IComponent = Welririx.Core.Business.IComponent;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.UserMetadata;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Mapping of TRADELICTYPE
    /// 
    /// </summary>
   [GeneratedCodeAttribute("Component Generator - Rev 8.4.0.0", "8.4.0.0")]
   public abstract class LicenseTypeBase : Component, ILicenseTypeBase
    {
        #region Internal Properties

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _licenseTypeBaseData;
            }
        }

        #endregion

        #region private Fields.

        /// <summary>
        /// The cached schema for this table.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// The LicenseTypeBase_Data instance which stores the properties for this component.
        /// </summary>
        private LicenseTypeBaseData _licenseTypeBaseData = new LicenseTypeBaseData();

        #endregion

        #region Construction / Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseTypeBase"/> class.
        /// </summary>
		public LicenseTypeBase()
        {
            m_sTableName = "TRADELICTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "LICENSETYPE"));

            SetDefaultValues();
        }

        public LicenseTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADELICTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "LICENSETYPE"));

            SetDefaultValues();
        }
        #endregion

        #region Public Properties

         /// <summary>
        /// Property for BillTypeKey
        /// </summary>
        public virtual int BillTypeKey
        {
            get
            {
				if(CanAutoLoad("BILLTYPEKEY"))
					LoadByKey();
				
				return _licenseTypeBaseData.BILLTYPEKEY;
            }
            set
            {
				if(CanAutoLoad("BILLTYPEKEY"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.BILLTYPEKEY != value)
                {
                    _licenseTypeBaseData.SetDirty("BILLTYPEKEY");
                    bSetProperty = true;
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("BILLTYPEKEY");
                    _licenseTypeBaseData.BILLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("BILLTYPEKEY");
                    _licenseTypeBaseData.BILLTYPEKEY = value;
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("BILLTYPEKEY", (object)_licenseTypeBaseData.BILLTYPEKEY);
                }
            }
        }

         /// <summary>
        /// Property for ConditionTypes
        /// </summary>
        public virtual IConditionTypeCollection ConditionTypes
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.ConditionTypeCollection", "ConditionTypes", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((IConditionTypeCollectionBase)(IConditionTypeCollection)component).LicenseType = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((IConditionTypeCollection)component);
			}
        }

         /// <summary>
        /// Property for Constraints
        /// </summary>
        public virtual IConstraintCollection Constraints
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.ConstraintCollection", "Constraints", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((IConstraintCollectionBase)(IConstraintCollection)component).LicenseTypeKey = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((IConstraintCollection)component);
			}
        }

         /// <summary>
        /// Property for Description
        /// </summary>
        public virtual string Description
        {
            get
            {
				if(CanAutoLoad("DESCRIPT"))
					LoadByKey();
				
				return _licenseTypeBaseData.DESCRIPT;
            }
            set
            {
				if(CanAutoLoad("DESCRIPT"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.DESCRIPT != value)
                {
                    _licenseTypeBaseData.SetDirty("DESCRIPT");
                    bSetProperty = true;
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("DESCRIPT");
                    _licenseTypeBaseData.DESCRIPT = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("DESCRIPT");
                    _licenseTypeBaseData.DESCRIPT = value;
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("DESCRIPT", (object)_licenseTypeBaseData.DESCRIPT);
                }
            }
        }

         /// <summary>
        /// Property for DPDescription
        /// </summary>
        public virtual string DPDescription
        {
            get
            {
				if(CanAutoLoad("DPDESC"))
					LoadByKey();
				
				return _licenseTypeBaseData.DPDESC;
            }
            set
            {
				if(CanAutoLoad("DPDESC"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.DPDESC != value)
                {
                    _licenseTypeBaseData.SetDirty("DPDESC");
                    bSetProperty = true;
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("DPDESC");
                    _licenseTypeBaseData.DPDESC = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("DPDESC");
                    _licenseTypeBaseData.DPDESC = value;
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("DPDESC", (object)_licenseTypeBaseData.DPDESC);
                }
            }
        }

         /// <summary>
        /// Property for DynamicPORTALDisplayLevel
        /// </summary>
		public virtual DPLevel DynamicPORTALDisplayLevel
		{
			get
			{
				if(CanAutoLoad("DPLEVEL"))
					LoadByKey();

				return (DPLevel)_licenseTypeBaseData.DPLEVEL;
			}
			set
			{
				bool bSetProperty = false;

				if(CanAutoLoad("DPLEVEL"))
					LoadByKey();
	
				if (_licenseTypeBaseData.DPLEVEL != (int)value)
				{
					_licenseTypeBaseData.SetDirty("DPLEVEL");
					bSetProperty = true;
				}

				if(value == DPLevel.NullDefault)
				{
					_licenseTypeBaseData.SetNull("DPLEVEL");
					_licenseTypeBaseData.DPLEVEL = NullDefault.IntDefault;
				}
				else
				{
					_licenseTypeBaseData.SetNotNull("DPLEVEL");
					_licenseTypeBaseData.DPLEVEL = (int)value;
				}

				if( bSetProperty )
				{
					InternalOnPropertyChanged("DPLEVEL", _licenseTypeBaseData.DPLEVEL);
				}
			}
		}

         /// <summary>
        /// Property for EffectiveDate
        /// </summary>
        public virtual System.DateTime EffectiveDate
        {
            get
            {
				if(CanAutoLoad("EFFDATE"))
					LoadByKey();
				
				return _licenseTypeBaseData.EFFDATE;
            }
            set
            {
				if(CanAutoLoad("EFFDATE"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.EFFDATE != value)
                {
                    _licenseTypeBaseData.SetDirty("EFFDATE");
                    bSetProperty = true;
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("EFFDATE");
                    _licenseTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("EFFDATE");
                    _licenseTypeBaseData.EFFDATE = value;
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("EFFDATE", (object)_licenseTypeBaseData.EFFDATE);
                }
            }
        }

         /// <summary>
        /// Property for ExpirationDateFormula
        /// </summary>
        public virtual IEventHandler ExpirationDateFormula
        {
            get
			{
				if(CanAutoLoad("EXPDATEFRMLA"))
					LoadByKey();

				IComponent component = null;
				Result result = null;


				//Handle unknown NULLDEFAULT
				if (_licenseTypeBaseData.EXPDATEFRMLA == NullDefault.IntDefault )
				{
					_licenseTypeBaseData.EXPDATEFRMLA = 1;
					_licenseTypeBaseData.SetNotNull("EXPDATEFRMLA");
				}

				result = GetChild("Welririx.Core.EventHandler", "ExpirationDateFormula", ref component, true);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((IEventHandlerBase)(IEventHandler)component).HandlerKey = _licenseTypeBaseData.EXPDATEFRMLA;
				}
				else if(component != null)
				{
					_licenseTypeBaseData.EXPDATEFRMLA = ((IEventHandlerBase)(IEventHandler)component).HandlerKey;
					InternalOnPropertyChanged("EXPDATEFRMLA", (object)_licenseTypeBaseData.EXPDATEFRMLA);
				}
				return ((IEventHandler)component);
			}
			set
			{
				bool bSetProperty = false;
				if(CanAutoLoad("EXPDATEFRMLA"))
					LoadByKey();
				
				
				if ( ( value == null ) && (_licenseTypeBaseData.EXPDATEFRMLA != NullDefault.IntDefault) ||
					( ( value != null ) && ( (_licenseTypeBaseData.EXPDATEFRMLA != ((IEventHandlerBase)value).HandlerKey) ) ) )
				{
					_licenseTypeBaseData.SetDirty("EXPDATEFRMLA");
					bSetProperty = true;
				}

				if(value == null || ((IEventHandlerBase)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "ExpirationDateFormula");
					_licenseTypeBaseData.EXPDATEFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ExpirationDateFormula", (IComponent)value);
					_licenseTypeBaseData.EXPDATEFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}
				_licenseTypeBaseData.SetNotNull("EXPDATEFRMLA");

				if (bSetProperty)
				{
					InternalOnPropertyChanged("EXPDATEFRMLA", (object)_licenseTypeBaseData.EXPDATEFRMLA);
				}
			}
        }

         /// <summary>
        /// Property for ExpireDate
        /// </summary>
        public virtual System.DateTime ExpireDate
        {
            get
            {
				if(CanAutoLoad("EXPDATE"))
					LoadByKey();
				
				return _licenseTypeBaseData.EXPDATE;
            }
            set
            {
				if(CanAutoLoad("EXPDATE"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.EXPDATE != value)
                {
                    _licenseTypeBaseData.SetDirty("EXPDATE");
                    bSetProperty = true;
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("EXPDATE");
                    _licenseTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("EXPDATE");
                    _licenseTypeBaseData.EXPDATE = value;
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("EXPDATE", (object)_licenseTypeBaseData.EXPDATE);
                }
            }
        }

         /// <summary>
        /// Property for FeeTypes
        /// </summary>
        public virtual IFeeTypeCollection FeeTypes
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.FeeTypeCollection", "FeeTypes", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((IFeeTypeCollectionBase)(IFeeTypeCollection)component).LicenseType = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((IFeeTypeCollection)component);
			}
        }

         /// <summary>
        /// Property for FilterGroupLinks
        /// </summary>
        public virtual ILicTypeGroupLinkCollection FilterGroupLinks
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.LicTypeGroupLinkCollection", "FilterGroupLinks", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((ILicTypeGroupLinkCollectionBase)(ILicTypeGroupLinkCollection)component).LicenseType = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((ILicTypeGroupLinkCollection)component);
			}
        }

         /// <summary>
        /// Property for GracePeriodDays
        /// </summary>
        public virtual int GracePeriodDays
        {
            get
            {
				if(CanAutoLoad("GRACEPERDDAYS"))
					LoadByKey();
				
				return _licenseTypeBaseData.GRACEPERDDAYS;
            }
            set
            {
				if(CanAutoLoad("GRACEPERDDAYS"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.GRACEPERDDAYS != value)
                {
                    _licenseTypeBaseData.SetDirty("GRACEPERDDAYS");
                    bSetProperty = true;
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("GRACEPERDDAYS");
                    _licenseTypeBaseData.GRACEPERDDAYS = NullDefault.IntDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("GRACEPERDDAYS");
                    _licenseTypeBaseData.GRACEPERDDAYS = value;
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("GRACEPERDDAYS", (object)_licenseTypeBaseData.GRACEPERDDAYS);
                }
            }
        }

         /// <summary>
        /// Property for HasSupervisorOverride
        /// </summary>
        public virtual bool HasSupervisorOverride
        {
            get
            {
				if(CanAutoLoad("HASSUPROVR"))
					LoadByKey();
				
				return _licenseTypeBaseData.HASSUPROVR == "Y";
            }
            set
            {
				if(CanAutoLoad("HASSUPROVR"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.HASSUPROVR != (value ? "Y" : "N"))
                {
                    _licenseTypeBaseData.SetDirty("HASSUPROVR");
                    bSetProperty = true;
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("HASSUPROVR");
                    _licenseTypeBaseData.HASSUPROVR = "N";
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("HASSUPROVR");
                    _licenseTypeBaseData.HASSUPROVR = value ? "Y" : "N";
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("HASSUPROVR", (object)_licenseTypeBaseData.HASSUPROVR);
                }
            }
        }

         /// <summary>
        /// Property for IsInternalOnly
        /// </summary>
        public virtual bool IsInternalOnly
        {
            get
            {
				if(CanAutoLoad("INTERNALONLYFLAG"))
					LoadByKey();
				
				return _licenseTypeBaseData.INTERNALONLYFLAG == "Y";
            }
            set
            {
				if(CanAutoLoad("INTERNALONLYFLAG"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
                {
                    _licenseTypeBaseData.SetDirty("INTERNALONLYFLAG");
                    bSetProperty = true;
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _licenseTypeBaseData.INTERNALONLYFLAG = "N";
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    _licenseTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("INTERNALONLYFLAG", (object)_licenseTypeBaseData.INTERNALONLYFLAG);
                }
            }
        }

         /// <summary>
        /// Property for LicenseCategories
        /// </summary>
        public virtual ILicenseTypeCatLinkCollection LicenseCategories
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseTypeCatLinkCollection", "LicenseCategories", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((ILicenseTypeCatLinkCollectionBase)(ILicenseTypeCatLinkCollection)component).LicenseType = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((ILicenseTypeCatLinkCollection)component);
			}
        }

         /// <summary>
        /// Property for LicenseDetailTypes
        /// </summary>
        public virtual ILicenseDetailTypeCollection LicenseDetailTypes
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseDetailTypeCollection", "LicenseDetailTypes", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((ILicenseDetailTypeCollectionBase)(ILicenseDetailTypeCollection)component).LicenseType = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((ILicenseDetailTypeCollection)component);
			}
        }

         /// <summary>
        /// Property for LicenseNumberPrefix
        /// </summary>
        public virtual string LicenseNumberPrefix
        {
            get
            {
				if(CanAutoLoad("LICENSENOPREFIX"))
					LoadByKey();
				
				return _licenseTypeBaseData.LICENSENOPREFIX;
            }
            set
            {
				if(CanAutoLoad("LICENSENOPREFIX"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.LICENSENOPREFIX != value)
                {
                    _licenseTypeBaseData.SetDirty("LICENSENOPREFIX");
                    bSetProperty = true;
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("LICENSENOPREFIX");
                    _licenseTypeBaseData.LICENSENOPREFIX = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("LICENSENOPREFIX");
                    _licenseTypeBaseData.LICENSENOPREFIX = value;
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("LICENSENOPREFIX", (object)_licenseTypeBaseData.LICENSENOPREFIX);
                }
            }
        }

         /// <summary>
        /// Property for LicenseProcessStates
        /// </summary>
        public virtual ILicenseProcessStateCollection LicenseProcessStates
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessStateCollection", "LicenseProcessStates", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((ILicenseProcessStateCollectionBase)(ILicenseProcessStateCollection)component).LicenseType = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((ILicenseProcessStateCollection)component);
			}
        }

         /// <summary>
        /// Property for LicenseType
        /// </summary>
        public virtual string LicenseType
        {
            get
            {
				if(CanAutoLoad("LICENSETYPE"))
					LoadByKey();
				
				return _licenseTypeBaseData.LICENSETYPE;
            }
            set
            {
				if(CanAutoLoad("LICENSETYPE"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.LICENSETYPE != value)
                {
                    _licenseTypeBaseData.SetDirty("LICENSETYPE");
                    bSetProperty = true;
                    IsValid = false;
					
					if (IsEmptyValue(value))
					{
						LicenseTypeKey = NullDefault.IntDefault;
					}
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("LICENSETYPE");
                    _licenseTypeBaseData.LICENSETYPE = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("LICENSETYPE");
                    _licenseTypeBaseData.LICENSETYPE = value;
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("LICENSETYPE", (object)_licenseTypeBaseData.LICENSETYPE);
                }
            }
        }

         /// <summary>
        /// Property for LicenseTypeCategory
        /// </summary>
        public virtual ILicenseTypeCategory LicenseTypeCategory
        {
            get
			{
				if(CanAutoLoad("APTRADELICTYPECATKEY"))
					LoadByKey();

				IComponent component = null;
				Result result = null;


				//Handle unknown NULLDEFAULT
				if (_licenseTypeBaseData.APTRADELICTYPECATKEY == NullDefault.IntDefault )
				{
					_licenseTypeBaseData.APTRADELICTYPECATKEY = 1;
					_licenseTypeBaseData.SetNotNull("APTRADELICTYPECATKEY");
				}

				result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseTypeCategory", "LicenseTypeCategory", ref component, true);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((ILicenseTypeCategoryBase)(ILicenseTypeCategory)component).LicenseTypeCategoryKey = _licenseTypeBaseData.APTRADELICTYPECATKEY;
				}
				else if(component != null)
				{
					_licenseTypeBaseData.APTRADELICTYPECATKEY = ((ILicenseTypeCategoryBase)(ILicenseTypeCategory)component).LicenseTypeCategoryKey;
					InternalOnPropertyChanged("APTRADELICTYPECATKEY", (object)_licenseTypeBaseData.APTRADELICTYPECATKEY);
				}
				return ((ILicenseTypeCategory)component);
			}
			set
			{
				bool bSetProperty = false;
				if(CanAutoLoad("APTRADELICTYPECATKEY"))
					LoadByKey();
				
				
				if ( ( value == null ) && (_licenseTypeBaseData.APTRADELICTYPECATKEY != NullDefault.IntDefault) ||
					( ( value != null ) && ( (_licenseTypeBaseData.APTRADELICTYPECATKEY != ((ILicenseTypeCategoryBase)value).LicenseTypeCategoryKey) ) ) )
				{
					_licenseTypeBaseData.SetDirty("APTRADELICTYPECATKEY");
					bSetProperty = true;
				}

				if(value == null || ((ILicenseTypeCategoryBase)value).LicenseTypeCategoryKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseTypeCategory", "LicenseTypeCategory");
					_licenseTypeBaseData.APTRADELICTYPECATKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseTypeCategory", "LicenseTypeCategory", (IComponent)value);
					_licenseTypeBaseData.APTRADELICTYPECATKEY = ((ILicenseTypeCategoryBase)value).LicenseTypeCategoryKey;
				}
				_licenseTypeBaseData.SetNotNull("APTRADELICTYPECATKEY");

				if (bSetProperty)
				{
					InternalOnPropertyChanged("APTRADELICTYPECATKEY", (object)_licenseTypeBaseData.APTRADELICTYPECATKEY);
				}
			}
        }

         /// <summary>
        /// Property for LicenseTypeKey
        /// </summary>
        public virtual int LicenseTypeKey
        {
            get
            {
				return _licenseTypeBaseData.APTRADEDEFNKEY;
            }
            set
            {
                bool bSetProperty = false, bNotifyParent = false;

                if (_licenseTypeBaseData.APTRADEDEFNKEY != value)
                {
                    _licenseTypeBaseData.SetDirty("APTRADEDEFNKEY");
                    bSetProperty = true;
                    
					IsValid = false;
					IsLoaded = false;
					
					
					bNotifyParent = true;
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("APTRADEDEFNKEY");
                    _licenseTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("APTRADEDEFNKEY");
                    _licenseTypeBaseData.APTRADEDEFNKEY = value;
                }

                if (bNotifyParent)
                {
                    NotifyParent();
                }

                if (bSetProperty)
                {
                    InternalOnPropertyChanged("APTRADEDEFNKEY", (object)_licenseTypeBaseData.APTRADEDEFNKEY);
                }
            }
        }

         /// <summary>
        /// Property for NextRenewalDateFormula
        /// </summary>
        public virtual IEventHandler NextRenewalDateFormula
        {
            get
			{
				if(CanAutoLoad("NEXTRENEWALDATEFRMLA"))
					LoadByKey();

				IComponent component = null;
				Result result = null;


				//Handle unknown NULLDEFAULT
				if (_licenseTypeBaseData.NEXTRENEWALDATEFRMLA == NullDefault.IntDefault )
				{
					_licenseTypeBaseData.NEXTRENEWALDATEFRMLA = 1;
					_licenseTypeBaseData.SetNotNull("NEXTRENEWALDATEFRMLA");
				}

				result = GetChild("Welririx.Core.EventHandler", "NextRenewalDateFormula", ref component, true);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((IEventHandlerBase)(IEventHandler)component).HandlerKey = _licenseTypeBaseData.NEXTRENEWALDATEFRMLA;
				}
				else if(component != null)
				{
					_licenseTypeBaseData.NEXTRENEWALDATEFRMLA = ((IEventHandlerBase)(IEventHandler)component).HandlerKey;
					InternalOnPropertyChanged("NEXTRENEWALDATEFRMLA", (object)_licenseTypeBaseData.NEXTRENEWALDATEFRMLA);
				}
				return ((IEventHandler)component);
			}
			set
			{
				bool bSetProperty = false;
				if(CanAutoLoad("NEXTRENEWALDATEFRMLA"))
					LoadByKey();
				
				
				if ( ( value == null ) && (_licenseTypeBaseData.NEXTRENEWALDATEFRMLA != NullDefault.IntDefault) ||
					( ( value != null ) && ( (_licenseTypeBaseData.NEXTRENEWALDATEFRMLA != ((IEventHandlerBase)value).HandlerKey) ) ) )
				{
					_licenseTypeBaseData.SetDirty("NEXTRENEWALDATEFRMLA");
					bSetProperty = true;
				}

				if(value == null || ((IEventHandlerBase)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "NextRenewalDateFormula");
					_licenseTypeBaseData.NEXTRENEWALDATEFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "NextRenewalDateFormula", (IComponent)value);
					_licenseTypeBaseData.NEXTRENEWALDATEFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}
				_licenseTypeBaseData.SetNotNull("NEXTRENEWALDATEFRMLA");

				if (bSetProperty)
				{
					InternalOnPropertyChanged("NEXTRENEWALDATEFRMLA", (object)_licenseTypeBaseData.NEXTRENEWALDATEFRMLA);
				}
			}
        }

         /// <summary>
        /// Property for PeriodicInspectionScheduleSetups
        /// </summary>
        public virtual IPeriodicInspectionScheduleSetupCollection PeriodicInspectionScheduleSetups
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.PeriodicInspectionScheduleSetupCollection", "PeriodicInspectionScheduleSetups", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((IPeriodicInspectionScheduleSetupCollectionBase)(IPeriodicInspectionScheduleSetupCollection)component).LicenseType = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((IPeriodicInspectionScheduleSetupCollection)component);
			}
        }

         /// <summary>
        /// Property for RespAccountHolder
        /// </summary>
		public virtual SELTAVORespAccountHolder RespAccountHolder
		{
			get
			{
				if(CanAutoLoad("RESPACCOUNTHOLDER"))
					LoadByKey();

				return (SELTAVORespAccountHolder)_licenseTypeBaseData.RESPACCOUNTHOLDER;
			}
			set
			{
				bool bSetProperty = false;

				if(CanAutoLoad("RESPACCOUNTHOLDER"))
					LoadByKey();
	
				if (_licenseTypeBaseData.RESPACCOUNTHOLDER != (int)value)
				{
					_licenseTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
					bSetProperty = true;
				}

				if(value == SELTAVORespAccountHolder.RespAccountHolder_NA)
				{
					_licenseTypeBaseData.SetNull("RESPACCOUNTHOLDER");
					_licenseTypeBaseData.RESPACCOUNTHOLDER = NullDefault.IntDefault;
				}
				else
				{
					_licenseTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
					_licenseTypeBaseData.RESPACCOUNTHOLDER = (int)value;
				}

				if( bSetProperty )
				{
					InternalOnPropertyChanged("RESPACCOUNTHOLDER", _licenseTypeBaseData.RESPACCOUNTHOLDER);
				}
			}
		}

         /// <summary>
        /// Property for ReviewTypes
        /// </summary>
        public virtual IReviewTypeCollection ReviewTypes
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewTypeCollection", "ReviewTypes", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((IReviewTypeCollectionBase)(IReviewTypeCollection)component).LicenseType = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((IReviewTypeCollection)component);
			}
        }

         /// <summary>
        /// Property for StandardOperatingProcedure
        /// </summary>
        public virtual string StandardOperatingProcedure
        {
            get
            {
				if(CanAutoLoad("STDOPPROC"))
					LoadByKey();

				return _licenseTypeBaseData.STDOPPROC;
            }
            set
            {
				if(CanAutoLoad("STDOPPROC"))
					LoadByKey();
			
                bool bSetProperty = false;

                if (_licenseTypeBaseData.STDOPPROC != value)
                {
                    _licenseTypeBaseData.SetDirty("STDOPPROC");
                    bSetProperty = true;
                    
				}

                if (Component.IsEmptyValue(value))
                {
                    _licenseTypeBaseData.SetNull("STDOPPROC");
                    _licenseTypeBaseData.STDOPPROC = NullDefault.StringDefault;
                }
                else
                {
                    _licenseTypeBaseData.SetNotNull("STDOPPROC");
                    _licenseTypeBaseData.STDOPPROC = value;
                }


                if (bSetProperty)
                {
                    InternalOnPropertyChanged("STDOPPROC", (object)_licenseTypeBaseData.STDOPPROC);
                }
            }
        }

         /// <summary>
        /// Property for StatusCodes
        /// </summary>
        public virtual IStatusCodeLinkCollection StatusCodes
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.StatusCodeLinkCollection", "StatusCodes", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((IStatusCodeLinkCollectionBase)(IStatusCodeLinkCollection)component).LicenseTypeKey = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((IStatusCodeLinkCollection)component);
			}
        }

         /// <summary>
        /// Property for TradeInspectionTypes
        /// </summary>
        public virtual IInspectionTypeCollection TradeInspectionTypes
        {
            get
			{
				IComponent component; 
				Result result;

				result = GetChild("Welririx.SELTAVO.TradeLicense.InspectionTypeCollection", "TradeInspectionTypes", out component);
				if(result[0].Code == (int)ResultStatus.NOACTION)
				{
					((IInspectionTypeCollectionBase)(IInspectionTypeCollection)component).LicenseType = _licenseTypeBaseData.APTRADEDEFNKEY;
				}
				return ((IInspectionTypeCollection)component);
			}
        }

        #endregion

        #region Public Method


        /// <summary>
        /// Returns true if the component's current state is effective for its
        /// business timeline.  A missing effective or expiration date does not
        /// limit the timeline.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if (ExpireDate != NullDefault.DateTimeDefault
                    && ExpireDate.Date < DateTime.Now.Date)
                {
                    return false;
                }

                if (EffectiveDate != NullDefault.DateTimeDefault)
                {
                    return EffectiveDate.Date <= DateTime.Now.Date;
                }

                return true;
            }
        }


        /// <summary>
        /// major part of the schema key
        /// </summary>
        public override string SystemLicense
        {
            get { return "SELTAVO Trade Licensing";               }
            
        }

		#endregion

        #region Protected Methods

        /// <summary>
        /// Checks if all required fields are actually capable of being populated.
        /// </summary>
        /// <returns>Result: will represent the state of the Component regarding completeness.</returns>
        protected override Result CheckAllRequired()
        {
            // db-side validation call
            Result result = Result.Success;
            // validation results
            Result checkResult = Result.Success;

            result = base.CheckAllRequired();
    
        if (IsNull("DESCRIPT"))
        {
            result = result.Add(new Result(3863003, ResultSeverity.Inform,
                LoadLocalString("Component_ErrorRequired", new string[] { "Description", "LicenseType" })));
        }

            if ((IsNull("APTRADEDEFNKEY")) && (ComponentStatus != ComponentProcessStatus.Inserting))
            {
                result = result.Add(new Result(3863000, ResultSeverity.Inform,
                    LoadLocalString("Component_ErrorRequired", new string[] { "LicenseTypeKey", "LicenseType" })));
            }

            return result;
        }

        /// <summary>
        /// Checks if all child components present in the root exist in the database.
        /// </summary>
        /// <returns>Result: will represent the state of the hierarchy regarding the database state..</returns>
        protected override Result CheckChildrenInDatabase()
        {
            // accumlated list of methods called
            Result result = Result.Success;

            // db-side validation call
            Result checkResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            if (this.ExpirationDateFormula != null)
            {
                checkResult = ((IComponent)this.ExpirationDateFormula).CheckInDatabase();
                if (!checkResult.IsSuccess)
                {
                    result = result.Add(new Result(3863004, ResultSeverity.Inform, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ExpirationDateFormula" })));
                    result = result.Add(checkResult);
                }
                else if (IsDirty("EXPDATEFRMLA") && !((IComponent)this.ExpirationDateFormula).IsEffective && ((IReadOnlyComponent)this.ExpirationDateFormula).IsLoaded)
                {
                    result = result.Add(new Result((int)ComponentErrors.COMPONENT_EFFECTIVE_DATE_ERROR, ResultSeverity.Inform, LoadLocalString("Component_ErrorNotEffective", new string[] { "ExpirationDateFormula" })));
                }
                else
                {
                    // just check dirty status
                    this.ExpirationDateFormula = this.ExpirationDateFormula;
                }
            }

            if (this.LicenseTypeCategory != null)
            {
                checkResult = ((IComponent)this.LicenseTypeCategory).CheckInDatabase();
                if (!checkResult.IsSuccess)
                {
                    result = result.Add(new Result(3863002, ResultSeverity.Inform, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "LicenseTypeCategory" })));
                    result = result.Add(checkResult);
                }
                else if (IsDirty("APTRADELICTYPECATKEY") && !((IComponent)this.LicenseTypeCategory).IsEffective && ((IReadOnlyComponent)this.LicenseTypeCategory).IsLoaded)
                {
                    result = result.Add(new Result((int)ComponentErrors.COMPONENT_EFFECTIVE_DATE_ERROR, ResultSeverity.Inform, LoadLocalString("Component_ErrorNotEffective", new string[] { "LicenseTypeCategory" })));
                }
                else
                {
                    // just check dirty status
                    this.LicenseTypeCategory = this.LicenseTypeCategory;
                }
            }

            if (this.NextRenewalDateFormula != null)
            {
                checkResult = ((IComponent)this.NextRenewalDateFormula).CheckInDatabase();
                if (!checkResult.IsSuccess)
                {
                    result = result.Add(new Result(3863006, ResultSeverity.Inform, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "NextRenewalDateFormula" })));
                    result = result.Add(checkResult);
                }
                else if (IsDirty("NEXTRENEWALDATEFRMLA") && !((IComponent)this.NextRenewalDateFormula).IsEffective && ((IReadOnlyComponent)this.NextRenewalDateFormula).IsLoaded)
                {
                    result = result.Add(new Result((int)ComponentErrors.COMPONENT_EFFECTIVE_DATE_ERROR, ResultSeverity.Inform, LoadLocalString("Component_ErrorNotEffective", new string[] { "NextRenewalDateFormula" })));
                }
                else
                {
                    // just check dirty status
                    this.NextRenewalDateFormula = this.NextRenewalDateFormula;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a column value.  Only valid for user defined columns.
        /// </summary>
        /// <param name="name">Name of the column as defined in the schema.</param>
        /// <returns>The requested column value, or NULLDEFAULT if the
        /// column name isn't defined in the schema.</returns>
        public override object GetDataValue(string name)
        {

            object objValue = null;

            switch (name.ToUpper())
            {

                case "ADDBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.ADDDTTM;
                    break;

                case "APTRADEDEFNKEY":
                    objValue = _licenseTypeBaseData.APTRADEDEFNKEY;
                    break;

                case "APTRADELICTYPECATKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.APTRADELICTYPECATKEY;
                    break;

                case "BILLTYPEKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.BILLTYPEKEY;
                    break;

                case "DESCRIPT":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.DESCRIPT;
                    break;

                case "DPDESC":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.DPDESC;
                    break;

                case "DPLEVEL":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.DPLEVEL;
                    break;

                case "EFFDATE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.EFFDATE;
                    break;

                case "EXPDATE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.EXPDATE;
                    break;

                case "EXPDATEFRMLA":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.EXPDATEFRMLA;
                    break;

                case "GRACEPERDDAYS":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.GRACEPERDDAYS;
                    break;

                case "HASSUPROVR":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.HASSUPROVR;
                    break;

                case "INTERNALONLYFLAG":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.INTERNALONLYFLAG;
                    break;

                case "LICENSENOPREFIX":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.LICENSENOPREFIX;
                    break;

                case "LICENSETYPE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.LICENSETYPE;
                    break;

                case "MODBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.MODDTTM;
                    break;

                case "NEXTRENEWALDATEFRMLA":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.NEXTRENEWALDATEFRMLA;
                    break;

                case "RESPACCOUNTHOLDER":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.RESPACCOUNTHOLDER;
                    break;

                case "STDOPPROC":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    objValue = _licenseTypeBaseData.STDOPPROC;
                    break;

                case "STDOPPROC_SEARCH":
                    objValue = _licenseTypeBaseData.STDOPPROC_SEARCH;
                    break;

                default:
                    objValue = base.GetDataValue(name);
                    break;
            }

            return objValue;
        }

        /// <summary>
        /// Gets the Foreign Key relationships between tables/component parents defined by the schema.
        /// </summary>
        /// <param name="oFKRelationships">Reference to a resource pool for storing the FK information.</param>
        /// <returns>Result representing the success or failure of the operation.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            // the accumulated result of each call
            Result result = Result.Success;

            // FK for foreign key relation array
			if (!oFKRelationships.ContainsKey("FK_TRADELICTYPE_EXPDATEFRMLA1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_TRADELICTYPE_EXPDATEFRMLA";
				relation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				relation.FromKey = "EXPDATEFRMLA";
				relation.ToProdFamAndTable = "Core.EVENTHANDLER";
				relation.ToKey = "HANDLERKEY";
				relation.CommonID = "TradeLicenseTypes";
				oFKRelationships.Add("FK_TRADELICTYPE_EXPDATEFRMLA1", relation);
			}

            if (!oFKRelationships.ContainsKey("FK_TRADELICTYPE_APTRADLTCATKEY1"))
            {
                CRelation relation = new CRelation();
                relation.Name = "FK_TRADELICTYPE_APTRADLTCATKEY";
                relation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
                relation.FromKey = "APTRADELICTYPECATKEY";
                relation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPECAT";
                relation.ToKey = "APTRADELICTYPECATKEY";
                relation.CommonID = "LicenseTypes";
                oFKRelationships.Add("FK_TRADELICTYPE_APTRADLTCATKEY1", relation);
            }

			if (!oFKRelationships.ContainsKey("FK_TRADELICTYPE_NEXTRENEWFRMLA1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_TRADELICTYPE_NEXTRENEWFRMLA";
				relation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				relation.FromKey = "NEXTRENEWALDATEFRMLA";
				relation.ToProdFamAndTable = "Core.EVENTHANDLER";
				relation.ToKey = "HANDLERKEY";
				relation.CommonID = "TradeLicenseTypes";
				oFKRelationships.Add("FK_TRADELICTYPE_NEXTRENEWFRMLA1", relation);
			}

            return result;
        }

        /// <summary>
        /// Gets the schema information for this table/component.
        /// </summary>
        /// <param name="oTable">Table to get the schema for.</param>
        /// <returns>Error code</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{

						SchemaColumn column;


						// instantiate the column schemas
						oTable = new SchemaTable();
						oTable.Name = "TRADELICTYPE";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "LicenseType";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicenseType";
						oTable.TableType = TableType.Type;

						//----------------------------------------------------------
						// column schema for ADDBY
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("ADDBY", column);

						//----------------------------------------------------------
						// column schema for ADDDTTM
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("ADDDTTM", column);

						//----------------------------------------------------------
						// column schema for BILLTYPEKEY
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "BILLTYPEKEY";
						column.CommonID = "BillTypeKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("BILLTYPEKEY", column);

						//----------------------------------------------------------
						// column schema for DESCRIPT
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "DESCRIPT";
						column.CommonID = "Description";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 2;
						column.ShowSearchOrder = 2;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("DESCRIPT", column);

						//----------------------------------------------------------
						// column schema for DPDESC
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "DPDESC";
						column.CommonID = "DPDescription";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("DPDESC", column);

						//----------------------------------------------------------
						// column schema for DPLEVEL
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "DPLEVEL";
						column.CommonID = "DynamicPORTALDisplayLevel";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
					
						oTable.Columns.Add("DPLEVEL", column);

						//----------------------------------------------------------
						// column schema for EFFDATE
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "EFFDATE";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 3;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("EFFDATE", column);

						//----------------------------------------------------------
						// column schema for EXPDATEFRMLA
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "EXPDATEFRMLA";
						column.CommonID = "ExpirationDateFormula";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
					
						column.FKey = "Core.EVENTHANDLER";
						column.FKeyAsCommonID = "Core.EventHandler";
						column.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("EXPDATEFRMLA", column);

						//----------------------------------------------------------
						// column schema for EXPDATE
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 4;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("EXPDATE", column);

						//----------------------------------------------------------
						// column schema for GRACEPERDDAYS
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "GRACEPERDDAYS";
						column.CommonID = "GracePeriodDays";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "0";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("GRACEPERDDAYS", column);

						//----------------------------------------------------------
						// column schema for HASSUPROVR
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "HASSUPROVR";
						column.CommonID = "HasSupervisorOverride";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
					
						oTable.Columns.Add("HASSUPROVR", column);

						//----------------------------------------------------------
						// column schema for INTERNALONLYFLAG
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "INTERNALONLYFLAG";
						column.CommonID = "IsInternalOnly";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
					
						oTable.Columns.Add("INTERNALONLYFLAG", column);

						//----------------------------------------------------------
						// column schema for MODBY
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("MODBY", column);

						//----------------------------------------------------------
						// column schema for MODDTTM
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("MODDTTM", column);

						//----------------------------------------------------------
						// column schema for LICENSENOPREFIX
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "LICENSENOPREFIX";
						column.CommonID = "LicenseNumberPrefix";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 6;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("LICENSENOPREFIX", column);

						//----------------------------------------------------------
						// column schema for LICENSETYPE
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "LICENSETYPE";
						column.CommonID = "LicenseType";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						
						//Setup the unique constraints
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add(column.CommonID);
												
						oTable.Columns.Add("LICENSETYPE", column);

						//----------------------------------------------------------
						// column schema for APTRADELICTYPECATKEY
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "APTRADELICTYPECATKEY";
						column.CommonID = "LicenseTypeCategory";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
					
						column.FKey = "SELTAVO.TradeLicense.TRADELICTYPECAT";
						column.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseTypeCategory";
						column.FKeyColName = "APTRADELICTYPECATKEY";
						oTable.Columns.Add("APTRADELICTYPECATKEY", column);

						//----------------------------------------------------------
						// column schema for APTRADEDEFNKEY
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "APTRADEDEFNKEY";
						column.CommonID = "LicenseTypeKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						
						//Setup the primary key
						column.Key = "PRIMARY";
						
						//Set the reference table
						column.RefTable = "ZEQ_TRADELICTYPE";
						oTable.PrimaryKeyColl.Add(column.Name);
												
						oTable.Columns.Add("APTRADEDEFNKEY", column);

						//----------------------------------------------------------
						// column schema for NEXTRENEWALDATEFRMLA
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "NEXTRENEWALDATEFRMLA";
						column.CommonID = "NextRenewalDateFormula";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
					
						column.FKey = "Core.EVENTHANDLER";
						column.FKeyAsCommonID = "Core.EventHandler";
						column.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("NEXTRENEWALDATEFRMLA", column);

						//----------------------------------------------------------
						// column schema for RESPACCOUNTHOLDER
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "RESPACCOUNTHOLDER";
						column.CommonID = "RespAccountHolder";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = true;
					
						oTable.Columns.Add("RESPACCOUNTHOLDER", column);

						//----------------------------------------------------------
						// column schema for STDOPPROC
						//----------------------------------------------------------
						column = new SchemaColumn();
						column.Name = "STDOPPROC";
						column.CommonID = "StandardOperatingProcedure";
						column.DataType = "L";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
					
						oTable.Columns.Add("STDOPPROC", column);

						//----------------------------------------------------------
						// column schema for STDOPPROC_SEARCH
						//----------------------------------------------------------
                        column = new SchemaColumn();
						column.Name = "STDOPPROC_SEARCH";
						column.CommonID = "";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						
						
						oTable.Columns.Add("STDOPPROC_SEARCH", column);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return theResult;
		}


        /// <summary>
        /// Gets the name of the table owned by the child component
        /// </summary>
        /// <param name="sFKCommonID">CommonID of the specfic collection column.</param>
        /// <returns>Full table name owned by specfied CommonID.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
			
			if (sFKCommonID.CompareTo("ConditionTypes") == 0)
				return "SELTAVO.TradeLicense.ConditionType";
			
			if (sFKCommonID.CompareTo("Constraints") == 0)
				return "SELTAVO.TradeLicense.Constraint";
			
			if (sFKCommonID.CompareTo("FeeTypes") == 0)
				return "SELTAVO.TradeLicense.FeeType";
			
			if (sFKCommonID.CompareTo("TradeInspectionTypes") == 0)
				return "SELTAVO.TradeLicense.InspectionType";
			
			if (sFKCommonID.CompareTo("LicenseDetailTypes") == 0)
				return "SELTAVO.TradeLicense.LicenseDetailType";
			
			if (sFKCommonID.CompareTo("LicenseProcessStates") == 0)
				return "SELTAVO.TradeLicense.LicenseProcessState";
			
			if (sFKCommonID.CompareTo("LicenseCategories") == 0)
				return "SELTAVO.TradeLicense.LicenseTypeCatLink";
			
			if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
				return "SELTAVO.TradeLicense.LicTypeGroupLink";
			
			if (sFKCommonID.CompareTo("PeriodicInspectionScheduleSetups") == 0)
				return "SELTAVO.TradeLicense.PeriodicInspectionScheduleSetup";
			
			if (sFKCommonID.CompareTo("ReviewTypes") == 0)
				return "SELTAVO.TradeLicense.ReviewType";
			
			if (sFKCommonID.CompareTo("StatusCodes") == 0)
				return "SELTAVO.TradeLicense.StatusCodeLink";
			
            return null;
		}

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
        /// Sets a value for a column.  Only valid for user defined columns.
        /// </summary>
        /// <param name="name">Name of the column as defined in the schema.</param>
        /// <param name="value">Value to be added.</param>
        /// <returns>Result</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.ADDBY)
                        {
                            _licenseTypeBaseData.SetDirty("ADDBY");
                            _licenseTypeBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", (object)_licenseTypeBaseData.ADDBY);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "ADDDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _licenseTypeBaseData.ADDDTTM)
                        {
                            _licenseTypeBaseData.SetDirty("ADDDTTM");
                            _licenseTypeBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", (object)_licenseTypeBaseData.ADDDTTM);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;

                case "APTRADEDEFNKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.APTRADEDEFNKEY)
                        {
                            _licenseTypeBaseData.SetDirty("APTRADEDEFNKEY");
							
							IsValid = false;
                            IsLoaded = false;
                            _licenseTypeBaseData.APTRADEDEFNKEY = (System.Int32)value;
							NotifyParent();
                            InternalOnPropertyChanged("APTRADEDEFNKEY", (object)_licenseTypeBaseData.APTRADEDEFNKEY);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("APTRADEDEFNKEY");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("APTRADEDEFNKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "APTRADELICTYPECATKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.APTRADELICTYPECATKEY)
                        {
                            _licenseTypeBaseData.SetDirty("APTRADELICTYPECATKEY");
                            _licenseTypeBaseData.APTRADELICTYPECATKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APTRADELICTYPECATKEY", (object)_licenseTypeBaseData.APTRADELICTYPECATKEY);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("APTRADELICTYPECATKEY");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("APTRADELICTYPECATKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "BILLTYPEKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.BILLTYPEKEY)
                        {
                            _licenseTypeBaseData.SetDirty("BILLTYPEKEY");
                            _licenseTypeBaseData.BILLTYPEKEY = (System.Int32)value;
                            InternalOnPropertyChanged("BILLTYPEKEY", (object)_licenseTypeBaseData.BILLTYPEKEY);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("BILLTYPEKEY");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("BILLTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "DESCRIPT":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.DESCRIPT)
                        {
                            _licenseTypeBaseData.SetDirty("DESCRIPT");
                            _licenseTypeBaseData.DESCRIPT = (System.String)value;
                            InternalOnPropertyChanged("DESCRIPT", (object)_licenseTypeBaseData.DESCRIPT);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "DPDESC":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.DPDESC)
                        {
                            _licenseTypeBaseData.SetDirty("DPDESC");
                            _licenseTypeBaseData.DPDESC = (System.String)value;
                            InternalOnPropertyChanged("DPDESC", (object)_licenseTypeBaseData.DPDESC);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("DPDESC");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("DPDESC");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "DPLEVEL":
                    if(CanAutoLoad(name))
                        LoadByKey();
					
					if(value is DPLevel)
					{
						SetProperty("DynamicPORTALDisplayLevel", value);
					}	
					else if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.DPLEVEL)
                        {
                            _licenseTypeBaseData.SetDirty("DPLEVEL");
                            _licenseTypeBaseData.DPLEVEL = (System.Int32)value;
                            InternalOnPropertyChanged("DPLEVEL", (object)_licenseTypeBaseData.DPLEVEL);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("DPLEVEL");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("DPLEVEL");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "EFFDATE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _licenseTypeBaseData.EFFDATE)
                        {
                            _licenseTypeBaseData.SetDirty("EFFDATE");
                            _licenseTypeBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", (object)_licenseTypeBaseData.EFFDATE);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;

                case "EXPDATE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _licenseTypeBaseData.EXPDATE)
                        {
                            _licenseTypeBaseData.SetDirty("EXPDATE");
                            _licenseTypeBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", (object)_licenseTypeBaseData.EXPDATE);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;

                case "EXPDATEFRMLA":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.EXPDATEFRMLA)
                        {
                            _licenseTypeBaseData.SetDirty("EXPDATEFRMLA");
                            _licenseTypeBaseData.EXPDATEFRMLA = (System.Int32)value;
                            InternalOnPropertyChanged("EXPDATEFRMLA", (object)_licenseTypeBaseData.EXPDATEFRMLA);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("EXPDATEFRMLA");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("EXPDATEFRMLA");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "GRACEPERDDAYS":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.GRACEPERDDAYS)
                        {
                            _licenseTypeBaseData.SetDirty("GRACEPERDDAYS");
                            _licenseTypeBaseData.GRACEPERDDAYS = (System.Int32)value;
                            InternalOnPropertyChanged("GRACEPERDDAYS", (object)_licenseTypeBaseData.GRACEPERDDAYS);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("GRACEPERDDAYS");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("GRACEPERDDAYS");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "HASSUPROVR":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.HASSUPROVR)
                        {
                            _licenseTypeBaseData.SetDirty("HASSUPROVR");
                            _licenseTypeBaseData.HASSUPROVR = (System.String)value;
                            InternalOnPropertyChanged("HASSUPROVR", (object)_licenseTypeBaseData.HASSUPROVR);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("HASSUPROVR");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("HASSUPROVR");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "INTERNALONLYFLAG":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.INTERNALONLYFLAG)
                        {
                            _licenseTypeBaseData.SetDirty("INTERNALONLYFLAG");
                            _licenseTypeBaseData.INTERNALONLYFLAG = (System.String)value;
                            InternalOnPropertyChanged("INTERNALONLYFLAG", (object)_licenseTypeBaseData.INTERNALONLYFLAG);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("INTERNALONLYFLAG");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "LICENSENOPREFIX":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.LICENSENOPREFIX)
                        {
                            _licenseTypeBaseData.SetDirty("LICENSENOPREFIX");
                            _licenseTypeBaseData.LICENSENOPREFIX = (System.String)value;
                            InternalOnPropertyChanged("LICENSENOPREFIX", (object)_licenseTypeBaseData.LICENSENOPREFIX);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("LICENSENOPREFIX");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("LICENSENOPREFIX");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "LICENSETYPE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.LICENSETYPE)
                        {
                            _licenseTypeBaseData.SetDirty("LICENSETYPE");
							
							IsValid = false;
                            _licenseTypeBaseData.LICENSETYPE = (System.String)value;
                            InternalOnPropertyChanged("LICENSETYPE", (object)_licenseTypeBaseData.LICENSETYPE);
							
							if (IsEmptyValue(value))
							{
									SetDataValue("APTRADEDEFNKEY", NullDefault.IntDefault);
							}
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("LICENSETYPE");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("LICENSETYPE");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "MODBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.MODBY)
                        {
                            _licenseTypeBaseData.SetDirty("MODBY");
                            _licenseTypeBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", (object)_licenseTypeBaseData.MODBY);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "MODDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _licenseTypeBaseData.MODDTTM)
                        {
                            _licenseTypeBaseData.SetDirty("MODDTTM");
                            _licenseTypeBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", (object)_licenseTypeBaseData.MODDTTM);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;

                case "NEXTRENEWALDATEFRMLA":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.NEXTRENEWALDATEFRMLA)
                        {
                            _licenseTypeBaseData.SetDirty("NEXTRENEWALDATEFRMLA");
                            _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = (System.Int32)value;
                            InternalOnPropertyChanged("NEXTRENEWALDATEFRMLA", (object)_licenseTypeBaseData.NEXTRENEWALDATEFRMLA);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("NEXTRENEWALDATEFRMLA");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("NEXTRENEWALDATEFRMLA");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "RESPACCOUNTHOLDER":
                    if(CanAutoLoad(name))
                        LoadByKey();
					
					if(value is SELTAVORespAccountHolder)
					{
						SetProperty("RespAccountHolder", value);
					}	
					else if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseTypeBaseData.RESPACCOUNTHOLDER)
                        {
                            _licenseTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
                            _licenseTypeBaseData.RESPACCOUNTHOLDER = (System.Int32)value;
                            InternalOnPropertyChanged("RESPACCOUNTHOLDER", (object)_licenseTypeBaseData.RESPACCOUNTHOLDER);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("RESPACCOUNTHOLDER");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "STDOPPROC":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.STDOPPROC)
                        {
                            _licenseTypeBaseData.SetDirty("STDOPPROC");
                            _licenseTypeBaseData.STDOPPROC = (System.String)value;
                            InternalOnPropertyChanged("STDOPPROC", (object)_licenseTypeBaseData.STDOPPROC);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("STDOPPROC");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("STDOPPROC");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "STDOPPROC_SEARCH":
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseTypeBaseData.STDOPPROC_SEARCH)
                        {
                            _licenseTypeBaseData.SetDirty("STDOPPROC_SEARCH");
                            _licenseTypeBaseData.STDOPPROC_SEARCH = (System.String)value;
                            InternalOnPropertyChanged("STDOPPROC", (object)_licenseTypeBaseData.STDOPPROC);
							
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseTypeBaseData.SetNull("STDOPPROC_SEARCH");
                        }
                        else
                        {
                            _licenseTypeBaseData.SetNotNull("STDOPPROC_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result((int)Errors.ERRORS_SELTAVO_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                default:
                    result = base.SetDataValue (name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// defaults the base values for a new component
        /// </summary>
        public override void SetDefaultValues()
        {
            _licenseTypeBaseData.ADDBY = NullDefault.StringDefault;
            _licenseTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
            _licenseTypeBaseData.APTRADELICTYPECATKEY = NullDefault.IntDefault;
            _licenseTypeBaseData.BILLTYPEKEY = 1;
            _licenseTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _licenseTypeBaseData.DPDESC = NullDefault.StringDefault;
            _licenseTypeBaseData.DPLEVEL = NullDefault.IntDefault;
            _licenseTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
            _licenseTypeBaseData.GRACEPERDDAYS = 0;
            _licenseTypeBaseData.HASSUPROVR = NullDefault.StringDefault;
            _licenseTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _licenseTypeBaseData.LICENSENOPREFIX = NullDefault.StringDefault;
            _licenseTypeBaseData.LICENSETYPE = NullDefault.StringDefault;
            _licenseTypeBaseData.MODBY = NullDefault.StringDefault;
            _licenseTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _licenseTypeBaseData.NEXTRENEWALDATEFRMLA = NullDefault.IntDefault;
            _licenseTypeBaseData.RESPACCOUNTHOLDER = 1;
            _licenseTypeBaseData.STDOPPROC = NullDefault.StringDefault;

            base.SetDefaultValues();
        }


        #endregion

        #region Sync Objects and Variables

		static private object m_SchemaTableSync = new Object();

        #endregion
	

        /// <summary>
        /// Class for LicenseTypeBase_Data
        /// </summary>
        [GeneratedCodeAttribute("Component Generator - Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseTypeBaseData : ComponentData<LicenseTypeBaseData>
        {
            /// <summary>
            /// Default constructor
            /// </summary>
            public LicenseTypeBaseData()
                : base(22)
            {
            }

        #region public fields

            public string ADDBY ;
            public DateTime ADDDTTM ;
            public int APTRADEDEFNKEY ;
            public int APTRADELICTYPECATKEY ;
            public int BILLTYPEKEY ;
            public string DESCRIPT ;
            public string DPDESC ;
            public int DPLEVEL ;
            public DateTime EFFDATE ;
            public DateTime EXPDATE ;
            public int EXPDATEFRMLA ;
            public int GRACEPERDDAYS ;
            public string HASSUPROVR ;
            public string INTERNALONLYFLAG ;
            public string LICENSENOPREFIX ;
            public string LICENSETYPE ;
            public string MODBY ;
            public DateTime MODDTTM ;
            public int NEXTRENEWALDATEFRMLA ;
            public int RESPACCOUNTHOLDER ;
            public string STDOPPROC ;
            public string STDOPPROC_SEARCH ;

   #endregion

            /// <summary>
            /// Gets the column index of this record with the supplied name. Returns -1 of
            /// no column with that name exists.
            /// </summary>
            /// <param name="name">The column name</param>
            /// <returns>Integer index of the column or -1</returns>
            public override int GetColumnIndex(string name)
            {
                int pos = -1;

                switch (name.ToUpper())
                {


                    case "ADDBY":
                        pos = 0;
                        break;

                    case "ADDDTTM":
                        pos = 1;
                        break;

                    case "APTRADEDEFNKEY":
                        pos = 2;
                        break;

                    case "APTRADELICTYPECATKEY":
                        pos = 3;
                        break;

                    case "BILLTYPEKEY":
                        pos = 4;
                        break;

                    case "DESCRIPT":
                        pos = 5;
                        break;

                    case "DPDESC":
                        pos = 6;
                        break;

                    case "DPLEVEL":
                        pos = 7;
                        break;

                    case "EFFDATE":
                        pos = 8;
                        break;

                    case "EXPDATE":
                        pos = 9;
                        break;

                    case "EXPDATEFRMLA":
                        pos = 10;
                        break;

                    case "GRACEPERDDAYS":
                        pos = 11;
                        break;

                    case "HASSUPROVR":
                        pos = 12;
                        break;

                    case "INTERNALONLYFLAG":
                        pos = 13;
                        break;

                    case "LICENSENOPREFIX":
                        pos = 14;
                        break;

                    case "LICENSETYPE":
                        pos = 15;
                        break;

                    case "MODBY":
                        pos = 16;
                        break;

                    case "MODDTTM":
                        pos = 17;
                        break;

                    case "NEXTRENEWALDATEFRMLA":
                        pos = 18;
                        break;

                    case "RESPACCOUNTHOLDER":
                        pos = 19;
                        break;

                    case "STDOPPROC":
                        pos = 20;
                        break;

                    case "STDOPPROC_SEARCH":
                        pos = 21;
                        break;
				}
                return pos;
            }

            protected override void Copy(LicenseTypeBaseData from, LicenseTypeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
                to.APTRADELICTYPECATKEY = from.APTRADELICTYPECATKEY;
                to.BILLTYPEKEY = from.BILLTYPEKEY;
                to.DESCRIPT = from.DESCRIPT;
                to.DPDESC = from.DPDESC;
                to.DPLEVEL = from.DPLEVEL;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.EXPDATEFRMLA = from.EXPDATEFRMLA;
                to.GRACEPERDDAYS = from.GRACEPERDDAYS;
                to.HASSUPROVR = from.HASSUPROVR;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.LICENSENOPREFIX = from.LICENSENOPREFIX;
                to.LICENSETYPE = from.LICENSETYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEXTRENEWALDATEFRMLA = from.NEXTRENEWALDATEFRMLA;
                to.RESPACCOUNTHOLDER = from.RESPACCOUNTHOLDER;
                to.STDOPPROC = from.STDOPPROC;
                to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
            }
        }
    }
}
