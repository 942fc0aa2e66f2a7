using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// A collection class for the License Detail Type Business object
	/// </summary>  
	/// <remarks>
	/// <para>
	/// A collection class wrapper for the RFC2DL XML DTD for LicenseDetailType business object. This class manages the collection of LicenseDetailType objects as well as the data associated with them.
	///</para>
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class LicenseDetailTypeCollectionBase : ComponentCollection, ILicenseDetailTypeCollectionBase
	{

		LicenseDetailTypeBase.LicenseDetailTypeBaseData _licenseDetailTypeBaseData = new LicenseDetailTypeBase.LicenseDetailTypeBaseData();

		#region LicenseDetailTypeCollectionBase Constructors

		/// <summary>
		/// Constructor used through serialization of the object for passing across the network
		/// </summary>
		/// <param name="info">The serialization information for the serialization constructor</param>
		/// <param name="context">The streaming context</param>
		public LicenseDetailTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADELICDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADELICDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Instantiates a new version of TradeLicense.LicenseDetailType at the client or at the mid tier
		/// </summary>
		public LicenseDetailTypeCollectionBase() 
		{
			m_sTableName = "TRADELICDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADELICDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));

			//called when instance created locally
			SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// Gets the childmoniker for the TradeLicense.LicenseDetailType object.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{ 
				return "Welririx.SELTAVO.TradeLicense.LicenseDetailType";
			}
		}

		#region LicenseDetailTypeCollectionBase Properties

		///<remarks>
		/// <para>
		/// Foreign key to TRADEPROCESSSTATE
		///</para>
		///</remarks>
		public virtual int AddOnProcessState 
		{
			get 
			{ 
				if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				return _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY; 
			}

			set 
			{ 
				if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool bChange = false;

				bChange = _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY != value; 
				// Mark field as Dirty if its value has changed.
				if (bChange)
				{
					_licenseDetailTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
				}
				if (Component.IsEmptyValue(value))
				{
					_licenseDetailTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
					_licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseDetailTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
					_licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY = value;
				}

				// fire event
				if (bChange)
				{
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY);                
				}

			}

		}
        

		///<remarks>
		/// <para>
		/// Primary Key for TRADELICDETAILTYPE
		///</para>
		///</remarks>
		public virtual int LicenseDetailTypeKey 
		{
			get 
			{ 
				// do not autoload for primary key - this may cause recursive autoload
				return _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY; 
			}

			set 
			{ 
				bool bChange = false;
				bool bMasterChange = false;

				if (_licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY != value) 
				{
					_licenseDetailTypeBaseData.SetDirty("APTRADELICDTLTYPEKEY");
					bMasterChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bChange = true;
				}
				

                if (Component.IsEmptyValue(value))
                {
                    _licenseDetailTypeBaseData.SetNull("APTRADELICDTLTYPEKEY");
                    _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY = NullDefault.IntDefault;
                }
                else
				{
                    _licenseDetailTypeBaseData.SetNotNull("APTRADELICDTLTYPEKEY");
                    _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY = value;
				}
                
				
				// fire event
				if (bMasterChange)
				{
					NotifyParent();                
				}
				
				// fire event
				if (bChange)
				{
					InternalOnPropertyChanged("APTRADELICDTLTYPEKEY", _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY);                
				}
			}
		}
        
         

        

		///<remarks>
		/// <para>
		/// Foreign Key to TRADELICTYPE
		///</para>
		///</remarks>
		public virtual int LicenseType 
		{
			get 
			{ 
				if (CanAutoLoad("APTRADEDEFNKEY"))
				{
					LoadByKey();
				}
				return _licenseDetailTypeBaseData.APTRADEDEFNKEY; 
			}

			set 
			{ 
				if (CanAutoLoad("APTRADEDEFNKEY"))
				{
					LoadByKey();
				}
				bool bChange = false;

				bChange = _licenseDetailTypeBaseData.APTRADEDEFNKEY != value; 
				// Mark field as Dirty if its value has changed.
				if (bChange)
				{
					_licenseDetailTypeBaseData.SetDirty("APTRADEDEFNKEY");
				}
				if (Component.IsEmptyValue(value))
				{
					_licenseDetailTypeBaseData.SetNull("APTRADEDEFNKEY");
					_licenseDetailTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseDetailTypeBaseData.SetNotNull("APTRADEDEFNKEY");
					_licenseDetailTypeBaseData.APTRADEDEFNKEY = value;
				}

				// fire event
				if (bChange)
				{
					InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseDetailTypeBaseData.APTRADEDEFNKEY);                
				}

			}

		}
        
        
		///<summary>
		/// Connects this business object to the TradeLicense
		///</summary>
		public override string SystemLicense
        {
            get { return "SELTAVO Trade Licensing"; }
		}
        
             
		#endregion

		#region StateManager Interface

		/// <summary>
		/// Get a value from the specified fieldname 
		/// </summary>
		/// <param name="name">Name of the field</param>
		/// <returns>Value of the field as an object</returns>
		public override object GetDataValue(string name)
		{    
			#region Get Value
			
			object oValue = null;

			switch (name.ToUpper())
			{
				
			case "APTRADEDEFNKEY": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValue = _licenseDetailTypeBaseData.APTRADEDEFNKEY;
				break;

			case "APTRADELICDTLTYPEKEY":
				oValue = _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY;
				break;
				
			case "APTRADEPROCESSSTATEKEY": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValue = _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY;
				break;
							
			default:
				oValue = base.GetDataValue(name);
				break;
				
							
			} // end switch

			return oValue;	
			#endregion
		} // GetDataValue


		/// <summary>
		/// Gets a DBTable and the columns contained within
		/// </summary>
		/// <param name="oTable">A dbtable that will hold the columns similar to the one in the database</param>
		/// <returns>Returns a result where .IsSuccessful will indicate the success</returns>

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LicenseDetailTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets a SchemaTable and the columns contained within
		/// </summary>
		/// <param name="oTable">A SchemaTable that will hold the columns similar to the one in the database</param>
		/// <returns>Returns a result where .IsSuccessful will indicate the success</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseDetailTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a value to a column specified by name
		/// </summary>
		/// <param name="name">the name of the column</param>
		/// <param name="value">the value that is to be set</param>
		/// <returns>a result indicating the success of the action</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
		
			#region Set Value
			switch (name.ToUpper())
			{
			case "APTRADEDEFNKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{
					if ((int)value != _licenseDetailTypeBaseData.APTRADEDEFNKEY)
					{
						_licenseDetailTypeBaseData.SetDirty("APTRADEDEFNKEY");
						_licenseDetailTypeBaseData.APTRADEDEFNKEY = (int)value;
						InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseDetailTypeBaseData.APTRADEDEFNKEY);
					}

					if (Component.IsEmptyValue(value))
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
                                
					oResult = new Result(Result.DATATYPENOTSUPPORTED, ResultSeverity.Error, LoadLocalString(ERROR_INVALIDVALUESET, name, "System.Int32", Convert.ToString(value)));
				}

				break;

			case "APTRADELICDTLTYPEKEY":
				if(value is int)
				{
					if ((int)value != _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY)
					{
						_licenseDetailTypeBaseData.SetDirty("APTRADELICDTLTYPEKEY");
						this.IsValid = false;
						this.IsLoaded = false;
						_licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY = (int)value;
                        NotifyParent();
						InternalOnPropertyChanged("APTRADELICDTLTYPEKEY", _licenseDetailTypeBaseData.APTRADELICDTLTYPEKEY);
					}

					if (Component.IsEmptyValue(value))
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
                                
					oResult = new Result(Result.DATATYPENOTSUPPORTED, ResultSeverity.Error, LoadLocalString(ERROR_INVALIDVALUESET, name, "System.Int32", Convert.ToString(value)));
				}

				break;

			case "APTRADEPROCESSSTATEKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{
					if ((int)value != _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY)
					{
						_licenseDetailTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
						_licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY = (int)value;
						InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _licenseDetailTypeBaseData.APTRADEPROCESSSTATEKEY);
					}

					if (Component.IsEmptyValue(value))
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
                                
					oResult = new Result(Result.DATATYPENOTSUPPORTED, ResultSeverity.Error, LoadLocalString(ERROR_INVALIDVALUESET, name, "System.Int32", Convert.ToString(value)));
				}

				break;
							
			default:
				oResult = base.SetDataValue(name, value);
				break;
			}
			#endregion
			return oResult;
		} // SetDataValue

		/// <summary>
		/// set data value defaults for elements when a new instance is created
		/// </summary>
		public override void SetDefaultValues()
		{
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
		} // SetDefaultValues

		#endregion

		#region IComponent Members

        /// <summary>
        /// This method overrides the virtual method from Component class.
        /// This method returns the internal underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _licenseDetailTypeBaseData;
            }
        }

		#endregion

	} // LicenseDetailTypeCollectionBase
    

    /// <summary>
    /// A collection class for LicenseDetailType
    /// </summary>
    /// <remarks>
    /// <para>
    /// A collection class for the License Detail Type Business Object. This class manages the collection of LicenseDetailType objects as well as the data associated with them.
    ///</para>
    /// </remarks>
    [Serializable]
    public class LicenseDetailTypeCollection : LicenseDetailTypeCollectionBase, ILicenseDetailTypeCollection
    {
    
        #region Constructors
        /// <summary>
        /// Constructor used through serialization of the object for passing across the network
        /// </summary>
        /// <param name="info">The serializaton information for the serialization constructor</param>
        /// <param name="context">The streaming context</param>
        public LicenseDetailTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
        /// <summary>
        /// Instantiates a new version of this component at the client or at the mid tier
        /// </summary>
        public LicenseDetailTypeCollection() 
        {
        }

        #endregion

	} // LicenseDetailTypeCollection

} // Namespace
