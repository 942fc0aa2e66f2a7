namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Collections;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [System.CodeDom.Compiler.GeneratedCode("Northwind Software - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewTypeCodeViolationGroupBase : Welririx.Core.Business.LinkComponent, IReviewTypeCodeViolationGroupBase
    {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData _reviewTypeCodeViolationGroupBaseData = new ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData();
            
        #region Constructors

        public ReviewTypeCodeViolationGroupBase() : base()
        {
            m_sTableName = "TRADEREVIEWTYPECODEVIOLGRP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRADEREVTYPECODEVIOLGRPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODEVIOLGRP"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
            SetDefaultValues();
        }

        public ReviewTypeCodeViolationGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADEREVIEWTYPECODEVIOLGRP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRADEREVTYPECODEVIOLGRPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODEVIOLGRP"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
            SetDefaultValues();
        }
            
        #endregion Constructors

        #region Public Properties

        public virtual ICodeViolationGroup CodeViolationGroup
        {
			get
			{
	            if (CanAutoLoad("CODEVIOLGRP"))
		        {
			        LoadByKey();
				}
			
				Welririx.Core.Result oResult = null;
				IComponent oComponent = null;
				
				if (_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP == NullDefault.StringDefault)
				{
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
				}
				
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.CodeViolationGroup", "CodeViolationGroup", ref oComponent, true);
				
				if (oResult[0].Code == 30)
				{
					((IComponentCode)((ICodeViolationGroup)oComponent)).Code = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
				}
				else if (oComponent != null)
				{
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)((ICodeViolationGroup)oComponent)).Code;
					InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
		
				return (ICodeViolationGroup)oComponent;
			}
			
			set
			{
				if (CanAutoLoad("CODEVIOLGRP"))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if ((value == null && _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != NullDefault.StringDefault) || (value != null && _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != value.Code))
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					bNotify = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
					}
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.CodeViolationGroup", "CodeViolationGroup");
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.CodeViolationGroup", "CodeViolationGroup", value);
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = value.Code;
				}
				_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
					
				if (bNotify)
				{
					InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
			}
		}

        public virtual System.DateTime EffectiveDate
        {
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
		
				return _reviewTypeCodeViolationGroupBaseData.EFFDATE;
			}
			
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool bNotify = false;
				if (_reviewTypeCodeViolationGroupBaseData.EFFDATE != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
					_reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
					_reviewTypeCodeViolationGroupBaseData.EFFDATE = value;
				}
					
				
				if (bNotify)
				{
					InternalOnPropertyChanged("EFFDATE", _reviewTypeCodeViolationGroupBaseData.EFFDATE);
				}
			}
		}

        public virtual System.DateTime ExpireDate
        {
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
		
				return _reviewTypeCodeViolationGroupBaseData.EXPDATE;
			}
			
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool bNotify = false;
				if (_reviewTypeCodeViolationGroupBaseData.EXPDATE != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
					_reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
					_reviewTypeCodeViolationGroupBaseData.EXPDATE = value;
				}
					
				
				if (bNotify)
				{
					InternalOnPropertyChanged("EXPDATE", _reviewTypeCodeViolationGroupBaseData.EXPDATE);
				}
			}
		}

        public virtual IReviewType ReviewType
        {
			get
			{
	            if (CanAutoLoad("APTRADEREVIEWTYPEKEY"))
		        {
			        LoadByKey();
				}
			
				Welririx.Core.Result oResult = null;
				IComponent oComponent = null;
				
				if (_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY = 1;
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
				}
				
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", ref oComponent, true);
				
				if (oResult[0].Code == 30)
				{
					((IReviewTypeBase)((IReviewType)oComponent)).ReviewTypeKey = _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY;
				}
				else if (oComponent != null)
				{
					_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY = ((IReviewTypeBase)((IReviewType)oComponent)).ReviewTypeKey;
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY);
				}
		
				return (IReviewType)oComponent;
			}
			
			set
			{
				if (CanAutoLoad("APTRADEREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				if ((value == null && _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY != NullDefault.IntDefault) || (value != null && _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY != value.ReviewTypeKey))
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					bNotify = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
					}
				}
				if (value == null || value.ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType");
					_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", value);
					_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY = ((IReviewTypeBase)(value)).ReviewTypeKey;
				}
				_reviewTypeCodeViolationGroupBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
					
				if (bNotify)
				{
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY);
				}
			}
		}

        public virtual int ReviewTypeCodeViolationGroupKey
        {
 			get
			{
				return _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY;
			}
			
			set
			{
				bool bNotifyParent = false;
				bool bNotify = false;
				if (_reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("TRADEREVTYPECODEVIOLGRPKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("TRADEREVTYPECODEVIOLGRPKEY");
					_reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("TRADEREVTYPECODEVIOLGRPKEY");
					_reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY = value;
				}
				
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bNotify)
				{
					InternalOnPropertyChanged("TRADEREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY);
				}
			}
		}
		
        #endregion Public Properties

        #region Private Properties

        #region Private Constants

        #endregion Private Constants

        #region Private Static Properties
		
		private static object m_SchemaTableSync = new object();
        #endregion Private Static Properties
        
        #endregion Private Properties

        #region Public Methods

		public override bool IsEffective
		{
			get 
			{
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
				{
					return true;
				}
				else
				{ 
					return false;
				}
			}
		}
		public override string SystemLicense
		{
			get 
			{
				return "SELTAVO Trade Licensing";
			}
		}
        #endregion Public Methods
    	
		[ClientVisibility(ClientVisibility.VisibilityLevel.DoNotGenerate)]
        public override IComponentData UnderlyingDataStore 
        {
			get
			{
				return _reviewTypeCodeViolationGroupBaseData;
			}
		}
		
		#region Protected Methods

		protected override Result CheckAllRequired()
		{
			Welririx.Core.Result oAccumResult, oResult;
			oAccumResult = Welririx.Core.Result.Success;
			oResult = Welririx.Core.Result.Success;

			oAccumResult = base.CheckAllRequired();
			return oAccumResult;
		}

        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result overallResult = Welririx.Core.Result.Success;
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            overallResult = base.CheckChildrenInDatabase();

            if (CodeViolationGroup != null)
            {
                result = CodeViolationGroup.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    overallResult = overallResult.Add(new Welririx.Core.Result(4768001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "CodeViolationGroup")));
                    overallResult = overallResult.Add(result);
                }
                else if (IsDirty("CODEVIOLGRP") && !CodeViolationGroup.IsEffective && CodeViolationGroup.IsLoaded)
                {
                    overallResult = overallResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "CodeViolationGroup")));
                }
                else
                {
                    this.CodeViolationGroup = this.CodeViolationGroup;//Reset parent key and cause verification on key changed event
                }
            }

            if (ReviewType != null)
            {
                result = ReviewType.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    overallResult = overallResult.Add(new Welririx.Core.Result(4768000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
                    overallResult = overallResult.Add(result);
                }
                else if (IsDirty("APTRADEREVIEWTYPEKEY") && !ReviewType.IsEffective && ReviewType.IsLoaded)
                {
                    overallResult = overallResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
                }
                else
                {
                    this.ReviewType = this.ReviewType;//Reset parent key and cause verification on key changed event
                }
            }

            return overallResult;
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;
    		
    		switch(name.ToUpper())
    		{
				case "ADDBY" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewTypeCodeViolationGroupBaseData.ADDBY;
					break;
				}
				case "ADDDTTM" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewTypeCodeViolationGroupBaseData.ADDDTTM;
					break;
				}
				case "APTRADEREVIEWTYPEKEY" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY;
					break;
				}
				case "CODEVIOLGRP" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
					break;
				}
				case "EFFDATE" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewTypeCodeViolationGroupBaseData.EFFDATE;
					break;
				}
				case "EXPDATE" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewTypeCodeViolationGroupBaseData.EXPDATE;
					break;
				}
				case "MODBY" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewTypeCodeViolationGroupBaseData.MODBY;
					break;
				}
				case "MODDTTM" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewTypeCodeViolationGroupBaseData.MODDTTM;
					break;
				}
				case "TRADEREVTYPECODEVIOLGRPKEY" :
				{
					oValue = _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY;
					break;
				}
                default:
                {
					oValue = base.GetDataValue(name);
                    break;
                }

            }

            return oValue;
        }

        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult;
            oResult = Welririx.Core.Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_TRADEREVGRP_CODE1"))
			{
				Welririx.Core.Data.CRelation oRel = new Welririx.Core.Data.CRelation();
				oRel.Name = "FK_TRADEREVGRP_CODE";
				oRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPECODEVIOLGRP";
				oRel.FromKey = "CODEVIOLGRP";
				oRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECODEVIOLGROUP";
				oRel.ToKey = "CODE";
				oRel.CommonID = "ReviewTypeCodeViolationGroupCodes";
				oFKRelationships.Add("FK_TRADEREVGRP_CODE1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADEREVGRP_REVIEWTYPEKEY1"))
			{
				Welririx.Core.Data.CRelation oRel = new Welririx.Core.Data.CRelation();
				oRel.Name = "FK_TRADEREVGRP_REVIEWTYPEKEY";
				oRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPECODEVIOLGRP";
				oRel.FromKey = "APTRADEREVIEWTYPEKEY";
				oRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
				oRel.ToKey = "APTRADEREVIEWTYPEKEY";
				oRel.CommonID = "ReviewTypeKeys";
				oFKRelationships.Add("FK_TRADEREVGRP_REVIEWTYPEKEY1", oRel);
			}

            return oResult;
        }

        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult;
            oResult = Welririx.Core.Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable=new SchemaTable();
						oTable.Name ="TRADEREVIEWTYPECODEVIOLGRP";
						oTable.Owner="SELTAVO_TradeLicense";
						oTable.CommonID ="ReviewTypeCodeViolationGroup";
						oTable.ProductFamily ="SELTAVO.TradeLicense";
						oTable.HasNullRec =true;
						oTable.Moniker ="Welririx.SELTAVO.TradeLicense.ReviewTypeCodeViolationGroup";
						oTable.TableType=TableType.Standard;
						SchemaColumn colADDBY, colADDDTTM, colCODEVIOLGRP, colEFFDATE, colEXPDATE, colMODBY, colMODDTTM, colAPTRADEREVIEWTYPEKEY, colTRADEREVTYPECODEVIOLGRPKEY; 
						colADDBY = new SchemaColumn();
						colADDBY.Name = @"ADDBY";
						colADDBY.CommonID = @"AddedBy";
						colADDBY.DataType = @"V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length = 30;
						colADDBY.UseSearchOrder = 0;
						colADDBY.ShowSearchOrder = 0;
						colADDBY.DefaultValue = @"";
						colADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", colADDBY);
						colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = @"ADDDTTM";
						colADDDTTM.CommonID = @"AddedDateTime";
						colADDDTTM.DataType = @"T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length = 0;
						colADDDTTM.UseSearchOrder = 0;
						colADDDTTM.ShowSearchOrder = 0;
						colADDDTTM.DefaultValue = @"GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", colADDDTTM);
						colCODEVIOLGRP = new SchemaColumn();
						colCODEVIOLGRP.Name = @"CODEVIOLGRP";
						colCODEVIOLGRP.CommonID = @"CodeViolationGroup";
						colCODEVIOLGRP.DataType = @"V";
						colCODEVIOLGRP.ParentObject = oTable;
						colCODEVIOLGRP.Length = 30;
						colCODEVIOLGRP.UseSearchOrder = 0;
						colCODEVIOLGRP.ShowSearchOrder = 0;
						colCODEVIOLGRP.DefaultValue = @" ";
						colCODEVIOLGRP.HasCheckConstraint = false;
						colCODEVIOLGRP.FKey = @"SELTAVO.TradeLicense.TRADECODEVIOLGROUP";
						colCODEVIOLGRP.FKeyAsCommonID = @"SELTAVO.TradeLicense.CodeViolationGroup";
						colCODEVIOLGRP.FKeyColName = @"CODE";
						colCODEVIOLGRP.Key = @"UNIQUE";
						oTable.UniqueConstraintColl.Add("CodeViolationGroup");
						oTable.Columns.Add("CODEVIOLGRP", colCODEVIOLGRP);
						colEFFDATE = new SchemaColumn();
						colEFFDATE.Name = @"EFFDATE";
						colEFFDATE.CommonID = @"EffectiveDate";
						colEFFDATE.DataType = @"T";
						colEFFDATE.ParentObject = oTable;
						colEFFDATE.Length = 0;
						colEFFDATE.UseSearchOrder = 0;
						colEFFDATE.ShowSearchOrder = 0;
						colEFFDATE.DefaultValue = @"";
						colEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", colEFFDATE);
						colEXPDATE = new SchemaColumn();
						colEXPDATE.Name = @"EXPDATE";
						colEXPDATE.CommonID = @"ExpireDate";
						colEXPDATE.DataType = @"T";
						colEXPDATE.ParentObject = oTable;
						colEXPDATE.Length = 0;
						colEXPDATE.UseSearchOrder = 0;
						colEXPDATE.ShowSearchOrder = 0;
						colEXPDATE.DefaultValue = @"";
						colEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", colEXPDATE);
						colMODBY = new SchemaColumn();
						colMODBY.Name = @"MODBY";
						colMODBY.CommonID = @"LastModifiedBy";
						colMODBY.DataType = @"V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length = 30;
						colMODBY.UseSearchOrder = 0;
						colMODBY.ShowSearchOrder = 0;
						colMODBY.DefaultValue = @"";
						colMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", colMODBY);
						colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = @"MODDTTM";
						colMODDTTM.CommonID = @"LastModifiedDateTime";
						colMODDTTM.DataType = @"T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length = 0;
						colMODDTTM.UseSearchOrder = 0;
						colMODDTTM.ShowSearchOrder = 0;
						colMODDTTM.DefaultValue = @"";
						colMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", colMODDTTM);
						colAPTRADEREVIEWTYPEKEY = new SchemaColumn();
						colAPTRADEREVIEWTYPEKEY.Name = @"APTRADEREVIEWTYPEKEY";
						colAPTRADEREVIEWTYPEKEY.CommonID = @"ReviewType";
						colAPTRADEREVIEWTYPEKEY.DataType = @"I";
						colAPTRADEREVIEWTYPEKEY.ParentObject = oTable;
						colAPTRADEREVIEWTYPEKEY.Length = 0;
						colAPTRADEREVIEWTYPEKEY.UseSearchOrder = 0;
						colAPTRADEREVIEWTYPEKEY.ShowSearchOrder = 0;
						colAPTRADEREVIEWTYPEKEY.DefaultValue = @"1";
						colAPTRADEREVIEWTYPEKEY.HasCheckConstraint = false;
						colAPTRADEREVIEWTYPEKEY.FKey = @"SELTAVO.TradeLicense.TRADEREVIEWTYPE";
						colAPTRADEREVIEWTYPEKEY.FKeyAsCommonID = @"SELTAVO.TradeLicense.ReviewType";
						colAPTRADEREVIEWTYPEKEY.FKeyColName = @"APTRADEREVIEWTYPEKEY";
						colAPTRADEREVIEWTYPEKEY.Key = @"UNIQUE";
						oTable.UniqueConstraintColl.Add("ReviewType");
						oTable.Columns.Add("APTRADEREVIEWTYPEKEY", colAPTRADEREVIEWTYPEKEY);
						colTRADEREVTYPECODEVIOLGRPKEY = new SchemaColumn();
						colTRADEREVTYPECODEVIOLGRPKEY.Name = @"TRADEREVTYPECODEVIOLGRPKEY";
						colTRADEREVTYPECODEVIOLGRPKEY.CommonID = @"ReviewTypeCodeViolationGroupKey";
						colTRADEREVTYPECODEVIOLGRPKEY.DataType = @"I";
						colTRADEREVTYPECODEVIOLGRPKEY.ParentObject = oTable;
						colTRADEREVTYPECODEVIOLGRPKEY.Length = 0;
						colTRADEREVTYPECODEVIOLGRPKEY.UseSearchOrder = 0;
						colTRADEREVTYPECODEVIOLGRPKEY.ShowSearchOrder = 0;
						colTRADEREVTYPECODEVIOLGRPKEY.DefaultValue = @"";
						colTRADEREVTYPECODEVIOLGRPKEY.HasCheckConstraint = false;
						colTRADEREVTYPECODEVIOLGRPKEY.Key = @"PRIMARY";
						colTRADEREVTYPECODEVIOLGRPKEY.RefTable = @"ZEQ_TRADEREVIEWTYPECODEVIOLGRP";
						oTable.PrimaryKeyColl.Add("TRADEREVTYPECODEVIOLGRPKEY");
						oTable.Columns.Add("TRADEREVTYPECODEVIOLGRPKEY", colTRADEREVTYPECODEVIOLGRPKEY);
						m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
            }
            return null;
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult;

			oResult = Welririx.Core.Result.Success;
            
            oTable = null;
            oResult = ReviewTypeCodeViolationGroupBase.GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }


        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult;
			oResult = Welririx.Core.Result.Success;			

    		switch(name.ToUpper())
    		{
				case "ADDBY" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewTypeCodeViolationGroupBaseData.ADDBY)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("ADDBY");
							_reviewTypeCodeViolationGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewTypeCodeViolationGroupBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewTypeCodeViolationGroupBaseData.ADDDTTM)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");
							_reviewTypeCodeViolationGroupBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewTypeCodeViolationGroupBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "APTRADEREVIEWTYPEKEY" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
							IsValid = false;
							_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("TRADEREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("APTRADEREVIEWTYPEKEY");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "CODEVIOLGRP" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
							IsValid = false;
							_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string)value;
							InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("TRADEREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "EFFDATE" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewTypeCodeViolationGroupBaseData.EFFDATE)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
							_reviewTypeCodeViolationGroupBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _reviewTypeCodeViolationGroupBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "EXPDATE" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewTypeCodeViolationGroupBaseData.EXPDATE)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
							_reviewTypeCodeViolationGroupBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _reviewTypeCodeViolationGroupBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
     				break;
				}
				case "MODBY" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _reviewTypeCodeViolationGroupBaseData.MODBY)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("MODBY");
							_reviewTypeCodeViolationGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewTypeCodeViolationGroupBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM" :
				{
     				if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewTypeCodeViolationGroupBaseData.MODDTTM)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");
							_reviewTypeCodeViolationGroupBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewTypeCodeViolationGroupBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "TRADEREVTYPECODEVIOLGRPKEY" :
				{
					if (value is int)
					{
						if ((int)value != _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("TRADEREVTYPECODEVIOLGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TRADEREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("TRADEREVTYPECODEVIOLGRPKEY");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("TRADEREVTYPECODEVIOLGRPKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
                default :
                {
					oResult = base.SetDataValue(name, value);
                    break;
                }

            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            _reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
            _reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
            _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
            _reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
            _reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion Protected Methods

        #region Data

        [System.CodeDom.Compiler.GeneratedCode("Northwind Software - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewTypeCodeViolationGroupBaseData : Welririx.Core.Business.ComponentData<ReviewTypeCodeViolationGroupBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APTRADEREVIEWTYPEKEY;
            public string CODEVIOLGRP;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int TRADEREVTYPECODEVIOLGRPKEY;

            public ReviewTypeCodeViolationGroupBaseData() : base(9)
            {
            }
            
			public override int GetColumnIndex(string name)
			{
				int iIndex;
				iIndex = -1;
				
				switch (name.ToUpper())
				{
				    case "ADDBY":
					{
						iIndex = 0;
						break;
				    }
				    case "ADDDTTM":
					{
						iIndex = 1;
						break;
				    }
				    case "APTRADEREVIEWTYPEKEY":
					{
						iIndex = 2;
						break;
				    }
				    case "CODEVIOLGRP":
					{
						iIndex = 3;
						break;
				    }
				    case "EFFDATE":
					{
						iIndex = 4;
						break;
				    }
				    case "EXPDATE":
					{
						iIndex = 5;
						break;
				    }
				    case "MODBY":
					{
						iIndex = 6;
						break;
				    }
				    case "MODDTTM":
					{
						iIndex = 7;
						break;
				    }
				    case "TRADEREVTYPECODEVIOLGRPKEY":
					{
						iIndex = 8;
						break;
				    }
				}
				
				return iIndex;
			}

            protected override void Copy(ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData from, ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APTRADEREVIEWTYPEKEY = from.APTRADEREVIEWTYPEKEY;
                to.CODEVIOLGRP = from.CODEVIOLGRP;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.TRADEREVTYPECODEVIOLGRPKEY = from.TRADEREVTYPECODEVIOLGRPKEY;
            }
        }
        #endregion
    }
}
