namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Attributes.SchemaCreation;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

    /// <summary>
	/// This base class is intended to only be inherited by the InspectionDetailLog class.
    /// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionDetailLogBase  : Component, IInspectionDetailLogBase
	{
		private InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBaseData();

        /// <summary>
        /// Constructor for the InspectionDetailLogBase class.
        /// </summary>
		public InspectionDetailLogBase()
        {
            m_sTableName = "TRADEINSPDETAILLOG";

			KeyColumns.Add(new DBRef("TRADEINSPDETAILLOG","TRADEINSPDETAILLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLKEY", "APTRADEINSPDTLKEY", "TRADEINSPDETAIL"));

            SetDefaultValues();
        }
        
        /// <summary>
        /// Constructor for the InspectionDetailLogBase class.
        /// </summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Streaming context.</param>
		public InspectionDetailLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADEINSPDETAILLOG";

			KeyColumns.Add(new DBRef("TRADEINSPDETAILLOG","TRADEINSPDETAILLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLKEY", "APTRADEINSPDTLKEY", "TRADEINSPDETAIL"));

            SetDefaultValues();
        }

        /// <summary>
        /// Property that gets/sets the value associated with the database table column TRADEINSPDETAILLOG.DTLMODBY.
        /// </summary>
		public virtual string DetailLastModifiedBy
		{
			get
			{
				if(CanAutoLoad("DTLMODBY"))
					LoadByKey();
				
				return _inspectionDetailLogBaseData.DTLMODBY;
			}
			set
			{
				if(CanAutoLoad("DTLMODBY"))
					LoadByKey();
				
				bool bSet = false;
				if (_inspectionDetailLogBaseData.DTLMODBY != value)
				{
					_inspectionDetailLogBaseData.SetDirty("DTLMODBY");
					bSet = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionDetailLogBaseData.SetNull("DTLMODBY");
					_inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
					_inspectionDetailLogBaseData.DTLMODBY = value;
				}
				if (bSet) InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY);
			}
		}

        /// <summary>
        /// Property that gets/sets the value associated with the database table column TRADEINSPDETAILLOG.DTLMODDTTM.
        /// </summary>
		public virtual DateTime DetailLastModifiedDateTime
		{
			get
			{
				if(CanAutoLoad("DTLMODDTTM"))
					LoadByKey();
				
				return _inspectionDetailLogBaseData.DTLMODDTTM;
			}
			set
			{
				if(CanAutoLoad("DTLMODDTTM"))
					LoadByKey();
				
				bool bSet = false;
				if (_inspectionDetailLogBaseData.DTLMODDTTM != value)
				{
					_inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
					bSet = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
					_inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
					_inspectionDetailLogBaseData.DTLMODDTTM = value;
				}
				if (bSet) InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM);
			}
		}

        /// <summary>
        /// Property that gets/sets the value associated with the database table column TRADEINSPDETAILLOG.APPROJINSPDTLKEY which in turn is
        /// a foreign key to TRADEINSPDETAIL.APTRADEINSPDTLKEY.
        /// </summary>
		public virtual IInspectionDetail InspectionDetail
		{
			set
			{
				if(CanAutoLoad("APPROJINSPDTLKEY"))
					LoadByKey();
				
				bool bSet = false;
				
				if(value == null && _inspectionDetailLogBaseData.APPROJINSPDTLKEY != NullDefault.IntDefault || value != null && _inspectionDetailLogBaseData.APPROJINSPDTLKEY != value.InspectionDetailKey) 
				{
					_inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
					bSet = true;
				}

				if (value == null || value.InspectionDetailKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionDetail", "InspectionDetail");
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.InspectionDetail", "InspectionDetail", value);
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = value.InspectionDetailKey;
				}
				_inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");

				if (bSet) InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
			}
			get
			{
				if(CanAutoLoad("APPROJINSPDTLKEY"))
					LoadByKey();
				
				Result localResult = null;
				IComponent oInspectionDetail = null;
				if (_inspectionDetailLogBaseData.APPROJINSPDTLKEY == NullDefault.IntDefault) 
				{
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = 1;
					_inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
				}
				localResult = GetChild("Welririx.SELTAVO.TradeLicense.InspectionDetail", "InspectionDetail", ref oInspectionDetail, true);

				if (localResult[0].Code == 30) 
				{
					((IInspectionDetailBase)oInspectionDetail).InspectionDetailKey = _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
				}
				else if (oInspectionDetail != null)
				{
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = ((IInspectionDetailBase)oInspectionDetail).InspectionDetailKey;
					InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
				}
				return (IInspectionDetail) oInspectionDetail;
			}
		}

        /// <summary>
        /// Property that gets/sets the value associated with the database table column TRADEINSPDETAILLOG.TRADEINSPDETAILLOGKEY.
        /// </summary>
		public virtual int InspectionDetailLogKey
		{
			get
			{
				return _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY;
			}
			set
			{
				bool bSetPrimaryKey = false;
				bool bSet = false;
				if (_inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY != value) 
				{
					_inspectionDetailLogBaseData.SetDirty("TRADEINSPDETAILLOGKEY");
					bSet = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bSetPrimaryKey = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_inspectionDetailLogBaseData.SetNull("TRADEINSPDETAILLOGKEY");
					_inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("TRADEINSPDETAILLOGKEY");
					_inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY = value;
				}
				if (bSetPrimaryKey) NotifyParent();
				if (bSet) InternalOnPropertyChanged("TRADEINSPDETAILLOGKEY", _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY);
            }
		}

		/// <summary>
		/// Data property that retrieves the license the site is configured with.
		/// </summary>
		public override string SystemLicense 
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

        /// <summary>
        /// Data object for the class.
        /// </summary>
		/// <value>A data object that subclasses Welririx.Core.Business.ComponentData.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionDetailLogBaseData;
			}
		}

        /// <summary>
        /// Determines whether all required fields are null.
        /// </summary>
        /// <returns>Result object with return codes stating which fields are null.</returns>
		protected override Result CheckAllRequired()
        {
			Result oResult = Result.Success;
            oResult = base.CheckAllRequired();
           if (IsNull("TRADEINSPDETAILLOGKEY") && ComponentStatus != ComponentProcessStatus.AddProcess)
           {
               oResult = oResult.Add(new Result(4752001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"InspectionDetailLogKey", "InspectionDetailLog"})));
           }
            return oResult;
        }

        /// <summary>
        /// Light-weight comparison check on all foreign key components declared on the object. If a foreign key reference is found to be invalid, then the return provides information about the failing
        /// foreign key component.
        /// </summary>
        /// <returns>Result object with return codes stating which keys failed the comparison check.</returns>
		protected override Result CheckChildrenInDatabase()
        {
			Result requiredResult = Result.Success;
			Result localResult = Result.Success;
            requiredResult = base.CheckChildrenInDatabase();
			if (InspectionDetail != null)
			{
				localResult = ((IComponent)InspectionDetail).CheckInDatabase();
				if (!localResult.IsSuccess)
				{
					requiredResult = requiredResult.Add(new Result(4752000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionDetail"})));
					requiredResult = requiredResult.Add(localResult);
				}
				else
					if (IsDirty("APPROJINSPDTLKEY"))
					{						
						if (!((IComponent)InspectionDetail).IsEffective)
						{ 
							if(((IReadOnlyComponent)InspectionDetail).IsLoaded)
								requiredResult = requiredResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionDetail"})));
						}
						else
							InspectionDetail = InspectionDetail;
					}
			}
            return requiredResult;
        }

        /// <summary>
        /// Gets the value of the underlying data in a direct named fashion.
        /// </summary>
		/// <param name="name">Column name of the column to access data for.</param>
		/// <returns>Object with the value of the data.</returns>
		public override object GetDataValue(string name)
		{
			object localResult = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					localResult = _inspectionDetailLogBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					
					localResult = _inspectionDetailLogBaseData.ADDDTTM;
					break;
				case "APPROJINSPDTLKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					localResult = _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
					break;
				case "DTLMODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					localResult = _inspectionDetailLogBaseData.DTLMODBY;
					break;
				case "DTLMODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					
					localResult = _inspectionDetailLogBaseData.DTLMODDTTM;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					localResult = _inspectionDetailLogBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					
					localResult = _inspectionDetailLogBaseData.MODDTTM;
					break;
				case "TRADEINSPDETAILLOGKEY":
					localResult = _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY;
					break;
				
				default:
					localResult = base.GetDataValue(name);
					break;
			}
			return localResult;
		}

        /// <summary>
        /// Provides foreign key relationship definitions.
        /// </summary>
		/// <param name="oFKRelationships">RelationPool object containing foreign key definitions.</param>
		/// <returns>Result object with success or failure of operation.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result localResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPDETAILLOG_DTLKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_TRADEINSPDETAILLOG_DTLKEY";
				relation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPDETAILLOG";
				relation.FromKey = "APPROJINSPDTLKEY";
				relation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPDETAIL";
				relation.ToKey = "APTRADEINSPDTLKEY";
				relation.CommonID = "FK_TRADEINSPDETAILLOG_DTLKEY";
				oFKRelationships.Add("FK_TRADEINSPDETAILLOG_DTLKEY1", relation);
			}
			return localResult;
		}

		private static object m_SchemaTableSync = new object();

        /// <summary>
        /// This method will generate the schema definition for the data object described by this class.
        /// </summary>
		/// <param name="oTable">Output SchemaTable object.</param>
        /// <returns>Result object indicating the success of failure of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result localResult = Result.Success;
			if (null == m_SchemaTable)
			{
				lock(m_SchemaTableSync)
                {
					if (null == m_SchemaTable)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADEINSPDETAILLOG";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "InspectionDetailLog";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.InspectionDetailLog";
						oTable.TableType = TableType.Relation;

						SchemaColumn c;

						c = new SchemaColumn();
						c.Name = "ADDBY";
						c.CommonID = "AddedBy";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 30;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", c);

						c = new SchemaColumn();
						c.Name = "ADDDTTM";
						c.CommonID = "AddedDateTime";
						c.DataType = "T";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "GETDATE()";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", c);

						c = new SchemaColumn();
						c.Name = "DTLMODBY";
						c.CommonID = "DetailLastModifiedBy";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 30;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("DTLMODBY", c);

						c = new SchemaColumn();
						c.Name = "DTLMODDTTM";
						c.CommonID = "DetailLastModifiedDateTime";
						c.DataType = "T";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("DTLMODDTTM", c);

						c = new SchemaColumn();
						c.Name = "APPROJINSPDTLKEY";
						c.CommonID = "InspectionDetail";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "SELTAVO.TradeLicense.TRADEINSPDETAIL";
						c.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionDetail";
						c.FKeyColName = "APTRADEINSPDTLKEY";
						oTable.Columns.Add("APPROJINSPDTLKEY", c);

						c = new SchemaColumn();
						c.Name = "TRADEINSPDETAILLOGKEY";
						c.CommonID = "InspectionDetailLogKey";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						c.Key = "PRIMARY";
						c.RefTable = "ZEQ_TRADEINSPDETAILLOG";
						oTable.PrimaryKeyColl.Add("TRADEINSPDETAILLOGKEY");
						oTable.Columns.Add("TRADEINSPDETAILLOGKEY", c);

						c = new SchemaColumn();
						c.Name = "MODBY";
						c.CommonID = "LastModifiedBy";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 30;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", c);

						c = new SchemaColumn();
						c.Name = "MODDTTM";
						c.CommonID = "LastModifiedDateTime";
						c.DataType = "T";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", c);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return localResult;
		}

		/// <summary>
		/// This is the base data object class associated with the InspectionDetailLog component.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionDetailLogBaseData : ComponentData<InspectionDetailLogBaseData>
		{
            #region Fields

			/// <summary>
			/// Backing field for the TRADEINSPDETAILLOG.ADDBY column.
			/// </summary>
			public string ADDBY;

			/// <summary>
			/// Backing field for the TRADEINSPDETAILLOG.ADDDTTM column.
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			/// Backing field for the TRADEINSPDETAILLOG.APPROJINSPDTLKEY column.
			/// </summary>
			public int APPROJINSPDTLKEY;

			/// <summary>
			/// Backing field for the TRADEINSPDETAILLOG.DTLMODBY column.
			/// </summary>
			public string DTLMODBY;

			/// <summary>
			/// Backing field for the TRADEINSPDETAILLOG.DTLMODDTTM column.
			/// </summary>
			public System.DateTime DTLMODDTTM;

			/// <summary>
			/// Backing field for the TRADEINSPDETAILLOG.MODBY column.
			/// </summary>
			public string MODBY;

			/// <summary>
			/// Backing field for the TRADEINSPDETAILLOG.MODDTTM column.
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			/// Backing field for the TRADEINSPDETAILLOG.TRADEINSPDETAILLOGKEY column.
			/// </summary>
			public int TRADEINSPDETAILLOGKEY;

           #endregion Fields

			/// <summary>
			/// Constructor for the InspectionDetailLogBaseData class.
			/// </summary>
            public InspectionDetailLogBaseData() : base(8)
			{
			}

	        /// <summary>
			/// Gets the column position (index) on this data object for a column identified by its name.
	        /// </summary>
	        /// <param name="name">The name of the column being accessed.</param>
	        /// <returns>The position (zero-based) of that column on this object.</returns>
			public override int GetColumnIndex(string name)
			{
				int index;
				
				switch (name.ToUpper())
				{
					case "ADDBY":
						index=0;
						break;
					case "ADDDTTM":
						index=1;
						break;
					case "APPROJINSPDTLKEY":
						index=2;
						break;
					case "DTLMODBY":
						index=3;
						break;
					case "DTLMODDTTM":
						index=4;
						break;
					case "MODBY":
						index=5;
						break;
					case "MODDTTM":
						index=6;
						break;
					case "TRADEINSPDETAILLOGKEY":
						index=7;
						break;
					default:
						index=-1;
						break;
				}
				return index;
			}

			/// <summary>
			/// Copies the contents of the first InspectionDetailLogBaseData object to the second.
			/// </summary>
			/// <param name="from">The object being copied from.</param>
			/// <param name="to">The object being copied to.</param>
			protected override void Copy(InspectionDetailLogBaseData from, InspectionDetailLogBaseData to)
			{ 
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJINSPDTLKEY = from.APPROJINSPDTLKEY;
				to.DTLMODBY = from.DTLMODBY;
				to.DTLMODDTTM = from.DTLMODDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TRADEINSPDETAILLOGKEY = from.TRADEINSPDETAILLOGKEY;
			}

        }

        /// <summary>
        /// Sets the value of the underlying data in a direct named fashion.
        /// </summary>
		/// <param name="name">Column name of the column to access data for.</param>
		/// <param name="value">Object defining the new value for the data.</param>
        /// <returns>Result object indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result localResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if ((string)value != _inspectionDetailLogBaseData.ADDBY)
						{
							_inspectionDetailLogBaseData.SetDirty("ADDBY");
							_inspectionDetailLogBaseData.ADDBY = (string)value;

							InternalOnPropertyChanged("ADDBY", _inspectionDetailLogBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailLogBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("ADDBY");
						}
					}
					else
						localResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionDetailLogBaseData.ADDDTTM)
						{
							_inspectionDetailLogBaseData.SetDirty("ADDDTTM");
							_inspectionDetailLogBaseData.ADDDTTM = (DateTime)value;

							InternalOnPropertyChanged("ADDDTTM", _inspectionDetailLogBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailLogBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						localResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				case "APPROJINSPDTLKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					if (value is int)
					{
						if ((int)value != _inspectionDetailLogBaseData.APPROJINSPDTLKEY)
						{
							_inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
							_inspectionDetailLogBaseData.APPROJINSPDTLKEY = (int)value;

							InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailLogBaseData.SetNull("APPROJINSPDTLKEY");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
						}
					}
					else
						localResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "DTLMODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if ((string)value != _inspectionDetailLogBaseData.DTLMODBY)
						{
							_inspectionDetailLogBaseData.SetDirty("DTLMODBY");
							_inspectionDetailLogBaseData.DTLMODBY = (string)value;

							InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailLogBaseData.SetNull("DTLMODBY");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
						}
					}
					else
						localResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					break;
				case "DTLMODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionDetailLogBaseData.DTLMODDTTM)
						{
							_inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
							_inspectionDetailLogBaseData.DTLMODDTTM = (DateTime)value;

							InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
						}
					}
					else
						localResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					
					if (value is string)
					{
						if ((string)value != _inspectionDetailLogBaseData.MODBY)
						{
							_inspectionDetailLogBaseData.SetDirty("MODBY");
							_inspectionDetailLogBaseData.MODBY = (string)value;

							InternalOnPropertyChanged("MODBY", _inspectionDetailLogBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailLogBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("MODBY");
						}
					}
					else
						localResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionDetailLogBaseData.MODDTTM)
						{
							_inspectionDetailLogBaseData.SetDirty("MODDTTM");
							_inspectionDetailLogBaseData.MODDTTM = (DateTime)value;

							InternalOnPropertyChanged("MODDTTM", _inspectionDetailLogBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailLogBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						localResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					break;
				case "TRADEINSPDETAILLOGKEY":
					if (value is int)
					{
						if ((int)value != _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY)
						{
							_inspectionDetailLogBaseData.SetDirty("TRADEINSPDETAILLOGKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY = (int)value;
							NotifyParent();

							InternalOnPropertyChanged("TRADEINSPDETAILLOGKEY", _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailLogBaseData.SetNull("TRADEINSPDETAILLOGKEY");
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("TRADEINSPDETAILLOGKEY");
						}
					}
					else
						localResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				
				default:
					localResult = base.SetDataValue(name, value);
					break;
			}
			return localResult;
		}
        /// <summary>
		/// Sets the default values on a component for all columns.
        /// </summary>
		public override void SetDefaultValues()
		{
			_inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// Gets the schema table for the object.
		/// </summary>
		/// <returns>A Welririx.Core.Data.SchemaTable object containing the schema definition for the underlying data.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result localResult = Result.Success;
			oTable = null;
			localResult = InspectionDetailLogBase.GetSchemaTable(out oTable);
			if (localResult.IsSuccess)
			{
				localResult = AppendParentClassColumnsToSchema(ref oTable);
				return localResult;
			}
			else
				return localResult;
		}

		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Gets the name of the table that is the primary key table for the child collection specified by the FK Common ID.
		/// </summary>
		/// <param name="sFKCommonID">FK Common identifier of the row in SchemaColumn table that is a FK for the child table.</param>
		/// <returns>String that is the name of the database table that is referenced by the specified FK.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
	}
}
