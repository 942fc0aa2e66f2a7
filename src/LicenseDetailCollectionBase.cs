#region Using directives

using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Localization;
using Welririx.Core.Messaging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Search;
#endregion // Using directives

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Represents a collection of LicenseDetails
    /// Base class provides implementation.
	/// </summary> 
 	[System.CodeDom.Compiler.GeneratedCodeAttribute( "Code Generator Rev 8.4.0.0", "8.4.0.0")]   
	public class LicenseDetailCollectionBase : ComponentCollection, ILicenseDetailCollectionBase
	{
        #region Variable declarations
		LicenseDetailBase.LicenseDetailBaseData _licenseDetailBaseData = new LicenseDetailBase.LicenseDetailBaseData();
		#endregion // Variable declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of LicenseDetailCollectionBase.
		/// </summary>
		public LicenseDetailCollectionBase()
		{
			// Set table name
			m_sTableName = "TRADELICDETAIL";

            // Add key columns
            this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADELICDTLKEY" ));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

            SetDefaultValues();
        }     
		
		/// <summary>
		/// Initializes a new instance of LicenseDetailCollectionBase.
		/// </summary>
		/// <param name="info">The serialization info to load object.</param>
		/// <param name="context">The streaming context to load object.</param>
		public LicenseDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set table name
			m_sTableName = "TRADELICDETAIL";

            // Add key columns
            this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADELICDTLKEY" ));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

            SetDefaultValues();
        }		
		#endregion // Constructors
	
		#region ILicenseDetailCollectionBase Public Properties

		/// <summary>
		/// Gets the moniker to use to create child components.
		/// </summary>
		override protected string ChildMoniker
		{
			get { return "Welririx.SELTAVO.TradeLicense.LicenseDetail"; }
		}
		/// <summary>
		/// LicenseDetailKey determines the element with which this value is to be associated.
		/// </summary>
		public virtual Int32 LicenseDetailKey
		{
			get
			{			return _licenseDetailBaseData.APTRADELICDTLKEY;}						
			set
			{
				bool bForceParentDirty = false;
				bool bChanged = false;

				if (_licenseDetailBaseData.APTRADELICDTLKEY != value)
				{
					_licenseDetailBaseData.SetDirty("APTRADELICDTLKEY");

					//Set the flag to true if value is changed
					bChanged = true;
				
					// This component will become invalid
					this.IsValid = false;
					this.IsLoaded = false;
					bForceParentDirty  = true;				
				}

				if (IsEmptyValue(value))
				{
					_licenseDetailBaseData.SetNull("APTRADELICDTLKEY");
					_licenseDetailBaseData.APTRADELICDTLKEY = NullDefault.IntDefault;				

				}
				else
				{
					_licenseDetailBaseData.SetNotNull("APTRADELICDTLKEY");
					_licenseDetailBaseData.APTRADELICDTLKEY = value;

				}

				// Tell the parent that it is dirty
				if (bForceParentDirty)
					NotifyParent();

				// Raise Property Change event for LicenseDetailKey
				if (bChanged)
                    InternalOnPropertyChanged("APTRADELICDTLKEY", _licenseDetailBaseData.APTRADELICDTLKEY);

			}
		}// End of LicenseDetailKey	
				
		/// <summary>
		/// LicenseDetailType determines the element with which this value is to be associated.
		/// </summary>
		public virtual Int32 LicenseDetailType
		{
			get
			{
				// Load the other models
				if (CanAutoLoad("APTRADELICDTLTYPEKEY"))
				{
					LoadByKey();
				}
				return _licenseDetailBaseData.APTRADELICDTLTYPEKEY;}						
			set
			{
				// Load the other models
				if (CanAutoLoad("APTRADELICDTLTYPEKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;

				if (_licenseDetailBaseData.APTRADELICDTLTYPEKEY != value)
				{
					_licenseDetailBaseData.SetDirty("APTRADELICDTLTYPEKEY");

					//Set the flag to true if value is changed
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_licenseDetailBaseData.SetNull("APTRADELICDTLTYPEKEY");
					_licenseDetailBaseData.APTRADELICDTLTYPEKEY = NullDefault.IntDefault;				

				}
				else
				{
					_licenseDetailBaseData.SetNotNull("APTRADELICDTLTYPEKEY");
					_licenseDetailBaseData.APTRADELICDTLTYPEKEY = value;

				}

				// Raise Property Change event for LicenseDetailType
				if (bChanged)
                    InternalOnPropertyChanged("APTRADELICDTLTYPEKEY", _licenseDetailBaseData.APTRADELICDTLTYPEKEY);

			}
		}// End of LicenseDetailType	
				
		/// <summary>
		/// TradeLicense determines the element with which this value is to be associated.
		/// </summary>
		public virtual Int32 TradeLicense
		{
			get
			{
				// Load the other models
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				return _licenseDetailBaseData.APTRADEKEY;}						
			set
			{
				// Load the other models
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;

				if (_licenseDetailBaseData.APTRADEKEY != value)
				{
					_licenseDetailBaseData.SetDirty("APTRADEKEY");

					//Set the flag to true if value is changed
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_licenseDetailBaseData.SetNull("APTRADEKEY");
					_licenseDetailBaseData.APTRADEKEY = NullDefault.IntDefault;				

				}
				else
				{
					_licenseDetailBaseData.SetNotNull("APTRADEKEY");
					_licenseDetailBaseData.APTRADEKEY = value;

				}

				// Raise Property Change event for TradeLicense
				if (bChanged)
                    InternalOnPropertyChanged("APTRADEKEY", _licenseDetailBaseData.APTRADEKEY);

			}
		}// End of TradeLicense	
				

		#endregion
		#region Public Properties
		/// <summary>
		/// SystemLicense determines the element with which this value is to be associated.
		/// </summary>
		override public string SystemLicense
		{
			get { return "SELTAVO Trade Licensing";}
		}
		/// <summary>
		/// Return the instance of the Underlying Data Store used to hold the properties of this component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.SecureClient)]
		override public IComponentData UnderlyingDataStore
		{
			get { return _licenseDetailBaseData; }
		}
		#endregion // Public Properties

		#region Public Methods

		/// <summary>
        /// Gets the value of a specific property from underlying business object data store.
		/// </summary>
		/// <param name="name">Property name</param>
        /// <returns>Value of the property. Return null if property doesn't exist.</returns>
		override public object GetDataValue(string name)
		{
            object oValue = null;
			switch (name.ToUpper())
			{
                case "APTRADEKEY":
                    // Load the other models
                    if (CanAutoLoad(name))
                        LoadByKey();

                    oValue = _licenseDetailBaseData.APTRADEKEY;
                    break;
    

                case "APTRADELICDTLKEY":
                    oValue = _licenseDetailBaseData.APTRADELICDTLKEY;
                    break;
    

                case "APTRADELICDTLTYPEKEY":
                    // Load the other models
                    if (CanAutoLoad(name))
                        LoadByKey();

                    oValue = _licenseDetailBaseData.APTRADELICDTLTYPEKEY;
                    break;
    

				default:
					// Get LicenseDetailBase value from base method.
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

        #region GetSchemaTable
        /// <summary>
        /// Gets the SchemaTable structure for the the table mapped to this business object.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns>Result</returns>
        static public Result GetSchemaTable(out SchemaTable oTable)
        {
            return LicenseDetailBase.GetSchemaTable(out oTable);
        }

        #endregion

        #region GetTheSchemaTable
        /// <summary>
        /// Gets the SchemaTable structure for the the table mapped to this business object.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns>Result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) 
        {
            oTable = null;
            return LicenseDetailBase.GetSchemaTable(out oTable);
        }
        #endregion
        /// <summary>
        /// Sets the value of a specific property in the underlying business object data store.
        /// </summary>
        /// <param name="name">Property name</param>
        /// <param name="value">Value to set</param>
        /// <returns>Result</returns>
        override public Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
                case "APTRADEKEY":
                    // Load the other models
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is Int32)
                    {
                        if( !((Int32)value).Equals(_licenseDetailBaseData.APTRADEKEY))
                        {
                            _licenseDetailBaseData.SetDirty("APTRADEKEY");
                            _licenseDetailBaseData.APTRADEKEY = (System.Int32)value;

                             // Raise Property Change event for TradeLicense
                            InternalOnPropertyChanged("APTRADEKEY", _licenseDetailBaseData.APTRADEKEY);
                        }

                        /*** Added for Dual Db Dirty Value (start) ***/
                        if (IsEmptyValue(value))
                        {
                            _licenseDetailBaseData.SetNull("APTRADEKEY");
                        }
                        else
                        {
                            _licenseDetailBaseData.SetNotNull("APTRADEKEY");
                        }

                        /*** Added for Dual Db Dirty Value (end)***/
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new String[3]{name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
    

                case "APTRADELICDTLKEY":
                    if(value is Int32)
                    {
                        if( !((Int32)value).Equals(_licenseDetailBaseData.APTRADELICDTLKEY))
                        {
                            _licenseDetailBaseData.SetDirty("APTRADELICDTLKEY");
                            
                            // This component will become invalid
                            IsValid = false;
                            IsLoaded = false;
                            _licenseDetailBaseData.APTRADELICDTLKEY = (System.Int32)value;
                            
                            // Tell the parent that it is dirty
                            NotifyParent();

                             // Raise Property Change event for LicenseDetailKey
                            InternalOnPropertyChanged("APTRADELICDTLKEY", _licenseDetailBaseData.APTRADELICDTLKEY);
                        }

                        /*** Added for Dual Db Dirty Value (start) ***/
                        if (IsEmptyValue(value))
                        {
                            _licenseDetailBaseData.SetNull("APTRADELICDTLKEY");
                        }
                        else
                        {
                            _licenseDetailBaseData.SetNotNull("APTRADELICDTLKEY");
                        }

                        /*** Added for Dual Db Dirty Value (end)***/
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new String[3]{name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
    

                case "APTRADELICDTLTYPEKEY":
                    // Load the other models
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is Int32)
                    {
                        if( !((Int32)value).Equals(_licenseDetailBaseData.APTRADELICDTLTYPEKEY))
                        {
                            _licenseDetailBaseData.SetDirty("APTRADELICDTLTYPEKEY");
                            _licenseDetailBaseData.APTRADELICDTLTYPEKEY = (System.Int32)value;

                             // Raise Property Change event for LicenseDetailType
                            InternalOnPropertyChanged("APTRADELICDTLTYPEKEY", _licenseDetailBaseData.APTRADELICDTLTYPEKEY);
                        }

                        /*** Added for Dual Db Dirty Value (start) ***/
                        if (IsEmptyValue(value))
                        {
                            _licenseDetailBaseData.SetNull("APTRADELICDTLTYPEKEY");
                        }
                        else
                        {
                            _licenseDetailBaseData.SetNotNull("APTRADELICDTLTYPEKEY");
                        }

                        /*** Added for Dual Db Dirty Value (end)***/
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new String[3]{name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
    

				default:
					// Set value in LicenseDetailBase method.
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		#region SetDefaultValues
		/// <summary>
		/// Set the values of this business object to their default values.
		/// </summary>
		override public void SetDefaultValues()
		{
			// Set values in the underlying data store to their default values.
			_licenseDetailBaseData.ADDBY = NullDefault.StringDefault;
			_licenseDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseDetailBaseData.APTRADEKEY = NullDefault.IntDefault;
			_licenseDetailBaseData.APTRADELICDTLKEY = NullDefault.IntDefault;
			_licenseDetailBaseData.APTRADELICDTLTYPEKEY = NullDefault.IntDefault;
			_licenseDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_licenseDetailBaseData.MODBY = NullDefault.StringDefault;
			_licenseDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;

			// Call SetDefaultValues in the base class.
			base.SetDefaultValues();
		}
		#endregion

		#endregion

	} // LicenseDetailCollectionBase Class - End
}
