using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.SELTAVO.TradeLicense
{
    #region TRADEPROCSTATECHKREVIEW Collection Base Class

    /// <summary>
    /// TradeLicense - TRADEPROCSTATECHKREVIEW Data Access Collection Base Logic.
    /// </summary>
    [GeneratedCode("Fabrikam Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateReviewStatusCheckCollectionBase : ComponentCollection, IProcessStateReviewStatusCheckCollectionBase
    {
        #region Private Data

        /// <summary>
        /// A data class that contains public property information about the component.
        /// </summary>
        private ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData = new ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData ();

        #endregion
        #region Constructors

		/// <summary>
		/// Initializes a new instance of the ProcessStateReviewStatusCheckCollectionBase class.
		/// </summary>
		public ProcessStateReviewStatusCheckCollectionBase()
		{
			m_sTableName = "TRADEPROCSTATECHKREVIEW";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROCSTATECHKREVKEY"));

			ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));

			SetDefaultValues();
		}

        /// <summary>
        /// Initializes a new instance of the ProcessStateReviewStatusCheckCollectionBase class with serialized data.
        /// </summary>
        /// <param name="info">A SerializationInfo object.</param>
        /// <param name="context">A StreamingContext object.</param>
        public ProcessStateReviewStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			m_sTableName = "TRADEPROCSTATECHKREVIEW";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROCSTATECHKREVKEY"));

			ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));

			SetDefaultValues();
        }

        #endregion
        #region Protected Instance Properties
        
        /// <summary>
        /// The development moniker that identifies the component.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.SELTAVO.TradeLicense.ProcessStateReviewStatusCheck";
            }
        }

		#endregion
        #region Public Instance Properties

		/// <summary>
		/// Process State Review Status Check Key
		/// </summary>
		public virtual int ProcessStateReviewStatusCheckKey
		{
			get
			{
				return _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY;
			}
			set
			{
				bool bDoLoad = false;
				bool IsKeyChanged = false;

				if (_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKREVKEY");
					IsKeyChanged = true;

					IsValid = false;
					IsLoaded = false;
					bDoLoad = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY = value;
				}

				if (bDoLoad)
				{
					NotifyParent();
				}
				if (IsKeyChanged)
				{
					InternalOnPropertyChanged("APTRADEPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY);
				}
			}
		}

		/// <summary>
		/// Process State Status Check
		/// </summary>
		public virtual int ProcessStateStatusCheck
		{
			get
			{
				//Load The Field
				if (CanAutoLoad("APTRADEPROCSTATECHKKEY")) LoadByKey();

				return _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
			}
			set
			{
				//Load The Field before we add items to the dirty collection.
				//This prevents loading the object and clobbering changes user has made.
				if (CanAutoLoad("APTRADEPROCSTATECHKKEY")) LoadByKey();

				bool bChanged = false;

				if (_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
					_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
					_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
				}
			}
		}

		/// <summary>
		/// Review Result
		/// </summary>
		public virtual string ReviewResult
		{
			get
			{
				//Load The Field
				if (CanAutoLoad("RESULT")) LoadByKey();

				return _processStateReviewStatusCheckBaseData.RESULT;
			}
			set
			{
				//Load The Field before we add items to the dirty collection.
				//This prevents loading the object and clobbering changes user has made.
				if (CanAutoLoad("RESULT")) LoadByKey();

				bool bChanged = false;

				if (_processStateReviewStatusCheckBaseData.RESULT != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("RESULT");
					_processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
					_processStateReviewStatusCheckBaseData.RESULT = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
				}
			}
		}

		/// <summary>
		/// Review Type
		/// </summary>
		public virtual int ReviewType
		{
			get
			{
				//Load The Field
				if (CanAutoLoad("APTRADEREVIEWTYPEKEY")) LoadByKey();

				return _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY;
			}
			set
			{
				//Load The Field before we add items to the dirty collection.
				//This prevents loading the object and clobbering changes user has made.
				if (CanAutoLoad("APTRADEREVIEWTYPEKEY")) LoadByKey();

				bool bChanged = false;

				if (_processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APTRADEREVIEWTYPEKEY");
					_processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
					_processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY);
				}
			}
		}

        /// <summary>
        /// Gets the system license.
        /// </summary>
       public override string SystemLicense
        {
            get
            {
				return "SELTAVO Trade Licensing";
            }
        }

		//Overriding the Base as we need to return the business base data here and not the Root Object's data.
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateReviewStatusCheckBaseData;
			}
		}

		#endregion
        #region Public Instance Methods

		/// <summary>
		/// Gets the requested data value.
		/// </summary>
		/// <param name="name">
        /// The field name to get the value for
		/// </param>
		/// <returns>
		/// The field value.
		/// </returns>
		public override object GetDataValue(string name)
		{
			object retVal;

			switch (name.ToUpper())
			{
				case "APTRADEPROCSTATECHKREVKEY":
					retVal = _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY;
					break;
				case "APTRADEPROCSTATECHKKEY":
					//Load The Field
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
					break;
				case "RESULT":
					//Load The Field
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _processStateReviewStatusCheckBaseData.RESULT;
					break;
				case "APTRADEREVIEWTYPEKEY":
					//Load The Field
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY;
					break;
				default:
					retVal = base.GetDataValue(name);
                    break;
			}

			return retVal;
		}


		/// <summary>
		/// Gets TRADEPROCSTATECHKREVIEW schema Information
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateReviewStatusCheckBase.GetSchemaTable(out oTable);
		}

		//Overriding the Base as we need to use the business base data here and not the Root Object's data.
		/// <summary>
		/// Gets a SchemaTable for TRADEPROCSTATECHKREVIEW
		/// </summary>
		/// <returns>
		/// The SchemaTable for TRADEPROCSTATECHKREVIEW
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
		    oTable = null;
			return GetSchemaTable(out oTable);
		}

		//Overriding the Base as we need to return the business base data here and not the Root Object's data.
		/// <summary>
		/// Sets the specified data value.
		/// </summary>
		/// <param name="name">
		/// The field name to set the value for.
		/// </param>
		/// <param name="value">
		/// The field value.
		/// </param>
		/// <returns>
		/// Result object contains the results of this operation.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result retVal = Result.Success;

			switch (name.ToUpper())
			{
				case "APTRADEPROCSTATECHKREVKEY":
					if (value is int)
					{
						if ((Int32) value != _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKREVKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY = (Int32) value;

							NotifyParent();
							InternalOnPropertyChanged("APTRADEPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKREVKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKREVKEY");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APTRADEPROCSTATECHKKEY":
					//Load The Field before we add items to the dirty collection.
					//This prevents loading the object and clobbering changes user has made.
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((Int32) value != _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
							_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY = (Int32) value;
							InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "RESULT":
					//Load The Field before we add items to the dirty collection.
					//This prevents loading the object and clobbering changes user has made.
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((String) value != _processStateReviewStatusCheckBaseData.RESULT)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
							_processStateReviewStatusCheckBaseData.RESULT = (String) value;
							InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
						}

						if (Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("RESULT");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "APTRADEREVIEWTYPEKEY":
					//Load The Field before we add items to the dirty collection.
					//This prevents loading the object and clobbering changes user has made.
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((Int32) value != _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
							_processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY = (Int32) value;
							InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APTRADEREVIEWTYPEKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					retVal = base.SetDataValue(name, value);
					break;
			}

			return retVal;
		}
        
		public override void SetDefaultValues()
		{
			_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKREVKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}

		#endregion
	}

	#endregion
}
