using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.RuleNotifications;
using Welririx.SELTAVO.TradeLicense;
using Welririx.DataValueObject.Base;
using Welririx.Utility;
namespace Welririx.SELTAVO.TradeLicense
{
	[System.CodeDom.Compiler.GeneratedCode( "Business Object Generator Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class InspectionAttachmentBase
		:
		Welririx.Core.Attachments.AttachmentLink, IInspectionAttachmentBase
	{
		[System.CodeDom.Compiler.GeneratedCode( "Business Object Generator Rev 8.4.0.0", "8.4.0.0" )]
		public class InspectionAttachmentBaseData
			: ComponentData< InspectionAttachmentBase.InspectionAttachmentBaseData >
		{
			/// <summary>Who created this attachment link</summary>
			public string ADDBY;
			/// <summary>When this record was added</summary>
			public DateTime ADDDTTM;
			/// <summary>The primary key of the inspection associated with this attachment</summary>
			public Int32 APTRADEINSPKEY;
			/// <summary>The attachment being linked to</summary>
			public Int32 ATTCHMTKEY;
			/// <summary>Determines if an Attachment is the default attachment on an inspection</summary>
			public string DEFATTCHMT;
			/// <summary>Who last modified this attachment link</summary>
			public string MODBY;
			/// <summary>When this record was last modified</summary>
			public DateTime MODDTTM;

			public InspectionAttachmentBaseData()
				: base( 7 )
			{}

			public override int GetColumnIndex( string name )
			{
				int iRet = -1;
				switch ( name.ToUpper() )
				{case "ADDBY":
					iRet = 0;
					break;
				case "ADDDTTM":
					iRet = 1;
					break;
				case "APTRADEINSPKEY":
					iRet = 2;
					break;
				case "ATTCHMTKEY":
					iRet = 3;
					break;
				case "DEFATTCHMT":
					iRet = 4;
					break;
				case "MODBY":
					iRet = 5;
					break;
				case "MODDTTM":
					iRet = 6;
					break;
				}
				return iRet;
			}
			protected override void Copy( InspectionAttachmentBase.InspectionAttachmentBaseData from, InspectionAttachmentBase.InspectionAttachmentBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEINSPKEY = from.APTRADEINSPKEY;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		/// <summary>A static reference to the schema for this table.</summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		/// <summary>Synchronization object for controlling multiple threads
		/// running through static constructor for SchemaTable.</summary>
		private static object m_SchemaTableSync = new object();
		private InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBaseData();
		/// <summary>The constructor of the object. Initializes all the variables to their
		/// default values.</summary>
		public InspectionAttachmentBase()
		{
			m_sTableName = "ATTCHMTTRADEINSP";
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName , "ATTCHMTKEY") );
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName , "APTRADEINSPKEY") );
			this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage( "APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP" ) );
			SetDefaultValues();
		}
		public InspectionAttachmentBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base ( info, context )
		{
			m_sTableName = "ATTCHMTTRADEINSP";
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName , "ATTCHMTKEY") );
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName , "APTRADEINSPKEY") );
			this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage( "APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP" ) );
			SetDefaultValues();
		}
		/// <summary>Gets or sets the Attachment object.</summary>
		/// <value>The Attachment object.</value>
		/// <remarks>
		/// This element contains the related Attachment record. 
		/// </remarks>
		public virtual Welririx.Core.Attachments.IAttachment Attachment
		{
			get
			{
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent c = null;
				//If this table in this object has a not null record and the child is null, we need to set up a not null container object.
				
				if ( _inspectionAttachmentBaseData. ATTCHMTKEY == Welririx.Core.Business.NullDefault.IntDefault )
				{
					_inspectionAttachmentBaseData. ATTCHMTKEY=1;
					_inspectionAttachmentBaseData. SetNotNull("ATTCHMTKEY");
				}
				
				r = GetChild( "Welririx.Core.Attachments.Attachment", "Attachment", ref c, true ); // Retrieve cached copy
				
				if ( r[0].Code == 30 ) // If there is no record left with the value, right here it should be null record. 
				{
					((IAttachmentBase)((Welririx.Core.Attachments.IAttachment)(c))).AttachmentKey=_inspectionAttachmentBaseData.ATTCHMTKEY;
				}
				else if ( c != null ) // if there is a child
				{
					_inspectionAttachmentBaseData.ATTCHMTKEY=((IAttachmentBase)((Welririx.Core.Attachments.IAttachment)(c))).AttachmentKey; 
					InternalOnPropertyChanged("ATTCHMTKEY",_inspectionAttachmentBaseData.ATTCHMTKEY);
				}
				
				return (Welririx.Core.Attachments.IAttachment)(c);
			}
			set
			{
			bool nn = false;
			bool notify=false;
				if ( ( value == null && _inspectionAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault ) || ( value != null && _inspectionAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey ) )
				{
				    _inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
				    notify=true;
					IsValid=false;
					IsLoaded=false;
					nn=true;
				}
				
				if ( value == null || ((IAttachmentBase)value).AttachmentKey == 0 )
				{
					RemoveChild( "Welririx.Core.Attachments.Attachment", "Attachment" );
					_inspectionAttachmentBaseData.ATTCHMTKEY=1;
				}
				else
				{
					
					SetChild( "Welririx.Core.Attachments.Attachment", "Attachment", value );
					
					_inspectionAttachmentBaseData.ATTCHMTKEY=((IAttachmentBase)value).AttachmentKey;
				
				}
				
				_inspectionAttachmentBaseData. SetNotNull("ATTCHMTKEY");
				
				if(nn)
				{
					NotifyParent();
				}
				
				if(notify)
				{
					InternalOnPropertyChanged("ATTCHMTKEY",_inspectionAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}
		/// <summary>Gets or sets the Inspection object.</summary>
		/// <value>The Inspection object.</value>
		/// <remarks>
		/// This element contains the related Inspection record. 
		/// </remarks>
		public virtual  Welririx.SELTAVO.TradeLicense.IInspection Inspection
		{
			get
			{
				Welririx.Core.Result r = null;
				Welririx.Core.Business.IComponent c = null;
				//If this table in this object has a not null record and the child is null, we need to set up a not null container object.
				
				if ( _inspectionAttachmentBaseData. APTRADEINSPKEY == Welririx.Core.Business.NullDefault.IntDefault )
				{
					_inspectionAttachmentBaseData. APTRADEINSPKEY=1;
					_inspectionAttachmentBaseData. SetNotNull("APTRADEINSPKEY");
				}
				
				r = GetChild( "Welririx.SELTAVO.TradeLicense.Inspection", "Inspection", ref c, true ); // Retrieve cached copy
				
				if ( r[0].Code == 30 ) // If there is no record left with the value, right here it should be null record. 
				{
					((Welririx.SELTAVO.TradeLicense.IInspectionBase)((Welririx.SELTAVO.TradeLicense.IInspection)(c))).InspectionKey=_inspectionAttachmentBaseData.APTRADEINSPKEY;
				}
				else if ( c != null ) // if there is a child
				{
					_inspectionAttachmentBaseData.APTRADEINSPKEY=((Welririx.SELTAVO.TradeLicense.IInspectionBase)((Welririx.SELTAVO.TradeLicense.IInspection)(c))).InspectionKey; 
					InternalOnPropertyChanged("APTRADEINSPKEY",_inspectionAttachmentBaseData.APTRADEINSPKEY);
				}
				
				return (Welririx.SELTAVO.TradeLicense.IInspection)(c);
			}
			set
			{
			bool nn = false;
			bool notify=false;
				if ( ( value == null && _inspectionAttachmentBaseData.APTRADEINSPKEY != NullDefault.IntDefault ) || ( value != null && _inspectionAttachmentBaseData.APTRADEINSPKEY != ((Welririx.SELTAVO.TradeLicense.IInspectionBase)value).InspectionKey ) )
				{
				    _inspectionAttachmentBaseData.SetDirty("APTRADEINSPKEY");
				    notify=true;
					IsValid=false;
					IsLoaded=false;
					nn=true;
				}
				
				if ( value == null || ((Welririx.SELTAVO.TradeLicense.IInspectionBase)value).InspectionKey == 0 )
				{
					RemoveChild( "Welririx.SELTAVO.TradeLicense.Inspection", "Inspection" );
					_inspectionAttachmentBaseData.APTRADEINSPKEY=1;
				}
				else
				{
					
					SetChild( "Welririx.SELTAVO.TradeLicense.Inspection", "Inspection", value );
					
					_inspectionAttachmentBaseData.APTRADEINSPKEY=((Welririx.SELTAVO.TradeLicense.IInspectionBase)value).InspectionKey;
				
				}
				
				_inspectionAttachmentBaseData. SetNotNull("APTRADEINSPKEY");
				
				if(nn)
				{
					NotifyParent();
				}
				
				if(notify)
				{
					InternalOnPropertyChanged("APTRADEINSPKEY",_inspectionAttachmentBaseData.APTRADEINSPKEY);
				}
			}
		}
		/// <summary>Gets or sets the IsDefault value.</summary>
		/// <value>Default attachment?</value>
		/// <remarks>
		/// Determines whether this is the default attachment for this inspection. 
		/// If no value is provided, a default of 'N' is provided.
		/// </remarks>
		public virtual bool IsDefault
		{
			get
			{
				if ( CanAutoLoad( "DEFATTCHMT" ) )
				{
					LoadByKey();
				}
				return _inspectionAttachmentBaseData.DEFATTCHMT == "Y";
			}
			set
			{
				
				if ( CanAutoLoad( "DEFATTCHMT" ) )
				{
					LoadByKey();
				}
				{ bool notify = false;
					if ( _inspectionAttachmentBaseData.DEFATTCHMT != ( value ? "Y" : "N" ) )
					{
						_inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
						notify = true;
						
					}
					if( Welririx.Core.Business.Component.IsEmptyValue(value) )
					{
						_inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
						_inspectionAttachmentBaseData.DEFATTCHMT=( false ? "Y" : "N" );
					}
					else
					{
						_inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
						_inspectionAttachmentBaseData.DEFATTCHMT=( value ? "Y" : "N" );
						
					}
					if(notify)
					{
						InternalOnPropertyChanged("DEFATTCHMT",_inspectionAttachmentBaseData.DEFATTCHMT);
					}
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

		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionAttachmentBaseData;
			}
		}
		protected override  Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result locResult = Welririx.Core.Result.Success;
			result = base.CheckAllRequired();
			
			if( Attachment != null )
			{
				locResult = ((Welririx.Core.Business.IComponent)Attachment).CheckRequiredIDs();
			}
			
			if( ((Welririx.Core.Business.IComponent)Attachment).IsNullRec ||  this.IsNull("ATTCHMTKEY") || !locResult.IsSuccess )
			{
				result = result.Add(locResult);
				result = result.Add(new Welririx.Core.Result(4749002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "Attachment", "InspectionAttachment")));
			}
			
			if( ((Welririx.SELTAVO.TradeLicense.IInspection)Inspection) != null )
			{
				locResult = ((Welririx.Core.Business.IComponent)Inspection).CheckRequiredIDs();
			}
			
			if( ((Welririx.Core.Business.IComponent)Inspection).IsNullRec ||  this.IsNull("APTRADEINSPKEY") || !locResult.IsSuccess )
			{
				result = result.Add(locResult);
				result = result.Add(new Welririx.Core.Result(4749000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "Inspection", "InspectionAttachment")));
			}

			return result;
		}
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result locResult = Welririx.Core.Result.Success;
			result = base.CheckChildrenInDatabase();
			
			if( Attachment != null )
			{
				
				
				
				locResult = ((Welririx.Core.Business.IComponent)Attachment).CheckInDatabase();
				
				if(!locResult.IsSuccess )
				{
					result = result.Add(new Welririx.Core.Result(4749003, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
					
					result = result.Add(locResult);
					
				}
				else if(IsDirty("ATTCHMTKEY") && !((Welririx.Core.Business.IComponent)Attachment).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Attachment).IsLoaded )
				{
					
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Attachment")));
					

				}
				else
				{
					Attachment=Attachment;
				}
			}
			
			if( Inspection != null )
			{
				
				
				
				locResult = ((Welririx.Core.Business.IComponent)Inspection).CheckInDatabase();
				
				if(!locResult.IsSuccess )
				{
					result = result.Add(new Welririx.Core.Result(4749001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "Inspection")));
					
					result = result.Add(locResult);
					
				}
				else if(IsDirty("APTRADEINSPKEY") && !((Welririx.Core.Business.IComponent)Inspection).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Inspection).IsLoaded )
				{
					
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Inspection")));
					

				}
				else
				{
					Inspection=Inspection;
				}
			}


			return result;
		}

		///<summary>Returns a value based on the argument passed in.</summary>
		///<remarks> The name passed in may specify a local column name, such as <c>INSPKEY</c> or it may specify
		///the foreign key relationship name as defined under the "ForeignKeyMember" tag in the table xml file.  <br/>
		///A foreign key member example is GetDataValue("Permit.PermitType"), which means
		///navigate to the foreign key "Permit" using local column INSPKEY, then return the value of the
		///"PermitType" column under the related Permit row. <br/>
		///Specifying "OTHER" as the foreign key member, as in GetDataValue("OTHER.EmployeeID"), will
		///attempt to attach to the fk with a common id, in this case "OTHER", and return data in the related
		///row. The common id associated with the fk is defined under the CommonID tag in the table xml file.
		///</remarks>
		///<param name="name">A specially formatted string that specifies the wanted value. Example:
		///Foreign Key Member Example = "Inspection.InspName");.</param>
		///<returns>The value specified or null when the name does not match the convention path.</returns>
		///<exception cref="DBValueException">Thrown when more than one member is in the path passed in,
		/// but does not match a foreign key convention.</exception>
		public override object GetDataValue( string name )
		{
			object o = null;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					o = _inspectionAttachmentBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					o = _inspectionAttachmentBaseData.ADDDTTM;
					break;
				case "APTRADEINSPKEY":
					o = _inspectionAttachmentBaseData.APTRADEINSPKEY;
					break;
				case "ATTCHMTKEY":
					o = _inspectionAttachmentBaseData.ATTCHMTKEY;
					break;
				case "DEFATTCHMT":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					o = _inspectionAttachmentBaseData.DEFATTCHMT;
					break;
				case "MODBY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					o = _inspectionAttachmentBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					o = _inspectionAttachmentBaseData.MODDTTM;
					break;
				default:
				o=base.GetDataValue(name);
				break;
			}
			return o;
		}
		public static Welririx.Core.Result GetFKRelationships( ref Welririx.Core.Data.RelationPool oFKRelationships )
		{
			Welririx.Core.Result result=Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTTRADEINSP_ATTCHMT1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_ATTCHMTTRADEINSP_ATTCHMT";
				relation.FromProdFamAndTable = "SELTAVO.TradeLicense.ATTCHMTTRADEINSP";
				relation.FromKey = "ATTCHMTKEY";
				relation.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				relation.ToKey = "ATTCHMTKEY";
				relation.CommonID = "InspectionAttachments";
				oFKRelationships.Add("FK_ATTCHMTTRADEINSP_ATTCHMT1",relation);
			}
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTTRADEINSP_BLDGINSP1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_ATTCHMTTRADEINSP_BLDGINSP";
				relation.FromProdFamAndTable = "SELTAVO.TradeLicense.ATTCHMTTRADEINSP";
				relation.FromKey = "APTRADEINSPKEY";
				relation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				relation.ToKey = "APTRADEINSPKEY";
				relation.CommonID = "InspectionAttachments";
				oFKRelationships.Add("FK_ATTCHMTTRADEINSP_BLDGINSP1",relation);
			}
			return result;
		}

		public static Welririx.Core.Result GetSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// Retrieve this objects own columns
			if ( m_SchemaTable == null )
			{ lock( m_SchemaTableSync )
			{
				if ( m_SchemaTable == null )
				{
					oTable = new Welririx.Core.Data.SchemaTable();
					oTable.Name = "ATTCHMTTRADEINSP";
					oTable.Owner = "SELTAVO_TradeLicense";
					oTable.CommonID = "InspectionAttachment";
					oTable.ProductFamily = "SELTAVO.TradeLicense";
					oTable.HasNullRec = false;
					oTable.Moniker = "Welririx.SELTAVO.TradeLicense.InspectionAttachment";
					oTable.TableType = ( TableType.Association | TableType.DataWarehouse );
				{

					SchemaColumn scol = new SchemaColumn();

					scol.Name = "ADDBY";
					scol.CommonID = "AddedBy";
					scol.DataType = "V";
					scol.ParentObject = oTable;
					scol.Length = (short)30;
					scol.UseSearchOrder = (short)0;
					scol.ShowSearchOrder = (short)0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;

					
					oTable.Columns.Add("ADDBY", scol);
				}
				{

					SchemaColumn scol = new SchemaColumn();

					scol.Name = "ADDDTTM";
					scol.CommonID = "AddedDateTime";
					scol.DataType = "T";
					scol.ParentObject = oTable;
					scol.Length = (short)0;
					scol.UseSearchOrder = (short)0;
					scol.ShowSearchOrder = (short)0;
					scol.DefaultValue = "GETDATE()";
					scol.HasCheckConstraint = false;

					
					oTable.Columns.Add("ADDDTTM", scol);
				}
				{

					SchemaColumn scol = new SchemaColumn();

					scol.Name = "ATTCHMTKEY";
					scol.CommonID = "Attachment";
					scol.DataType = "I";
					scol.ParentObject = oTable;
					scol.Length = (short)0;
					scol.UseSearchOrder = (short)0;
					scol.ShowSearchOrder = (short)0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;
					scol.FKey = "Core.Attachments.ATTCHMT";
					scol.FKeyAsCommonID = "Core.Attachments.Attachment";
					scol.FKeyColName = "ATTCHMTKEY";
					scol.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add( "ATTCHMTKEY" );
					
					oTable.Columns.Add("ATTCHMTKEY", scol);
				}
				{

					SchemaColumn scol = new SchemaColumn();

					scol.Name = "APTRADEINSPKEY";
					scol.CommonID = "Inspection";
					scol.DataType = "I";
					scol.ParentObject = oTable;
					scol.Length = (short)0;
					scol.UseSearchOrder = (short)0;
					scol.ShowSearchOrder = (short)0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;
					scol.FKey = "SELTAVO.TradeLicense.TRADEINSP";
					scol.FKeyAsCommonID = "SELTAVO.TradeLicense.Inspection";
					scol.FKeyColName = "APTRADEINSPKEY";
					scol.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add( "APTRADEINSPKEY" );
					
					oTable.Columns.Add("APTRADEINSPKEY", scol);
				}
				{

					SchemaColumn scol = new SchemaColumn();

					scol.Name = "DEFATTCHMT";
					scol.CommonID = "IsDefault";
					scol.DataType = "V";
					scol.ParentObject = oTable;
					scol.Length = (short)1;
					scol.UseSearchOrder = (short)0;
					scol.ShowSearchOrder = (short)0;
					scol.DefaultValue = "N";
					scol.HasCheckConstraint = true;

					
					oTable.Columns.Add("DEFATTCHMT", scol);
				}
				{

					SchemaColumn scol = new SchemaColumn();

					scol.Name = "MODBY";
					scol.CommonID = "LastModifiedBy";
					scol.DataType = "V";
					scol.ParentObject = oTable;
					scol.Length = (short)30;
					scol.UseSearchOrder = (short)0;
					scol.ShowSearchOrder = (short)0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;

					
					oTable.Columns.Add("MODBY", scol);
				}
				{

					SchemaColumn scol = new SchemaColumn();

					scol.Name = "MODDTTM";
					scol.CommonID = "LastModifiedDateTime";
					scol.DataType = "T";
					scol.ParentObject = oTable;
					scol.Length = (short)0;
					scol.UseSearchOrder = (short)0;
					scol.ShowSearchOrder = (short)0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;

					
					oTable.Columns.Add("MODDTTM", scol);
				}
				m_SchemaTable = oTable;
				}
			}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}


		protected override Welririx.Core.Result GetTheSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;
			result = GetSchemaTable( out oTable );
			if( result.IsSuccess )
		  {
				result = this.AppendParentClassColumnsToSchema( ref oTable );
			}
			return result;
		}





		///<summary>Sets a value dependent upon arguments.</summary>
		///<remarks> This function requires two arguments, the 'name' of the object
		///property or data value being set and the 'value' to assign to that property.
		///</remarks>
		///<param name="name">Name of the data value that is to be set.</param>
		///<param name="value">Value to assign to the Data Value</param>
		public override Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is string )
					{
						if( (string)value != _inspectionAttachmentBaseData.ADDBY )
						{
							_inspectionAttachmentBaseData.SetDirty("ADDBY");
							_inspectionAttachmentBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _inspectionAttachmentBaseData.ADDBY);
						}
						if( Welririx.Core.Business.Component.IsEmptyValue(value) )
							{
								_inspectionAttachmentBaseData.SetNull("ADDBY");
							}
						else
							{
							_inspectionAttachmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
					}
					break;
				case "ADDDTTM":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is DateTime )
					{
						if( (DateTime)value != _inspectionAttachmentBaseData.ADDDTTM )
						{
							_inspectionAttachmentBaseData.SetDirty("ADDDTTM");
							_inspectionAttachmentBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionAttachmentBaseData.ADDDTTM);
						}
						if( Welririx.Core.Business.Component.IsEmptyValue(value) )
							{
								_inspectionAttachmentBaseData.SetNull("ADDDTTM");
							}
						else
							{
							_inspectionAttachmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
					}
					break;
				case "APTRADEINSPKEY":
					if ( value is Int32)
					{
						if( (Int32)value != _inspectionAttachmentBaseData.APTRADEINSPKEY )
						{
							_inspectionAttachmentBaseData.SetDirty("APTRADEINSPKEY");
							IsValid=false;
							IsLoaded=false;
							_inspectionAttachmentBaseData.APTRADEINSPKEY = (Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionAttachmentBaseData.APTRADEINSPKEY);
						}
						if( Welririx.Core.Business.Component.IsEmptyValue(value) )
							{
								_inspectionAttachmentBaseData.SetNull("APTRADEINSPKEY");
							}
						else
							{
							_inspectionAttachmentBaseData.SetNotNull("APTRADEINSPKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
					}
					break;
				case "ATTCHMTKEY":
					if ( value is Int32)
					{
						if( (Int32)value != _inspectionAttachmentBaseData.ATTCHMTKEY )
						{
							_inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid=false;
							IsLoaded=false;
							_inspectionAttachmentBaseData.ATTCHMTKEY = (Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
						}
						if( Welririx.Core.Business.Component.IsEmptyValue(value) )
							{
								_inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
							}
						else
							{
							_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
					}
					break;
				case "DEFATTCHMT":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is string )
					{
						if( (string)value != _inspectionAttachmentBaseData.DEFATTCHMT )
						{
							_inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
							_inspectionAttachmentBaseData.DEFATTCHMT = (string) value;
							InternalOnPropertyChanged("DEFATTCHMT", _inspectionAttachmentBaseData.DEFATTCHMT);
						}
						if( Welririx.Core.Business.Component.IsEmptyValue(value) )
							{
								_inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
							}
						else
							{
							_inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
						}
					}
					else
					{
						result = new Welririx.Core.Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
					}
					break;
				case "MODBY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is string )
					{
						if( (string)value != _inspectionAttachmentBaseData.MODBY )
						{
							_inspectionAttachmentBaseData.SetDirty("MODBY");
							_inspectionAttachmentBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _inspectionAttachmentBaseData.MODBY);
						}
						if( Welririx.Core.Business.Component.IsEmptyValue(value) )
							{
								_inspectionAttachmentBaseData.SetNull("MODBY");
							}
						else
							{
							_inspectionAttachmentBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
					}
					break;
				case "MODDTTM":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is DateTime )
					{
						if( (DateTime)value != _inspectionAttachmentBaseData.MODDTTM )
						{
							_inspectionAttachmentBaseData.SetDirty("MODDTTM");
							_inspectionAttachmentBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _inspectionAttachmentBaseData.MODDTTM);
						}
						if( Welririx.Core.Business.Component.IsEmptyValue(value) )
							{
								_inspectionAttachmentBaseData.SetNull("MODDTTM");
							}
						else
							{
							_inspectionAttachmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
					}
					break;
				default:
					result=base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>Sets all the local variables to their
		/// default value.</summary>
		public override void SetDefaultValues()
		{
			_inspectionAttachmentBaseData.ADDBY=NullDefault.StringDefault;
			_inspectionAttachmentBaseData.ADDDTTM=NullDefault.DateTimeDefault;
			_inspectionAttachmentBaseData.APTRADEINSPKEY=NullDefault.IntDefault;
			_inspectionAttachmentBaseData.ATTCHMTKEY=NullDefault.IntDefault;
			_inspectionAttachmentBaseData.DEFATTCHMT="N";
			_inspectionAttachmentBaseData.MODBY=NullDefault.StringDefault;
			_inspectionAttachmentBaseData.MODDTTM=NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}
	}
}
