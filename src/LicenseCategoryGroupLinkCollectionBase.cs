using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.SELTAVO;
using Welririx.SELTAVO.Attachments;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Sorting;
using Welririx.Core.Exceptions;
using Welririx.Core.Navigation;
using Welririx.Core.Query;
using Welririx.Core.Security;
using Welririx.Core.Utility;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Editable collection class for LicenseCategoryGroupLink
    /// </summary>
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class LicenseCategoryGroupLinkCollectionBase : LinkComponentCollection, ILicenseCategoryGroupLinkCollectionBase, ILinkComponentCollection
    {
        private LicenseCategoryGroupLinkBase.LicenseCategoryGroupLinkBaseData _licenseCategoryGroupLinkBaseData = new LicenseCategoryGroupLinkBase.LicenseCategoryGroupLinkBaseData();

        public LicenseCategoryGroupLinkCollectionBase()
            : base()
        {
            m_sTableName = "TRADELICCATGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "LICENSECATEGORY"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("LICENSECATEGORY", "CODE", "TRADELICCAT"));
            SetDefaultValues();
        }

        public LicenseCategoryGroupLinkCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "TRADELICCATGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "LICENSECATEGORY"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("LICENSECATEGORY", "CODE", "TRADELICCAT"));
            SetDefaultValues();
        }

        /// <summary>
        /// The xml name that will be used to serialize this class 
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.SELTAVO.TradeLicense.LicenseCategoryGroupLink";
            }
        }

        /// <summary>
        /// The filter group value as it is stored currently.
        /// </summary>
        public virtual int FilterGroup
        {
            get
            {
                return _licenseCategoryGroupLinkBaseData.FILTERGRP;
            }

            set
            {
                bool isPropertyChanged = false;
                bool updateDataChanged = false;
                if (_licenseCategoryGroupLinkBaseData.FILTERGRP != value)
                {
                    _licenseCategoryGroupLinkBaseData.SetDirty("FILTERGRP");
                    updateDataChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isPropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                   _licenseCategoryGroupLinkBaseData.SetNull("FILTERGRP");
                   _licenseCategoryGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                }
                else
                {
                    _licenseCategoryGroupLinkBaseData.SetNotNull("FILTERGRP");
                    _licenseCategoryGroupLinkBaseData.FILTERGRP = value;
                }
                if (isPropertyChanged)
                {
                    NotifyParent();
                }
                if (updateDataChanged)
                {
                   InternalOnPropertyChanged("FILTERGRP", _licenseCategoryGroupLinkBaseData.FILTERGRP);
                }
            }
        }

        /// <summary>
        /// The license category value as it is stored currently.
        /// </summary>
        public virtual string LicenseCategory
        {
            get
            {
                return _licenseCategoryGroupLinkBaseData.LICENSECATEGORY;
            }

            set
            {
                bool isPropertyChanged = false;
                bool updateDataChanged = false;
                if (_licenseCategoryGroupLinkBaseData.LICENSECATEGORY != value)
                {
                    _licenseCategoryGroupLinkBaseData.SetDirty("LICENSECATEGORY");
                    updateDataChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isPropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                   _licenseCategoryGroupLinkBaseData.SetNull("LICENSECATEGORY");
                   _licenseCategoryGroupLinkBaseData.LICENSECATEGORY = NullDefault.StringDefault;
                }
                else
                {
                    _licenseCategoryGroupLinkBaseData.SetNotNull("LICENSECATEGORY");
                    _licenseCategoryGroupLinkBaseData.LICENSECATEGORY = value;
                }
                if (isPropertyChanged)
                {
                    NotifyParent();
                }
                if (updateDataChanged)
                {
                   InternalOnPropertyChanged("LICENSECATEGORY", _licenseCategoryGroupLinkBaseData.LICENSECATEGORY);
                }
            }
        }
        
        /// <summary>
        /// Gets the product license that this component belongs to.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }

        /// <summary>
        /// Default datastore instead of the storage from the underlying class.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _licenseCategoryGroupLinkBaseData;
            }
        }

        /// <summary>
        /// Retrieves the data value based on the property name
        /// </summary>
        /// <param name="name">Name of property you want to return</param>
        /// <returns>The property object</returns>
        public override object GetDataValue(string name)
        {
            object oRet = null;
            switch (name.ToUpper())
            {
                case "FILTERGRP":
                    oRet = _licenseCategoryGroupLinkBaseData.FILTERGRP;
                    break;

                case "LICENSECATEGORY":
                    oRet = _licenseCategoryGroupLinkBaseData.LICENSECATEGORY;
                    break;

                default:
                    oRet = base.GetDataValue(name);
                    break;

            }
            return oRet;
        }

        /// <summary>
        /// Gets a result and SchemaTable object containing the schema for the database columns that are relevant to this component
        /// </summary>
        /// <param name="oTable">The datatable definition for this component.</param>
        /// <returns>Result</returns>
        public static new Result GetSchemaTable(out SchemaTable oTable)
        {
            return LicenseCategoryGroupLinkBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Loads the schema table for this component.
        /// </summary>
        /// <param name="oTable">The datatable definition for this component.</param>
        /// <returns>Result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return LicenseCategoryGroupLinkBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Set the Data Value
        /// </summary>
        /// <param name="name">Name of the property to set</param>
        /// <param name="value">Object of value to set</param>
        /// <returns>The result of the operation</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oReturn = Result.Success;
                  switch (name.ToUpper())
                  {
                case "FILTERGRP":
                if (value is int)
                {
                   if ((int)value != _licenseCategoryGroupLinkBaseData.FILTERGRP)
                   {
                       _licenseCategoryGroupLinkBaseData.SetDirty("FILTERGRP");
                       IsValid = false;
                       IsLoaded = false;
                       _licenseCategoryGroupLinkBaseData.FILTERGRP = (int)value;
                       NotifyParent();
                       InternalOnPropertyChanged("FILTERGRP", _licenseCategoryGroupLinkBaseData.FILTERGRP);
                   }
                   if (IsEmptyValue(value))
                   {
                       _licenseCategoryGroupLinkBaseData.SetNull("FILTERGRP");
                   }
                   else
                   {
                       _licenseCategoryGroupLinkBaseData.SetNotNull("FILTERGRP");
                   }
                }
                else
                {
                    oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                    break;

                case "LICENSECATEGORY":
                if (value is string)
                {
                   if ((string)value != _licenseCategoryGroupLinkBaseData.LICENSECATEGORY)
                   {
                       _licenseCategoryGroupLinkBaseData.SetDirty("LICENSECATEGORY");
                       IsValid = false;
                       IsLoaded = false;
                       _licenseCategoryGroupLinkBaseData.LICENSECATEGORY = (string)value;
                       NotifyParent();
                       InternalOnPropertyChanged("LICENSECATEGORY", _licenseCategoryGroupLinkBaseData.LICENSECATEGORY);
                   }
                   if (IsEmptyValue(value))
                   {
                       _licenseCategoryGroupLinkBaseData.SetNull("LICENSECATEGORY");
                   }
                   else
                   {
                       _licenseCategoryGroupLinkBaseData.SetNotNull("LICENSECATEGORY");
                   }
                }
                else
                {
                    oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                    break;

                default:
                    oReturn = base.SetDataValue(name, value);
                    break;

            }

            return oReturn;
        }

        /// <summary>
        /// Initialize all the data values to their defaults
        /// </summary>
        public override void SetDefaultValues()
        {
                _licenseCategoryGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
                _licenseCategoryGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
                _licenseCategoryGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                _licenseCategoryGroupLinkBaseData.LICENSECATEGORY = NullDefault.StringDefault;
                _licenseCategoryGroupLinkBaseData.MODBY = NullDefault.StringDefault;
                _licenseCategoryGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
