using System;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;

using Welririx;
using Welririx.SELTAVO;
using Welririx.Security;
using Welririx.Core;
using Welririx.Core.Exceptions;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Messages;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Base class which defines a ParentChildRelationship.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ParentChildRelationshipBase : LinkComponent, IReadOnlyComponent, IParentChildRelationshipBase
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ParentChildRelationshipBase()
		{
			//
			// Initialize component state.
			//
			m_sTableName = "TRADEPARENTCHILD";

			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPARENTCHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));

			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APTRADEKEY", "TRADELICENSE"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APTRADEKEY", "TRADELICENSE"));


			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info">Serialized data.</param>
		/// <param name="context">Serializer context.</param>
		public ParentChildRelationshipBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//
			// Initialize component state.
			//
			m_sTableName = "TRADEPARENTCHILD";

			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPARENTCHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));

			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APTRADEKEY", "TRADELICENSE"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APTRADEKEY", "TRADELICENSE"));


			SetDefaultValues();
		}

		/// <summary>
		/// Provides access to the class member variables referenced throughout the component.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ParentChildRelationshipBaseData : ComponentData<ParentChildRelationshipBaseData>
		{
			/// <summary>
			/// Column ADDBY, CommonID AddedBy.
			/// </summary>
			public string ADDBY;

			/// <summary>
			/// Column ADDDTTM, CommonID AddedDateTime.
			/// </summary>
			public DateTime ADDDTTM;

			/// <summary>
			/// Required Column APTRADEPARENTCHILDKEY, CommonID ParentChildRelationshipKey.
			/// </summary>
			public int APTRADEPARENTCHILDKEY;

			/// <summary>
			/// Column CAPACITY, CommonID Capacity.
			/// </summary>
			public string CAPACITY;

			/// <summary>
			/// Required Column CHILDKEY, CommonID ChildLicense.
			/// </summary>
			public int CHILDKEY;

			/// <summary>
			/// Column COMMENTS, CommonID Comments.
			/// </summary>
			public string COMMENTS;

			/// <summary>
			/// Column MODBY, CommonID LastModifiedBy.
			/// </summary>
			public string MODBY;

			/// <summary>
			/// Column MODDTTM, CommonID LastModifiedDateTime.
			/// </summary>
			public DateTime MODDTTM;

			/// <summary>
			/// Required Column PARENTKEY, CommonID ParentLicense.
			/// </summary>
			public int PARENTKEY;

			/// <summary>
			/// Default constructor.
			/// </summary>
			public ParentChildRelationshipBaseData() : base(9) {}

			/// <summary>
			/// Returns the column index for a specified column name.
			/// </summary>
			/// <param name="name">Column name.</param>
			/// <returns name="int">Column index.</returns>
			public override int GetColumnIndex(string name)
			{
				int iCol = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						iCol = 0;
						break;
					case "ADDDTTM":
						iCol = 1;
						break;
					case "APTRADEPARENTCHILDKEY":
						iCol = 2;
						break;
					case "CAPACITY":
						iCol = 3;
						break;
					case "CHILDKEY":
						iCol = 4;
						break;
					case "COMMENTS":
						iCol = 5;
						break;
					case "MODBY":
						iCol = 6;
						break;
					case "MODDTTM":
						iCol = 7;
						break;
					case "PARENTKEY":
						iCol = 8;
						break;
				}

				return iCol;
			}

			/// <summary>
			/// Copies ComponentData values from one to another.
			/// </summary>
			/// <param name="from">Copy from.</param>
			/// <param name="to">Copy to.</param>
			protected override void Copy(ParentChildRelationshipBaseData from, ParentChildRelationshipBaseData to)
			{
					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.APTRADEPARENTCHILDKEY = from.APTRADEPARENTCHILDKEY;
					to.CAPACITY = from.CAPACITY;
					to.CHILDKEY = from.CHILDKEY;
					to.COMMENTS = from.COMMENTS;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
					to.PARENTKEY = from.PARENTKEY;
			}
		}

		//Member variables
		private ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBaseData();
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Capacity
		/// </summary>
		public virtual IRelationCapacity Capacity
		{
			get
			{
				if (CanAutoLoad("CAPACITY"))
					LoadByKey();

				Result result = null;
				IComponent oChild = null;

				if (_parentChildRelationshipBaseData.CAPACITY == NullDefault.StringDefault)
				{
						_parentChildRelationshipBaseData.CAPACITY = " ";
						_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
				}

				result = base.GetChild("Welririx.SELTAVO.RelationCapacity", "Capacity", ref oChild, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)oChild).Code = _parentChildRelationshipBaseData.CAPACITY;
				}
				else
				{
					if (oChild != null)
					{
						_parentChildRelationshipBaseData.CAPACITY = ((IComponentCode)oChild).Code;
						InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
					}
				}

				return (IRelationCapacity)oChild;
			}
			set
			{
				if (CanAutoLoad("CAPACITY"))
					LoadByKey();

				// Trigger a property change?
				bool propertyChanged = false;

				// Track changed state.
				if (((value != null) && (_parentChildRelationshipBaseData.CAPACITY != ((IComponentCode)value).Code)) || ((value == null) && (_parentChildRelationshipBaseData.CAPACITY != NullDefault.StringDefault)))
				{
					_parentChildRelationshipBaseData.SetDirty("CAPACITY");
					propertyChanged = true;
				}

				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					base.RemoveChild("Welririx.SELTAVO.RelationCapacity", "Capacity");
						_parentChildRelationshipBaseData.CAPACITY = " ";
				}
				else
				{
					base.SetChild("Welririx.SELTAVO.RelationCapacity", "Capacity", (IComponent)value);
					_parentChildRelationshipBaseData.CAPACITY = ((IComponentCode)value).Code;
				}
				_parentChildRelationshipBaseData.SetNotNull("CAPACITY");

				if (propertyChanged)
					InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
			}
		}

		/// <summary>
		/// Child License.
		/// </summary>
		public virtual ITradeLicense ChildLicense
		{
			get
			{
				if (CanAutoLoad("CHILDKEY"))
					LoadByKey();

				Result result = null;
				IComponent oChild = null;

				if (_parentChildRelationshipBaseData.CHILDKEY == NullDefault.IntDefault)
				{
						_parentChildRelationshipBaseData.CHILDKEY = 1;
						_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
				}

				result = base.GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "ChildLicense", ref oChild, true);
				if (result[0].Code == 30)
				{
					((ITradeLicense)oChild).TradeLicenseKey = _parentChildRelationshipBaseData.CHILDKEY;
				}
				else
				{
					if (oChild != null)
					{
						_parentChildRelationshipBaseData.CHILDKEY = ((ITradeLicense)oChild).TradeLicenseKey;
						InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
					}
				}

				return (ITradeLicense)oChild;
			}
			set
			{
				if (CanAutoLoad("CHILDKEY"))
					LoadByKey();

				// Trigger a property change?
				bool propertyChanged = false;

				// Track changed state.
				if (((value != null) && (_parentChildRelationshipBaseData.CHILDKEY != ((ITradeLicense)value).TradeLicenseKey)) || ((value == null) && (_parentChildRelationshipBaseData.CHILDKEY != NullDefault.IntDefault)))
				{
					_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					propertyChanged = true;
					IsValid = false;

					if (IsEmptyValue(value))
						ParentChildRelationshipKey = NullDefault.IntDefault;
				}

				if ((value == null) || (((ITradeLicense)value).TradeLicenseKey == 0))
				{
					base.RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "ChildLicense");
						_parentChildRelationshipBaseData.CHILDKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "ChildLicense", (IComponent)value);
					_parentChildRelationshipBaseData.CHILDKEY = ((ITradeLicense)value).TradeLicenseKey;
				}
				_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");

				if (propertyChanged)
					InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
			}
		}

		/// <summary>
		/// Comments
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				return _parentChildRelationshipBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				// Trigger a property change?
				bool propertyChanged = false;

				// Track changed state.
				if (_parentChildRelationshipBaseData.COMMENTS != value)
				{
					_parentChildRelationshipBaseData.SetDirty("COMMENTS");
					propertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("COMMENTS");
						_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("COMMENTS");
					_parentChildRelationshipBaseData.COMMENTS = value;
				}

				if (propertyChanged)
					InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
			}
		}

		/// <summary>
		/// Key property.
		/// </summary>
		public virtual int ParentChildRelationshipKey
		{
			get
			{
				return _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY;
			}
			set
			{
				// Trigger a property change?
				bool valueUpdated = false;
				bool propertyChanged = false;
				
				// Track changed state.
				if (_parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("APTRADEPARENTCHILDKEY");
					propertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					valueUpdated = true;
				}

				if (IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("APTRADEPARENTCHILDKEY");
						_parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("APTRADEPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY = value;
				}

				if (valueUpdated)
					NotifyParent();

				if (propertyChanged)
					InternalOnPropertyChanged("APTRADEPARENTCHILDKEY", _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY);
			}
		}

		/// <summary>
		/// Parent License.
		/// </summary>
		public virtual ITradeLicense ParentLicense
		{
			get
			{
				if (CanAutoLoad("PARENTKEY"))
					LoadByKey();

				Result result = null;
				IComponent oChild = null;

				if (_parentChildRelationshipBaseData.PARENTKEY == NullDefault.IntDefault)
				{
						_parentChildRelationshipBaseData.PARENTKEY = 1;
						_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
				}

				result = base.GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "ParentLicense", ref oChild, true);
				if (result[0].Code == 30)
				{
					((ITradeLicense)oChild).TradeLicenseKey = _parentChildRelationshipBaseData.PARENTKEY;
				}
				else
				{
					if (oChild != null)
					{
						_parentChildRelationshipBaseData.PARENTKEY = ((ITradeLicense)oChild).TradeLicenseKey;
						InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
					}
				}

				return (ITradeLicense)oChild;
			}
			set
			{
				if (CanAutoLoad("PARENTKEY"))
					LoadByKey();

				// Trigger a property change?
				bool propertyChanged = false;

				// Track changed state.
				if (((value != null) && (_parentChildRelationshipBaseData.PARENTKEY != ((ITradeLicense)value).TradeLicenseKey)) || ((value == null) && (_parentChildRelationshipBaseData.PARENTKEY != NullDefault.IntDefault)))
				{
					_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					propertyChanged = true;
					IsValid = false;

					if (IsEmptyValue(value))
						ParentChildRelationshipKey = NullDefault.IntDefault;
				}

				if ((value == null) || (((ITradeLicense)value).TradeLicenseKey == 0))
				{
					base.RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "ParentLicense");
						_parentChildRelationshipBaseData.PARENTKEY = 1;
				}
				else
				{
					base.SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "ParentLicense", (IComponent)value);
					_parentChildRelationshipBaseData.PARENTKEY = ((ITradeLicense)value).TradeLicenseKey;
				}
				_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");

				if (propertyChanged)
					InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
			}
		}

		/// <summary>
		/// Verifies that the Component has valid data and, if so, returns a successful result.
		/// </summary>
		/// <returns name="Result">Check result.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			 result = base.CheckAllRequired();

			return result;
		}

		/// <summary>
		/// Called by CheckInDatabase to  check this Component and all the children in the Database.
		/// <para>This method checks if all children objects exist and are not just ID value holders. 
		/// Also checks if the child to be loaded is not-effective, and returns an error if it is. 
		/// Returns successful result if no check fails.</para>
		/// </summary>
		/// <returns name="Result">Check result.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result checkKeyResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (Capacity != null)
			{
				checkKeyResult	= ((IComponent)Capacity).CheckInDatabase();
				if (!checkKeyResult.IsSuccess)
				{
					result = result.Add(new Result(3991002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Capacity")));
					result = result.Add(checkKeyResult);
				}
				else
				{
					if (IsDirty("CAPACITY") && !((IComponent)Capacity).IsEffective && ((IReadOnlyComponent)Capacity).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "Capacity")));
					}
					else
					{ 
						 Capacity = Capacity;
					}
				}
			}

			if (ChildLicense != null)
			{
				checkKeyResult	= ((IComponent)ChildLicense).CheckInDatabase();
				if (!checkKeyResult.IsSuccess)
				{
					result = result.Add(new Result(3991000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "ChildLicense")));
					result = result.Add(checkKeyResult);
				}
				else
				{
					if (IsDirty("CHILDKEY") && !((IComponent)ChildLicense).IsEffective && ((IReadOnlyComponent)ChildLicense).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "ChildLicense")));
					}
					else
					{ 
						 ChildLicense = ChildLicense;
					}
				}
			}

			if (ParentLicense != null)
			{
				checkKeyResult	= ((IComponent)ParentLicense).CheckInDatabase();
				if (!checkKeyResult.IsSuccess)
				{
					result = result.Add(new Result(3991001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "ParentLicense")));
					result = result.Add(checkKeyResult);
				}
				else
				{
					if (IsDirty("PARENTKEY") && !((IComponent)ParentLicense).IsEffective && ((IReadOnlyComponent)ParentLicense).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "ParentLicense")));
					}
					else
					{ 
						 ParentLicense = ParentLicense;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Gets the Underlying ComponentData object which stores this instance's data.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ReferenceOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _parentChildRelationshipBaseData;
			}
		}

		/// <summary>
		/// Returns the Welririx Product Family the Component is licensed to use.
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Gets a field from the database into either a string, number or DateTime value.
		/// <code>
		/// // Manipulating the Underlying Component based on the value of this database field in a script:
		/// string sSourceUser = (string)GetDataValue("ADDBY");
		/// </code>
		/// </summary>
		/// <param name="name">Name of database field or internal field to retrieve.</param>
		/// <returns name="object">Data retrieved.</returns>
		public override object GetDataValue(String name)
		{ 
			object data = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					data = _parentChildRelationshipBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					data = _parentChildRelationshipBaseData.ADDDTTM;
					break;
				case "APTRADEPARENTCHILDKEY":
					data = _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY;
					break;
				case "CAPACITY":
					if (CanAutoLoad(name))
						LoadByKey();

					data = _parentChildRelationshipBaseData.CAPACITY;
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					data = _parentChildRelationshipBaseData.CHILDKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();

					data = _parentChildRelationshipBaseData.COMMENTS;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					data = _parentChildRelationshipBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					data = _parentChildRelationshipBaseData.MODDTTM;
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					data = _parentChildRelationshipBaseData.PARENTKEY;
					break;
				default:
					data = base.GetDataValue(name);
					break;
			}

			return data;
		}

		/// <summary>
		/// Gets the relationships where this class is the foreign key provider by relationship name.
		/// </summary>
		/// <param name="oFKRelationships">RelationPool instance to use for output.</param>
		/// <returns name="result">Return status of method.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_TRADEPARENTCHILD_CAPACITY1"))
			{
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_TRADEPARENTCHILD_CAPACITY";
				oFKRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPARENTCHILD";
				oFKRel.FromKey = "CAPACITY";
				oFKRel.ToProdFamAndTable = "SELTAVO.RelationCapacity";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "TradeRelationshipCapacity";
				oFKRelationships.Add("FK_TRADEPARENTCHILD_CAPACITY1", oFKRel);
			}

			if (!oFKRelationships.ContainsKey("FK_TRADEPARENTCHILD_CHILDKEY1"))
			{
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_TRADEPARENTCHILD_CHILDKEY";
				oFKRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPARENTCHILD";
				oFKRel.FromKey = "CHILDKEY";
				oFKRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oFKRel.ToKey = "APTRADEKEY";
				oFKRel.CommonID = "ParentRelationships";
				oFKRelationships.Add("FK_TRADEPARENTCHILD_CHILDKEY1", oFKRel);
			}

			if (!oFKRelationships.ContainsKey("FK_TRADEPARENTCHILD_PARENTKEY1"))
			{
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_TRADEPARENTCHILD_PARENTKEY";
				oFKRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPARENTCHILD";
				oFKRel.FromKey = "PARENTKEY";
				oFKRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oFKRel.ToKey = "APTRADEKEY";
				oFKRel.CommonID = "ChildRelationships";
				oFKRelationships.Add("FK_TRADEPARENTCHILD_PARENTKEY1", oFKRel);
			}

			return result;
		}

		/// <summary>
		/// Obtains a copy of the SchemaTable representing this object's persistent data.
		/// </summary>
		/// <param name="oTable">Provides the SchemaTable instance for output.</param>
		/// <returns name="result">Return status of method.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADEPARENTCHILD";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "ParentChildRelationship";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ParentChildRelationship";
						oTable.TableType = Welririx.Core.Data.TableType.Component;
						SchemaColumn oColumn;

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
						oColumn.Name = "CAPACITY";
						oColumn.CommonID = "Capacity";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.RelationCapacity";
						oColumn.FKeyAsCommonID = "SELTAVO.RelationCapacity";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("CAPACITY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "CHILDKEY";
						oColumn.CommonID = "ChildLicense";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
						oColumn.FKeyColName = "APTRADEKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ChildLicense");

						oTable.Columns.Add("CHILDKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "N";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS", oColumn);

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
						oColumn.Name = "APTRADEPARENTCHILDKEY";
						oColumn.CommonID = "ParentChildRelationshipKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_TRADEPARENTCHILD";
						oTable.PrimaryKeyColl.Add("APTRADEPARENTCHILDKEY");

						oTable.Columns.Add("APTRADEPARENTCHILDKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "PARENTKEY";
						oColumn.CommonID = "ParentLicense";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
						oColumn.FKeyColName = "APTRADEKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ParentLicense");

						oTable.Columns.Add("PARENTKEY", oColumn);

						m_SchemaTable = oTable;
					}
				}
			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Returns the name of the associated child table based on the foreign key ID given.
		/// <para>Returns null when the given string is not a valid ID.</para>
		/// </summary>
		/// <param name="sFKCommonID">Foreign key ID to retrieve the child table name for.</param>
		/// <returns name="string">Name of child table table.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}


		/// <summary>
		/// Gets the definition for table represented by this Component.
		/// </summary>
		/// <param name="oTable">Contains the resulting SchemaTable output.</param>
		/// <returns name="result">Result status of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}

		/// <summary>
		/// Sets the value of a data field for one of the properties that is managed by the Component generically.
		/// <code>
		/// // Usage in a script to set an underlying property on a Component:
		/// oComponent.SetDataValue("ADDBY", "JBloggs");
		/// </code>
		/// </summary>
		/// <param name="name">Name of data field to update.</param>
		/// <param name="value">Value to set.</param>
		/// <returns name="Result">Result status of method call.</returns>
		public override Result SetDataValue(String name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((string)value != _parentChildRelationshipBaseData.ADDBY)
						{
							_parentChildRelationshipBaseData.SetDirty("ADDBY");
							_parentChildRelationshipBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _parentChildRelationshipBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("ADDBY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("ADDBY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _parentChildRelationshipBaseData.ADDDTTM)
						{
							_parentChildRelationshipBaseData.SetDirty("ADDDTTM");
							_parentChildRelationshipBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _parentChildRelationshipBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

					break;
				case "APTRADEPARENTCHILDKEY":
					if (value is Int32)
					{
						if ((int)value != _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("APTRADEPARENTCHILDKEY");
							IsValid = false;
							IsLoaded = false;
							
							_parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEPARENTCHILDKEY", _parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY);
						}

						if (IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("APTRADEPARENTCHILDKEY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("APTRADEPARENTCHILDKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					break;
				case "CAPACITY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((string)value != _parentChildRelationshipBaseData.CAPACITY)
						{
							_parentChildRelationshipBaseData.SetDirty("CAPACITY");
							_parentChildRelationshipBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
						}

						if (IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("CAPACITY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					break;
				case "CHILDKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Int32)
					{
						if ((int)value != _parentChildRelationshipBaseData.CHILDKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
							IsValid = false;
							
							_parentChildRelationshipBaseData.CHILDKEY = (int)value;
							InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);

							if (IsEmptyValue(value))
								SetDataValue("APTRADEPARENTCHILDKEY", NullDefault.IntDefault);
						}

						if (IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("CHILDKEY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((string)value != _parentChildRelationshipBaseData.COMMENTS)
						{
							_parentChildRelationshipBaseData.SetDirty("COMMENTS");
							_parentChildRelationshipBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("COMMENTS");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("COMMENTS");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is String)
					{
						if ((string)value != _parentChildRelationshipBaseData.MODBY)
						{
							_parentChildRelationshipBaseData.SetDirty("MODBY");
							_parentChildRelationshipBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _parentChildRelationshipBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("MODBY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("MODBY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _parentChildRelationshipBaseData.MODDTTM)
						{
							_parentChildRelationshipBaseData.SetDirty("MODDTTM");
							_parentChildRelationshipBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _parentChildRelationshipBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("MODDTTM");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Int32)
					{
						if ((int)value != _parentChildRelationshipBaseData.PARENTKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
							IsValid = false;
							
							_parentChildRelationshipBaseData.PARENTKEY = (int)value;
							InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);

							if (IsEmptyValue(value))
								SetDataValue("APTRADEPARENTCHILDKEY", NullDefault.IntDefault);
						}

						if (IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("PARENTKEY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		/// <summary>
		/// Sets the Component back to its default property values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_parentChildRelationshipBaseData.ADDBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.APTRADEPARENTCHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		private static object m_SchemaTableSync = new object();

	}
} // End of namespace
