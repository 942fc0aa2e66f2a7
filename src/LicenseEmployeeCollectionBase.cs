namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Exceptions;
	using Welririx.Core.ExceptionTypes.Data;
	using Welririx.Core.ExceptionTypes.Data.Advanced;
	using Welririx.Core.ExceptionTypes.Exceptions;
	using Welririx.Core.Serialization;
	using Welririx.Core.Utilities.LocalisationHelper;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.CodeDom.Compiler;

	/// <summary>
	/// This is the base implementation for the collection class <see cref="LicenseEmployeeCollection"/>. The <see cref="LicenseEmployeeCollection"/> class 
	/// provides a strongly typed ComponentCollection class that inherits <see cref="Welririx.Core.Business.ComponentCollection"/> and is in the <see cref="ILicenseEmployeeCollection"/>. 
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseEmployeeCollectionBase : ComponentCollection, ILicenseEmployeeCollectionBase
	{
	#region Member Variables

		private LicenseEmployeeBase.LicenseEmployeeBaseData _licenseEmployeeBaseData = new LicenseEmployeeBase.LicenseEmployeeBaseData();

	#endregion
	
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the LicenseEmployeeCollectionBase class.
		/// </summary>
		public LicenseEmployeeCollectionBase() : base()
		{
			this.m_sTableName = "TRADEEMP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADEEMPKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the LicenseEmployeeCollectionBase class.
		/// </summary> 
		/// <param name="info">This is the deserializer and is used by the serialization mechanisim<see cref="System.Runtime.Serialization" />.</param>
		/// <param name="context">This is the context of the datat being sent from <see cref="SerializationInfo" /> callee.</param>
		public LicenseEmployeeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{		
			this.m_sTableName = "TRADEEMP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADEEMPKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

			SetDefaultValues();
		}
	
	#endregion

	#region Public properties

		/// <summary>
		/// <para>
		/// This defines the property named "Capacity".
		/// </para>
		/// </summary>
		public virtual string Capacity 
		{
			get 
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				return _licenseEmployeeBaseData.CAPACITY;
			}
			set 
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				bool bOnPropertyChanged = false;

				if (_licenseEmployeeBaseData.CAPACITY != value)
				{
					_licenseEmployeeBaseData.SetDirty("CAPACITY");
					bOnPropertyChanged = true;
				}
				{
					if (IsEmptyValue(value))
					{
						_licenseEmployeeBaseData.SetNull("CAPACITY");
						_licenseEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
					}
					else
					{
						_licenseEmployeeBaseData.SetNotNull("CAPACITY");
						_licenseEmployeeBaseData.CAPACITY = value;
					}
				}
				if (bOnPropertyChanged) 
				{			
					InternalOnPropertyChanged("CAPACITY", _licenseEmployeeBaseData.CAPACITY);
				}
			}
		}

		/// <summary>
		/// <para>
		/// This defines the property named "Employee".
		/// </para>
		/// </summary>
		public virtual string Employee 
		{
			get 
			{
				if (CanAutoLoad("EMPID"))
				{
					LoadByKey();
				}
				return _licenseEmployeeBaseData.EMPID;
			}
			set 
			{
				if (CanAutoLoad("EMPID"))
				{
					LoadByKey();
				}
				bool bOnPropertyChanged = false;

				if (_licenseEmployeeBaseData.EMPID != value)
				{
					_licenseEmployeeBaseData.SetDirty("EMPID");
					bOnPropertyChanged = true;
				}
				{
					if (IsEmptyValue(value))
					{
						_licenseEmployeeBaseData.SetNull("EMPID");
						_licenseEmployeeBaseData.EMPID = NullDefault.StringDefault;
					}
					else
					{
						_licenseEmployeeBaseData.SetNotNull("EMPID");
						_licenseEmployeeBaseData.EMPID = value;
					}
				}
				if (bOnPropertyChanged) 
				{			
					InternalOnPropertyChanged("EMPID", _licenseEmployeeBaseData.EMPID);
				}
			}
		}

		/// <summary>
		/// <para>
		/// This defines the property named "LicenseEmployeeKey".
		/// </para>
		/// </summary>
		public virtual int LicenseEmployeeKey 
		{
			get 
			{
				return _licenseEmployeeBaseData.APTRADEEMPKEY;
			}
			set 
			{
				bool bOnPropertyChanged = false;
				bool bOnPropertyChangedKey = false;

				if (_licenseEmployeeBaseData.APTRADEEMPKEY != value)
				{
					_licenseEmployeeBaseData.SetDirty("APTRADEEMPKEY");
					bOnPropertyChangedKey = true;
					IsValid = false;
					IsLoaded = false;
					bOnPropertyChanged = true;
				}
				{
					if (IsEmptyValue(value))
					{
						_licenseEmployeeBaseData.SetNull("APTRADEEMPKEY");
						_licenseEmployeeBaseData.APTRADEEMPKEY = NullDefault.IntDefault;
					}
					else
					{
						_licenseEmployeeBaseData.SetNotNull("APTRADEEMPKEY");
						_licenseEmployeeBaseData.APTRADEEMPKEY = value;
					}
				}
				if (bOnPropertyChanged) 
				{			
					NotifyParent();
				}
				if (bOnPropertyChangedKey) 
				{			
					InternalOnPropertyChanged("APTRADEEMPKEY", _licenseEmployeeBaseData.APTRADEEMPKEY);
				}
			}
		}

		/// <summary>
		/// <para>
		/// This defines the property named "TradeLicense".
		/// </para>
		/// </summary>
		public virtual int TradeLicense 
		{
			get 
			{
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				return _licenseEmployeeBaseData.APTRADEKEY;
			}
			set 
			{
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				bool bOnPropertyChanged = false;

				if (_licenseEmployeeBaseData.APTRADEKEY != value)
				{
					_licenseEmployeeBaseData.SetDirty("APTRADEKEY");
					bOnPropertyChanged = true;
				}
				{
					if (IsEmptyValue(value))
					{
						_licenseEmployeeBaseData.SetNull("APTRADEKEY");
						_licenseEmployeeBaseData.APTRADEKEY = NullDefault.IntDefault;
					}
					else
					{
						_licenseEmployeeBaseData.SetNotNull("APTRADEKEY");
						_licenseEmployeeBaseData.APTRADEKEY = value;
					}
				}
				if (bOnPropertyChanged) 
				{			
					InternalOnPropertyChanged("APTRADEKEY", _licenseEmployeeBaseData.APTRADEKEY);
				}
			}
		}

		/// <summary>
		/// <para>
		/// This defines the property named "SystemLicense".
		/// </para>
		/// </summary>
		public override string SystemLicense 
		{
			get 
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// This holds the underlying data store that contains the state of this component. 
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ObjectAndProperties)]
		public override IComponentData UnderlyingDataStore 
		{
			get 
			{
				return _licenseEmployeeBaseData;
			}
		}

	#endregion
	
	#region Overridden methods

		/// <summary>
		/// The GetDataValue method. This method gets the values on the underlying dataset by the name and returns an object.
		/// </summary>
		/// <param name="name">The name of the value you want</param>
		/// <returns>The value from the dataset</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "APTRADEEMPKEY":
					value = _licenseEmployeeBaseData.APTRADEEMPKEY;
				break;
				case "APTRADEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _licenseEmployeeBaseData.APTRADEKEY;
				break;
				case "CAPACITY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _licenseEmployeeBaseData.CAPACITY;
				break;
				case "EMPID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _licenseEmployeeBaseData.EMPID;
				break;
				default:
					value = base.GetDataValue(name);
				break;
			}
			return value;
		}

		/// <summary>
		/// <para>
		/// This method loads the structure around the table named TRADEEMP.
		/// </para>
		/// </summary>
		/// <param name="oTable">The out schema table.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LicenseEmployeeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// <para>
		/// This method loads the structure around the table named TRADEEMP.
		/// </para>
		/// </summary>
		/// <param name="oTable">The out schema table.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseEmployeeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// The SetDataValue method. This method sets the values on the underlying dataset by the name and sets the component to dirty if it is not already.
		/// </summary>
		/// <param name="name">The name of the value you wish to store</param>
		/// <param name="value">The value you wish to store</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{	
			Result result = Result.Success;
		
			switch(name.ToUpper())
			{
				case "APTRADEEMPKEY":
					bool bField1IsDifferent = false;
					if (value is int)
					{
						if ((int)value != _licenseEmployeeBaseData.APTRADEEMPKEY)
						{
							_licenseEmployeeBaseData.SetDirty("APTRADEEMPKEY");
							bField1IsDifferent = true;
							IsValid = false;
							IsLoaded = false;
							_licenseEmployeeBaseData.APTRADEEMPKEY = (int)value;
							NotifyParent();
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("APTRADEEMPKEY");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("APTRADEEMPKEY");
						}
						if (bField1IsDifferent)
						{
							InternalOnPropertyChanged("APTRADEEMPKEY", _licenseEmployeeBaseData.APTRADEEMPKEY);
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
				break;
				case "APTRADEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _licenseEmployeeBaseData.APTRADEKEY)
						{
							_licenseEmployeeBaseData.SetDirty("APTRADEKEY");
							_licenseEmployeeBaseData.APTRADEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEKEY", _licenseEmployeeBaseData.APTRADEKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("APTRADEKEY");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("APTRADEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
				break;
				case "CAPACITY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _licenseEmployeeBaseData.CAPACITY)
						{
							_licenseEmployeeBaseData.SetDirty("CAPACITY");
							_licenseEmployeeBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _licenseEmployeeBaseData.CAPACITY);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("CAPACITY");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
				break;
				case "EMPID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _licenseEmployeeBaseData.EMPID)
						{
							_licenseEmployeeBaseData.SetDirty("EMPID");
							_licenseEmployeeBaseData.EMPID = (string)value;
							InternalOnPropertyChanged("EMPID", _licenseEmployeeBaseData.EMPID);
						}
						if (IsEmptyValue(value))
						{
							_licenseEmployeeBaseData.SetNull("EMPID");
						}
						else
						{
							_licenseEmployeeBaseData.SetNotNull("EMPID");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
				break;
				default:
					result = base.SetDataValue(name, value);
				break;
			}
			
			return result;
		}

		/// <summary>
		/// This method sets the underlying data store to its default values.
		/// </summary>   
		public override void SetDefaultValues()
		{
			_licenseEmployeeBaseData.ADDBY = NullDefault.StringDefault;
			_licenseEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.APTRADEEMPKEY = NullDefault.IntDefault;
			_licenseEmployeeBaseData.APTRADEKEY = NullDefault.IntDefault;
			_licenseEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
			_licenseEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
			_licenseEmployeeBaseData.EMPID = NullDefault.StringDefault;
			_licenseEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.MODBY = NullDefault.StringDefault;
			_licenseEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
			_licenseEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}

	#endregion

	#region Utility Methods

		/// <summary>
		/// This property returns the moniker for all the LicenseEmployee objects contained in this collection.
		/// </summary>
		protected override string ChildMoniker 
		{
			get 
			{
				return "Welririx.SELTAVO.TradeLicense.LicenseEmployee";
			}
		}

	#endregion
	}
}
