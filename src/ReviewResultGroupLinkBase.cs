#region

using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

#endregion

namespace Welririx.SELTAVO.TradeLicense
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewResultGroupLinkBase : LinkComponent, IReviewResultGroupLinkBase
    {
        #region Lazy Loaded BizCompCollection Deferral Methods

        public virtual IFilterGroup FilterGroup
        {
            get
            {
                Result res = null;
                IComponent component = null;

                // Evaluate null condition for foreign key.
                if(_reviewResultGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
                {
                    _reviewResultGroupLinkBaseData.FILTERGRP = 1;
                    _reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                }
                res = GetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup", ref component, true);

                if(res[0].Code == 30L)
                {
                    ((IFilterGroupBase)(IFilterGroup)component).FilterGroupKey = _reviewResultGroupLinkBaseData.FILTERGRP;
                }
                else
                {
                    #region Get Related Table Key
                    if (component != null)
                    {
                        _reviewResultGroupLinkBaseData.FILTERGRP =
                            ((IFilterGroupBase)(IFilterGroup)component).FilterGroupKey;

                        InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
                    }
                    #endregion
                }
                return (IFilterGroup)component;
            }

            set
            {
                bool bAlreadyNotified = false;
                bool bPropChangedFired = false;

                if((value == null && _reviewResultGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) ||
                        (value != null && _reviewResultGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
                {
                    _reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
                    bPropChangedFired = true;

                    IsValid = false;
                    IsLoaded = false;

                    bAlreadyNotified = true;
                }

                if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup");
                    _reviewResultGroupLinkBaseData.FILTERGRP = 1;
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup", (IComponent)value);
                    _reviewResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
                }
                _reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");

                if (bAlreadyNotified)
                {
                    NotifyParent();
                }

                if (bPropChangedFired)
                {
                    InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
                }
            }
        }

        public virtual IReviewResult ReviewResult
        {
            get
            {
                Result res = null;
                IComponent component = null;

                // Evaluate null condition for foreign key.
                if(_reviewResultGroupLinkBaseData.REVRES == NullDefault.StringDefault)
                {
                    _reviewResultGroupLinkBaseData.REVRES = " ";
                    _reviewResultGroupLinkBaseData.SetNotNull("REVRES");
                }
                res = GetChild("Welririx.SELTAVO.TradeLicense.ReviewResult", "ReviewResult", ref component, true);

                if(res[0].Code == 30L)
                {
                    ((IComponentCode)(IReviewResult)component).Code = _reviewResultGroupLinkBaseData.REVRES;
                }
                else
                {
                    #region Get Related Table Key
                    if (component != null)
                    {
                        _reviewResultGroupLinkBaseData.REVRES =
                            ((IComponentCode)(IReviewResult)component).Code;

                        InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
                    }
                    #endregion
                }
                return (IReviewResult)component;
            }

            set
            {
                bool bAlreadyNotified = false;
                bool bPropChangedFired = false;

                if((value == null && _reviewResultGroupLinkBaseData.REVRES != NullDefault.StringDefault) ||
                        (value != null && _reviewResultGroupLinkBaseData.REVRES != ((IComponentCode)value).Code))
                {
                    _reviewResultGroupLinkBaseData.SetDirty("REVRES");
                    bPropChangedFired = true;

                    IsValid = false;
                    IsLoaded = false;

                    bAlreadyNotified = true;
                }

                if (value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewResult", "ReviewResult");
                    _reviewResultGroupLinkBaseData.REVRES = " ";
                }
                else
                {
                    SetChild("Welririx.SELTAVO.TradeLicense.ReviewResult", "ReviewResult", (IComponent)value);
                    _reviewResultGroupLinkBaseData.REVRES = ((IComponentCode)value).Code;
                }
                _reviewResultGroupLinkBaseData.SetNotNull("REVRES");

                if (bAlreadyNotified)
                {
                    NotifyParent();
                }

                if (bPropChangedFired)
                {
                    InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
                }
            }
        }

        #endregion

        #region Class Implementation
        public ReviewResultGroupLinkBase() : base()
        {
            m_sTableName = "TRADEREVRESGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));

            // Register owner relationship for FilterGroup.
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
            // Register owner relationship for ReviewResult.
            ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "TRADEREVIEWRESULT"));

            // Set the default values
            SetDefaultValues();
        }

        public ReviewResultGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADEREVRESGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));

            // Register owner relationship for FilterGroup.
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
            // Register owner relationship for ReviewResult.
            ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "TRADEREVIEWRESULT"));

            // Set the default values
            SetDefaultValues();
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            Result Subres = Result.Success;

            res = base.CheckChildrenInDatabase();

            if(FilterGroup != null)
            {
                Subres = FilterGroup.CheckInDatabase();
                if(!Subres.IsSuccess)
                {
                    res = res.Add(new Result(4623001L, ResultSeverity.ValidationError, 
                        LoadLocalString(@"Component_ErrorInvalidRecord", "FilterGroup")));
                    res = res.Add(Subres);
                }
                else if(IsDirty("FILTERGRP") && !FilterGroup.IsEffective && ((IReadOnlyComponent)FilterGroup).IsLoaded)
                {
                    res = res.Add(new Result(2029L, ResultSeverity.ValidationError, 
                        LoadLocalString(@"Component_ErrorNotEffective", "FilterGroup")));
                }
                else
                {
                    FilterGroup = FilterGroup;
                }
            }

            if(ReviewResult != null)
            {
                Subres = ReviewResult.CheckInDatabase();
                if(!Subres.IsSuccess)
                {
                    res = res.Add(new Result(4623003L, ResultSeverity.ValidationError, 
                        LoadLocalString(@"Component_ErrorInvalidRecord", "ReviewResult")));
                    res = res.Add(Subres);
                }
                else if(IsDirty("REVRES") && !ReviewResult.IsEffective && ((IReadOnlyComponent)ReviewResult).IsLoaded)
                {
                    res = res.Add(new Result(2029L, ResultSeverity.ValidationError, 
                        LoadLocalString(@"Component_ErrorNotEffective", "ReviewResult")));
                }
                else
                {
                    ReviewResult = ReviewResult;
                }
            }

            return res;
        }

        protected override Result CheckAllRequired()
        {
            Result res = Result.Success;
            Result Subres = Result.Success;

            res = base.CheckAllRequired();

            // Check Required IDs
            if(FilterGroup != null)
            {
                Subres = FilterGroup.CheckRequiredIDs();
            }
            if(FilterGroup.IsNullRec || IsNull("FILTERGRP") || !Subres.IsSuccess)
            {
                res = res.Add(Subres);
                res = res.Add(new Result(4623000L, ResultSeverity.ValidationError, 
                    LoadLocalString(@"Component_ErrorRequired", "FilterGroup", "ReviewResultGroupLink")));
            }

            // Check Required IDs
            if(ReviewResult != null)
            {
                Subres = ReviewResult.CheckRequiredIDs();
            }
            if(ReviewResult.IsNullRec || IsNull("REVRES") || !Subres.IsSuccess)
            {
                res = res.Add(Subres);
                res = res.Add(new Result(4623002L, ResultSeverity.ValidationError, 
                    LoadLocalString(@"Component_ErrorRequired", "ReviewResult", "ReviewResultGroupLink")));
            }

            return res;
        }

        #endregion

        #region Public Properties
        ///<summary>
        ///License for the system that the business component belongs to
        ///</summary>
        public override string SystemLicense 
        {
            get { return @"SELTAVO Trade Licensing"; }
        }

        /// <summary>
        /// Returns reference to the underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Level1)]
        // Property overridden
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _reviewResultGroupLinkBaseData;
            }
        }
        
        #endregion

        #region Public Methods
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if(!oFKRelationships.ContainsKey(@"FK_REVRESGRP_FILTERGRP1"))
            {
    			CRelation oRelationInfo = new CRelation();
			    oRelationInfo.Name = @"FK_REVRESGRP_FILTERGRP";
				oRelationInfo.FromProdFamAndTable = @"SELTAVO.TradeLicense.TRADEREVRESGRPLINK";
				oRelationInfo.FromKey = @"FILTERGRP";
				oRelationInfo.ToProdFamAndTable = @"SELTAVO.TradeLicense.TRADEFILTERGRP";
				oRelationInfo.ToKey = @"TRADEFILTERGRPKEY";
                oRelationInfo.CommonID = @"ReviewResultLinks";
				oFKRelationships.Add(@"FK_REVRESGRP_FILTERGRP1", oRelationInfo);
            }
            if(!oFKRelationships.ContainsKey(@"FK_REVRESGRP_REVRES1"))
            {
    			CRelation oRelationInfo = new CRelation();
			    oRelationInfo.Name = @"FK_REVRESGRP_REVRES";
				oRelationInfo.FromProdFamAndTable = @"SELTAVO.TradeLicense.TRADEREVRESGRPLINK";
				oRelationInfo.FromKey = @"REVRES";
				oRelationInfo.ToProdFamAndTable = @"SELTAVO.TradeLicense.TRADEREVIEWRESULT";
				oRelationInfo.ToKey = @"CODE";
                oRelationInfo.CommonID = @"FilterGroupLinks";
				oFKRelationships.Add(@"FK_REVRESGRP_REVRES1", oRelationInfo);
            }
            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        # endregion

        # region Implementation

        protected static SchemaTable m_SchemaTable = null;

        /// <summary>
        /// Returns the schema table pertaining to the lowest level component.
        /// This assumes that the schema table for the Lowest level component defines all the columns in the schema, including those defined by its parents.
        /// All subsequent levels of the object hierarchy will reference the Schema table on the lowest level.
        /// If an object does not pertain to a table, it will return NULL.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if(oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {
                        // Create the schemaTable of the class the first time only.
                        oTable = new SchemaTable();
                        oTable.Name = @"TRADEREVRESGRPLINK";
                        oTable.Owner = @"SELTAVO_TradeLicense";
                        oTable.CommonID = @"ReviewResultGroupLink";
                        oTable.ProductFamily = @"SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = @"Welririx.SELTAVO.TradeLicense.ReviewResultGroupLink";
                        oTable.TableType = TableType.Link;
                        SchemaColumn col_ADDBY = new SchemaColumn();
                        col_ADDBY.Name = @"ADDBY";
                        col_ADDBY.CommonID = @"AddedBy";
                        col_ADDBY.DataType = @"V";
                        col_ADDBY.ParentObject = oTable;
                        col_ADDBY.Length = 30;
                        col_ADDBY.UseSearchOrder = 0;
                        col_ADDBY.ShowSearchOrder = 0;
                        col_ADDBY.DefaultValue = @"";
                        col_ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDBY", col_ADDBY);
                        SchemaColumn col_ADDDTTM = new SchemaColumn();
                        col_ADDDTTM.Name = @"ADDDTTM";
                        col_ADDDTTM.CommonID = @"AddedDateTime";
                        col_ADDDTTM.DataType = @"T";
                        col_ADDDTTM.ParentObject = oTable;
                        col_ADDDTTM.Length = 0;
                        col_ADDDTTM.UseSearchOrder = 0;
                        col_ADDDTTM.ShowSearchOrder = 0;
                        col_ADDDTTM.DefaultValue = @"GETDATE()";
                        col_ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDDTTM", col_ADDDTTM);
                        SchemaColumn col_FILTERGRP = new SchemaColumn();
                        col_FILTERGRP.Name = @"FILTERGRP";
                        col_FILTERGRP.CommonID = @"FilterGroup";
                        col_FILTERGRP.DataType = @"I";
                        col_FILTERGRP.ParentObject = oTable;
                        col_FILTERGRP.Length = 0;
                        col_FILTERGRP.UseSearchOrder = 0;
                        col_FILTERGRP.ShowSearchOrder = 0;
                        col_FILTERGRP.DefaultValue = @"1";
                        col_FILTERGRP.HasCheckConstraint = false;
                        col_FILTERGRP.FKey = @"SELTAVO.TradeLicense.TRADEFILTERGRP";
                        col_FILTERGRP.FKeyAsCommonID = @"SELTAVO.TradeLicense.FilterGroup";
                        col_FILTERGRP.FKeyColName = @"TRADEFILTERGRPKEY";
                        col_FILTERGRP.Key = @"PRIMARY";
                        oTable.PrimaryKeyColl.Add(@"FILTERGRP");
                        oTable.Columns.Add(@"FILTERGRP", col_FILTERGRP);
                        SchemaColumn col_MODBY = new SchemaColumn();
                        col_MODBY.Name = @"MODBY";
                        col_MODBY.CommonID = @"LastModifiedBy";
                        col_MODBY.DataType = @"V";
                        col_MODBY.ParentObject = oTable;
                        col_MODBY.Length = 30;
                        col_MODBY.UseSearchOrder = 0;
                        col_MODBY.ShowSearchOrder = 0;
                        col_MODBY.DefaultValue = @"";
                        col_MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MODBY", col_MODBY);
                        SchemaColumn col_MODDTTM = new SchemaColumn();
                        col_MODDTTM.Name = @"MODDTTM";
                        col_MODDTTM.CommonID = @"LastModifiedDateTime";
                        col_MODDTTM.DataType = @"T";
                        col_MODDTTM.ParentObject = oTable;
                        col_MODDTTM.Length = 0;
                        col_MODDTTM.UseSearchOrder = 0;
                        col_MODDTTM.ShowSearchOrder = 0;
                        col_MODDTTM.DefaultValue = @"";
                        col_MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MODDTTM", col_MODDTTM);
                        SchemaColumn col_REVRES = new SchemaColumn();
                        col_REVRES.Name = @"REVRES";
                        col_REVRES.CommonID = @"ReviewResult";
                        col_REVRES.DataType = @"V";
                        col_REVRES.ParentObject = oTable;
                        col_REVRES.Length = 10;
                        col_REVRES.UseSearchOrder = 0;
                        col_REVRES.ShowSearchOrder = 0;
                        col_REVRES.DefaultValue = @" ";
                        col_REVRES.HasCheckConstraint = false;
                        col_REVRES.FKey = @"SELTAVO.TradeLicense.TRADEREVIEWRESULT";
                        col_REVRES.FKeyAsCommonID = @"SELTAVO.TradeLicense.ReviewResult";
                        col_REVRES.FKeyColName = @"CODE";
                        col_REVRES.Key = @"PRIMARY";
                        oTable.PrimaryKeyColl.Add(@"REVRES");
                        oTable.Columns.Add(@"REVRES", col_REVRES);
                        m_SchemaTable = oTable;                        
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewResultGroupLinkBaseData : ComponentData<ReviewResultGroupLinkBaseData>
        {
            #region Definitions

			public string ADDBY;
			public DateTime ADDDTTM;
			public int FILTERGRP;
			public string MODBY;
			public DateTime MODDTTM;
			public string REVRES;

            #endregion

			public ReviewResultGroupLinkBaseData() : base(6)
            {
            }

            #region Member Methods

            public override int GetColumnIndex(string name)
            {
                int res = -1;
                switch (name.ToUpper())
                {
                    case @"ADDBY": res = 0; break;
                    case @"ADDDTTM": res = 1; break;
                    case @"FILTERGRP": res = 2; break;
                    case @"MODBY": res = 3; break;
                    case @"MODDTTM": res = 4; break;
                    case @"REVRES": res = 5; break;
                }
                return res;
            }

            protected override void Copy(ReviewResultGroupLinkBaseData from, ReviewResultGroupLinkBaseData to)
            {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REVRES = from.REVRES;
            }

            #endregion
        }
        
		private static object m_SchemaTableSync = new object();

        private ReviewResultGroupLinkBaseData _reviewResultGroupLinkBaseData = new ReviewResultGroupLinkBaseData();
        #endregion
        #region 8.1.9.0 Implentation

        /// <summary>
        /// Sets the value of a property in this business component.
        /// </summary>
        /// <param name="name">The name of the property being set.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>The result of the operation</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result o_Result = Result.Success;
            switch (name.ToUpper())
            {
                case @"ADDBY":
                    // Load from DB if we need to, except if this was the result of LoadByKey
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _reviewResultGroupLinkBaseData.ADDBY)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("ADDBY");
                            _reviewResultGroupLinkBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _reviewResultGroupLinkBaseData.ADDBY);
                        }
                        
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("ADDBY");

                        }
                        
                    }
                    else
                    {
                        o_Result = new Result(28011L, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                    
                case @"ADDDTTM":
                    // Load from DB if we need to, except if this was the result of LoadByKey
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewResultGroupLinkBaseData.ADDDTTM)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("ADDDTTM");
                            _reviewResultGroupLinkBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _reviewResultGroupLinkBaseData.ADDDTTM);
                        }
                        
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("ADDDTTM");
                            
                        }
                        
                    }
                    else
                    {
                        o_Result = new Result(28011L, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                    
                case @"FILTERGRP":
                    if (value is Int32)
                    {
                        if ((Int32)value != _reviewResultGroupLinkBaseData.FILTERGRP)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewResultGroupLinkBaseData.FILTERGRP = (System.Int32)value;
                        	NotifyParent();
                            InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
                        }

                        
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("FILTERGRP");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");

                        }
                        
                    }
                    else
                    {
                        o_Result = new Result(28011L, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                    
                case @"MODBY":
                    // Load from DB if we need to, except if this was the result of LoadByKey
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _reviewResultGroupLinkBaseData.MODBY)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("MODBY");
                            _reviewResultGroupLinkBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _reviewResultGroupLinkBaseData.MODBY);
                        }
                        
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("MODBY");

                        }
                        
                    }
                    else
                    {
                        o_Result = new Result(28011L, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                    
                case @"MODDTTM":
                    // Load from DB if we need to, except if this was the result of LoadByKey
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewResultGroupLinkBaseData.MODDTTM)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("MODDTTM");
                            _reviewResultGroupLinkBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _reviewResultGroupLinkBaseData.MODDTTM);
                        }
                        
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("MODDTTM");
                            
                        }
                        
                    }
                    else
                    {
                        o_Result = new Result(28011L, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                    
                case @"REVRES":
                    if (value is string)
                    {
                        if ((string)value != _reviewResultGroupLinkBaseData.REVRES)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("REVRES");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewResultGroupLinkBaseData.REVRES = (System.String)value;
                        	NotifyParent();
                            InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
                        }
                        
                        if(Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("REVRES");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("REVRES");

                        }
                        
                    }
                    else
                    {
                        o_Result = new Result(28011L, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                    
                default:
                    o_Result = base.SetDataValue(name, value);
                    break;
            }
            return o_Result;
        }
        
        /// <summary>
        /// Provides for late bound access of the properties of this object. The method must be over-ridden and implemented
        /// so that properties can be accessed by name.
        /// </summary>
        /// <param name="name">The name of the property to retrieve.</param>
        /// <returns>The value of the property specified, if it exists, Null if the property does not exist.</returns>
        public override object GetDataValue(string name)
        {
            object o_Value = null;
            switch (name.ToUpper())
            {
                case @"ADDBY":
                    // Load from DB if we need to, except if this was the result of LoadByKey
                    if (CanAutoLoad(name)) LoadByKey();
                    o_Value = _reviewResultGroupLinkBaseData.ADDBY;
                    break;

                case @"ADDDTTM":
                    // Load from DB if we need to, except if this was the result of LoadByKey
                    if (CanAutoLoad(name)) LoadByKey();
                    o_Value = _reviewResultGroupLinkBaseData.ADDDTTM;
                    break;

                case @"FILTERGRP":
                    o_Value = _reviewResultGroupLinkBaseData.FILTERGRP;
                    break;

                case @"MODBY":
                    // Load from DB if we need to, except if this was the result of LoadByKey
                    if (CanAutoLoad(name)) LoadByKey();
                    o_Value = _reviewResultGroupLinkBaseData.MODBY;
                    break;

                case @"MODDTTM":
                    // Load from DB if we need to, except if this was the result of LoadByKey
                    if (CanAutoLoad(name)) LoadByKey();
                    o_Value = _reviewResultGroupLinkBaseData.MODDTTM;
                    break;

                case @"REVRES":
                    o_Value = _reviewResultGroupLinkBaseData.REVRES;
                    break;

                default:
                    o_Value = base.GetDataValue(name);
                    break;
            }
            return o_Value;
        }
        /// <summary>
        /// Sets all properties to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
			_reviewResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_reviewResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_reviewResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_reviewResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewResultGroupLinkBaseData.REVRES = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        
        #endregion
    }
}
