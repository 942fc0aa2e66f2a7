using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	#region LicenseDetailLogBase Class

	/// <summary>
	/// Handles Database interaction:  LicenseDetailLog business class base.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseDetailLogBase : Welririx.Core.Business.Component, ILicenseDetailLogBase
    {
	    #region Member Variables

        /// <summary>
		/// Used to store data used in this instance
		/// </summary>
		private LicenseDetailLogBaseData _licenseDetailLogBaseData = new LicenseDetailLogBaseData();

        /// <summary>
        /// USed to define schema of the data. Is the output of GetSchemaTable
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

        /// <summary>
        /// Used to ensure the schema is loaded. See GetSchemaTable for more details.
        /// </summary>
		private static object m_SchemaTableSync = new object();

		#endregion

	    #region Constructors

        /// <summary>
        /// Creates an instance of LicenseDetailLogBase.
        /// </summary>
        public LicenseDetailLogBase()
        {
			m_sTableName = "TRADELICDETAILLOG";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADELICDETAILLOGKEY"));
			SetDefaultValues();
        }

        /// <summary>
        /// Creates an instance of LicenseDetailLogBase.
        /// </summary>
		/// <param name="info">For internal use only.</param>
		/// <param name="context">For internal use only.</param> 
        public LicenseDetailLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        	m_sTableName = "TRADELICDETAILLOG";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADELICDETAILLOGKEY"));
			SetDefaultValues();		
		}

        #endregion

        #region Public Properties

        /// <summary>
		/// User who modified the license detail and caused this entry to be written.
		/// </summary>
		public virtual System.String DetailLastModifiedBy
		{
			get
			{
				if (CanAutoLoad("DTLMODBY")) 
					LoadByKey();
				return _licenseDetailLogBaseData.DTLMODBY;
			}
			set
			{
                if (CanAutoLoad("DTLMODBY"))  
                    LoadByKey();

                bool changed = false;

                if (_licenseDetailLogBaseData.DTLMODBY != value)
				{
					_licenseDetailLogBaseData.SetDirty("DTLMODBY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseDetailLogBaseData.SetNull("DTLMODBY");
					_licenseDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
				}
				else
				{
					_licenseDetailLogBaseData.SetNotNull("DTLMODBY");
					_licenseDetailLogBaseData.DTLMODBY = value;
				}

                if (changed) InternalOnPropertyChanged("DTLMODBY", _licenseDetailLogBaseData.DTLMODBY);
			}
		}

        /// <summary>
        /// Date/Time of when the license detail was last modified that caused this entry to be written.
        /// </summary>
		public virtual System.DateTime DetailLastModifiedDateTime
		{
			get
			{
				if (CanAutoLoad("DTLMODDTTM")) 
					LoadByKey();
				return _licenseDetailLogBaseData.DTLMODDTTM;
			}
			set
			{
                if (CanAutoLoad("DTLMODDTTM"))  
                    LoadByKey();

                bool changed = false;

                if (_licenseDetailLogBaseData.DTLMODDTTM != value)
				{
					_licenseDetailLogBaseData.SetDirty("DTLMODDTTM");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseDetailLogBaseData.SetNull("DTLMODDTTM");
					_licenseDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseDetailLogBaseData.SetNotNull("DTLMODDTTM");
					_licenseDetailLogBaseData.DTLMODDTTM = value;
				}

                if (changed) InternalOnPropertyChanged("DTLMODDTTM", _licenseDetailLogBaseData.DTLMODDTTM);
			}
		}


		
		/// <summary>
		/// Detail for the business license record for which audit/history data are captured.
		/// </summary>
		public virtual ILicenseDetail LicenseDetail
		{
			get
			{
                if (CanAutoLoad("APTRADELICDTLKEY"))  
                    LoadByKey();
                
                Result oldResult = null;
				IComponent oldObject = null;

				if (_licenseDetailLogBaseData.APTRADELICDTLKEY == NullDefault.IntDefault)
				{
					_licenseDetailLogBaseData.APTRADELICDTLKEY = 1;
					_licenseDetailLogBaseData.SetNotNull("APTRADELICDTLKEY");
				}

				oldResult = GetChild("Welririx.SELTAVO.TradeLicense.LicenseDetail", "LicenseDetail", ref oldObject, true);
				
				if(oldResult[0].Code == ResultCode.DATANOTFOUND)
				{
					((ILicenseDetailBase)oldObject).LicenseDetailKey = _licenseDetailLogBaseData.APTRADELICDTLKEY;
					
				}
				else 
				{
					if (oldObject != null && _licenseDetailLogBaseData.APTRADELICDTLKEY != ((ILicenseDetailBase)oldObject).LicenseDetailKey)
					{
						// We have to keep the underlying data store in sync, since we're not
						// relying on the OnChildPropertyChange to do it.
						_licenseDetailLogBaseData.APTRADELICDTLKEY = ((ILicenseDetailBase)oldObject).LicenseDetailKey;
						InternalOnPropertyChanged("APTRADELICDTLKEY", _licenseDetailLogBaseData.APTRADELICDTLKEY);
					}
				}


				return (ILicenseDetail)oldObject;
			}
			set
			{
                if (CanAutoLoad("APTRADELICDTLKEY"))  
                    LoadByKey();

                bool changed = false;

                if ((value == null && _licenseDetailLogBaseData.APTRADELICDTLKEY != NullDefault.IntDefault) || (value != null && _licenseDetailLogBaseData.APTRADELICDTLKEY != ((ILicenseDetailBase)value).LicenseDetailKey))
				{
					_licenseDetailLogBaseData.SetDirty("APTRADELICDTLKEY");
					changed = true;
				}

                if (value == null || ((ILicenseDetailBase)value).LicenseDetailKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseDetail", "LicenseDetail");
					_licenseDetailLogBaseData.APTRADELICDTLKEY = 1;
				}
                else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseDetail", "LicenseDetail", value);
					_licenseDetailLogBaseData.APTRADELICDTLKEY = ((ILicenseDetailBase)value).LicenseDetailKey;
				}
				_licenseDetailLogBaseData.SetNotNull("APTRADELICDTLKEY");

                if (changed) InternalOnPropertyChanged("APTRADELICDTLKEY", _licenseDetailLogBaseData.APTRADELICDTLKEY);
			}
		}

		#region LicenseDetailLogKey

		/// <summary>
		/// PK of data columns associated with a LicenseDetailLog record.
		/// </summary>
		public virtual System.Int32 LicenseDetailLogKey
		{
			get
			{
				return _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY;
			}
			set
			{
				bool changed = false;
                bool bKeyChanged = false;

				if (_licenseDetailLogBaseData.APTRADELICDETAILLOGKEY != value)
				{
					_licenseDetailLogBaseData.SetDirty("APTRADELICDETAILLOGKEY");
					bKeyChanged = true;

					IsValid = false;
					IsLoaded = false;
					changed = true;

				}
				if (IsEmptyValue(value))
				{
					_licenseDetailLogBaseData.SetNull("APTRADELICDETAILLOGKEY");
					_licenseDetailLogBaseData.APTRADELICDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseDetailLogBaseData.SetNotNull("APTRADELICDETAILLOGKEY");
					_licenseDetailLogBaseData.APTRADELICDETAILLOGKEY = value;
				}

                if (changed) NotifyParent();
                if (bKeyChanged) InternalOnPropertyChanged("APTRADELICDETAILLOGKEY", _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY);
			}
		}

		#endregion

        #region SystemLicense



       /// <summary>Overriden abstract property</summary>
		public override string SystemLicense
		{
			get { return "SELTAVO Trade Licensing"; }
		}
        /// <summary>Overriden abstract property</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.HideAllExceptUI)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _licenseDetailLogBaseData; }
		}

	    #endregion

        #endregion

	    #region Methods

		#region CheckAllRequired
        /// <summary>
        /// Used internally - referenced by CheckInDatabase to ensure that all required FK obects are present prior to database update.
        /// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			result = base.CheckAllRequired();
			
			if (this.IsNull("APTRADELICDETAILLOGKEY") && this.ComponentStatus != ComponentProcessStatus.Delete)
			{
				result = result.Add(new Result(3868000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[]{"LicenseDetailLogKey","LicenseDetailLog"}) ));
			}	
			return result;
		}

		#endregion

		#region CheckChildrenInDatabase
		/// <summary>
        /// Used internally - referenced by CheckInDatabase to ensure that all optional child objects are loaded and valid.
        /// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			
			if( this.LicenseDetail != null )
			{
				subResult = ((IComponent)LicenseDetail).CheckInDatabase();
				if ( subResult.IsSuccess == false)
				{
					result = result.Add(new Result(3868001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseDetail"}) ));
					result = result.Add(subResult);
				}
                else if (IsDirty("APTRADELICDTLKEY") && !((IComponent)LicenseDetail).IsEffective && ((IReadOnlyComponent)LicenseDetail).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"LicenseDetail"})));
                }
                else if ((null != this.LicenseDetail) && (this.LicenseDetail.ComponentStatus != ComponentProcessStatus.Delete))
				{
					this.LicenseDetail = this.LicenseDetail;
				}
			}
			return result;
		}
		#endregion

	
        #region GetDataValue
        /// <summary>
		/// Gets the value for a field on the component
		/// </summary>
		/// <param name="name">Unique field ID based on the business class CommonID, not the property name</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object value = null;
            switch(name.ToUpper())
			{
				case "ADDBY":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					value = _licenseDetailLogBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					value = _licenseDetailLogBaseData.ADDDTTM;
					break;
				}
				case "APTRADELICDETAILLOGKEY":
				{
					value = _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY;
					break;
				}
				case "APTRADELICDTLKEY":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					value = _licenseDetailLogBaseData.APTRADELICDTLKEY;
					break;
				}
				case "DTLMODBY":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					value = _licenseDetailLogBaseData.DTLMODBY;
					break;
				}
				case "DTLMODDTTM":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					value = _licenseDetailLogBaseData.DTLMODDTTM;
					break;
				}
				case "MODBY":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					value = _licenseDetailLogBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					value = _licenseDetailLogBaseData.MODDTTM;
					break;
				}
				default:
				{
					value = base.GetDataValue(name);
					break;
				}
			}
			return value;
		}
        #endregion
		
		#region GetFKRelationships ----- derived classes can override if they need to update relationships
        //If and when a derived class needs to add to the relationships defined in this method,
        //it will append them to the pool as such:
        //      Result result = LicenseDetailLogBase.GetFKRelationships(ref oFKRelationships);
        //		if (result.IsSuccess)
        //			result = base.GetFKRelationships(ref oFKRelationships);
        /// <summary>
        /// For internal use only. Returns the foreign key relationships pool.
        /// </summary>
        /// <param name="oFKRelationships">Component Object model specific to LicenseDetailLogBase</param>
        /// <returns>Result of operation. Returns an error if there was a problem obtaining the foreign key relationships.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_TRADLICDETAILLOG_DTLKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name="FK_TRADLICDETAILLOG_DTLKEY";
				relation.FromProdFamAndTable="SELTAVO.TradeLicense.TRADELICDETAILLOG";
				relation.FromKey="APTRADELICDTLKEY";
				relation.ToProdFamAndTable="SELTAVO.TradeLicense.TRADELICDETAIL";
				relation.ToKey="APTRADELICDTLKEY";
				relation.CommonID = "LicenseDetail";
				oFKRelationships.Add("FK_TRADLICDETAILLOG_DTLKEY1",relation);
			}
			return result; 
		}
		#endregion

		#region GetSchemaTable
		/// <summary>
        /// Returns a list of all fields and their associated attributes.
        /// </summary>
        /// <param name="oTable">Output: Generates an instance of LicenseDetailLogBase data schema</param>
        /// <returns>Indicates whether the method was executed successfully.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            Result result = Result.Success;

            if (m_SchemaTable == null)
			{
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
			        {

                        oTable = new SchemaTable();

                        oTable.Name =  "TRADELICDETAILLOG";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "LicenseDetailLog";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicenseDetailLog";	
			            oTable.TableType = TableType.Editable|TableType.Required;

                        #region ADDBY
                        SchemaColumn columnADDBY = new SchemaColumn();
			            columnADDBY.Name = "ADDBY";
						columnADDBY.CommonID = "AddedBy";
			            columnADDBY.DataType = "V";				
			            columnADDBY.ParentObject = oTable;
			            columnADDBY.Length = 30;
			            columnADDBY.UseSearchOrder = 0;
			            columnADDBY.ShowSearchOrder = 0;
			            columnADDBY.DefaultValue = "";
			            columnADDBY.HasCheckConstraint = false;
			            oTable.Columns.Add("ADDBY", columnADDBY);
                        #endregion

                        #region ADDDTTM
                        SchemaColumn columnADDDTTM = new SchemaColumn();
			            columnADDDTTM.Name = "ADDDTTM";
						columnADDDTTM.CommonID = "AddedDateTime";
			            columnADDDTTM.DataType = "T";				
			            columnADDDTTM.ParentObject = oTable;
			            columnADDDTTM.Length = 0;
			            columnADDDTTM.UseSearchOrder = 0;
			            columnADDDTTM.ShowSearchOrder = 0;
			            columnADDDTTM.DefaultValue = "GETDATE()";
			            columnADDDTTM.HasCheckConstraint = false;
			            oTable.Columns.Add("ADDDTTM", columnADDDTTM);
                        #endregion

                        #region DTLMODBY
                        SchemaColumn columnDTLMODBY = new SchemaColumn();
			            columnDTLMODBY.Name = "DTLMODBY";
						columnDTLMODBY.CommonID = "DetailLastModifiedBy";
			            columnDTLMODBY.DataType = "V";				
			            columnDTLMODBY.ParentObject = oTable;
			            columnDTLMODBY.Length = 30;
			            columnDTLMODBY.UseSearchOrder = 0;
			            columnDTLMODBY.ShowSearchOrder = 0;
			            columnDTLMODBY.DefaultValue = "";
			            columnDTLMODBY.HasCheckConstraint = false;
			            oTable.Columns.Add("DTLMODBY", columnDTLMODBY);
                        #endregion

                        #region DTLMODDTTM
                        SchemaColumn columnDTLMODDTTM = new SchemaColumn();
			            columnDTLMODDTTM.Name = "DTLMODDTTM";
						columnDTLMODDTTM.CommonID = "DetailLastModifiedDateTime";
			            columnDTLMODDTTM.DataType = "T";				
			            columnDTLMODDTTM.ParentObject = oTable;
			            columnDTLMODDTTM.Length = 0;
			            columnDTLMODDTTM.UseSearchOrder = 0;
			            columnDTLMODDTTM.ShowSearchOrder = 0;
			            columnDTLMODDTTM.DefaultValue = "";
			            columnDTLMODDTTM.HasCheckConstraint = false;
			            oTable.Columns.Add("DTLMODDTTM", columnDTLMODDTTM);
                        #endregion



                        #region MODBY
                        SchemaColumn columnMODBY = new SchemaColumn();
			            columnMODBY.Name = "MODBY";
						columnMODBY.CommonID = "LastModifiedBy";
			            columnMODBY.DataType = "V";				
			            columnMODBY.ParentObject = oTable;
			            columnMODBY.Length = 30;
			            columnMODBY.UseSearchOrder = 0;
			            columnMODBY.ShowSearchOrder = 0;
			            columnMODBY.DefaultValue = "";
			            columnMODBY.HasCheckConstraint = false;
			            oTable.Columns.Add("MODBY", columnMODBY);
                        #endregion

                        #region MODDTTM
                        SchemaColumn columnMODDTTM = new SchemaColumn();
			            columnMODDTTM.Name = "MODDTTM";
						columnMODDTTM.CommonID = "LastModifiedDateTime";
			            columnMODDTTM.DataType = "T";				
			            columnMODDTTM.ParentObject = oTable;
			            columnMODDTTM.Length = 0;
			            columnMODDTTM.UseSearchOrder = 0;
			            columnMODDTTM.ShowSearchOrder = 0;
			            columnMODDTTM.DefaultValue = "";
			            columnMODDTTM.HasCheckConstraint = false;
			            oTable.Columns.Add("MODDTTM", columnMODDTTM);
                        #endregion

                        #region APTRADELICDTLKEY
                        SchemaColumn columnAPTRADELICDTLKEY = new SchemaColumn();
			            columnAPTRADELICDTLKEY.Name = "APTRADELICDTLKEY";
						columnAPTRADELICDTLKEY.CommonID = "LicenseDetail";
			            columnAPTRADELICDTLKEY.DataType = "I";				
			            columnAPTRADELICDTLKEY.ParentObject = oTable;
			            columnAPTRADELICDTLKEY.Length = 0;
			            columnAPTRADELICDTLKEY.UseSearchOrder = 0;
			            columnAPTRADELICDTLKEY.ShowSearchOrder = 0;
			            columnAPTRADELICDTLKEY.DefaultValue = "1";
			            columnAPTRADELICDTLKEY.HasCheckConstraint = false;
			            columnAPTRADELICDTLKEY.FKey = "SELTAVO.TradeLicense.TRADELICDETAIL";
			            columnAPTRADELICDTLKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseDetail";
			            columnAPTRADELICDTLKEY.FKeyColName = "APTRADELICDTLKEY";
			            oTable.Columns.Add("APTRADELICDTLKEY", columnAPTRADELICDTLKEY);
                        #endregion

                        #region APTRADELICDETAILLOGKEY
                        SchemaColumn columnAPTRADELICDETAILLOGKEY = new SchemaColumn();
			            columnAPTRADELICDETAILLOGKEY.Name = "APTRADELICDETAILLOGKEY";
						columnAPTRADELICDETAILLOGKEY.CommonID = "LicenseDetailLogKey";
			            columnAPTRADELICDETAILLOGKEY.DataType = "I";				
			            columnAPTRADELICDETAILLOGKEY.ParentObject = oTable;
			            columnAPTRADELICDETAILLOGKEY.Length = 0;
			            columnAPTRADELICDETAILLOGKEY.UseSearchOrder = 0;
			            columnAPTRADELICDETAILLOGKEY.ShowSearchOrder = 0;
			            columnAPTRADELICDETAILLOGKEY.DefaultValue = "";
			            columnAPTRADELICDETAILLOGKEY.HasCheckConstraint = false;
			            columnAPTRADELICDETAILLOGKEY.Key = "PRIMARY";
			            columnAPTRADELICDETAILLOGKEY.RefTable = "ZEQ_TRADELICDETAILLOG";
			            oTable.PrimaryKeyColl.Add("APTRADELICDETAILLOGKEY");
			            oTable.Columns.Add("APTRADELICDETAILLOGKEY", columnAPTRADELICDETAILLOGKEY);
						#endregion


			    		m_SchemaTable = oTable;
			        }
		        }
            }
            oTable = m_SchemaTable;
            return result; 
        }
		#endregion

        #region GetTableNameOfChildCollection
        /// <summary>
        /// Takes the FK common id of a collection and return the table name of the collection
        /// </summary>
        /// <param name="sFKCommonID">common id of foreign key</param>
        /// <returns></returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        #endregion

        #region GetTheSchemaTable
        /// <summary>
        /// For internal use only. Used by the Data Layer.
        /// </summary>
        /// <param name="oTable">Output: Returns the SchemaTable property for the LicenseDetailLogBase</param>
        /// <returns>Returns the SchemaTable property for the LicenseDetailLogBase and associated Schema meta data.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            Result result = Result.Success;
            oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
        #endregion

		#region SetDataValue
        /// <summary>
		/// Used internally by the Component Object Model to set an individual data column's value
		/// </summary>
		/// <param name="name">Unique field ID of the data</param>
		/// <param name="value">Object value</param>
		/// <returns>Result of the function</returns>
		public override Result SetDataValue(string name, object value)
		{
		    Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					if (value is System.String)
					{
						if ((System.String)value != _licenseDetailLogBaseData.ADDBY)
						{
							_licenseDetailLogBaseData.SetDirty("ADDBY");
							_licenseDetailLogBaseData.ADDBY = (System.String)value;
				            InternalOnPropertyChanged("ADDBY", _licenseDetailLogBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailLogBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseDetailLogBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{	
						result = new Result(ResultCode.COMPONENT_INVALIDVALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseDetailLogBaseData.ADDDTTM)
						{
							_licenseDetailLogBaseData.SetDirty("ADDDTTM");
							_licenseDetailLogBaseData.ADDDTTM = (System.DateTime)value;
				            InternalOnPropertyChanged("ADDDTTM", _licenseDetailLogBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailLogBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseDetailLogBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{	
						result = new Result(ResultCode.COMPONENT_INVALIDVALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				}
				case "APTRADELICDETAILLOGKEY":
				{
					if (value is System.Int32)
					{
						if ((System.Int32)value != _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY)
						{
							_licenseDetailLogBaseData.SetDirty("APTRADELICDETAILLOGKEY");
							IsValid = false;
							IsLoaded = false;
							_licenseDetailLogBaseData.APTRADELICDETAILLOGKEY = (System.Int32)value;
							NotifyParent();
				            InternalOnPropertyChanged("APTRADELICDETAILLOGKEY", _licenseDetailLogBaseData.APTRADELICDETAILLOGKEY);
						}
						if (IsEmptyValue(value))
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
						result = new Result(ResultCode.COMPONENT_INVALIDVALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				}
				case "APTRADELICDTLKEY":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					if (value is System.Int32)
					{
						if ((System.Int32)value != _licenseDetailLogBaseData.APTRADELICDTLKEY)
						{
							_licenseDetailLogBaseData.SetDirty("APTRADELICDTLKEY");
							_licenseDetailLogBaseData.APTRADELICDTLKEY = (System.Int32)value;
				            InternalOnPropertyChanged("APTRADELICDTLKEY", _licenseDetailLogBaseData.APTRADELICDTLKEY);
						}
						if (IsEmptyValue(value))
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
						result = new Result(ResultCode.COMPONENT_INVALIDVALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				}
				case "DTLMODBY":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					if (value is System.String)
					{
						if ((System.String)value != _licenseDetailLogBaseData.DTLMODBY)
						{
							_licenseDetailLogBaseData.SetDirty("DTLMODBY");
							_licenseDetailLogBaseData.DTLMODBY = (System.String)value;
				            InternalOnPropertyChanged("DTLMODBY", _licenseDetailLogBaseData.DTLMODBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailLogBaseData.SetNull("DTLMODBY");
						}
						else
						{
							_licenseDetailLogBaseData.SetNotNull("DTLMODBY");
						}
					}
					else
					{	
						result = new Result(ResultCode.COMPONENT_INVALIDVALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				}
				case "DTLMODDTTM":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseDetailLogBaseData.DTLMODDTTM)
						{
							_licenseDetailLogBaseData.SetDirty("DTLMODDTTM");
							_licenseDetailLogBaseData.DTLMODDTTM = (System.DateTime)value;
				            InternalOnPropertyChanged("DTLMODDTTM", _licenseDetailLogBaseData.DTLMODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailLogBaseData.SetNull("DTLMODDTTM");
						}
						else
						{
							_licenseDetailLogBaseData.SetNotNull("DTLMODDTTM");
						}
					}
					else
					{	
						result = new Result(ResultCode.COMPONENT_INVALIDVALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					if (value is System.String)
					{
						if ((System.String)value != _licenseDetailLogBaseData.MODBY)
						{
							_licenseDetailLogBaseData.SetDirty("MODBY");
							_licenseDetailLogBaseData.MODBY = (System.String)value;
				            InternalOnPropertyChanged("MODBY", _licenseDetailLogBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailLogBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseDetailLogBaseData.SetNotNull("MODBY");
						}
					}
					else
					{	
						result = new Result(ResultCode.COMPONENT_INVALIDVALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
                    if (CanAutoLoad(name)) 
                        LoadByKey(); 
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseDetailLogBaseData.MODDTTM)
						{
							_licenseDetailLogBaseData.SetDirty("MODDTTM");
							_licenseDetailLogBaseData.MODDTTM = (System.DateTime)value;
				            InternalOnPropertyChanged("MODDTTM", _licenseDetailLogBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseDetailLogBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseDetailLogBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{	
						result = new Result(ResultCode.COMPONENT_INVALIDVALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}
		#endregion	

		#region SetDefaultValues
        /// <summary>
        /// For internal use only. Clears any previously set data values and sets all internal values to their defaults.
        /// </summary>
		public override void SetDefaultValues()
		{
			_licenseDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_licenseDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseDetailLogBaseData.APTRADELICDETAILLOGKEY = NullDefault.IntDefault;
			_licenseDetailLogBaseData.APTRADELICDTLKEY = NullDefault.IntDefault;
			_licenseDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_licenseDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_licenseDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_licenseDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	    #endregion
        #endregion

	    #region Member Classes

        /// <summary>
        /// Used simply to encapsulate all important public member variables as a convenience for copying, cloning, and comparing.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseDetailLogBaseData : Welririx.Core.Business.ComponentData<LicenseDetailLogBaseData>
        {
            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public System.Int32 APTRADELICDETAILLOGKEY;
            public System.Int32 APTRADELICDTLKEY;
            public System.String DTLMODBY;
            public System.DateTime DTLMODDTTM;
            public System.String MODBY;
            public System.DateTime MODDTTM;

            public LicenseDetailLogBaseData() : base(8) {}

            /// <summary>
            /// Used to override the default case statement with what the index is by naming convention (alphabetical order)
            /// </summary>
            /// <param name="name"></param>
            /// <returns>zero based index associated with each item in the enumerable</returns>
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
		        {
                    case("ADDBY"):
                    {
                        index = 0;
                        break;
                    }
                    case("ADDDTTM"):
                    {
                        index = 1;
                        break;
                    }
                    case("APTRADELICDETAILLOGKEY"):
                    {
                        index = 2;
                        break;
                    }
                    case("APTRADELICDTLKEY"):
                    {
                        index = 3;
                        break;
                    }
                    case("DTLMODBY"):
                    {
                        index = 4;
                        break;
                    }
                    case("DTLMODDTTM"):
                    {
                        index = 5;
                        break;
                    }
                    case("MODBY"):
                    {
                        index = 6;
                        break;
                    }
                    case("MODDTTM"):
                    {
                        index = 7;
                        break;
                    }
                }
                return index;
            }

            protected override void Copy(LicenseDetailLogBaseData from, LicenseDetailLogBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APTRADELICDETAILLOGKEY = from.APTRADELICDETAILLOGKEY;
                to.APTRADELICDTLKEY = from.APTRADELICDTLKEY;
                to.DTLMODBY = from.DTLMODBY;
                to.DTLMODDTTM = from.DTLMODDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

        #endregion
    }
	#endregion
}
