using System;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// A collection of license detail log records.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class LicenseDetailLogCollectionBase : Welririx.Core.Business.ComponentCollection, ILicenseDetailLogCollectionBase
    {        
        private LicenseDetailLogBase.LicenseDetailLogBaseData _licenseDetailLogBaseData = new LicenseDetailLogBase.LicenseDetailLogBaseData();

        #region Constructors
        /// <summary>
        /// The public default constructor.
        /// </summary>
        public LicenseDetailLogCollectionBase() : base()
        {
            // initialize key
            m_sTableName = "TRADELICDETAILLOG";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADELICDETAILLOGKEY"));
            // default values
            SetDefaultValues();
        }

        /// <summary>
        /// The public constructor to de-serialize the object.
        /// </summary>
        /// <param name="info">The serialisation info.</param>
        /// <param name="context">The streaming context.</param>
        public LicenseDetailLogCollectionBase(
         System.Runtime.Serialization.SerializationInfo info,
         System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // initialize key
            m_sTableName = "TRADELICDETAILLOG";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADELICDETAILLOGKEY"));
            // default values
            SetDefaultValues();
        }

        #endregion Constructors

        #region Properties

#region APTRADELICDTLKEY

        /// <summary>
        /// License Detail Key (APTRADELICDTLKEY).
        /// The unique identifier of a License Detail record.
        /// </summary>
        /// <value>An integer value.</value>
        public virtual int LicenseDetail
        {
            get
            {
                if (CanAutoLoad("APTRADELICDTLKEY"))
                {
                    LoadByKey();
                }
                return _licenseDetailLogBaseData.APTRADELICDTLKEY;
            }
            set
            {
                if (CanAutoLoad("APTRADELICDTLKEY"))
                {
                    LoadByKey();
                }
                bool isModified = false;
                if (_licenseDetailLogBaseData.APTRADELICDTLKEY != value)
                {
                    _licenseDetailLogBaseData.SetDirty("APTRADELICDTLKEY");
                    isModified = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _licenseDetailLogBaseData.SetNull("APTRADELICDTLKEY");
                    _licenseDetailLogBaseData.APTRADELICDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _licenseDetailLogBaseData.SetNotNull("APTRADELICDTLKEY");
                    _licenseDetailLogBaseData.APTRADELICDTLKEY = value;
                }
                if (isModified)
                {
                    InternalOnPropertyChanged("APTRADELICDTLKEY", _licenseDetailLogBaseData.APTRADELICDTLKEY);
                }
            }
        }
#endregion APTRADELICDTLKEY

#region APTRADELICDETAILLOGKEY

        /// <summary>
        /// Log Key (APTRADELICDETAILLOGKEY).
        /// The unique identifier of a license detail log record.
        /// </summary>
        /// <value>An integer value.</value>
        public virtual int LicenseDetailLogKey
        {
            get
            {
                return _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY;
            }
            set
            {
                bool isModified = false;
                bool isKeyModified = false;
                if (_licenseDetailLogBaseData.APTRADELICDETAILLOGKEY != value)
                {
                   _licenseDetailLogBaseData.SetDirty("APTRADELICDETAILLOGKEY");
                   isKeyModified = true;
                   IsValid = false;
                   IsLoaded = false;
                   isModified = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                   _licenseDetailLogBaseData.SetNull("APTRADELICDETAILLOGKEY");
                    _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _licenseDetailLogBaseData.SetNotNull("APTRADELICDETAILLOGKEY");
                    _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY = value;
                }
                if (isModified)
                {
                    NotifyParent();
                }
                if (isKeyModified)
                {
                    InternalOnPropertyChanged("APTRADELICDETAILLOGKEY", _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY);
                }
            }
        }
#endregion APTRADELICDETAILLOGKEY

        /// <summary>
        /// Gets the system license this component belongs to.
        /// </summary>
        public override string SystemLicense
        {
            get { return "SELTAVO Trade Licensing"; }
        }

        /// <summary>
        /// Gets the underlying data store.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _licenseDetailLogBaseData; }
        }

        #endregion Properties

        #region Methods

        #region Interface: Welririx.Core.Business.IComponent
        /// <summary>
        /// This method gets the value for the specified name.
        /// </summary>
        /// <param name="name">The value name.</param>
        /// <returns>The value.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "APTRADELICDETAILLOGKEY":
                    oValue = _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY;
                    break;
                case "APTRADELICDTLKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _licenseDetailLogBaseData.APTRADELICDTLKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The schema table.</param>
        /// <returns>The result of the method call.</returns>
        static public Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return LicenseDetailLogBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The schema table.</param>
        /// <returns>The result of the method call.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return LicenseDetailLogBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method sets the specified value.
        /// </summary>
        /// <param name="name">The value name.</param>
        /// <param name="value">The new value.</param>
        /// <returns>A Result object containing the Result.</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "APTRADELICDETAILLOGKEY":
                    if (value is int)
                    {
                        if ((int)value != _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY)
                        {
                            _licenseDetailLogBaseData.SetDirty("APTRADELICDETAILLOGKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APTRADELICDETAILLOGKEY", _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _licenseDetailLogBaseData.SetNull("APTRADELICDETAILLOGKEY");
                        }
                        else
                        {
                            _licenseDetailLogBaseData.SetNotNull("APTRADELICDETAILLOGKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.ErrorContinue, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        
                    }
                    break;
                case "APTRADELICDTLKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _licenseDetailLogBaseData.APTRADELICDTLKEY)
                        {
                            _licenseDetailLogBaseData.SetDirty("APTRADELICDTLKEY");
                            _licenseDetailLogBaseData.APTRADELICDTLKEY = (int)value;
                            InternalOnPropertyChanged("APTRADELICDTLKEY", _licenseDetailLogBaseData.APTRADELICDTLKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _licenseDetailLogBaseData.SetNull("APTRADELICDTLKEY");
                        }
                        else
                        {
                            _licenseDetailLogBaseData.SetNotNull("APTRADELICDTLKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.ErrorContinue, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        #endregion Interface: Welririx.Core.Business.IComponent

        #region Internal

        #region Logic

        /// <summary>
        /// This method sets/resets the Component's default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _licenseDetailLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseDetailLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseDetailLogBaseData.APTRADELICDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseDetailLogBaseData.DTLMODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseDetailLogBaseData.DTLMODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseDetailLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseDetailLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion Logic

        #region Specifics

        /// <summary>
        /// Gets the moniker of the child component type held by this collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.SELTAVO.TradeLicense.LicenseDetailLog"; }
        }   

        #endregion Specifics

        #endregion Internal

        #endregion Methods
    }
}
