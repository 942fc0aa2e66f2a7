using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Logging;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// This is a generated base class and modifications added to this class will be overwritten
	/// when one of the generation tools is executed. 
	/// All modifications should be made in the derived Link not in this code.
	/// </summary>
	[SerializableAttribute()]
	[GeneratedCode("Example Systems - Example Suite Rev 8.4.0.0", "8.4.0.0")]		
	public abstract class FeeInspectionTypeLinkBase : Welririx.Core.Business.LinkComponent, IFeeInspectionTypeLinkBase
	{
		/// <summary>
		/// The cached schema information for this component
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// The property which contains all the underlying data for this component
		/// </summary> 
		FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new FeeInspectionTypeLinkBaseData();
		/// <summary>
		/// Constructs a FeeInspectionTypeLink  
		/// </summary> 
		public FeeInspectionTypeLinkBase():base()
		{
			m_sTableName  = "TRADEFEEINSPTYPELINK";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEFEETYPEKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEFEETYPEKEY","APTRADEFEETYPEKEY","TRADEFEETYPE"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEINSPTYPEKEY","APTRADEINSPTYPEKEY","TRADEINSPTYPE"));
			
			SetDefaultValues();
		}
		/// <summary>
		/// Constructs a FeeInspectionTypeLink from a serialization stream <P>
		/// </summary>
		/// <param name="info">Serialization Information</param>
		/// <param name="context">Serialization Context</param>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		public FeeInspectionTypeLinkBase(SerializationInfo info, StreamingContext context ):base( info, context )
		{
			m_sTableName  = "TRADEFEEINSPTYPELINK";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEFEETYPEKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEFEETYPEKEY","APTRADEFEETYPEKEY","TRADEFEETYPE"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEINSPTYPEKEY","APTRADEINSPTYPEKEY","TRADEINSPTYPE"));

			SetDefaultValues();
		}
		/// <summary>
		/// Navigates the FeeType association to retrieve its related FeeType component.
		/// </summary>
		public virtual IFeeType FeeType
		{
			get {
				Result result = null;
				IComponent sourceComp = null;

				if(_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY == NullDefault.IntDefault)
				{
					_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY = 1; // Cascading setting the primary key in the child object was never implemented before Component Framework 8.
					_feeInspectionTypeLinkBaseData.SetNotNull("APTRADEFEETYPEKEY");
				}
				
				result = this.GetChild("Welririx.SELTAVO.TradeLicense.FeeType","FeeType",ref sourceComp, true);

				if(result[0].Code == 30) // Component_ChildNotSet
				{
					((IFeeTypeBase)sourceComp).FeeTypeKey = _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY; // Must do this in case the child object is both a parent of this and has already loaded but isn't set yet.
					return (IFeeType)sourceComp;
				}
				else
				{
                    if (sourceComp != null)
					{
					    _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY = ((IFeeTypeBase)sourceComp).FeeTypeKey;
						InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY);
					}
				}

				return (IFeeType) sourceComp;
			}
			set {
					bool notifyParent = false;
					bool propertyChanged = false;
					if((value == null && _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY != NullDefault.IntDefault) ||
						(value != null && _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY != ((IFeeTypeBase)value).FeeTypeKey ) )
					{
						_feeInspectionTypeLinkBaseData.SetDirty("APTRADEFEETYPEKEY");
						propertyChanged = true;
						IsValid = false;
						IsLoaded = false;
						notifyParent = true;
					}
					 if((value == null) || (((IFeeTypeBase)value).FeeTypeKey == 0))
					{
						RemoveChild("Welririx.SELTAVO.TradeLicense.FeeType","FeeType");
						_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY = 1;
					}
					else
					{
						SetChild("Welririx.SELTAVO.TradeLicense.FeeType","FeeType",value);
						_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY = ((IFeeTypeBase)value).FeeTypeKey;
					}
					
					_feeInspectionTypeLinkBaseData.SetNotNull("APTRADEFEETYPEKEY");
					if(notifyParent)
					{
						NotifyParent();
					}
					if(propertyChanged)
					{
						InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY);
					}
			}
		}		
		/// <summary>
		/// Navigates the InspectionType association to retrieve its related InspectionType component.
		/// </summary>
		public virtual IInspectionType InspectionType
		{
			get {
				Result result = null;
				IComponent sourceComp = null;

				if(_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY == NullDefault.IntDefault)
				{
					_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY = 1; // Cascading setting the primary key in the child object was never implemented before Component Framework 8.
					_feeInspectionTypeLinkBaseData.SetNotNull("APTRADEINSPTYPEKEY");
				}
				
				result = this.GetChild("Welririx.SELTAVO.TradeLicense.InspectionType","InspectionType",ref sourceComp, true);

				if(result[0].Code == 30) // Component_ChildNotSet
				{
					((IInspectionTypeBase)sourceComp).InspectionTypeKey = _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY; // Must do this in case the child object is both a parent of this and has already loaded but isn't set yet.
					return (IInspectionType)sourceComp;
				}
				else
				{
                    if (sourceComp != null)
					{
					    _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY = ((IInspectionTypeBase)sourceComp).InspectionTypeKey;
						InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY);
					}
				}

				return (IInspectionType) sourceComp;
			}
			set {
					bool notifyParent = false;
					bool propertyChanged = false;
					if((value == null && _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY != NullDefault.IntDefault) ||
						(value != null && _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey ) )
					{
						_feeInspectionTypeLinkBaseData.SetDirty("APTRADEINSPTYPEKEY");
						propertyChanged = true;
						IsValid = false;
						IsLoaded = false;
						notifyParent = true;
					}
					 if((value == null) || (((IInspectionTypeBase)value).InspectionTypeKey == 0))
					{
						RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionType","InspectionType");
						_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY = 1;
					}
					else
					{
						SetChild("Welririx.SELTAVO.TradeLicense.InspectionType","InspectionType",value);
						_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
					}
					
					_feeInspectionTypeLinkBaseData.SetNotNull("APTRADEINSPTYPEKEY");
					if(notifyParent)
					{
						NotifyParent();
					}
					if(propertyChanged)
					{
						InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY);
					}
			}
		}		
		/// <summary>
		/// Overridden from Component base class
		/// </summary>
		public override string SystemLicense
		{
			get {
				return "SELTAVO Trade Licensing";
				}
		}
		/// <summary>
		/// Returns a reference to the underlying data store for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.COM)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _feeInspectionTypeLinkBaseData;
			}
		}
		#region Methods
		/// <summary>
		/// This method verifies that all required properties are set.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result	 tmpStatus = Result.Success; // if this was a not-null rec but didn't need it then #'s may be off so use tmpStatus
			
			result = base.CheckAllRequired();
			
			if(FeeType != null)
			{
				tmpStatus = ((IComponent)FeeType).CheckRequiredIDs();
			}
			if(((IComponent)FeeType).IsNullRec || (IsNull("APTRADEFEETYPEKEY")) || (!tmpStatus.IsSuccess))
			{
				result =  result.Add(tmpStatus);
				result = result.Add(new Result(4747000, ResultSeverity.Warning, LoadLocalString("Component_ErrorRequired", new string[]{"FeeType", "FeeInspectionTypeLink"}))); 
			}

			if(InspectionType != null)
			{
				tmpStatus = ((IComponent)InspectionType).CheckRequiredIDs();
			}
			if(((IComponent)InspectionType).IsNullRec || (IsNull("APTRADEINSPTYPEKEY")) || (!tmpStatus.IsSuccess))
			{
				result =  result.Add(tmpStatus);
				result = result.Add(new Result(4747002, ResultSeverity.Warning, LoadLocalString("Component_ErrorRequired", new string[]{"InspectionType", "FeeInspectionTypeLink"}))); 
			}

			return result;
		}
	
		/// <summary>
		/// This method checks that all the FKs are valid and in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result	 tmpStatus = Result.Success; // if this was a not-null rec but didn't need it then #'s may be off so use tmpStatus
			
			result = base.CheckChildrenInDatabase();
			
			if(FeeType != null)
			{
				tmpStatus = ((IComponent)FeeType).CheckInDatabase();
				if(!tmpStatus.IsSuccess)
				{
					result = result.Add(new Result(4747001, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"FeeType"})));

					result = result.Add(tmpStatus);
				}
				else if (this.IsDirty("APTRADEFEETYPEKEY") && (!((IComponent)(FeeType)).IsEffective) && ((FeeType as IReadOnlyComponent).IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Warning, LoadLocalString("Component_ErrorNotEffective", new string[]{"FeeType"})));
				}
				else
				{
					FeeType=FeeType;
				}

			}

			if(InspectionType != null)
			{
				tmpStatus = ((IComponent)InspectionType).CheckInDatabase();
				if(!tmpStatus.IsSuccess)
				{
					result = result.Add(new Result(4747003, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionType"})));

					result = result.Add(tmpStatus);
				}
				else if (this.IsDirty("APTRADEINSPTYPEKEY") && (!((IComponent)(InspectionType)).IsEffective) && ((InspectionType as IReadOnlyComponent).IsLoaded))
				{
					result = result.Add(new Result(2029, ResultSeverity.Warning, LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionType"})));
				}
				else
				{
					InspectionType=InspectionType;
				}

			}

			return result;
		}

		/// <summary>
		/// Returns the value of the indicated column property
		/// </summary>
		/// <param name="name">the column property to get</param>
		/// <returns>The indicated column.</returns>
		public override object GetDataValue(string name)
		{
			object result = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) {LoadByKey();}
					result = _feeInspectionTypeLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) {LoadByKey();}
					result = _feeInspectionTypeLinkBaseData.ADDDTTM;
					break;
				case "APTRADEFEETYPEKEY":
					result = _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY;
					break;
				case "APTRADEINSPTYPEKEY":
					result = _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY;
					break;
				case "MODBY":
					if(CanAutoLoad(name)) {LoadByKey();}
					result = _feeInspectionTypeLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) {LoadByKey();}
					result = _feeInspectionTypeLinkBaseData.MODDTTM;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}

			return result;
		}
		
		/// <summary>
		/// Returns a reference to the FK relationship collection for this component type.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			CRelation foreignKeyRelationship = null;
			if( !oFKRelationships.ContainsKey("FK_TRADEFEEINSPTYPELINK_FEE1"))
			{
				foreignKeyRelationship = new CRelation();
				foreignKeyRelationship.Name = "FK_TRADEFEEINSPTYPELINK_FEE";
				foreignKeyRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEEINSPTYPELINK";
				foreignKeyRelationship.FromKey = "APTRADEFEETYPEKEY";
				foreignKeyRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
				foreignKeyRelationship.ToKey = "APTRADEFEETYPEKEY";
				foreignKeyRelationship.CommonID = "InspectionTypes";
            oFKRelationships.Add("FK_TRADEFEEINSPTYPELINK_FEE1", foreignKeyRelationship);
			}

			foreignKeyRelationship = null;
			if( !oFKRelationships.ContainsKey("FK_TRADEFEEINSPTYPELINK_INS1"))
			{
				foreignKeyRelationship = new CRelation();
				foreignKeyRelationship.Name = "FK_TRADEFEEINSPTYPELINK_INS";
				foreignKeyRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEEINSPTYPELINK";
				foreignKeyRelationship.FromKey = "APTRADEINSPTYPEKEY";
				foreignKeyRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				foreignKeyRelationship.ToKey = "APTRADEINSPTYPEKEY";
				foreignKeyRelationship.CommonID = "FeeTypes";
            oFKRelationships.Add("FK_TRADEFEEINSPTYPELINK_INS1", foreignKeyRelationship);
			}

			return result;
		}

		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Returns the SchemaTable information for this component.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				bool lockTaken = false;
				object lockObject = null;
				try
				{
					System.Threading.Monitor.Enter(lockObject = m_SchemaTableSync, ref lockTaken);
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "TRADEFEEINSPTYPELINK";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "FeeInspectionTypeLink";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.FeeInspectionTypeLink";
						oTable.TableType = TableType.LINK;
					
						// Columns

						SchemaColumn tmpColumn;

						tmpColumn = new SchemaColumn();

						tmpColumn.Name = "ADDBY";
						tmpColumn.CommonID = "AddedBy";
						tmpColumn.DataType = "V";
						tmpColumn.ParentObject = oTable;
						tmpColumn.Length = 30;
						tmpColumn.UseSearchOrder = 0;
						tmpColumn.ShowSearchOrder = 0;
						tmpColumn.DefaultValue = ("");
						tmpColumn.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", tmpColumn);

						tmpColumn = new SchemaColumn();

						tmpColumn.Name = "ADDDTTM";
						tmpColumn.CommonID = "AddedDateTime";
						tmpColumn.DataType = "T";
						tmpColumn.ParentObject = oTable;
						tmpColumn.Length = 0;
						tmpColumn.UseSearchOrder = 0;
						tmpColumn.ShowSearchOrder = 0;
						tmpColumn.DefaultValue = ("GETDATE()");
						tmpColumn.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", tmpColumn);
						

						// Primary key column.

						tmpColumn = new SchemaColumn();

						tmpColumn.Name = "APTRADEFEETYPEKEY";
						tmpColumn.CommonID = "FeeType";
						tmpColumn.DataType = "I";
						tmpColumn.ParentObject = oTable;
						tmpColumn.Length = 0;
						tmpColumn.UseSearchOrder = 0;
						tmpColumn.ShowSearchOrder = 0;
						tmpColumn.DefaultValue = ("");
						tmpColumn.HasCheckConstraint = false;

						tmpColumn.FKey = "SELTAVO.TradeLicense.TRADEFEETYPE";
						tmpColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.FeeType";
						tmpColumn.FKeyColName = "APTRADEFEETYPEKEY";
						tmpColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APTRADEFEETYPEKEY");
						
						oTable.Columns.Add("APTRADEFEETYPEKEY", tmpColumn);
						

						// Primary key column.

						tmpColumn = new SchemaColumn();

						tmpColumn.Name = "APTRADEINSPTYPEKEY";
						tmpColumn.CommonID = "InspectionType";
						tmpColumn.DataType = "I";
						tmpColumn.ParentObject = oTable;
						tmpColumn.Length = 0;
						tmpColumn.UseSearchOrder = 0;
						tmpColumn.ShowSearchOrder = 0;
						tmpColumn.DefaultValue = ("");
						tmpColumn.HasCheckConstraint = false;

						tmpColumn.FKey = "SELTAVO.TradeLicense.TRADEINSPTYPE";
						tmpColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionType";
						tmpColumn.FKeyColName = "APTRADEINSPTYPEKEY";
						tmpColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APTRADEINSPTYPEKEY");
						
						oTable.Columns.Add("APTRADEINSPTYPEKEY", tmpColumn);
						

						tmpColumn = new SchemaColumn();

						tmpColumn.Name = "MODBY";
						tmpColumn.CommonID = "LastModifiedBy";
						tmpColumn.DataType = "V";
						tmpColumn.ParentObject = oTable;
						tmpColumn.Length = 30;
						tmpColumn.UseSearchOrder = 0;
						tmpColumn.ShowSearchOrder = 0;
						tmpColumn.DefaultValue = ("");
						tmpColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", tmpColumn);

						tmpColumn = new SchemaColumn();

						tmpColumn.Name = "MODDTTM";
						tmpColumn.CommonID = "LastModifiedDateTime";
						tmpColumn.DataType = "T";
						tmpColumn.ParentObject = oTable;
						tmpColumn.Length = 0;
						tmpColumn.UseSearchOrder = 0;
						tmpColumn.ShowSearchOrder = 0;
						tmpColumn.DefaultValue = ("");
						tmpColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", tmpColumn);
						
						m_SchemaTable = oTable;
					}
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(lockObject);
				}
			}
			
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Returns the Table Name as a common id for a CChild object.  
		/// When needed, override in derived class to get type based on the collection type used.
		/// </summary>
		/// <param name="sFKCommonID">collection member's common id</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}
		/// <summary>
		/// Returns the SchemaTable information for this component.
		/// </summary>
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
		/// <summary>
		/// Sets the value of the indicated column property
		/// </summary>
		/// <param name="name">the column property to set</param>
		/// <param name="value">the value to set</param>
		/// <returns>Any errors that were detected</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) {LoadByKey();}

					if(value is string)
					{
						if(((string)value) != _feeInspectionTypeLinkBaseData.ADDBY )
						{
							_feeInspectionTypeLinkBaseData.SetDirty("ADDBY");
							_feeInspectionTypeLinkBaseData.ADDBY = (string) value ;
	                        InternalOnPropertyChanged("ADDBY", _feeInspectionTypeLinkBaseData.ADDBY); }
						if(IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("ADDBY");
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) {LoadByKey();}

					if(value is DateTime)
					{
						if(((DateTime)value) != _feeInspectionTypeLinkBaseData.ADDDTTM )
						{
							_feeInspectionTypeLinkBaseData.SetDirty("ADDDTTM");
							_feeInspectionTypeLinkBaseData.ADDDTTM = (DateTime) value ;
	                        InternalOnPropertyChanged("ADDDTTM", _feeInspectionTypeLinkBaseData.ADDDTTM); }
						if(IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("ADDDTTM");
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APTRADEFEETYPEKEY":
					if(value is int)
					{
						if(((int)value) != _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY )
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APTRADEFEETYPEKEY");
							// invalidate this object in case our parent has already been loaded
							IsValid = false;
							IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY = (int) value ;
	                        NotifyParent();
	                        InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY); }
						if(IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("APTRADEFEETYPEKEY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("APTRADEFEETYPEKEY");
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APTRADEINSPTYPEKEY":
					if(value is int)
					{
						if(((int)value) != _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY )
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APTRADEINSPTYPEKEY");
							// invalidate this object in case our parent has already been loaded
							IsValid = false;
							IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY = (int) value ;
	                        NotifyParent();
	                        InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY); }
						if(IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("APTRADEINSPTYPEKEY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("APTRADEINSPTYPEKEY");
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name)) {LoadByKey();}

					if(value is string)
					{
						if(((string)value) != _feeInspectionTypeLinkBaseData.MODBY )
						{
							_feeInspectionTypeLinkBaseData.SetDirty("MODBY");
							_feeInspectionTypeLinkBaseData.MODBY = (string) value ;
	                        InternalOnPropertyChanged("MODBY", _feeInspectionTypeLinkBaseData.MODBY); }
						if(IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("MODBY");
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) {LoadByKey();}

					if(value is DateTime)
					{
						if(((DateTime)value) != _feeInspectionTypeLinkBaseData.MODDTTM )
						{
							_feeInspectionTypeLinkBaseData.SetDirty("MODDTTM");
							_feeInspectionTypeLinkBaseData.MODDTTM = (DateTime) value ;
	                        InternalOnPropertyChanged("MODDTTM", _feeInspectionTypeLinkBaseData.MODDTTM); }
						if(IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("MODDTTM");
						}
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		///	Sets the non-zero or non-empty default values for all columns
		/// </summary>
		public override void SetDefaultValues()
		{
			// Sets _feeInspectionTypeLinkBaseData.ADDBY to Default
			_feeInspectionTypeLinkBaseData.ADDBY =  NullDefault.StringDefault;
			// Sets _feeInspectionTypeLinkBaseData.ADDDTTM to Default
			_feeInspectionTypeLinkBaseData.ADDDTTM =  NullDefault.DateTimeDefault;
			// Sets _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY to Default
			_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY =  NullDefault.IntDefault;
			// Sets _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY to Default
			_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY =  NullDefault.IntDefault;
			// Sets _feeInspectionTypeLinkBaseData.MODBY to Default
			_feeInspectionTypeLinkBaseData.MODBY =  NullDefault.StringDefault;
			// Sets _feeInspectionTypeLinkBaseData.MODDTTM to Default
			_feeInspectionTypeLinkBaseData.MODDTTM =  NullDefault.DateTimeDefault;
			base.SetDefaultValues();

		}

		#endregion
		#region Nested Classes
		/// <summary>
		/// This class contains the underlying data for the component.
		/// </summary>
		[GeneratedCode("Example Systems - Example Suite Rev 8.4.0.0", "8.4.0.0")]		
		public class FeeInspectionTypeLinkBaseData: ComponentData<FeeInspectionTypeLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APTRADEFEETYPEKEY;
			public int APTRADEINSPTYPEKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public FeeInspectionTypeLinkBaseData() : base(6) { }				
			/// <summary>
			/// Returns the zero-based ordinal of the requested column name
			/// </summary>
			/// <param name="name">the column to retrieve the ordinal for.</param>
			/// <returns>the column ordinal for use in the Note, IsNull and SetNull methods.</returns>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "APTRADEFEETYPEKEY":
						result = 2;
						break;
					case "APTRADEINSPTYPEKEY":
						result = 3;
						break;
					case "MODBY":
						result = 4;
						break;
					case "MODDTTM":
						result = 5;
						break;
					default:
						break;
				}
				return result;
			}

			protected override void Copy(FeeInspectionTypeLinkBaseData from, FeeInspectionTypeLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEFEETYPEKEY = from.APTRADEFEETYPEKEY;
				to.APTRADEINSPTYPEKEY = from.APTRADEINSPTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion	
	}
}
