using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core; 
using Welririx.Core.Business;
using Welririx.Core.Data; 
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Paging.Filters; 
using Welririx.DatabaseUtilities;
using Welririx.SELTAVO.TradeLicense;
using Welririx.Core.Attributes;
using Welririx.Core.Formats;
using Welririx.Core.Formats.Implementations;

namespace Welririx.SELTAVO.TradeLicense {
    /// <summary>
    /// Collection class for TimePreference component
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class TimePreferenceCollectionBase : Welririx.Core.ComponentCodeCollection , Welririx.SELTAVO.TradeLicense.ITimePreferenceCollectionBase
    {
        #region Construction

        /// <summary>
        /// Default constructor
        /// </summary>
        public TimePreferenceCollectionBase() : base()
        {
               m_sTableName = "TRADETIMEPREF";
               this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }


        /// <summary>
        /// Constructs a new collection from the serialized data
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        public TimePreferenceCollectionBase(SerializationInfo info, StreamingContext context)  : base(info,context)
        {
               m_sTableName = "TRADETIMEPREF";
               this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        #endregion
        
        private TimePreferenceBase.TimePreferenceBaseData _timePreferenceBaseData = new TimePreferenceBase.TimePreferenceBaseData();

        #region TimePreferenceBase Members

        protected override string ChildMoniker
        {
            get { return "Welririx.SELTAVO.TradeLicense.TimePreference"; }
        }

        /// <summary>
        /// Get/Set the value of Code
        /// </summary>
        /// <remarks>
        /// Code
        /// </remarks>
        public virtual string Code
        {
            get
            {
                return _timePreferenceBaseData.CODE; 
            } 
            set 
            { 
	        bool doNotify = false; 
	        bool notifyProperty = false;
	        if (_timePreferenceBaseData.CODE != value)
	        {
				this._timePreferenceBaseData.SetDirty("CODE");
				
		        // Raise property change event.
		        notifyProperty = true;

				// Invalidate this object
				this.IsValid = false;
				this.IsLoaded = false;
				doNotify = true;
	        }
	        if (Component.IsEmptyValue(value))
		        {
			        this._timePreferenceBaseData.SetNull("CODE");
			        _timePreferenceBaseData.CODE = NullDefault.StringDefault;
		        }
		        else
		        {
			        this._timePreferenceBaseData.SetNotNull("CODE");
			        _timePreferenceBaseData.CODE = value;
		        }
	       if (doNotify)
               {
                   this.NotifyParent();
               }

	       // Raise property change event if the value changed.
               if (notifyProperty) 
               {
                   this.InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);  
               }
            }
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
           Result oReturn = Result.Success;

           switch (name.ToUpper() )
           {
                // Code
                // TimePreference Code
                case "CODE":

                    if (value is string)
                    {
						if ((string)value != _timePreferenceBaseData.CODE)
						{
							this._timePreferenceBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;

				        	// Set the value
                            _timePreferenceBaseData.CODE = (string)value;

                            // Notify the parent that this collection is changed if collection has a parent.
                            NotifyParent();
							
							// Raise property change event if the value changed.
							InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);
						}
				        if (Component.IsEmptyValue(value))
					        {
						        this._timePreferenceBaseData.SetNull("CODE");
					        }
					        else
					        {
						        this._timePreferenceBaseData.SetNotNull("CODE");
					        }
                    }
                    else
                    {
                       oReturn = new Result(28011, Result.STANDARD_EXCEPTION_SEVERITY,
                                LoadLocalString("Component_ErrorInvalidValue",name, typeof(System.String).ToString(), System.Convert.ToString(value)));
                    }
                    break;

                default:
                    oReturn = base.SetDataValue(name, value);
                    break;
            }


            return oReturn;
         }
        public override object GetDataValue(string name)
        {
           object   oReturn = null;

           switch (name.ToUpper())
           {
                // Code
                // Code
                case "CODE":
                        oReturn = _timePreferenceBaseData.CODE;
                    break;

                default:
                    oReturn = base.GetDataValue(name);
                    break;
           }


            return oReturn;
        }

        
        
		/// <summary>
		/// Gets the TimePreference schema table.
		/// </summary>
		/// <param name="oTable">Returned schema table.</param>
		/// <returns>Result object</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return TimePreferenceBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the TimePreference schema table.
		/// </summary>
		/// <param name="oTable">Returned schema table.</param>
		/// <returns>Result object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;
			return TimePreferenceBase.GetSchemaTable(out oTable);
		}

        
		public override void SetDefaultValues()
		{
			this._timePreferenceBaseData.ADDBY = NullDefault.StringDefault;
			this._timePreferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._timePreferenceBaseData.CODE = NullDefault.StringDefault;
			this._timePreferenceBaseData.DESCRIPT = NullDefault.StringDefault;
			this._timePreferenceBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._timePreferenceBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._timePreferenceBaseData.MODBY = NullDefault.StringDefault;
			this._timePreferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
        #endregion

        /// <summary>
        /// Gets a value indicating the license for this object
        /// </summary>
        /// <returns>The license module name</returns>
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }

        /// <summary>
        /// Gets the underlying DataStore object
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleAll)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._timePreferenceBaseData;
            }
        }                                   
    }
}
