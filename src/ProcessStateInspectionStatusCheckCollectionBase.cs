using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Exceptions;
using Welririx.Core.Data.Paging;
using Welririx.Security.Authorization;
using System.Runtime.Serialization;
using SystemState=System.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Defines the ProcessStateInspectionStatusCheckCollectionBase collection.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateInspectionStatusCheckCollectionBase : ComponentCollection, IProcessStateInspectionStatusCheckCollectionBase, IComponentCollection, IPager
	{
		ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData = new ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData();

		/// <summary>
		/// The Object Moniker of the ProcessStateInspectionStatusCheck child.
		/// This value is used for CreateObject.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.SELTAVO.TradeLicense.ProcessStateInspectionStatusCheck"; }
		}

		#region Public Constructors
		/// <summary>
		/// Default class constructor
		/// </summary>
        public ProcessStateInspectionStatusCheckCollectionBase()
            : base()
        {
			m_sTableName = "TRADEPROCSTATECHKINSP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROCSTATECHKINSPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));
			SetDefaultValues();			
		}


		/// <summary>
		/// Constructor used for de-serialization
		/// </summary>
		/// <param name="info">The serialization info</param>
        /// <param name="context">The streaming context</param>
        public ProcessStateInspectionStatusCheckCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
			m_sTableName = "TRADEPROCSTATECHKINSP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROCSTATECHKINSPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));
			SetDefaultValues();			
		}
        #endregion

        #region Public Properties
		/// <summary>
		/// The value of RESULT column.
		/// </summary>
		public virtual string InspectionResult
		{
			get
			{
                if (this.CanAutoLoad("RESULT"))
                {
                    LoadByKey();
                }
                return _processStateInspectionStatusCheckBaseData.RESULT;
			}
			set
			{
                if (this.CanAutoLoad("RESULT"))
                {
                    LoadByKey();
                }
                bool myChanged = false;
				if (_processStateInspectionStatusCheckBaseData.RESULT != value)
                {
					_processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
					myChanged = true;
				}
                if (IsEmptyValue(value))
				{
					_processStateInspectionStatusCheckBaseData.SetNull("RESULT");
					_processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
				}
				else
				{
					_processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
					_processStateInspectionStatusCheckBaseData.RESULT = value;
				}
				if(myChanged)
				{
					InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
				}
			}
		}
		
		
		/// <summary>
		/// The value of APTRADEINSPTYPEKEY column.
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
                if (this.CanAutoLoad("APTRADEINSPTYPEKEY"))
                {
                    LoadByKey();
                }
                return _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY;
			}
			set
			{
                if (this.CanAutoLoad("APTRADEINSPTYPEKEY"))
                {
                    LoadByKey();
                }
                bool myChanged = false;
				if (_processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY != value)
                {
					_processStateInspectionStatusCheckBaseData.SetDirty("APTRADEINSPTYPEKEY");
					myChanged = true;
				}
                if (IsEmptyValue(value))
				{
					_processStateInspectionStatusCheckBaseData.SetNull("APTRADEINSPTYPEKEY");
					_processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEINSPTYPEKEY");
					_processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY = value;
				}
				if(myChanged)
				{
					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY);
				}
			}
		}
		
		
		/// <summary>
		/// The value of APTRADEPROCSTATECHKINSPKEY column.
		/// </summary>
		public virtual int ProcessStateInspectionStatusCheckKey
		{
			get
			{
                return _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY;
			}
			set
			{
                bool myParentChange = false;
				bool myChanged = false;
				if (_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY != value)
                {
					_processStateInspectionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKINSPKEY");
					myChanged = true;
                    IsValid = false;
                    IsLoaded = false;
					myParentChange = true;
				}
                if (IsEmptyValue(value))
				{
					_processStateInspectionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKINSPKEY");
					_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKINSPKEY");
					_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY = value;
				}
				if(myParentChange)
				{
					NotifyParent();
				}
				if(myChanged)
				{
					InternalOnPropertyChanged("APTRADEPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY);
				}
			}
		}
		
		
		/// <summary>
		/// The value of APTRADEPROCSTATECHKKEY column.
		/// </summary>
		public virtual int ProcessStateStatusCheck
		{
			get
			{
                if (this.CanAutoLoad("APTRADEPROCSTATECHKKEY"))
                {
                    LoadByKey();
                }
                return _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
			}
			set
			{
                if (this.CanAutoLoad("APTRADEPROCSTATECHKKEY"))
                {
                    LoadByKey();
                }
                bool myChanged = false;
				if (_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY != value)
                {
					_processStateInspectionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
					myChanged = true;
				}
                if (IsEmptyValue(value))
				{
					_processStateInspectionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
					_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
					_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = value;
				}
				if(myChanged)
				{
					InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
				}
			}
		}

        /// <summary>
        /// The value of SystemLicense field.
        /// </summary>
        public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// The component's data component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Prohibited)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateInspectionStatusCheckBaseData;
			}
		}
        #endregion

        #region Public Methods
		/// <summary>
		/// Retrieves an individual property value by name
		/// </summary>
		/// <param name="name">The name of the value to retrieve</param>
		/// <returns>The requested property value</returns>
		public override object GetDataValue(string name)
		{
			object myValue = null;
			switch(name.ToUpper())
			{
				case "APTRADEINSPTYPEKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					myValue = _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY;
					break;
				
				case "APTRADEPROCSTATECHKINSPKEY":
					myValue = _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY;
					break;
				
				case "APTRADEPROCSTATECHKKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					myValue = _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
					break;
				
				case "RESULT":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					myValue = _processStateInspectionStatusCheckBaseData.RESULT;
					break;
				
				default:
					myValue = base.GetDataValue(name);
					break;
			}
			return myValue;
		}

        /// <summary>
        /// Subclasses will return their own schema tables.
        /// </summary>
        /// <returns>The resulting status of the operation.</returns>
        public static new Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProcessStateInspectionStatusCheckBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Subclasses will add their own schema rows to the table that that is passed in.
        /// </summary>
        /// <param name="oTable">Table that is passed from parent</param>
        /// <returns>Table that is returned with added rows</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null; ;
            return ProcessStateInspectionStatusCheckBase.GetSchemaTable(out oTable);
        }

		/// <summary>
		/// Sets an individual property value by name
		/// </summary>
		/// <param name="name">The name of the value to set</param>
		/// <param name="value">The value to set</param>
		/// <returns>The resulting status of the operation</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result myResult = Result.Success;
			object myValue = null;
			switch(name.ToUpper())
			{
				case "APTRADEINSPTYPEKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						myValue = (int)value;
						if ((int)myValue != _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY)
						{
							_processStateInspectionStatusCheckBaseData.SetDirty("APTRADEINSPTYPEKEY");
							_processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY = (int)myValue;
							InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateInspectionStatusCheckBaseData.SetNull("APTRADEINSPTYPEKEY");
						}
						else
						{
							_processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEINSPTYPEKEY");
						}
					}
					else
					{
						myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				
				case "APTRADEPROCSTATECHKINSPKEY":
					if (value is int)
					{
						myValue = (int)value;
						if ((int)myValue != _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY)
						{
							_processStateInspectionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKINSPKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY = (int)myValue;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateInspectionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKINSPKEY");
						}
						else
						{
							_processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKINSPKEY");
						}
					}
					else
					{
						myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				
				case "APTRADEPROCSTATECHKKEY":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						myValue = (int)value;
						if ((int)myValue != _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY)
						{
							_processStateInspectionStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
							_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = (int)myValue;
							InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateInspectionStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
						}
						else
						{
							_processStateInspectionStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
						}
					}
					else
					{
						myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				
				case "RESULT":
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						myValue = (string)value;
						if ((string)myValue != _processStateInspectionStatusCheckBaseData.RESULT)
						{
							_processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
							_processStateInspectionStatusCheckBaseData.RESULT = (string)myValue;
							InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
						}
						if (IsEmptyValue(value))
						{
							_processStateInspectionStatusCheckBaseData.SetNull("RESULT");
						}
						else
						{
							_processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
						}
					}
					else
					{
						myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				
				default:
					myResult = base.SetDataValue(name, value);
					break;
			}
			return myResult;
		}

        /// <summary>
        /// Initializes the properties collection to default values.
        /// </summary>
        public override void SetDefaultValues()
        {
			_processStateInspectionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateInspectionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateInspectionStatusCheckBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
			_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKINSPKEY = NullDefault.IntDefault;
			_processStateInspectionStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateInspectionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateInspectionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
			base.SetDefaultValues();
        }
        #endregion
	}
}
