using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.CodeMap;
using Welririx.Core.Data;


namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Represents a collection of TradeLicenseCollectionBase objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class @TradeLicenseCollectionBase : ComponentCollection, ITradeLicenseCollectionBase
	{
    
         //Typed data holder for the component
        private TradeLicenseBase.TradeLicenseBaseData _tradeLicenseBaseData = new TradeLicenseBase.TradeLicenseBaseData();

		#region Constructor
	    /// <summary>
        /// Initializes a new instance of the TradeLicenseCollectionBase class.
        /// </summary>
        public @TradeLicenseCollectionBase()
		{
			m_sTableName = "TRADELICENSE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LICENSENO"));
			SetDefaultValues();
		}
		#endregion

		#region Public Constructor - used for serialization
		///<summary>
		/// Initializes a new instance of the TradeLicenseCollectionBase class.
		/// </summary>
		public @TradeLicenseCollectionBase(
			SerializationInfo info,
			StreamingContext context
			)
			: base(info, context)
		{
			m_sTableName = "TRADELICENSE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LICENSENO"));
			SetDefaultValues();
		}
		#endregion
	
		#region Protected Properties
		/// <summary>
		///	Gets the ChildMoniker that is used to name children items in the collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.TradeLicense";
			}
		}
		#endregion

		#region Public Properties
			
		/// <summary>
        /// Gets/sets the value of the APKEY property.
        /// </summary>
        public virtual int Application		
        {
			get
			{
                if (CanAutoLoad("APKEY"))
				    LoadByKey();

				return _tradeLicenseBaseData.APKEY;
			}
			set
			{
                if (CanAutoLoad("APKEY"))
				    LoadByKey();

				bool changed = false;

				if (_tradeLicenseBaseData.APKEY != value)
				{
				    _tradeLicenseBaseData.SetDirty("APKEY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("APKEY");
					_tradeLicenseBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("APKEY");
					_tradeLicenseBaseData.APKEY = value;
				}

				if (changed)
					InternalOnPropertyChanged("APKEY", _tradeLicenseBaseData.APKEY);
			}
		}
			
		/// <summary>
        /// Gets/sets the value of the INACTVBY property.
        /// </summary>
        public virtual string InactivatedBy		
        {
			get
			{
                if (CanAutoLoad("INACTVBY"))
				    LoadByKey();

				return _tradeLicenseBaseData.INACTVBY;
			}
			set
			{
                if (CanAutoLoad("INACTVBY"))
				    LoadByKey();

				bool changed = false;

				if (_tradeLicenseBaseData.INACTVBY != value)
				{
				    _tradeLicenseBaseData.SetDirty("INACTVBY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("INACTVBY");
					_tradeLicenseBaseData.INACTVBY = NullDefault.StringDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("INACTVBY");
					_tradeLicenseBaseData.INACTVBY = value;
				}

				if (changed)
					InternalOnPropertyChanged("INACTVBY", _tradeLicenseBaseData.INACTVBY);
			}
		}
			
		/// <summary>
        /// Gets/sets the value of the ISSBY property.
        /// </summary>
        public virtual string IssuedBy		
        {
			get
			{
                if (CanAutoLoad("ISSBY"))
				    LoadByKey();

				return _tradeLicenseBaseData.ISSBY;
			}
			set
			{
                if (CanAutoLoad("ISSBY"))
				    LoadByKey();

				bool changed = false;

				if (_tradeLicenseBaseData.ISSBY != value)
				{
				    _tradeLicenseBaseData.SetDirty("ISSBY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("ISSBY");
					_tradeLicenseBaseData.ISSBY = NullDefault.StringDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("ISSBY");
					_tradeLicenseBaseData.ISSBY = value;
				}

				if (changed)
					InternalOnPropertyChanged("ISSBY", _tradeLicenseBaseData.ISSBY);
			}
		}
			
		/// <summary>
        /// Gets/sets the value of the LSTRNWBY property.
        /// </summary>
        public virtual string LastRenewalBy		
        {
			get
			{
                if (CanAutoLoad("LSTRNWBY"))
				    LoadByKey();

				return _tradeLicenseBaseData.LSTRNWBY;
			}
			set
			{
                if (CanAutoLoad("LSTRNWBY"))
				    LoadByKey();

				bool changed = false;

				if (_tradeLicenseBaseData.LSTRNWBY != value)
				{
				    _tradeLicenseBaseData.SetDirty("LSTRNWBY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("LSTRNWBY");
					_tradeLicenseBaseData.LSTRNWBY = NullDefault.StringDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("LSTRNWBY");
					_tradeLicenseBaseData.LSTRNWBY = value;
				}

				if (changed)
					InternalOnPropertyChanged("LSTRNWBY", _tradeLicenseBaseData.LSTRNWBY);
			}
		}
			
		/// <summary>
        /// Gets/sets the value of the LICENSEBY property.
        /// </summary>
        public virtual string LicenseAddedBy		
        {
			get
			{
                if (CanAutoLoad("LICENSEBY"))
				    LoadByKey();

				return _tradeLicenseBaseData.LICENSEBY;
			}
			set
			{
                if (CanAutoLoad("LICENSEBY"))
				    LoadByKey();

				bool changed = false;

				if (_tradeLicenseBaseData.LICENSEBY != value)
				{
				    _tradeLicenseBaseData.SetDirty("LICENSEBY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("LICENSEBY");
					_tradeLicenseBaseData.LICENSEBY = NullDefault.StringDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("LICENSEBY");
					_tradeLicenseBaseData.LICENSEBY = value;
				}

				if (changed)
					InternalOnPropertyChanged("LICENSEBY", _tradeLicenseBaseData.LICENSEBY);
			}
		}
			
		/// <summary>
        /// Gets/sets the value of the LICENSECAT property.
        /// </summary>
        public virtual string LicenseCategory		
        {
			get
			{
                if (CanAutoLoad("LICENSECAT"))
				    LoadByKey();

				return _tradeLicenseBaseData.LICENSECAT;
			}
			set
			{
                if (CanAutoLoad("LICENSECAT"))
				    LoadByKey();

				bool changed = false;

				if (_tradeLicenseBaseData.LICENSECAT != value)
				{
				    _tradeLicenseBaseData.SetDirty("LICENSECAT");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("LICENSECAT");
					_tradeLicenseBaseData.LICENSECAT = NullDefault.StringDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("LICENSECAT");
					_tradeLicenseBaseData.LICENSECAT = value;
				}

				if (changed)
					InternalOnPropertyChanged("LICENSECAT", _tradeLicenseBaseData.LICENSECAT);
			}
		}
			
		/// <summary>
        /// Gets/sets the value of the CNTCTKEY property.
        /// </summary>
        public virtual int Licensee		
        {
			get
			{
                if (CanAutoLoad("CNTCTKEY"))
				    LoadByKey();

				return _tradeLicenseBaseData.CNTCTKEY;
			}
			set
			{
                if (CanAutoLoad("CNTCTKEY"))
				    LoadByKey();

				bool changed = false;

				if (_tradeLicenseBaseData.CNTCTKEY != value)
				{
				    _tradeLicenseBaseData.SetDirty("CNTCTKEY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("CNTCTKEY");
					_tradeLicenseBaseData.CNTCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("CNTCTKEY");
					_tradeLicenseBaseData.CNTCTKEY = value;
				}

				if (changed)
					InternalOnPropertyChanged("CNTCTKEY", _tradeLicenseBaseData.CNTCTKEY);
			}
		}
			
		/// <summary>
        /// Gets/sets the value of the APTRADEDEFNKEY property.
        /// </summary>
        public virtual int LicenseType		
        {
			get
			{
                if (CanAutoLoad("APTRADEDEFNKEY"))
				    LoadByKey();

				return _tradeLicenseBaseData.APTRADEDEFNKEY;
			}
			set
			{
                if (CanAutoLoad("APTRADEDEFNKEY"))
				    LoadByKey();

				bool changed = false;

				if (_tradeLicenseBaseData.APTRADEDEFNKEY != value)
				{
				    _tradeLicenseBaseData.SetDirty("APTRADEDEFNKEY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("APTRADEDEFNKEY");
					_tradeLicenseBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("APTRADEDEFNKEY");
					_tradeLicenseBaseData.APTRADEDEFNKEY = value;
				}

				if (changed)
					InternalOnPropertyChanged("APTRADEDEFNKEY", _tradeLicenseBaseData.APTRADEDEFNKEY);
			}
		}
			
		/// <summary>
        /// Gets/sets the value of the PRI property.
        /// </summary>
        public virtual string Priority		
        {
			get
			{
                if (CanAutoLoad("PRI"))
				    LoadByKey();

				return _tradeLicenseBaseData.PRI;
			}
			set
			{
                if (CanAutoLoad("PRI"))
				    LoadByKey();

				bool changed = false;

				if (_tradeLicenseBaseData.PRI != value)
				{
				    _tradeLicenseBaseData.SetDirty("PRI");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("PRI");
					_tradeLicenseBaseData.PRI = NullDefault.StringDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("PRI");
					_tradeLicenseBaseData.PRI = value;
				}

				if (changed)
					InternalOnPropertyChanged("PRI", _tradeLicenseBaseData.PRI);
			}
		}
			
		/// <summary>
        /// Gets/sets the value of the APTRADEPROCESSSTATEKEY property.
        /// </summary>
        public virtual int ProcessState		
        {
			get
			{
                if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
				    LoadByKey();

				return _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY;
			}
			set
			{
                if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
				    LoadByKey();

				bool changed = false;

				if (_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY != value)
				{
				    _tradeLicenseBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_tradeLicenseBaseData.SetNull("APTRADEPROCESSSTATEKEY");
					_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeLicenseBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
					_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY = value;
				}

				if (changed)
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY);
			}
		}
			
		/// <summary>
        /// Gets/sets the value of the APTRADEKEY property.
        /// </summary>
        public virtual int TradeLicenseKey		
        {
			get
			{
				return _tradeLicenseBaseData.APTRADEKEY;
			}
			set
			{
				bool notify = false;
				bool changed = false;

				if (_tradeLicenseBaseData.APTRADEKEY != value)
				{
				    _tradeLicenseBaseData.SetDirty("APTRADEKEY");
					changed = true;

					IsValid = false;
					IsLoaded = false;
					notify = true;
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

				if (notify)
					NotifyParent();

				if (changed)
					InternalOnPropertyChanged("APTRADEKEY", _tradeLicenseBaseData.APTRADEKEY);
			}
		}
			
		/// <summary>
		/// Gets the system license that applies to this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Gets the underlying data store that is used to store the data.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _tradeLicenseBaseData; }
		}

		/// <summary>
		/// Gets the data for the column passed through, by std name.
		/// </summary>
		/// <param name="name">The name of the column </param>		
		/// <returns>An object found at the column specified.</returns>
		/// <exception cref="Welririx.Core.ApplicationException">A Core.ApplicationException if the value is not found.</exception>
		public override object GetDataValue(string name)
		{
			object theValue = null;

            switch(name.ToUpper()) 
			{
				case "APKEY":
                    if (CanAutoLoad(name))
					    LoadByKey();
					theValue = _tradeLicenseBaseData.APKEY;
					break;
				case "INACTVBY":
                    if (CanAutoLoad(name))
					    LoadByKey();
					theValue = _tradeLicenseBaseData.INACTVBY;
					break;
				case "ISSBY":
                    if (CanAutoLoad(name))
					    LoadByKey();
					theValue = _tradeLicenseBaseData.ISSBY;
					break;
				case "LSTRNWBY":
                    if (CanAutoLoad(name))
					    LoadByKey();
					theValue = _tradeLicenseBaseData.LSTRNWBY;
					break;
				case "LICENSEBY":
                    if (CanAutoLoad(name))
					    LoadByKey();
					theValue = _tradeLicenseBaseData.LICENSEBY;
					break;
				case "LICENSECAT":
                    if (CanAutoLoad(name))
					    LoadByKey();
					theValue = _tradeLicenseBaseData.LICENSECAT;
					break;
				case "CNTCTKEY":
                    if (CanAutoLoad(name))
					    LoadByKey();
					theValue = _tradeLicenseBaseData.CNTCTKEY;
					break;
				case "APTRADEDEFNKEY":
                    if (CanAutoLoad(name))
					    LoadByKey();
					theValue = _tradeLicenseBaseData.APTRADEDEFNKEY;
					break;
				case "PRI":
                    if (CanAutoLoad(name))
					    LoadByKey();
					theValue = _tradeLicenseBaseData.PRI;
					break;
				case "APTRADEPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
					    LoadByKey();
					theValue = _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY;
					break;
				case "APTRADEKEY":
					theValue = _tradeLicenseBaseData.APTRADEKEY;
					break;
				default:
					theValue = base.GetDataValue(name);
					break;
			}

			return theValue;
		}
				
		/// <summary>
        /// Gets the schema for this type of object and returns it as a SchemaTable object
        /// </summary>
        /// <param name="oTable">the SchemaTable object to be populated with the schema</param>
        /// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return TradeLicenseBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Loads the schema for this type of object into a SchemaTable object
		/// </summary>
		/// <param name="oTable">the output parameter for the SchemaTable object to be populated with the schema</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return TradeLicenseBase.GetSchemaTable(out oTable);
		}
				
		/// <summary>
		/// Set the data in column passed through, by std name.
		/// </summary>
		/// <param name="name">The name of the column </param>		
		/// <param name="value">The value to set the column to</param>		
		/// <returns>A result object indicating success or failure of the operation</returns>
		/// <exception cref="Welririx.Core.ApplicationException">A Core.ApplicationException if the value is not found.</exception>
		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;

			switch(name.ToUpper()) 
			{
				case "APKEY":
				{
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _tradeLicenseBaseData.APKEY)
						{
						    _tradeLicenseBaseData.SetDirty("APKEY");
							_tradeLicenseBaseData.APKEY = (int)value;
							InternalOnPropertyChanged("APKEY", _tradeLicenseBaseData.APKEY);
						}

						if (IsEmptyValue(value))
							_tradeLicenseBaseData.SetNull("APKEY");
						else
							_tradeLicenseBaseData.SetNotNull("APKEY");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				case "INACTVBY":
				{
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _tradeLicenseBaseData.INACTVBY)
						{
						    _tradeLicenseBaseData.SetDirty("INACTVBY");
							_tradeLicenseBaseData.INACTVBY = (string)value;
							InternalOnPropertyChanged("INACTVBY", _tradeLicenseBaseData.INACTVBY);
						}

						if (IsEmptyValue(value))
							_tradeLicenseBaseData.SetNull("INACTVBY");
						else
							_tradeLicenseBaseData.SetNotNull("INACTVBY");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "ISSBY":
				{
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _tradeLicenseBaseData.ISSBY)
						{
						    _tradeLicenseBaseData.SetDirty("ISSBY");
							_tradeLicenseBaseData.ISSBY = (string)value;
							InternalOnPropertyChanged("ISSBY", _tradeLicenseBaseData.ISSBY);
						}

						if (IsEmptyValue(value))
							_tradeLicenseBaseData.SetNull("ISSBY");
						else
							_tradeLicenseBaseData.SetNotNull("ISSBY");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "LSTRNWBY":
				{
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _tradeLicenseBaseData.LSTRNWBY)
						{
						    _tradeLicenseBaseData.SetDirty("LSTRNWBY");
							_tradeLicenseBaseData.LSTRNWBY = (string)value;
							InternalOnPropertyChanged("LSTRNWBY", _tradeLicenseBaseData.LSTRNWBY);
						}

						if (IsEmptyValue(value))
							_tradeLicenseBaseData.SetNull("LSTRNWBY");
						else
							_tradeLicenseBaseData.SetNotNull("LSTRNWBY");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "LICENSEBY":
				{
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _tradeLicenseBaseData.LICENSEBY)
						{
						    _tradeLicenseBaseData.SetDirty("LICENSEBY");
							_tradeLicenseBaseData.LICENSEBY = (string)value;
							InternalOnPropertyChanged("LICENSEBY", _tradeLicenseBaseData.LICENSEBY);
						}

						if (IsEmptyValue(value))
							_tradeLicenseBaseData.SetNull("LICENSEBY");
						else
							_tradeLicenseBaseData.SetNotNull("LICENSEBY");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "LICENSECAT":
				{
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _tradeLicenseBaseData.LICENSECAT)
						{
						    _tradeLicenseBaseData.SetDirty("LICENSECAT");
							_tradeLicenseBaseData.LICENSECAT = (string)value;
							InternalOnPropertyChanged("LICENSECAT", _tradeLicenseBaseData.LICENSECAT);
						}

						if (IsEmptyValue(value))
							_tradeLicenseBaseData.SetNull("LICENSECAT");
						else
							_tradeLicenseBaseData.SetNotNull("LICENSECAT");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "CNTCTKEY":
				{
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _tradeLicenseBaseData.CNTCTKEY)
						{
						    _tradeLicenseBaseData.SetDirty("CNTCTKEY");
							_tradeLicenseBaseData.CNTCTKEY = (int)value;
							InternalOnPropertyChanged("CNTCTKEY", _tradeLicenseBaseData.CNTCTKEY);
						}

						if (IsEmptyValue(value))
							_tradeLicenseBaseData.SetNull("CNTCTKEY");
						else
							_tradeLicenseBaseData.SetNotNull("CNTCTKEY");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				case "APTRADEDEFNKEY":
				{
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _tradeLicenseBaseData.APTRADEDEFNKEY)
						{
						    _tradeLicenseBaseData.SetDirty("APTRADEDEFNKEY");
							_tradeLicenseBaseData.APTRADEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APTRADEDEFNKEY", _tradeLicenseBaseData.APTRADEDEFNKEY);
						}

						if (IsEmptyValue(value))
							_tradeLicenseBaseData.SetNull("APTRADEDEFNKEY");
						else
							_tradeLicenseBaseData.SetNotNull("APTRADEDEFNKEY");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				case "PRI":
				{
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _tradeLicenseBaseData.PRI)
						{
						    _tradeLicenseBaseData.SetDirty("PRI");
							_tradeLicenseBaseData.PRI = (string)value;
							InternalOnPropertyChanged("PRI", _tradeLicenseBaseData.PRI);
						}

						if (IsEmptyValue(value))
							_tradeLicenseBaseData.SetNull("PRI");
						else
							_tradeLicenseBaseData.SetNotNull("PRI");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "APTRADEPROCESSSTATEKEY":
				{
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY)
						{
						    _tradeLicenseBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
							_tradeLicenseBaseData.APTRADEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _tradeLicenseBaseData.APTRADEPROCESSSTATEKEY);
						}

						if (IsEmptyValue(value))
							_tradeLicenseBaseData.SetNull("APTRADEPROCESSSTATEKEY");
						else
							_tradeLicenseBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				case "APTRADEKEY":
				{
					if (value is System.Int32)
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
							_tradeLicenseBaseData.SetNull("APTRADEKEY");
						else
							_tradeLicenseBaseData.SetNotNull("APTRADEKEY");
					}
					else
						theResult =  new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				}
				default:
					theResult = base.SetDataValue(name, value);
					break;

			} //end switch

			return theResult;
		}		

		/// <summary>
		/// Sets the data fields back to default null/values
		/// </summary>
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
		#endregion
	}
}
