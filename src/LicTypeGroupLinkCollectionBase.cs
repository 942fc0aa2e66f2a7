using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{	
	/// <summary>
	/// This is the base component collection class for <see cref="LicTypeGroupLink" />
	/// <seealso cref="LicTypeGroupLink" />
	/// <seealso cref="LicTypeGroupLinkCollection" />
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class LicTypeGroupLinkCollectionBase : Welririx.Core.Business.LinkComponentCollection, ILicTypeGroupLinkCollectionBase
	{
		#region Private/Protected fields
		///<summary>
		/// The data cache for the collection
		///</summary>
		private LicTypeGroupLinkBase.LicTypeGroupLinkBaseData _licTypeGroupLinkBaseData = new LicTypeGroupLinkBase.LicTypeGroupLinkBaseData();
		#endregion
		
		/// <summary>
		/// The public constructor for the component. This must be public so that the Components Engine can create
		/// a instance of this component. Do not put any logic into this constructor. Rather, the Initialize()
		/// method is used to initialize a newly created component.
		/// </summary>
		public LicTypeGroupLinkCollectionBase() : base()
		{
			// Set up the keys.
			m_sTableName = "TRADELICTYPEGRPLINK";
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "LICTYPEKEY"));

        	//Set up Parental linkages
         	this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("FILTERGRP","TRADEFILTERGRPKEY","TRADEFILTERGRP"));
         	this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("LICTYPEKEY","APTRADEDEFNKEY","TRADELICTYPE"));

	        SetDefaultValues();
	       }// public LicTypeGroupLinkCollectionBase()
		/// <summary>
		/// The deserialization constructor for Remoting.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public LicTypeGroupLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Set up the keys.
			m_sTableName = "TRADELICTYPEGRPLINK";
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "LICTYPEKEY"));

        	//Set up Parental linkages
         	this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("FILTERGRP","TRADEFILTERGRPKEY","TRADEFILTERGRP"));
         	this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("LICTYPEKEY","APTRADEDEFNKEY","TRADELICTYPE"));

	        SetDefaultValues();
		}
		#region Public Properties
		/// <summary>
		/// The Child Object Key
		/// <seealso cref="LicTypeGroupLink" />
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
			  return "Welririx.SELTAVO.TradeLicense.LicTypeGroupLink";
			}
		}
		/// <summary>
		/// The Filter Group for this object. This is a MandatoryProperty.
		/// <seealso cref="LicTypeGroupLink" />
		/// </summary>
		public virtual int FilterGroup {
			get	{
                             return _licTypeGroupLinkBaseData.FILTERGRP;
       			}
			set {
				bool notifyParent = false;
				bool raiseEvent = false;
				if (_licTypeGroupLinkBaseData.FILTERGRP != value)	{
					_licTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					raiseEvent = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true; 
				}
				if (IsEmptyValue(value)) {
					_licTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_licTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else {
					_licTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_licTypeGroupLinkBaseData.FILTERGRP = value;
				}
				if (notifyParent) {
					this.NotifyParent();
				}
				
				if(raiseEvent) {
				   InternalOnPropertyChanged("FILTERGRP",_licTypeGroupLinkBaseData.FILTERGRP);
			    }
         		}
		}
		/// <summary>
		/// The License Type Key. This is a MandatoryProperty.
		/// <seealso cref="LicTypeGroupLink" />
		/// </summary>
		public virtual int LicenseType {
			get	{
                             return _licTypeGroupLinkBaseData.LICTYPEKEY;
       			}
			set {
				bool notifyParent = false;
				bool raiseEvent = false;
				if (_licTypeGroupLinkBaseData.LICTYPEKEY != value)	{
					_licTypeGroupLinkBaseData.SetDirty("LICTYPEKEY");
					raiseEvent = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true; 
				}
				if (IsEmptyValue(value)) {
					_licTypeGroupLinkBaseData.SetNull("LICTYPEKEY");
					_licTypeGroupLinkBaseData.LICTYPEKEY = NullDefault.IntDefault;
				}
				else {
					_licTypeGroupLinkBaseData.SetNotNull("LICTYPEKEY");
					_licTypeGroupLinkBaseData.LICTYPEKEY = value;
				}
				if (notifyParent) {
					this.NotifyParent();
				}
				
				if(raiseEvent) {
				   InternalOnPropertyChanged("LICTYPEKEY",_licTypeGroupLinkBaseData.LICTYPEKEY);
			    }
         		}
		}
		/// <summary>
		/// This is a SystemLicensed component. 
		/// <seealso cref="LicTypeGroupLink" />
		/// </summary>
		public override string SystemLicense {
			get { return "SELTAVO Trade Licensing";		}
		}
		
        /// <summary>
        /// Internal Use Only.
		/// <seealso cref="LicTypeGroupLink" />
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
			get { return _licTypeGroupLinkBaseData; }
		}
		#endregion
		#region Instance Methods
		#region public override object GetDataValue(string name)
		/// <summary>
		/// GetDataValue
		/// <seealso cref="LicTypeGroupLink" />
		/// </summary>
        public override object GetDataValue(string name)
        {
			object value = null;
            switch (name.ToUpper())
            {
				case "FILTERGRP":
					value = _licTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "LICTYPEKEY":
					value = _licTypeGroupLinkBaseData.LICTYPEKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
       }
		#endregion
		#region public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		///<summary>
		/// Allows the appropriate Schematable to be obtained statically.
		///<seealso cref="LicTypeGroupLink" />
		///</summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
		  return LicTypeGroupLinkBase.GetSchemaTable(out oTable);
		}
        /// <summary>
        /// The instance version of "GetSchemaTable", allowing components to generalize
        /// actions upon other components.
		/// <seealso cref="LicTypeGroupLink" />
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        protected override Welririx.Core.Result GetTheSchemaTable(
   out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return LicTypeGroupLinkBase.GetSchemaTable(out oTable);
        }
		#endregion //GetSchemaTable
		#region public override Result SetDataValue(string name, object componentValue)
		/// <summary>
		/// SetDataValue
		/// <seealso cref="LicTypeGroupLink" />
		/// </summary>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
			Result result = Result.Success;
            switch (name.ToUpper())
            {
				case "FILTERGRP":
			{
				if (value is System.Int32)
				{
				    if ((int)value != _licTypeGroupLinkBaseData.FILTERGRP ) 
					{
                    _licTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    this.IsValid = false;
                    this.IsLoaded = false;  
                    _licTypeGroupLinkBaseData.FILTERGRP = (int)value;
                    this.NotifyParent();
                    InternalOnPropertyChanged("FILTERGRP",_licTypeGroupLinkBaseData.FILTERGRP);
					}

					if(IsEmptyValue(value)) 
					{
						_licTypeGroupLinkBaseData.SetNull("FILTERGRP");
					}
					else
					{
						_licTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
				}
		   		else {
					result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( 
						"Component_ErrorInvalidValue", name, "System.Int32",System.Convert.ToString(value)));
				}
			}
				break;
				case "LICTYPEKEY":
			{
				if (value is System.Int32)
				{
				    if ((int)value != _licTypeGroupLinkBaseData.LICTYPEKEY ) 
					{
                    _licTypeGroupLinkBaseData.SetDirty("LICTYPEKEY");
                    this.IsValid = false;
                    this.IsLoaded = false;  
                    _licTypeGroupLinkBaseData.LICTYPEKEY = (int)value;
                    this.NotifyParent();
                    InternalOnPropertyChanged("LICTYPEKEY",_licTypeGroupLinkBaseData.LICTYPEKEY);
					}

					if(IsEmptyValue(value)) 
					{
						_licTypeGroupLinkBaseData.SetNull("LICTYPEKEY");
					}
					else
					{
						_licTypeGroupLinkBaseData.SetNotNull("LICTYPEKEY");
					}
				}
		   		else {
					result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( 
						"Component_ErrorInvalidValue", name, "System.Int32",System.Convert.ToString(value)));
				}
			}
				break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
       }
		#endregion
		#region public override void SetDefaultValues()
		/// <summary>
		/// SetDefaultValues
		/// <seealso cref="LicTypeGroupLink" />
		/// </summary>
        public override void SetDefaultValues()
        {
			_licTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_licTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_licTypeGroupLinkBaseData.LICTYPEKEY = NullDefault.IntDefault;
			_licTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_licTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
		}
		#endregion
		#endregion

	} // LicTypeGroupLinkCollectionBase
} // Welririx.SELTAVO.TradeLicense
