using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.SELTAVO.CommonFramework;

namespace Welririx.SELTAVO.TradeLicense {
    //-------------------------------------------------------------------------
    //  Class:  ReviewTypeGroupLinkBase
    //
    /// <summary>
    /// This is the base class for ReviewTypeGroupLink specific classes which 
    /// defines its member data, linkages and overrides.
    /// </summary>
    //-------------------------------------------------------------------------
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewTypeGroupLinkBase : LinkComponent, IReviewTypeGroupLinkBase
    {
        //=========================================================================
        //  Public Members
        //=========================================================================
        #region Public Members
        //-------------------------------------------------------------------------
        //  ReviewTypeGroupLinkBase
        //
        /// <summary>
        ///     Constructor that sets the table and Product Family name, adds the
        ///     keyCols and parentLinkages, and calls SetDefaultValues.
        /// </summary>
        //------------------------------------------------------------------------- 
        public ReviewTypeGroupLinkBase()
            : base()
        {
            this.m_sTableName = "TRADEREVTYPEGRPLINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));  
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "REVTYPE"));  
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));


            this.SetDefaultValues();
        }
        //-------------------------------------------------------------------------
        //  ReviewTypeGroupLinkBase
        //
        /// <summary>
        ///     Constructor that sets the table and Product Family name, adds the
        ///     keyCols and parentLinkages, and calls SetDefaultValues.
        /// </summary>
        //------------------------------------------------------------------------- 
        public ReviewTypeGroupLinkBase(SerializationInfo info, StreamingContext context): base (info, context)
        {
            this.m_sTableName = "TRADEREVTYPEGRPLINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));  
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "REVTYPE"));  
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));


            this.SetDefaultValues();
        }
        #endregion

        //=========================================================================
        //  Public Properties
        //=========================================================================

        #region Public Properties



        public virtual IFilterGroup FilterGroup
        {
            get
            {
                Result r = null;
                IComponent component = null;

                if (this._reviewTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
                {
                    this._reviewTypeGroupLinkBaseData.FILTERGRP = 1;
                    this._reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                }

                r = this.GetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup", ref component, true);

                if (r[0].Code == ErrorCodes.PARENT_COMPONENT_NOT_FOUND)
                {
                    ((IFilterGroupBase)(IFilterGroup) component).FilterGroupKey = this._reviewTypeGroupLinkBaseData.FILTERGRP;
                }
                else if (component != null)
                {
                    this._reviewTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup) component).FilterGroupKey;
                    this.InternalOnPropertyChanged("FILTERGRP", this._reviewTypeGroupLinkBaseData.FILTERGRP);
                }

                return (IFilterGroup) component;
            }

            set
            {
                bool changedParents = false;
                bool changedProps = false;

                if ((value == null && this._reviewTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault)
                    || (value != null && this._reviewTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase) value).FilterGroupKey))
                {
                    this._reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    changedProps = true;

                    this.IsValid = false;
                    this.IsLoaded = false;
                    changedParents = true;
                }

                if (value == null || ((IFilterGroupBase) value).FilterGroupKey == 0)
                {
                    this.RemoveChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup");

                    this._reviewTypeGroupLinkBaseData.FILTERGRP = 1;
                }
                else
                {
                    this.SetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup", value);

                    this._reviewTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
                }

                this._reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");

                if (changedParents) this.NotifyParent();
                if (changedProps) this.InternalOnPropertyChanged("FILTERGRP", this._reviewTypeGroupLinkBaseData.FILTERGRP);
            }
        }



        public virtual IReviewType ReviewType
        {
            get
            {
                Result r = null;
                IComponent component = null;

                if (this._reviewTypeGroupLinkBaseData.REVTYPE == NullDefault.IntDefault)
                {
                    this._reviewTypeGroupLinkBaseData.REVTYPE = 1;
                    this._reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
                }

                r = this.GetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", ref component, true);

                if (r[0].Code == ErrorCodes.PARENT_COMPONENT_NOT_FOUND)
                {
                    ((IReviewTypeBase)(IReviewType) component).ReviewTypeKey = this._reviewTypeGroupLinkBaseData.REVTYPE;
                }
                else if (component != null)
                {
                    this._reviewTypeGroupLinkBaseData.REVTYPE = ((IReviewTypeBase)(IReviewType) component).ReviewTypeKey;
                    this.InternalOnPropertyChanged("REVTYPE", this._reviewTypeGroupLinkBaseData.REVTYPE);
                }

                return (IReviewType) component;
            }

            set
            {
                bool changedParents = false;
                bool changedProps = false;

                if ((value == null && this._reviewTypeGroupLinkBaseData.REVTYPE != NullDefault.IntDefault)
                    || (value != null && this._reviewTypeGroupLinkBaseData.REVTYPE != ((IReviewTypeBase) value).ReviewTypeKey))
                {
                    this._reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
                    changedProps = true;

                    this.IsValid = false;
                    this.IsLoaded = false;
                    changedParents = true;
                }

                if (value == null || ((IReviewTypeBase) value).ReviewTypeKey == 0)
                {
                    this.RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType");

                    this._reviewTypeGroupLinkBaseData.REVTYPE = 1;
                }
                else
                {
                    this.SetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", value);

                    this._reviewTypeGroupLinkBaseData.REVTYPE = ((IReviewTypeBase)value).ReviewTypeKey;
                }

                this._reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");

                if (changedParents) this.NotifyParent();
                if (changedProps) this.InternalOnPropertyChanged("REVTYPE", this._reviewTypeGroupLinkBaseData.REVTYPE);
            }
        }


        //-------------------------------------------------------------------------
        //  SystemLicense
        //
        /// <summary>
        /// object's Product Family's SystemLicense
        /// </summary>
        //-------------------------------------------------------------------------  
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }   
        //-------------------------------------------------------------------------
        //  UnderlyingDataStore
        //
        /// <summary>
        ///     This read-only property provides access to the data storage.
        /// </summary>
        //-------------------------------------------------------------------------
        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._reviewTypeGroupLinkBaseData;
            }
        }
        #endregion

        //=========================================================================
        //  Protected Methods
        //=========================================================================
        #region Protected Methods
        //-------------------------------------------------------------------------
        //  CheckAllRequired
        //
        /// <summary>
        ///     Checks that all the required values (as defined in the schema
        ///     table) have non-null values - indicates success if they do, failure if
        ///     any is found to be null.
        /// </summary>
        //-------------------------------------------------------------------------
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oSubResult = Result.Success;

            oResult = base.CheckAllRequired();

            // Check if the parent object is not null
            if (this.FilterGroup != null)
            {
                oSubResult = this.FilterGroup.CheckRequiredIDs();
            }

            // Check if the parent object component is Null object, value is null, or required fields for parent are null
            if (this.FilterGroup.IsNullRec || this.IsNull("FILTERGRP") || !oSubResult.IsSuccess)
            {
                oResult = oResult.Add(oSubResult);
                oResult = oResult.Add(new Result(
                    SELTAVOTradeLicence.ErrorCodes.TRADEREVTYPEGRPLINK_FILTERGRP_PARENT_IS_NULL,
                    ResultSeverity.Error,
                    this.LoadLocalString("Component_ErrorRequired", "FilterGroup", "ReviewTypeGroupLink")));
            }

            // Check if the parent object is not null
            if (this.ReviewType != null)
            {
                oSubResult = this.ReviewType.CheckRequiredIDs();
            }

            // Check if the parent object component is Null object, value is null, or required fields for parent are null
            if (this.ReviewType.IsNullRec || this.IsNull("REVTYPE") || !oSubResult.IsSuccess)
            {
                oResult = oResult.Add(oSubResult);
                oResult = oResult.Add(new Result(
                    SELTAVOTradeLicence.ErrorCodes.TRADEREVTYPEGRPLINK_REVTYPE_PARENT_IS_NULL,
                    ResultSeverity.Error,
                    this.LoadLocalString("Component_ErrorRequired", "ReviewType", "ReviewTypeGroupLink")));
            }

            return oResult;
        }
        //-------------------------------------------------------------------------
        //  CheckChildrenInDatabase
        //
        /// <summary>
        ///     Base method which checks for data errors in the component's
        ///     child objects (el. parents, collections) and returns
        ///     an Result with the error messages found.
        /// </summary>
        //-------------------------------------------------------------------------
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oSubResult = Result.Success;

            oResult = base.CheckChildrenInDatabase();

            // Only check the parent linkage if the object is not null
            if (!this.IsNull("FILTERGRP") && this.FilterGroup != null)
            {
                // check the parent record is in the database
                oSubResult = this.FilterGroup.CheckInDatabase();
                if (!oSubResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(
                        SELTAVOTradeLicence.ErrorCodes.TRADEREVTYPEGRPLINK_FILTERGRP_PARENT_NOT_IN_DATABASE,
                        ResultSeverity.Error,
                        this.LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
                    oResult = oResult.Add(oSubResult);
                }

                // check the parent object is effective
                else if (this.IsDirty("FILTERGRP") && !this.FilterGroup.IsEffective && ((IReadOnlyComponent) this.FilterGroup).IsLoaded)
                {
                    oResult = oResult.Add(new Result(
                        StandardCodes.PARENT_RECORD_NOT_EFFECTIVE,
                        ResultSeverity.Error,
                        this.LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
                }
                else
                {
                    // the parent was in the database, check if the keys are same, if key is different then sets the key.
                    this.FilterGroup = this.FilterGroup;
                }
            }
            if (!this.IsNull("REVTYPE") && this.ReviewType != null)
            {
                // check the parent record is in the database
                oSubResult = this.ReviewType.CheckInDatabase();
                if (!oSubResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(
                        SELTAVOTradeLicence.ErrorCodes.TRADEREVTYPEGRPLINK_REVTYPE_PARENT_NOT_IN_DATABASE,
                        ResultSeverity.Error,
                        this.LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
                    oResult = oResult.Add(oSubResult);
                }

                // check the parent object is effective
                else if (this.IsDirty("REVTYPE") && !this.ReviewType.IsEffective && ((IReadOnlyComponent) this.ReviewType).IsLoaded)
                {
                    oResult = oResult.Add(new Result(
                        StandardCodes.PARENT_RECORD_NOT_EFFECTIVE,
                        ResultSeverity.Error,
                        this.LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
                }
                else
                {
                    // the parent was in the database, check if the keys are same, if key is different then sets the key.
                    this.ReviewType = this.ReviewType;
                }
            }
            return oResult;
        }
        //-------------------------------------------------------------------------
        //  GetDataValue
        //
        /// <summary>
        ///     Allows data to be stripped from a component using it's name. GetData has
        ///     overloads to allow for speedier code operation if the type is already known.
        /// </summary>
        /// <param name="name">
        ///     The name of the data to be retrieved.
        ///    (Not case sensitive).
        /// </param>
        /// <returns>
        ///     Object with the value of the data if successful, null otherwise.
        /// </returns>
        //-------------------------------------------------------------------------
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    oValue = this._reviewTypeGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    oValue = this._reviewTypeGroupLinkBaseData.ADDDTTM;
                    break;
                case "FILTERGRP":
                    oValue = this._reviewTypeGroupLinkBaseData.FILTERGRP;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    oValue = this._reviewTypeGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) this.LoadByKey();
                    oValue = this._reviewTypeGroupLinkBaseData.MODDTTM;
                    break;
                case "REVTYPE":
                    oValue = this._reviewTypeGroupLinkBaseData.REVTYPE;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }
        //-------------------------------------------------------------------------
        //  GetFKRelationships
        //-------------------------------------------------------------------------
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_REVTYPEGRP_FILTERGRP1"))
            {
                CRelation oRlt = new CRelation();
                oRlt.Name = "FK_REVTYPEGRP_FILTERGRP";
                oRlt.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVTYPEGRPLINK";
                oRlt.FromKey = "FILTERGRP";
                oRlt.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEFILTERGRP";
                oRlt.ToKey = "TRADEFILTERGRPKEY";
                oRlt.CommonID = "ReviewTypeLinks";
                oFKRelationships.Add("FK_REVTYPEGRP_FILTERGRP1", oRlt);
            }

            if (!oFKRelationships.ContainsKey("FK_REVTYPEGRP_REVTYPE1"))
            {
                CRelation oRlt = new CRelation();
                oRlt.Name = "FK_REVTYPEGRP_REVTYPE";
                oRlt.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVTYPEGRPLINK";
                oRlt.FromKey = "REVTYPE";
                oRlt.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
                oRlt.ToKey = "APTRADEREVIEWTYPEKEY";
                oRlt.CommonID = "FilterGroupLinks";
                oFKRelationships.Add("FK_REVTYPEGRP_REVTYPE1", oRlt);
            }

            return oResult;
        }
        //-------------------------------------------------------------------------
        //  GetSchemaTable
        //
        /// <summary>
        ///     Fills the passed SchemaTable container with schema information
        ///     about ReviewTypeGroupLink, but without the parent's columns.
        /// </summary>
        /// <param name="oTable">
        ///     Table that will be filled with the schema information.
        /// </param>
        //------------------------------------------------------------------------- 
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            SchemaColumn oColumn = null;
		    
            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync) 
                {
                    if(m_SchemaTable == null) 
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "TRADEREVTYPEGRPLINK";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "ReviewTypeGroupLink";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ReviewTypeGroupLink";

                        oTable.TableType = TableType.LinkObject;

                            
                                oColumn = new SchemaColumn();
                                oColumn.Name = "ADDBY";
                                oColumn.CommonID = "AddedBy";
                                oColumn.DataType = "V";
                                oColumn.ParentObject = oTable;
                                oColumn.Length = 30;
                                oColumn.UseSearchOrder = 0;
                                oColumn.ShowSearchOrder = 0;
                                oColumn.DefaultValue = "";
                                oColumn.HasCheckConstraint = false;
                                oTable.Columns.Add("ADDBY", oColumn);
                            
                        
                                oColumn = new SchemaColumn();
                                oColumn.Name = "ADDDTTM";
                                oColumn.CommonID = "AddedDateTime";
                                oColumn.DataType = "T";
                                oColumn.ParentObject = oTable;
                                oColumn.Length = 0;
                                oColumn.UseSearchOrder = 0;
                                oColumn.ShowSearchOrder = 0;
                                oColumn.DefaultValue = "GETDATE()";
                                oColumn.HasCheckConstraint = false;
                                oTable.Columns.Add("ADDDTTM", oColumn);
                            
                        
                                oColumn = new SchemaColumn();
                                oColumn.Name = "FILTERGRP";
                                oColumn.CommonID = "FilterGroup";
                                oColumn.DataType = "I";
                                oColumn.ParentObject = oTable;
                                oColumn.Length = 0;
                                oColumn.UseSearchOrder = 0;
                                oColumn.ShowSearchOrder = 0;
                                oColumn.DefaultValue = "1";
                                oColumn.HasCheckConstraint = false;
                                oColumn.FKey = "SELTAVO.TradeLicense.TRADEFILTERGRP";
                                oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.FilterGroup";
                                oColumn.FKeyColName = "TRADEFILTERGRPKEY";
                                oColumn.Key = "PRIMARY";
                                oTable.PrimaryKeyColl.Add("FILTERGRP");
                                oTable.Columns.Add("FILTERGRP", oColumn);
                            
                        
                                oColumn = new SchemaColumn();
                                oColumn.Name = "MODBY";
                                oColumn.CommonID = "LastModifiedBy";
                                oColumn.DataType = "V";
                                oColumn.ParentObject = oTable;
                                oColumn.Length = 30;
                                oColumn.UseSearchOrder = 0;
                                oColumn.ShowSearchOrder = 0;
                                oColumn.DefaultValue = "";
                                oColumn.HasCheckConstraint = false;
                                oTable.Columns.Add("MODBY", oColumn);
                            
                        
                                oColumn = new SchemaColumn();
                                oColumn.Name = "MODDTTM";
                                oColumn.CommonID = "LastModifiedDateTime";
                                oColumn.DataType = "T";
                                oColumn.ParentObject = oTable;
                                oColumn.Length = 0;
                                oColumn.UseSearchOrder = 0;
                                oColumn.ShowSearchOrder = 0;
                                oColumn.DefaultValue = "";
                                oColumn.HasCheckConstraint = false;
                                oTable.Columns.Add("MODDTTM", oColumn);
                            
                        
                                oColumn = new SchemaColumn();
                                oColumn.Name = "REVTYPE";
                                oColumn.CommonID = "ReviewType";
                                oColumn.DataType = "I";
                                oColumn.ParentObject = oTable;
                                oColumn.Length = 0;
                                oColumn.UseSearchOrder = 0;
                                oColumn.ShowSearchOrder = 0;
                                oColumn.DefaultValue = "1";
                                oColumn.HasCheckConstraint = false;
                                oColumn.FKey = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
                                oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.ReviewType";
                                oColumn.FKeyColName = "APTRADEREVIEWTYPEKEY";
                                oColumn.Key = "PRIMARY";
                                oTable.PrimaryKeyColl.Add("REVTYPE");
                                oTable.Columns.Add("REVTYPE", oColumn);
                            
                        
                        
                        
                        
                        
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return oResult;
        }
        //-------------------------------------------------------------------------
        //  GetTableNameOfChildCollection
        //-------------------------------------------------------------------------
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sTableName = null;
           
            return sTableName;
        }
        //-------------------------------------------------------------------------
        //  GetTheSchemaTable
        //
        /// <summary>
        ///     This function populates the SchemaTable for the object and its
        ///     parents, if it hasn't been populated already.
        /// </summary>
        //------------------------------------------------------------------------- 
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;

            oResult = GetSchemaTable(out oTable);

            if (oResult.IsSuccess)      
            {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        //-------------------------------------------------------------------------
        //  SetDataValue
        //
        /// <summary>
        ///     Allows data to be entered into a component via its name and an object.
        ///     SetDataValue has overloads to accommodate speedier code operation if
        ///     the type is already known. This version sets the data value without
        ///     checking some pre-conditions, such as validation state.
        /// </summary>
        /// <param name="name">
        ///     The name of the data to be encapsulated.
        /// </param>
        /// <param name="value">
        ///     The data to be stored.
        /// </param>
        /// <returns>
        ///     Result of the success of the operation.
        /// </returns>
        //-------------------------------------------------------------------------
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;


            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((string) value != this._reviewTypeGroupLinkBaseData.ADDBY)
                        {
                            this._reviewTypeGroupLinkBaseData.SetDirty("ADDBY");
                            this._reviewTypeGroupLinkBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._reviewTypeGroupLinkBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._reviewTypeGroupLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._reviewTypeGroupLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ErrorCodes.COMPONENT_INVALID_VALUE,
                            ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                  break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime) value != this._reviewTypeGroupLinkBaseData.ADDDTTM)
                        {
                            this._reviewTypeGroupLinkBaseData.SetDirty("ADDDTTM");
                            this._reviewTypeGroupLinkBaseData.ADDDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._reviewTypeGroupLinkBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._reviewTypeGroupLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._reviewTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(ErrorCodes.COMPONENT_INVALID_VALUE,
                            ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                  break;
                case "FILTERGRP":
                    if (value is System.Int32)
                    {
                        if ((int) value != this._reviewTypeGroupLinkBaseData.FILTERGRP)
                        {
                            this._reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                            this.IsValid = false;
                            this.IsLoaded = false;

                            this._reviewTypeGroupLinkBaseData.FILTERGRP = (int)value;

                            this.NotifyParent();
                            this.InternalOnPropertyChanged("FILTERGRP", this._reviewTypeGroupLinkBaseData.FILTERGRP);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
                        }
                        else
                        {
                            this._reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                        }
                    }
                    else
                    {
                        oResult = new Result(ErrorCodes.COMPONENT_INVALID_VALUE,
                            ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                  break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.String)
                    {
                        if ((string) value != this._reviewTypeGroupLinkBaseData.MODBY)
                        {
                            this._reviewTypeGroupLinkBaseData.SetDirty("MODBY");
                            this._reviewTypeGroupLinkBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._reviewTypeGroupLinkBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._reviewTypeGroupLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._reviewTypeGroupLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ErrorCodes.COMPONENT_INVALID_VALUE,
                            ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                  break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime) value != this._reviewTypeGroupLinkBaseData.MODDTTM)
                        {
                            this._reviewTypeGroupLinkBaseData.SetDirty("MODDTTM");
                            this._reviewTypeGroupLinkBaseData.MODDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._reviewTypeGroupLinkBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._reviewTypeGroupLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._reviewTypeGroupLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(ErrorCodes.COMPONENT_INVALID_VALUE,
                            ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                  break;
                case "REVTYPE":
                    if (value is System.Int32)
                    {
                        if ((int) value != this._reviewTypeGroupLinkBaseData.REVTYPE)
                        {
                            this._reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
                            this.IsValid = false;
                            this.IsLoaded = false;

                            this._reviewTypeGroupLinkBaseData.REVTYPE = (int)value;

                            this.NotifyParent();
                            this.InternalOnPropertyChanged("REVTYPE", this._reviewTypeGroupLinkBaseData.REVTYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
                        }
                        else
                        {
                            this._reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
                        }
                    }
                    else
                    {
                        oResult = new Result(ErrorCodes.COMPONENT_INVALID_VALUE,
                            ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                  break;
                default:
                    oResult = base.SetDataValue(name,value);
                    break;
            }

            return oResult;
        }
        //-------------------------------------------------------------------------
        //  SetDefaultValues
        //
        /// <summary>
        ///     Base method which reset this component and all its children to
        ///     their default state.
        /// </summary>
        //------------------------------------------------------------------------- 
        public override void SetDefaultValues()
        {
            this._reviewTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            this._reviewTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            this._reviewTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            this._reviewTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
  
            base.SetDefaultValues();
        }
        #endregion

        //=========================================================================
        //  Protected Class Data (in a .NET "protected static" sense), i.e. it is 
        //    reusable by sub-classes.
        //  Note that this is applicable for generated code base classes only.
        //=========================================================================
        #region Protected Class Data
        protected static SchemaTable m_SchemaTable;
        #endregion

        //=========================================================================
        //  Private Class Data
        //=========================================================================
        #region Private Class Data
        private ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData = new ReviewTypeGroupLinkBaseData();
        private static object m_SchemaTableSync = new object();
        //-------------------------------------------------------------------------
        //  ReviewTypeGroupLinkBaseData
        //
        /// <summary>
        ///     Container to store all the member data of the ReviewTypeGroupLink object
        /// </summary>
        //-------------------------------------------------------------------------- 
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewTypeGroupLinkBaseData : ComponentData<ReviewTypeGroupLinkBaseData>
        {
            #region Public Class Data
            public string ADDBY;
            public DateTime ADDDTTM;
            public int FILTERGRP;
            public string MODBY;
            public DateTime MODDTTM;
            public int REVTYPE;
            #endregion
            //-------------------------------------------------------------------------
            //  ReviewTypeGroupLinkBaseData
            //
            /// <summary>
            ///     Default constructor that constructs and initializes a bool array based 
            ///     on the column count.
            /// </summary>
            //-------------------------------------------------------------------------
            public ReviewTypeGroupLinkBaseData() : base(6) { }
            //-------------------------------------------------------------------------
            //  GetColumnIndex
            //
            /// <summary>
            ///     Accepts a column name, and returns the associated index number in the
            ///     nullstatus array.
            /// </summary>
            /// <param name="name">
            ///     The name of the column to be used for looking up the  index. Not case sensitive.
            /// </param>
            /// <returns>
            ///     Integer representing the index in the null status array.
            /// </returns>
            //-------------------------------------------------------------------------
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                
                switch (name.ToUpper()) 
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "FILTERGRP":
                        index = 2;
                        break;
                    case "MODBY":
                        index = 3;
                        break;
                    case "MODDTTM":
                        index = 4;
                        break;
                    case "REVTYPE":
                        index = 5;
                        break;
                }
                
                return index;
            }
            //------------------------------------------------------------------------
            // Copy
            //
            /// <summary>
            /// Copies from an instance of ReviewTypeGroupLinkBaseData to another one
            /// </summary>
            /// <param name="from">
            /// Object to copy from
            /// </param>
            /// <param name="to">
            /// Object to copy to
            /// </param>           
            //------------------------------------------------------------------------                 
            protected override void Copy(ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData from, ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.REVTYPE = from.REVTYPE;
            }
        }
        #endregion
    }
}
