using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.ComponentExceptions;
using Welririx.Core.Data;
using Welririx.SELTAVO.TradeLicense;
using Welririx.Core.Migration.Attributes;

namespace Welririx.SELTAVO.TradeLicense
{
	#region Class Declaration
	/// <summary>Base class of FeeReviewTypeLink.</summary>
	[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
	public abstract class FeeReviewTypeLinkBase : LinkComponent, IFeeReviewTypeLinkBase
	{
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public class FeeReviewTypeLinkBaseData : ComponentData<FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData>
		{
            public string ADDBY;				// Added By 
            public DateTime ADDDTTM;						// Added Date Time 
            public int APTRADEFEETYPEKEY;				// Fee Type 
            public int APTRADEREVIEWTYPEKEY;				// Review Type 
            public string MODBY;				// Last Modified By 
            public DateTime MODDTTM;						// Last Modified Date Time 
            public FeeReviewTypeLinkBaseData() : base(6) {}

            /// <summary>
            /// Finds the index of a column given its name
            /// </summary>
            /// <param name="name">The column name</param>
            /// <returns>Returns -1 if the column is not found.</returns>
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
                    case "APTRADEFEETYPEKEY":
                        index = 2;
                        break;
                    case "APTRADEREVIEWTYPEKEY":
                        index = 3;
                        break;
                    case "MODBY":
                        index = 4;
                        break;
                    case "MODDTTM":
                        index = 5;
                        break;
                }
                
                return index;
            }
			
            protected override void Copy(FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData from, FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData to) 
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEFEETYPEKEY = from.APTRADEFEETYPEKEY;
				to.APTRADEREVIEWTYPEKEY = from.APTRADEREVIEWTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
         }
		#endregion

		#region Member Variables
		/// <summary>SchemaTable instance that represents the database table.</summary>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		
		/// <summary>Store class that encapsulates all the underlying data values.</summary>
		private FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBaseData();
		#endregion	

		#region Constructors

		/// <summary>Default constructor.</summary>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public FeeReviewTypeLinkBase()
		{
			m_sTableName = "TRADEFEEREVIEWTYPELINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEFEETYPEKEY", "APTRADEFEETYPEKEY", "TRADEFEETYPE"));			
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWTYPEKEY", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));
			SetDefaultValues();
		}

		/// <summary>Constructor which takes serialized data.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming Context.</param>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public FeeReviewTypeLinkBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "TRADEFEEREVIEWTYPELINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEFEETYPEKEY", "APTRADEFEETYPEKEY", "TRADEFEETYPE"));			
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWTYPEKEY", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>Gets or sets the Fee Type instance.</summary>
		///<remarks>Use this strongly typed property to access the FeeType.</remarks>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public virtual IFeeType FeeType 
		{
			get 
			{
				Result result = null;
				IComponent component = null;
				//Assign the key value to its default (instead of 0):
				if (_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY == NullDefault.IntDefault) 
				{
					_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY = 1;
					_feeReviewTypeLinkBaseData.SetNotNull("APTRADEFEETYPEKEY");
				}
				result = GetChild("Welririx.SELTAVO.TradeLicense.FeeType", "FeeType", out component, true);
				if ((int)result[0].Code == (int)WelririxError.NOT_LOADED) 
				{
					((IFeeTypeBase)component).FeeTypeKey = (_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY);
				}
				else if (component != null) 
				{
					_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY = (((IFeeTypeBase)component).FeeTypeKey);
					InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY);
				}
				return (IFeeType) component;
			}
			set 
			{
				bool parentDirty = false;
				bool dirty = false;
				if (value == null && _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY != NullDefault.IntDefault || value != null && _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY!= ((IFeeTypeBase)value).FeeTypeKey) 
				{
					_feeReviewTypeLinkBaseData.SetDirty("APTRADEFEETYPEKEY");
					dirty = true;
					IsValid = false;
					IsLoaded = false;
					parentDirty = true;
				}
				if (value == null || ((IFeeTypeBase)value).FeeTypeKey == 0) 
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.FeeType", "FeeType");
					_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY = 1;
				}
				else 
				{
					SetChild("Welririx.SELTAVO.TradeLicense.FeeType", "FeeType", value);
					_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY = ((IFeeTypeBase)value).FeeTypeKey;
				}
				_feeReviewTypeLinkBaseData.SetNotNull("APTRADEFEETYPEKEY");
				if (parentDirty) {
					NotifyParent();
				}
				if (dirty) {
					InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY);
				}
			}
		}

		/// <summary>Gets or sets the Review Type instance.</summary>
		///<remarks>Use this strongly typed property to access the ReviewType.</remarks>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public virtual IReviewType ReviewType 
		{
			get 
			{
				Result result = null;
				IComponent component = null;
				//Assign the key value to its default (instead of 0):
				if (_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY == NullDefault.IntDefault) 
				{
					_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY = 1;
					_feeReviewTypeLinkBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
				}
				result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", out component, true);
				if ((int)result[0].Code == (int)WelririxError.NOT_LOADED) 
				{
					((IReviewTypeBase)component).ReviewTypeKey = (_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY);
				}
				else if (component != null) 
				{
					_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY = (((IReviewTypeBase)component).ReviewTypeKey);
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY);
				}
				return (IReviewType) component;
			}
			set 
			{
				bool parentDirty = false;
				bool dirty = false;
				if (value == null && _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY != NullDefault.IntDefault || value != null && _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY!= ((IReviewTypeBase)value).ReviewTypeKey) 
				{
					_feeReviewTypeLinkBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					dirty = true;
					IsValid = false;
					IsLoaded = false;
					parentDirty = true;
				}
				if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0) 
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType");
					_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY = 1;
				}
				else 
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", value);
					_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}
				_feeReviewTypeLinkBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
				if (parentDirty) {
					NotifyParent();
				}
				if (dirty) {
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY);
				}
			}
		}
		///<summary>Gets the system licenses </summary>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public override string SystemLicense 
		{
			get 
			{
				return "SELTAVO Trade Licensing";
			}
		}
		
		#endregion

		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore 
		{
			get 
			{
				return _feeReviewTypeLinkBaseData;
			}
		}

		#region Validation
		/// <summary>Checks that all required properties are set.</summary>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		protected override Result CheckAllRequired() 
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			
			result = base.CheckAllRequired();
			if (this.FeeType != null) 
			{
				childResult = this.FeeType.CheckRequiredIDs();
			}
			if (this.FeeType.IsNullRec ||
                this.IsNull("APTRADEFEETYPEKEY") || !childResult.IsSuccess) 
			{
				result = result.Add(childResult);
				result = result.Add(new Result((long)WelririxError.COMPONENT_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FeeType", "FeeReviewTypeLink")));
			}
			if (this.ReviewType != null) 
			{
				childResult = this.ReviewType.CheckRequiredIDs();
			}
			if (this.ReviewType.IsNullRec ||
                this.IsNull("APTRADEREVIEWTYPEKEY") || !childResult.IsSuccess) 
			{
				result = result.Add(childResult);
				result = result.Add(new Result((long)WelririxError.COMPONENT_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewType", "FeeReviewTypeLink")));
			}
			return result;
		}

		/// <summary>Checks that child components exist.</summary>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
 
			result = base.CheckChildrenInDatabase();
			if (this.FeeType != null && !this.FeeType.IsNullRec)
			{
				childResult = this.FeeType.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result((long)WelririxError.COMPONENT_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FeeType")));
					result = result.Add(childResult);
				}
				else if (IsDirty("APTRADEFEETYPEKEY") && !this.FeeType.IsEffective && this.FeeType.IsLoaded)
				{
					result = result.Add(new Result((long)WelririxError.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FeeType")));
				}
				else
				{
					FeeType = FeeType;
				}
			}
			if (this.ReviewType != null && !this.ReviewType.IsNullRec)
			{
				childResult = this.ReviewType.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result((long)WelririxError.COMPONENT_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
					result = result.Add(childResult);
				}
				else if (IsDirty("APTRADEREVIEWTYPEKEY") && !this.ReviewType.IsEffective && this.ReviewType.IsLoaded)
				{
					result = result.Add(new Result((long)WelririxError.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
				}
				else
				{
					ReviewType = ReviewType;
				}
			}
			return result;
		}
		#endregion

		#region Base Methods
	
		/// <summary>
		/// Gets the value for the specified column.
		/// </summary>
		/// <param name="name">
		/// <para>The name of the column.</para>
		/// </param>
		/// <returns>The value for the column.</returns>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
                    if (CanAutoLoad(name)) {LoadByKey();}

					retVal = _feeReviewTypeLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
                    if (CanAutoLoad(name)) {LoadByKey();}

					retVal = _feeReviewTypeLinkBaseData.ADDDTTM;
					break;
				case "APTRADEFEETYPEKEY":

					retVal = _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY;
					break;
				case "APTRADEREVIEWTYPEKEY":

					retVal = _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY;
					break;
				case "MODBY":
                    if (CanAutoLoad(name)) {LoadByKey();}

					retVal = _feeReviewTypeLinkBaseData.MODBY;
					break;
				case "MODDTTM":
                    if (CanAutoLoad(name)) {LoadByKey();}

					retVal = _feeReviewTypeLinkBaseData.MODDTTM;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// <para>Appends the schema information related to this components foreign keys
		/// into the oFKRelationships FK Relations pool.</para>
		/// </summary>
		/// <param name="oFKRelationships">
		/// <para>The oFKRelationships.</para>
		/// </param>
		/// <returns>A result.</returns>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retStatus = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_TRADFEEREVIEWTYPELINK_FEETY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_TRADFEEREVIEWTYPELINK_FEETY";
				rel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEEREVIEWTYPELINK";
				rel.FromKey = "APTRADEFEETYPEKEY";
				rel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
				rel.ToKey = "APTRADEFEETYPEKEY";
				rel.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_TRADFEEREVIEWTYPELINK_FEETY1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADFEEREVIEWTYPELINK_RVFEE1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_TRADFEEREVIEWTYPELINK_RVFEE";
				rel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEEREVIEWTYPELINK";
				rel.FromKey = "APTRADEREVIEWTYPEKEY";
				rel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
				rel.ToKey = "APTRADEREVIEWTYPEKEY";
				rel.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_TRADFEEREVIEWTYPELINK_RVFEE1", rel);
			}
			return retStatus;
		}

        /// <summary>Gets the schema table for this component</summary>
        /// <param name="oTable">Schema table object</param>
        [GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result retStatus = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
						oTable = new SchemaTable();
						oTable.Name = "TRADEFEEREVIEWTYPELINK";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "FeeReviewTypeLink";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.FeeReviewTypeLink";
						oTable.TableType = ((TableType)((((int)TableType.REGULAR_USER_TABLE 
							| (int)TableType.MIGRATABLE) 
							| (int)TableType.TRACK_CHANGES)));
						
						
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY" , column);
						
						
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM" , column);
						
						column = new SchemaColumn();
						column.Name = "APTRADEFEETYPEKEY";
						column.CommonID = "FeeType";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.FKey = "SELTAVO.TradeLicense.TRADEFEETYPE";
						column.FKeyAsCommonID = "SELTAVO.TradeLicense.FeeType";
						column.FKeyColName = "APTRADEFEETYPEKEY";
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APTRADEFEETYPEKEY");
						oTable.Columns.Add("APTRADEFEETYPEKEY" , column);
						
						
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY" , column);
						
						
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM" , column);
						
						column = new SchemaColumn();
						column.Name = "APTRADEREVIEWTYPEKEY";
						column.CommonID = "ReviewType";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.FKey = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
						column.FKeyAsCommonID = "SELTAVO.TradeLicense.ReviewType";
						column.FKeyColName = "APTRADEREVIEWTYPEKEY";
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APTRADEREVIEWTYPEKEY");
						oTable.Columns.Add("APTRADEREVIEWTYPEKEY" , column);
						
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return retStatus;
        }

		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sRetVal = null;

			return sRetVal;			
        }

		/// <summary>
		/// <para>Gets the schema table for this component.</para>
		/// </summary>
		/// <param name="oTable">
		/// <para> Schema table object.</para>
		/// </param>
		/// <returns>A result.</returns>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result retStatus = Result.Success;
			oTable = null;
			retStatus = GetSchemaTable(out oTable);
			if (retStatus.IsSuccess)
			{
				retStatus = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return retStatus;
		}

		/// <summary>
		/// <para>Sets the value of the specified column.</para>
		/// </summary>
		/// <param name="name">
		/// <para>The name of the column.</para>
		/// </param>
		/// <param name="value">
		/// <para>The value that the column will be set to.</para>
		/// </param>
		/// <returns>A result.</returns>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public override Result SetDataValue(string name, object value)
		{
			Result retVal = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
                    if (CanAutoLoad(name)) {LoadByKey();}

					if(value is string)
					{
                        if ((string)value != _feeReviewTypeLinkBaseData.ADDBY)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("ADDBY");
							_feeReviewTypeLinkBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _feeReviewTypeLinkBaseData.ADDBY);
                        }
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					retVal = new Result((long) WelririxError.COMPONENT_INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
                    if (CanAutoLoad(name)) {LoadByKey();}

					if(value is DateTime)
					{
                        if ((DateTime)value != _feeReviewTypeLinkBaseData.ADDDTTM)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("ADDDTTM");
							_feeReviewTypeLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _feeReviewTypeLinkBaseData.ADDDTTM);
                        }
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					retVal = new Result((long) WelririxError.COMPONENT_INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "APTRADEFEETYPEKEY":

					if(value is int)
					{
                        if ((int)value != _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("APTRADEFEETYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("APTRADEFEETYPEKEY");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("APTRADEFEETYPEKEY");
						}
						break;
					}
					retVal = new Result((long) WelririxError.COMPONENT_INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APTRADEREVIEWTYPEKEY":

					if(value is int)
					{
                        if ((int)value != _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("APTRADEREVIEWTYPEKEY");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
						}
						break;
					}
					retVal = new Result((long) WelririxError.COMPONENT_INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "MODBY":
                    if (CanAutoLoad(name)) {LoadByKey();}

					if(value is string)
					{
                        if ((string)value != _feeReviewTypeLinkBaseData.MODBY)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("MODBY");
							_feeReviewTypeLinkBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _feeReviewTypeLinkBaseData.MODBY);
                        }
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("MODBY");
						}
						break;
					}
					retVal = new Result((long) WelririxError.COMPONENT_INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
                    if (CanAutoLoad(name)) {LoadByKey();}

					if(value is DateTime)
					{
                        if ((DateTime)value != _feeReviewTypeLinkBaseData.MODDTTM)
                        {
                            _feeReviewTypeLinkBaseData.SetDirty("MODDTTM");
							_feeReviewTypeLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _feeReviewTypeLinkBaseData.MODDTTM);
                        }
						if (Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					retVal = new Result((long) WelririxError.COMPONENT_INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				default:
					retVal = base.SetDataValue(name, value);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// <para>Sets the default values from the schema table.</para>
		/// </summary>
		[GeneratedCode("Northwind Code Generator", "8.4.0.0")]
		public override void SetDefaultValues()
		{
            _feeReviewTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
            _feeReviewTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeReviewTypeLinkBaseData.APTRADEFEETYPEKEY = NullDefault.IntDefault;
            _feeReviewTypeLinkBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
            _feeReviewTypeLinkBaseData.MODBY = NullDefault.StringDefault;
            _feeReviewTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion
	}
}
