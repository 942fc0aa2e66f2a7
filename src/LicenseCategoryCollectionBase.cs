namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using IComponent = Welririx.Core.Business.IComponent;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Attributes;
    using Welririx.Core.ResultMessages;
    using Welririx.Core.Business;
    using Welririx.Core.Utils;
	
	/// <summary>
	/// This collection object contains LicenseCategory objects from a database. 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]	public class LicenseCategoryCollectionBase : ComponentCodeCollection, ILicenseCategoryCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager, IPager
	{
        /// <summary>
        /// This is the underlying data store for the component.
        /// </summary>
		private LicenseCategoryBase.LicenseCategoryBaseData _licenseCategoryBaseData = new LicenseCategoryBase.LicenseCategoryBaseData();
		/// <summary>
		/// Constructor.
		/// </summary>
		public LicenseCategoryCollectionBase()
		{
			// This is the table name in the last tier.
			m_sTableName = "TRADELICCAT";
			// Define criteria for the SELECT, UPDATE, or DELETE statement.
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			// Set default values.
			SetDefaultValues();

		}

        /// <summary>
        /// This constructor is used by .NET Serialization to support marshalling instances of this
        /// object over tiers.
        /// </summary>
		public LicenseCategoryCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
			// This is the table name in the last tier.
			m_sTableName = "TRADELICCAT";
			// Define criteria for the SELECT, UPDATE, or DELETE statement.
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			// Set default values.
			SetDefaultValues();

		}
		/// <summary>
		/// Returns the type of contained object, in this case LicenseCategory.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
			 	return "Welririx.SELTAVO.TradeLicense.LicenseCategory";
			}
		}

	   #region Public Methods and Properties
        
		/// <summary>
		/// Gets or sets the value of the Code property, which maps to the database 
		/// column CODE.
		/// The CODE column is a String of size 10. This column is required and cannot contain NULL values.
		/// </summary>
		public virtual string Code
		{
			get { return _licenseCategoryBaseData.CODE; }
			set
			{
				bool bParentNotify = false;
				bool bNotify = false;
				if (_licenseCategoryBaseData.CODE != value)
				{
                    _licenseCategoryBaseData.SetDirty("CODE");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bParentNotify = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				    _licenseCategoryBaseData.SetNull("CODE");
					_licenseCategoryBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_licenseCategoryBaseData.SetNotNull("CODE");
					_licenseCategoryBaseData.CODE = value;
				}
				if (bParentNotify)
					NotifyParent();
				if (bNotify)
					this.InternalOnPropertyChanged("CODE", _licenseCategoryBaseData.CODE);
			}
		}

        /// <summary>
        /// This is the system that this component is from.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }

        /// <summary>
        /// This returns the underlying data for the component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.NoDisplay)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _licenseCategoryBaseData; }
        }
        
        /// <summary>
        /// This method returns the value of a data field.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object oResult = null;
            // convert the parameter name to upper to ensure
            // case insensitivity
            switch (name.ToUpper())
            {
                case "CODE":
                    oResult = _licenseCategoryBaseData.CODE;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }

            // return the value
            return oResult;
        }
        
        /// <summary>
        /// This method returns the schema of LicenseCategory.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return LicenseCategoryBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method returns the schema of LicenseCategory. This is the method that gets called 
        /// by the Common Component Framework. This method was created as a workaround to overloading 
        /// being canonical.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return LicenseCategoryBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// This method sets the value of a data field.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            // convert the parameter name to upper to ensure
            // case insensitivity
            switch (name.ToUpper())
            {
                case "CODE":
                    // validate value type
                    if (value is System.String)
                    {
                        // notify server of modified property
                        if ((System.String)value != _licenseCategoryBaseData.CODE)
                        {
                            _licenseCategoryBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;

                            // assign the value
                            _licenseCategoryBaseData.CODE = (System.String)value;

                            // notify parent component
                            NotifyParent();
                            this.InternalOnPropertyChanged("CODE", _licenseCategoryBaseData.CODE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _licenseCategoryBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _licenseCategoryBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)GlobalErrors.InvalidPropertyData, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    // Unknown field, defer to base class
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        /// <summary>
		/// This method sets the default values for properties that map to table columns that
        /// are marked as not null.
        /// </summary>
        public override void SetDefaultValues()
        {
			_licenseCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_licenseCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseCategoryBaseData.CODE = NullDefault.StringDefault;
			_licenseCategoryBaseData.DESCRIPT = NullDefault.StringDefault;
			_licenseCategoryBaseData.DPDESC = NullDefault.StringDefault;
			_licenseCategoryBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_licenseCategoryBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_licenseCategoryBaseData.MODBY = NullDefault.StringDefault;
			_licenseCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
		#endregion
	}
}
