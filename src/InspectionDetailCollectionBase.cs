using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Flattening;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Base Server-side implementation of the IInspectionDetailCollection interface
    /// </summary>
    [GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionDetailCollectionBase : Welririx.Core.Business.ComponentCollection, IInspectionDetailCollectionBase
    {
        /*************************************************************
         * Data Members
        *************************************************************/
        private InspectionDetailBase.InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBase.InspectionDetailBaseData();
        

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionDetailCollectionBase"/> class
        /// </summary>
        public InspectionDetailCollectionBase() : base()
        {
            m_sTableName = "TRADEINSPDETAIL";	

            this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEINSPDTLTYPEKEY", "APTRADEINSPDTLTYPEKEY", "TRADEINSPDETAILTYPE"));
			SetDefaultValues();
        }       
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionDetailCollectionBase"/> class
        /// </summary>
        /// <param name="info">Serialized Data</param>
        /// <param name="context">Streaming Context</param>
        public InspectionDetailCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            m_sTableName = "TRADEINSPDETAIL";
			
            this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEINSPDTLTYPEKEY", "APTRADEINSPDTLTYPEKEY", "TRADEINSPDETAILTYPE"));
			SetDefaultValues();
        }
        /// <summary>
        /// Proxy class name for Server-to-Client, Client and Collection, Collection serialized in XML
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.SELTAVO.TradeLicense.InspectionDetail"; }
        }

        /*************************************************************
         * Properties Implementation (Public)
        *************************************************************/

        /// <summary>
        /// Property for System.Int32 Inspection
        /// </summary>
        public virtual int Inspection
        {
            get
            {
                if (CanAutoLoad("APTRADEINSPKEY"))
                    this.LoadByKey();

                return _inspectionDetailBaseData.APTRADEINSPKEY;
            }
            set
            {
                if (CanAutoLoad("APTRADEINSPKEY"))
                    this.LoadByKey();

                bool _NotifyPropertyChanged = false;

                if (_inspectionDetailBaseData.APTRADEINSPKEY != value)
                {
                    _inspectionDetailBaseData.SetDirty("APTRADEINSPKEY");
                    _NotifyPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value) != false)
                {
                    _inspectionDetailBaseData.SetNull("APTRADEINSPKEY");
                    _inspectionDetailBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailBaseData.SetNotNull("APTRADEINSPKEY");
                    _inspectionDetailBaseData.APTRADEINSPKEY = value;
                }

                if (_NotifyPropertyChanged)
                    InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionDetailBaseData.APTRADEINSPKEY);
            }
        }

        /// <summary>
        /// Property for System.Int32 InspectionDetailKey
        /// </summary>
        public virtual int InspectionDetailKey
        {
            get { return _inspectionDetailBaseData.APTRADEINSPDTLKEY; }
            set
            {
                bool _NotifyPropertyChanged = false;
                bool _NotifyParent = false;

                if (_inspectionDetailBaseData.APTRADEINSPDTLKEY != value)
                {
                    _inspectionDetailBaseData.SetDirty("APTRADEINSPDTLKEY");
                    _NotifyPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;

                    _NotifyParent = true;
                }
            
                if (Component.IsEmptyValue(value) != false)
                {
                    _inspectionDetailBaseData.SetNull("APTRADEINSPDTLKEY");
                    _inspectionDetailBaseData.APTRADEINSPDTLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailBaseData.SetNotNull("APTRADEINSPDTLKEY");
                    _inspectionDetailBaseData.APTRADEINSPDTLKEY = value;
                }

                if (_NotifyParent)
                    NotifyParent();

                if (_NotifyPropertyChanged)
                    InternalOnPropertyChanged("APTRADEINSPDTLKEY", _inspectionDetailBaseData.APTRADEINSPDTLKEY);
            }
        }

        /// <summary>
        /// Property for System.Int32 InspectionDetailType
        /// </summary>
        public virtual int InspectionDetailType
        {
            get
            {
                if (CanAutoLoad("APTRADEINSPDTLTYPEKEY"))
                    this.LoadByKey();

                return _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("APTRADEINSPDTLTYPEKEY"))
                    this.LoadByKey();

                bool _NotifyPropertyChanged = false;

                if (_inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY != value)
                {
                    _inspectionDetailBaseData.SetDirty("APTRADEINSPDTLTYPEKEY");
                    _NotifyPropertyChanged = true;
                }
            
                if (Component.IsEmptyValue(value) != false)
                {
                    _inspectionDetailBaseData.SetNull("APTRADEINSPDTLTYPEKEY");
                    _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailBaseData.SetNotNull("APTRADEINSPDTLTYPEKEY");
                    _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY = value;
                }

                if (_NotifyPropertyChanged)
                    InternalOnPropertyChanged("APTRADEINSPDTLTYPEKEY", _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY);
            }
        }

        /// <summary>
        /// SELTAVO Licensing details.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }

        /// <summary>
        /// Obtains the underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Layout)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return (IComponentData)_inspectionDetailBaseData;
            }
        }

        /*************************************************************
         * Public Methods
        *************************************************************/
        /// <summary>
        /// Retrieves the value of a specified property by name
        /// </summary>
        /// <param name="name">Data Member name</param>
        /// <returns>Value of Data Member</returns>
        public override object GetDataValue(string name)
        {
            object resultValue = (object)null;

            switch (name.ToUpper())
            {
                case "APTRADEINSPDTLKEY":
                    resultValue = _inspectionDetailBaseData.APTRADEINSPDTLKEY; 
                    break;
                case "APTRADEINSPDTLTYPEKEY":
                    if (CanAutoLoad(name))
                        this.LoadByKey();
        
                    resultValue = _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY; 
                    break;
                case "APTRADEINSPKEY":
                    if (CanAutoLoad(name))
                        this.LoadByKey();
        
                    resultValue = _inspectionDetailBaseData.APTRADEINSPKEY; 
                    break;
                default:
                    resultValue = base.GetDataValue(name);
                    break;
            }

            return resultValue;
        }
        

        /// <summary>
        /// Override for GetSchemaTable
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return InspectionDetailBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Override for GetSchemaTable
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = (SchemaTable)null;

            return InspectionDetailBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Write the value of the specified field.
        /// </summary>
        /// <param name="name">The name of the field.</param>
        /// <param name="value">The value of the field.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result mResult = Result.Success;

            switch (name.ToUpper())
            {
                case "APTRADEINSPDTLKEY":				
                    if (value is int)
                    {
                        if ((int)value != _inspectionDetailBaseData.APTRADEINSPDTLKEY)
                        {
                            _inspectionDetailBaseData.SetDirty("APTRADEINSPDTLKEY");
                            IsValid = false;
                            IsLoaded = false;

                            _inspectionDetailBaseData.APTRADEINSPDTLKEY = (int)value;
                            NotifyParent();

                            InternalOnPropertyChanged("APTRADEINSPDTLKEY", _inspectionDetailBaseData.APTRADEINSPDTLKEY);
                        }

                        if (Component.IsEmptyValue(value))
                            _inspectionDetailBaseData.SetNull("APTRADEINSPDTLKEY");
                        else
                            _inspectionDetailBaseData.SetNotNull("APTRADEINSPDTLKEY");
                    }
                    else
                    {
                        mResult = new Result(28011, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APTRADEINSPDTLTYPEKEY":
                    if (CanAutoLoad(name))
                        this.LoadByKey();
    
                    if (value is int)
                    {
                        if ((int)value != _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY)
                        {
                            _inspectionDetailBaseData.SetDirty("APTRADEINSPDTLTYPEKEY");

                            _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY = (int)value;

                            InternalOnPropertyChanged("APTRADEINSPDTLTYPEKEY", _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY);
                        }

                        if (Component.IsEmptyValue(value))
                            _inspectionDetailBaseData.SetNull("APTRADEINSPDTLTYPEKEY");
                        else
                            _inspectionDetailBaseData.SetNotNull("APTRADEINSPDTLTYPEKEY");
                    }
                    else
                    {
                        mResult = new Result(28011, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APTRADEINSPKEY":
                    if (CanAutoLoad(name))
                        this.LoadByKey();
    
                    if (value is int)
                    {
                        if ((int)value != _inspectionDetailBaseData.APTRADEINSPKEY)
                        {
                            _inspectionDetailBaseData.SetDirty("APTRADEINSPKEY");

                            _inspectionDetailBaseData.APTRADEINSPKEY = (int)value;

                            InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionDetailBaseData.APTRADEINSPKEY);
                        }

                        if (Component.IsEmptyValue(value))
                            _inspectionDetailBaseData.SetNull("APTRADEINSPKEY");
                        else
                            _inspectionDetailBaseData.SetNotNull("APTRADEINSPKEY");
                    }
                    else
                    {
                        mResult = new Result(28011, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                    mResult = base.SetDataValue(name, value);
                    break;
            }

            return mResult;
        }
        
        /// <summary>
        /// Sets the default values of the object's array.
        /// </summary>
        public override void SetDefaultValues()
        {
            _inspectionDetailBaseData.ADDBY		= NullDefault.StringDefault;
            _inspectionDetailBaseData.ADDDTTM		= NullDefault.DateTimeDefault;
            _inspectionDetailBaseData.APTRADEINSPDTLKEY		= NullDefault.IntDefault;
            _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY		= NullDefault.IntDefault;
            _inspectionDetailBaseData.APTRADEINSPKEY		= NullDefault.IntDefault;
            _inspectionDetailBaseData.COMMENTS		= NullDefault.StringDefault;
            _inspectionDetailBaseData.MODBY		= NullDefault.StringDefault;
            _inspectionDetailBaseData.MODDTTM		= NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }        
    }
}
