using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.ExceptionSupport;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Base class for the TradeLicenseReviewAssignmentCollection trade.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]  
    public class TradeLicenseReviewAssignmentCollectionBase :
        ComponentCollection, ITradeLicenseReviewAssignmentCollectionBase
    {
        #region Constructors
        /// <summary>
        /// Constructor - setting fields as required
        /// </summary>
        public TradeLicenseReviewAssignmentCollectionBase()
        {
			m_sTableName = "TRADERVWASSIGNMENT";
			DBRef dBRef;
			dBRef= new DBRef(m_sTableName, "ASSGNKEY");
			this.KeyColumns.Add(dBRef);
			dBRef= new DBRef(m_sTableName, "ASSGNAREA");
			this.IDColumns.Add(dBRef);
			dBRef= new DBRef(m_sTableName, "ASSGNGROUP");
			this.IDColumns.Add(dBRef);
			dBRef= new DBRef(m_sTableName, "REVIEWTYPEKEY");
			this.IDColumns.Add(dBRef);
			dBRef= new DBRef(m_sTableName, "TRADETYPEKEY");
			this.IDColumns.Add(dBRef);
			SetDefaultValues();
        }
        
		/// <summary>
        /// Required by .Net deserialization.
        /// </summary> 
        public TradeLicenseReviewAssignmentCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			m_sTableName = "TRADERVWASSIGNMENT";
			DBRef dBRef;
			dBRef= new DBRef(m_sTableName, "ASSGNKEY");
			this.KeyColumns.Add(dBRef);
			dBRef= new DBRef(m_sTableName, "ASSGNAREA");
			this.IDColumns.Add(dBRef);
			dBRef= new DBRef(m_sTableName, "ASSGNGROUP");
			this.IDColumns.Add(dBRef);
			dBRef= new DBRef(m_sTableName, "REVIEWTYPEKEY");
			this.IDColumns.Add(dBRef);
			dBRef= new DBRef(m_sTableName, "TRADETYPEKEY");
			this.IDColumns.Add(dBRef);
			SetDefaultValues();
        }
        #endregion

		#region Data
        private TradeLicenseReviewAssignmentBase.TradeLicenseReviewAssignmentBaseData _tradeLicenseReviewAssignmentBaseData = new TradeLicenseReviewAssignmentBase.TradeLicenseReviewAssignmentBaseData();
        
		#endregion

        #region Properties and Accessors

        /// <summary>
        /// Moniker for children
        /// </summary>
        protected override String ChildMoniker
        {
            get
            {
                return "Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignment";
            }
        }

        #region AssignmentGroup

        /// <summary>
        /// This property represents the column mapped to AssignmentGroup in the data store.
        /// </summary>
        public virtual Int32 AssignmentGroup
		{
			get
			{
				if (CanAutoLoad("ASSGNGROUP")) LoadByKey();
				return _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP;
			}
			
			set
			{
				if (CanAutoLoad("ASSGNGROUP")) LoadByKey();
				Boolean raiseEvent = false;
				if (_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP != value)
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
					raiseEvent = true;
					IsValid = false;

					if (Component.IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}
			
				if(Component.IsEmptyValue(value))
				{
					_tradeLicenseReviewAssignmentBaseData.SetNull("ASSGNGROUP");
					_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
				}
				else
				{
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
					_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP = value;
				}
				if (raiseEvent)
					InternalOnPropertyChanged("ASSGNGROUP", _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP);
			}
		}		
		#endregion //AssignmentGroup

		#region AssignmentKey

        /// <summary>
        /// This property represents the column mapped to AssignmentKey in the data store.
        /// </summary>
        public virtual Int32 AssignmentKey
		{
			get
			{
				return _tradeLicenseReviewAssignmentBaseData.ASSGNKEY;
			}
			
			set
			{
				Boolean raiseEvent = false;
                Boolean notifyParent = false;
				if (_tradeLicenseReviewAssignmentBaseData.ASSGNKEY != value)
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("ASSGNKEY");
					raiseEvent = true;
					IsValid = false;
					IsLoaded = false;
                    notifyParent = true;
				}
			
				if(Component.IsEmptyValue(value))
				{
					_tradeLicenseReviewAssignmentBaseData.SetNull("ASSGNKEY");
					_tradeLicenseReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
					_tradeLicenseReviewAssignmentBaseData.ASSGNKEY = value;
				}
                if (notifyParent)
                    NotifyParent();
				if (raiseEvent)
					InternalOnPropertyChanged("ASSGNKEY", _tradeLicenseReviewAssignmentBaseData.ASSGNKEY);
			}
		}		
		#endregion //AssignmentKey

		#region Reviewer

        /// <summary>
        /// This property represents the column mapped to Reviewer in the data store.
        /// </summary>
        public virtual String Reviewer
		{
			get
			{
				if (CanAutoLoad("REVIEWER")) LoadByKey();
				return _tradeLicenseReviewAssignmentBaseData.REVIEWER;
			}
			
			set
			{
				if (CanAutoLoad("REVIEWER")) LoadByKey();
				Boolean raiseEvent = false;
				if (_tradeLicenseReviewAssignmentBaseData.REVIEWER != value)
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("REVIEWER");
					raiseEvent = true;
				}
			
				if(Component.IsEmptyValue(value))
				{
					_tradeLicenseReviewAssignmentBaseData.SetNull("REVIEWER");
					_tradeLicenseReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
				}
				else
				{
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("REVIEWER");
					_tradeLicenseReviewAssignmentBaseData.REVIEWER = value;
				}
				if (raiseEvent)
					InternalOnPropertyChanged("REVIEWER", _tradeLicenseReviewAssignmentBaseData.REVIEWER);
			}
		}		
		#endregion //Reviewer

		#region ReviewType

        /// <summary>
        /// This property represents the column mapped to ReviewType in the data store.
        /// </summary>
        public virtual Int32 ReviewType
		{
			get
			{
				if (CanAutoLoad("REVIEWTYPEKEY")) LoadByKey();
				return _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY;
			}
			
			set
			{
				if (CanAutoLoad("REVIEWTYPEKEY")) LoadByKey();
				Boolean raiseEvent = false;
				if (_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY != value)
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
					raiseEvent = true;
					IsValid = false;

					if (Component.IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}
			
				if(Component.IsEmptyValue(value))
				{
					_tradeLicenseReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
					_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
					_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY = value;
				}
				if (raiseEvent)
					InternalOnPropertyChanged("REVIEWTYPEKEY", _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY);
			}
		}		
		#endregion //ReviewType

		#region TradeLicenseType

        /// <summary>
        /// This property represents the column mapped to TradeLicenseType in the data store.
        /// </summary>
        public virtual Int32 TradeLicenseType
		{
			get
			{
				if (CanAutoLoad("TRADETYPEKEY")) LoadByKey();
				return _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY;
			}
			
			set
			{
				if (CanAutoLoad("TRADETYPEKEY")) LoadByKey();
				Boolean raiseEvent = false;
				if (_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY != value)
				{
					_tradeLicenseReviewAssignmentBaseData.SetDirty("TRADETYPEKEY");
					raiseEvent = true;
					IsValid = false;

					if (Component.IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}
			
				if(Component.IsEmptyValue(value))
				{
					_tradeLicenseReviewAssignmentBaseData.SetNull("TRADETYPEKEY");
					_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeLicenseReviewAssignmentBaseData.SetNotNull("TRADETYPEKEY");
					_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY = value;
				}
				if (raiseEvent)
					InternalOnPropertyChanged("TRADETYPEKEY", _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY);
			}
		}		
		#endregion //TradeLicenseType

		/// <summary>
		/// The system license which this component belongs to.  Supports Welririx infrastructure.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
        /// <summary>
		/// Exposes the underlying data storage object for the business component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToClient)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _tradeLicenseReviewAssignmentBaseData;
			}
		}
        #endregion //Properties and Accessors

        #region Methods

        #region Get

        /// <summary>
        /// Get a piece of data using the interface of the IComponent. Supports Welririx infrastructure.
        /// </summary>
        /// <param name="name">Name of the piece of data required.</param>
        /// <returns>The data in the parameter's correct format.</returns>
        public override Object GetDataValue(string name)
        {
            Object value = null;
            switch (name.ToUpper())
            {
                case "ASSGNGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					value = _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP;
                    break;	
                case "ASSGNKEY":
					value = _tradeLicenseReviewAssignmentBaseData.ASSGNKEY;
                    break;	
                case "REVIEWER":
					if (CanAutoLoad(name)) LoadByKey();
					value = _tradeLicenseReviewAssignmentBaseData.REVIEWER;
                    break;	
                case "REVIEWTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY;
                    break;	
                case "TRADETYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY;
                    break;	
                default:
                    value = base.GetDataValue(name); 
                    break;
            }	
            return value;
        }
        #endregion
        #region GetSchemaTable

        /// <summary>
        /// Get schema information as a SchemaTable
        /// </summary>
        /// <param name="oTable">returned schema information</param>
        /// <returns>SUCCESS, DB_FAIL</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) 
        {
			return TradeLicenseReviewAssignmentBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Get schema information as a SchemaTable
        /// 
        /// This procedure has been provided on the instance to assist RAD tools
        /// for those languages where the RAD tool cannot determine class level
        /// types.
        /// </summary>
        /// <param name="oTable">returned schema information</param>
        /// <returns>SUCCESS, DB_FAIL</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable) 
        {
			oTable = null;
			return TradeLicenseReviewAssignmentBase.GetSchemaTable(out oTable);
        }
        #endregion //GetSchemaTable
        #region Set

        /// <summary>
        /// Set a piece of data using the interface of the IComponent.
        /// </summary>
        /// <param name="name">Name of the piece of data required.</param>
        /// <param name="value"> Value of the piece of data required. Supports Welririx infrastructure.</param>
        /// <returns>SUCCESS, PROPERTY_READ_ONLY, PROPERTY_GEN_INVALID_DATE, PROPERTY_INVALID_SET, PROPERTY_INVALID_VALUE </returns>
        public override Result SetDataValue(string name, Object value)
        {
            Result res = Result.Success;
            switch (name.ToUpper())
            {
                case "ASSGNGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
					
						if((Int32)value != _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
							IsValid = false;

							_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP = (Int32)value;
							InternalOnPropertyChanged("ASSGNGROUP", _tradeLicenseReviewAssignmentBaseData.ASSGNGROUP);

							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
					
						if(Component.IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("ASSGNGROUP");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, typeof(Int32).ToString(), Convert.ToString(value)}));
					}
                    break;
                case "ASSGNKEY":
					if (value is Int32)
					{
					
						if((Int32)value != _tradeLicenseReviewAssignmentBaseData.ASSGNKEY)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("ASSGNKEY");
							IsValid = false;
							IsLoaded = false;

							_tradeLicenseReviewAssignmentBaseData.ASSGNKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNKEY", _tradeLicenseReviewAssignmentBaseData.ASSGNKEY);
						}
					
						if(Component.IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("ASSGNKEY");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, typeof(Int32).ToString(), Convert.ToString(value)}));
					}
                    break;
                case "REVIEWER":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
					
						if((String)value != _tradeLicenseReviewAssignmentBaseData.REVIEWER)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("REVIEWER");
							_tradeLicenseReviewAssignmentBaseData.REVIEWER = (String)value;
							InternalOnPropertyChanged("REVIEWER", _tradeLicenseReviewAssignmentBaseData.REVIEWER);
						}
					
						if(Component.IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("REVIEWER");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("REVIEWER");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, typeof(String).ToString(), Convert.ToString(value)}));
					}
                    break;
                case "REVIEWTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
					
						if((Int32)value != _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
							IsValid = false;

							_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("REVIEWTYPEKEY", _tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY);

							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
					
						if(Component.IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, typeof(Int32).ToString(), Convert.ToString(value)}));
					}
                    break;
                case "TRADETYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
					
						if((Int32)value != _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY)
						{
							_tradeLicenseReviewAssignmentBaseData.SetDirty("TRADETYPEKEY");
							IsValid = false;

							_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY = (Int32)value;
							InternalOnPropertyChanged("TRADETYPEKEY", _tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY);

							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
					
						if(Component.IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentBaseData.SetNull("TRADETYPEKEY");
						}
						else
						{
							_tradeLicenseReviewAssignmentBaseData.SetNotNull("TRADETYPEKEY");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, typeof(Int32).ToString(), Convert.ToString(value)}));
					}
                    break;
                default:
                    res = base.SetDataValue(name, value); 
                    break;
            }	
            return res;
        }
        #endregion //Set
		#region SetDefaultValues

        /// <summary>
        /// Explicitly set default values for the component. Components created through
        /// the ServerApplication automatically have this method called.
        /// </summary>
        public override void SetDefaultValues()
        {
			_tradeLicenseReviewAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_tradeLicenseReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_tradeLicenseReviewAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
			_tradeLicenseReviewAssignmentBaseData.TRADETYPEKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
        }
        #endregion //SetDefaultValues
        #endregion //Methods
    }
}
