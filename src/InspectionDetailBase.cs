#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The InspectionDetail_Base object.
	/// <p>This class is normally inherited by an <see cref="Welririx.SELTAVO.TradeLicense.InspectionDetail">InspectionDetail</see> object.</p>
	/// <p style="margin-top: 10px; padding: 4px; background-color: #dfe8f9; border: 1px solid #babaff;"><strong>Description: </strong><br/>Inspection Detail</p>
	/// <p style="margin-top: 10px; padding: 4px; background-color: #dfe8f9; border: 1px solid #babaff;">
	/// <strong>Notes: </strong>
	/// <ul style="margin-top:0px; margin-bottom:0px;"><li>Trade Licensing (TL)</li>
	/// </ul>
	/// </p>
	/// <p><b>This class has the following required fields to be populated before saving:</b>
	/// <ul><li>APTRADEINSPKEY</li>
	/// </ul></p>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionDetailBase : Component, IInspectionDetailBase
	{
		protected static SchemaTable m_SchemaTable;
		private InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBaseData();
	
		/// <summary>Default constructor. Creates a new object class.</summary>
		public InspectionDetailBase() : base()
		{
			m_sTableName = "TRADEINSPDETAIL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEINSPDTLTYPEKEY", "APTRADEINSPDTLTYPEKEY", "TRADEINSPDETAILTYPE"));
			SetDefaultValues();
		}

		/// <summary>Constructor for de-serialization.</summary>
		public InspectionDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEINSPDETAIL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEINSPDTLTYPEKEY", "APTRADEINSPDTLTYPEKEY", "TRADEINSPDETAILTYPE"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// The Comments for this InspectionDetail.
		/// <p style="margin-top: 10px; padding: 4px; background-color: #dfe8f9; border: 1px solid #babaff;"><strong>Description: </strong><br/>Comments</p>
		/// <p style="margin-top: 10px; padding: 4px; background-color: #dfe8f9; border: 1px solid #babaff;">
		/// <strong>Data Type: </strong>String
		/// </p></summary>
		/// <value>Type: <c>System.String</c></value>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				return _inspectionDetailBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_inspectionDetailBaseData.COMMENTS != value)
				{
					_inspectionDetailBaseData.SetDirty("COMMENTS");
					changed = true;
				}
	
				
				if (Component.IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("COMMENTS");
					_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
                    _inspectionDetailBaseData.SetNotNull("COMMENTS");
					_inspectionDetailBaseData.COMMENTS = value;
				}
	
				if (changed)
				{
					InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
				}
			}
		}
		

		/// <summary>
		/// A collection of <see cref="Welririx.SELTAVO.TradeLicense.IInspectionDetailLog">IInspectionDetailLog</see> items.
		/// </summary>
		/// <value>Type: <see cref="Welririx.SELTAVO.TradeLicense.IInspectionDetailLogCollection">IInspectionDetailLogCollection</see></value>
		public virtual IInspectionDetailLogCollection FK_TRADEINSPDETAILLOG_DTLKEY
		{
			get
			{
				IComponent o;
				Result x;
				x = GetChild("Welririx.SELTAVO.TradeLicense.InspectionDetailLogCollection", "FK_TRADEINSPDETAILLOG_DTLKEY", out o);
				if (x[0].Code == 30)
				{
					((IInspectionDetailLogCollectionBase)o).InspectionDetail = _inspectionDetailBaseData.APTRADEINSPDTLKEY;
				}
				return (IInspectionDetailLogCollection)o;
			}
		}
		
		/// <summary>
		/// Gets or sets the parent <see cref="Welririx.SELTAVO.TradeLicense.IInspection">IInspection</see> object.
		/// </summary>
		/// <value>Type: <see cref="Welririx.SELTAVO.TradeLicense.IInspection">IInspection</see></value>
		/// <exception cref="Welririx.Core.DataException">Condition: If the object is read-only.</exception>
		/// <exception cref="Welririx.Core.SystemException"></exception>
		public virtual IInspection Inspection
		{
			get
			{
				if (CanAutoLoad("APTRADEINSPKEY"))
				{
					LoadByKey();
				}
				Result r = null;
				IComponent o = null;
				if (_inspectionDetailBaseData.APTRADEINSPKEY == NullDefault.IntDefault)
				{
					_inspectionDetailBaseData.APTRADEINSPKEY = 1;
					_inspectionDetailBaseData.SetNotNull("APTRADEINSPKEY");
				}
				r = GetChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection", ref o, true);
				if (r[0].Code == 30)
				{
					((IInspectionBase)o).InspectionKey = _inspectionDetailBaseData.APTRADEINSPKEY;
				}
				else if (o != null)
				{
					_inspectionDetailBaseData.APTRADEINSPKEY = ((IInspectionBase)o).InspectionKey;
					InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionDetailBaseData.APTRADEINSPKEY);
				}
				return (IInspection)o;
			}
			set
			{
				if (CanAutoLoad("APTRADEINSPKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _inspectionDetailBaseData.APTRADEINSPKEY != NullDefault.IntDefault) ||
						(value != null && _inspectionDetailBaseData.APTRADEINSPKEY != ((IInspectionBase)value).InspectionKey))
				{
					_inspectionDetailBaseData.SetDirty("APTRADEINSPKEY");
					changed = true;
				}
				if (value == null || ((IInspectionBase)value).InspectionKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection");
					_inspectionDetailBaseData.APTRADEINSPKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.Inspection", "Inspection", value);
					_inspectionDetailBaseData.APTRADEINSPKEY = ((IInspectionBase)value).InspectionKey;
				}
				_inspectionDetailBaseData.SetNotNull("APTRADEINSPKEY");
				if (changed)
				{
					InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionDetailBaseData.APTRADEINSPKEY);
				}
			}
		}
		

		/// <summary>
		/// The InspectionDetailKey for this InspectionDetail.
		/// <p style="margin-top: 10px; padding: 4px; background-color: #dfe8f9; border: 1px solid #babaff;">
		/// <strong>Data Type: </strong>Integer<br/>
		/// </p></summary>
		/// <value>Type: <c>System.Int32</c></value>
		/// <exception cref="Welririx.Core.DataException">Condition: If the object is read-only.</exception>
		/// <exception cref="Welririx.Core.SystemException"></exception>
		public virtual int InspectionDetailKey
		{
			get
			{
				return _inspectionDetailBaseData.APTRADEINSPDTLKEY;
			}
			set
			{
				bool changed = false;
				bool changedKey = false;

				if (_inspectionDetailBaseData.APTRADEINSPDTLKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APTRADEINSPDTLKEY");
					changedKey = true;
					base.IsValid = false;
					base.IsLoaded = false;
					changed = true;
				}
	
				
				if (Component.IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("APTRADEINSPDTLKEY");
					_inspectionDetailBaseData.APTRADEINSPDTLKEY = NullDefault.IntDefault;
				}
				else
				{
                    _inspectionDetailBaseData.SetNotNull("APTRADEINSPDTLKEY");
					_inspectionDetailBaseData.APTRADEINSPDTLKEY = value;
				}
	
				if (changed)
				{
					this.NotifyParent();
				}
				if (changedKey)
				{
					InternalOnPropertyChanged("APTRADEINSPDTLKEY", _inspectionDetailBaseData.APTRADEINSPDTLKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the parent <see cref="Welririx.SELTAVO.TradeLicense.IInspectionDetailType">IInspectionDetailType</see> object.
		/// </summary>
		/// <value>Type: <see cref="Welririx.SELTAVO.TradeLicense.IInspectionDetailType">IInspectionDetailType</see></value>
		/// <exception cref="Welririx.Core.DataException">Condition: If the object is read-only.</exception>
		/// <exception cref="Welririx.Core.SystemException"></exception>
		public virtual IInspectionDetailType InspectionDetailType
		{
			get
			{
				if (CanAutoLoad("APTRADEINSPDTLTYPEKEY"))
				{
					LoadByKey();
				}
				Result r = null;
				IComponent o = null;
				if (_inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY == NullDefault.IntDefault)
				{
					_inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY = 1;
					_inspectionDetailBaseData.SetNotNull("APTRADEINSPDTLTYPEKEY");
				}
				r = GetChild("Welririx.SELTAVO.TradeLicense.InspectionDetailType", "InspectionDetailType", ref o, true);
				if (r[0].Code == 30)
				{
					((IInspectionDetailTypeBase)o).InspectionDetailTypeKey = _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY;
				}
				else if (o != null)
				{
					_inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY = ((IInspectionDetailTypeBase)o).InspectionDetailTypeKey;
					InternalOnPropertyChanged("APTRADEINSPDTLTYPEKEY", _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY);
				}
				return (IInspectionDetailType)o;
			}
			set
			{
				if (CanAutoLoad("APTRADEINSPDTLTYPEKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY != NullDefault.IntDefault) ||
						(value != null && _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY != ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey))
				{
					_inspectionDetailBaseData.SetDirty("APTRADEINSPDTLTYPEKEY");
					changed = true;
				}
				if (value == null || ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionDetailType", "InspectionDetailType");
					_inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.InspectionDetailType", "InspectionDetailType", value);
					_inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY = ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey;
				}
				_inspectionDetailBaseData.SetNotNull("APTRADEINSPDTLTYPEKEY");
				if (changed)
				{
					InternalOnPropertyChanged("APTRADEINSPDTLTYPEKEY", _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY);
				}
			}
		}
		

		/// <summary>
		/// Identifies the license required for this object.
		/// <example>
		/// <code>string systemRequired = obj.SystemLicense;</code>
		/// </example>
		/// </summary>
		/// <value>Returns <c>string</c> containing the name of the system that created this object.</value>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		

		/// <summary>Returns the underlying data store.</summary>
		/// <value>Type: <c>Welririx.Core.Business.IComponentData</c></value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.NotVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionDetailBaseData;
			}
		}
		
		/// <summary>Checks that all required fields are set correctly.</summary>
		/// <value>The <see cref="Result"></see> of the operation.</value>
		protected override Result CheckAllRequired()
		{
			Result r = Result.Success;
			Result s = Result.Success;

			r = base.CheckAllRequired();
			if (this.Inspection != null)
			{
				s = ((IComponent)(this.Inspection)).CheckRequiredIDs();
			}
			if (((IComponent)(this.Inspection)).IsNullRec || IsNull("APTRADEINSPKEY") || (!s.IsSuccess))
			{
				r = r.Add(s);
				r = r.Add(new Result(4751001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Inspection", "InspectionDetail" })));
			}
	
			return r;
		}

		/// <summary>Checks that all children are loaded from the database.</summary>
		/// <value>The <see cref="Result"></see> of the operation.</value>
		protected override Result CheckChildrenInDatabase()
		{
			Result r = Result.Success;
			Result s = Result.Success;
			
			r = base.CheckChildrenInDatabase();

			if (this.Inspection != null)
			{
				s = ((IComponent)(this.Inspection)).CheckInDatabase();
				if (!s.IsSuccess)
				{
					r = r.Add(new Result(4751002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Inspection" })));
					r = r.Add(s);
				}
				else
				{
					bool b = false;
					if (!IsDirty("APTRADEINSPKEY"))
					{
						b = true;
					}
					else if (!((IComponent)(this.Inspection)).IsEffective && ((IReadOnlyComponent)(this.Inspection)).IsLoaded)
					{
						r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Inspection" })));
						b = false;
					}
					else
					{
						b = true;
					}
					if (b)
					{
						this.Inspection = this.Inspection;
					}
				}
			}
			if (this.InspectionDetailType != null)
			{
				s = ((IComponent)(this.InspectionDetailType)).CheckInDatabase();
				if (!s.IsSuccess)
				{
					r = r.Add(new Result(4751000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InspectionDetailType" })));
					r = r.Add(s);
				}
				else
				{
					bool b = false;
					if (!IsDirty("APTRADEINSPDTLTYPEKEY"))
					{
						b = true;
					}
					else if (!((IComponent)(this.InspectionDetailType)).IsEffective && ((IReadOnlyComponent)(this.InspectionDetailType)).IsLoaded)
					{
						r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "InspectionDetailType" })));
						b = false;
					}
					else
					{
						b = true;
					}
					if (b)
					{
						this.InspectionDetailType = this.InspectionDetailType;
					}
				}
			}
			return r;
		}
		
		/// <summary>Returns the value of the passed field name.</summary>
		/// <param name="name">The field to retrieve.</param>
		/// <value>The value of the specified field.</value>
		public override object GetDataValue(String name)
		{
			object o = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _inspectionDetailBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _inspectionDetailBaseData.ADDDTTM;
					break;
				case "APTRADEINSPDTLKEY":
					o = _inspectionDetailBaseData.APTRADEINSPDTLKEY;
					break;
				case "APTRADEINSPDTLTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY;
					break;
				case "APTRADEINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _inspectionDetailBaseData.APTRADEINSPKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _inspectionDetailBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					o = _inspectionDetailBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _inspectionDetailBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _inspectionDetailBaseData.MODDTTM;
					break;
				default:
					o = base.GetDataValue(name);
					break;
			}
			return o;
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionDetailBaseData : ComponentData<InspectionDetailBase.InspectionDetailBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APTRADEINSPDTLKEY;
			public int APTRADEINSPDTLTYPEKEY;
			public int APTRADEINSPKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public DateTime MODDTTM;

			public InspectionDetailBaseData() : base(9)
			{
			}

			///<summary>Returns the column index associated with a given column name</summary>
			///<param name="name">String representing the name of the column</param>
			///<value>The integer constant associated with that column</value>
			public override int GetColumnIndex(string name)
			{
				int o = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						o = 0;
						break;
					case "ADDDTTM":
						o = 1;
						break;
					case "APTRADEINSPDTLKEY":
						o = 2;
						break;
					case "APTRADEINSPDTLTYPEKEY":
						o = 3;
						break;
					case "APTRADEINSPKEY":
						o = 4;
						break;
					case "COMMENTS":
						o = 5;
						break;
					case "COMMENTS_SEARCH":
						o = 6;
						break;
					case "MODBY":
						o = 7;
						break;
					case "MODDTTM":
						o = 8;
						break;
				}
				return o;
			}

			///<summary>Copies an InspectionDetailBaseData structure to another structure.</summary>
			protected override void Copy(InspectionDetailBase.InspectionDetailBaseData from, InspectionDetailBase.InspectionDetailBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEINSPDTLKEY = from.APTRADEINSPDTLKEY;
				to.APTRADEINSPDTLTYPEKEY = from.APTRADEINSPDTLTYPEKEY;
				to.APTRADEINSPKEY = from.APTRADEINSPKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		
		/// <summary>
		/// Fills the provided relationship pool with all FK relationships associated with this component.
		/// </summary>
		/// <param name="oFKRelationships">The pool to fill.</param>
		/// <value>Returns the <see cref="Welririx.Core.Result">Result</see> of the operation.</value>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result r = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPDETAIL_INSPECTION1"))
			{
				CRelation rel_cs_0 = new CRelation();
				rel_cs_0.Name = "FK_TRADEINSPDETAIL_INSPECTION";
				rel_cs_0.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPDETAIL";
				rel_cs_0.FromKey = "APTRADEINSPKEY";
				rel_cs_0.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSP";
				rel_cs_0.ToKey = "APTRADEINSPKEY";
				rel_cs_0.CommonID = "InspectionDetails";
				oFKRelationships.Add("FK_TRADEINSPDETAIL_INSPECTION1", rel_cs_0);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPDETAIL_DETAILTYPE1"))
			{
				CRelation rel_cs_1 = new CRelation();
				rel_cs_1.Name = "FK_TRADEINSPDETAIL_DETAILTYPE";
				rel_cs_1.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPDETAIL";
				rel_cs_1.FromKey = "APTRADEINSPDTLTYPEKEY";
				rel_cs_1.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPDETAILTYPE";
				rel_cs_1.ToKey = "APTRADEINSPDTLTYPEKEY";
				rel_cs_1.CommonID = "InspectionDetails";
				oFKRelationships.Add("FK_TRADEINSPDETAIL_DETAILTYPE1", rel_cs_1);
			}

			return r;
		}

		/// <summary>Returns the SchemaTable associated with this class.</summary>
		/// <value>Type: <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see></value>
		/// <param name="oTable">Type: <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see></param>
		/// <returns>The <see cref="Welririx.Core.Result">Result</see> of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result r = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADEINSPDETAIL";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "InspectionDetail";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.InspectionDetail";
						oTable.TableType = Welririx.Core.Data.TableType.Primary;
						SchemaColumn cs_0 = new SchemaColumn();
						cs_0.Name = "ADDBY";
						cs_0.CommonID = "AddedBy";
						cs_0.DataType = "V";
						cs_0.ParentObject = oTable;
						cs_0.Length = 30;
						cs_0.UseSearchOrder = 0;
						cs_0.ShowSearchOrder = 0;
						cs_0.DefaultValue = "";
						cs_0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", cs_0);

						SchemaColumn cs_1 = new SchemaColumn();
						cs_1.Name = "ADDDTTM";
						cs_1.CommonID = "AddedDateTime";
						cs_1.DataType = "T";
						cs_1.ParentObject = oTable;
						cs_1.Length = 0;
						cs_1.UseSearchOrder = 0;
						cs_1.ShowSearchOrder = 0;
						cs_1.DefaultValue = "GETDATE()";
						cs_1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", cs_1);

						SchemaColumn cs_2 = new SchemaColumn();
						cs_2.Name = "COMMENTS";
						cs_2.CommonID = "Comments";
						cs_2.DataType = "L";
						cs_2.ParentObject = oTable;
						cs_2.Length = 0;
						cs_2.UseSearchOrder = 0;
						cs_2.ShowSearchOrder = 0;
						cs_2.DefaultValue = "";
						cs_2.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", cs_2);

						SchemaColumn cs_3 = new SchemaColumn();
						cs_3.Name = "COMMENTS_SEARCH";
						cs_3.CommonID = "";
						cs_3.DataType = "V";
						cs_3.ParentObject = oTable;
						cs_3.Length = 2000;
						cs_3.UseSearchOrder = 0;
						cs_3.ShowSearchOrder = 0;
						cs_3.DefaultValue = "";
						cs_3.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", cs_3);

						SchemaColumn cs_4 = new SchemaColumn();
						cs_4.Name = "APTRADEINSPKEY";
						cs_4.CommonID = "Inspection";
						cs_4.DataType = "I";
						cs_4.ParentObject = oTable;
						cs_4.Length = 0;
						cs_4.UseSearchOrder = 0;
						cs_4.ShowSearchOrder = 0;
						cs_4.DefaultValue = "1";
						cs_4.HasCheckConstraint = false;
						cs_4.FKey = "SELTAVO.TradeLicense.TRADEINSP";
						cs_4.FKeyAsCommonID = "SELTAVO.TradeLicense.Inspection";
						cs_4.FKeyColName = "APTRADEINSPKEY";
						oTable.Columns.Add("APTRADEINSPKEY", cs_4);

						SchemaColumn cs_5 = new SchemaColumn();
						cs_5.Name = "APTRADEINSPDTLKEY";
						cs_5.CommonID = "InspectionDetailKey";
						cs_5.DataType = "I";
						cs_5.ParentObject = oTable;
						cs_5.Length = 0;
						cs_5.UseSearchOrder = 0;
						cs_5.ShowSearchOrder = 0;
						cs_5.DefaultValue = "";
						cs_5.HasCheckConstraint = false;
						cs_5.Key = "PRIMARY";
						cs_5.RefTable = "ZEQ_TRADEINSPDETAIL";
						oTable.PrimaryKeyColl.Add("APTRADEINSPDTLKEY");
						oTable.Columns.Add("APTRADEINSPDTLKEY", cs_5);

						SchemaColumn cs_6 = new SchemaColumn();
						cs_6.Name = "APTRADEINSPDTLTYPEKEY";
						cs_6.CommonID = "InspectionDetailType";
						cs_6.DataType = "I";
						cs_6.ParentObject = oTable;
						cs_6.Length = 0;
						cs_6.UseSearchOrder = 0;
						cs_6.ShowSearchOrder = 0;
						cs_6.DefaultValue = "1";
						cs_6.HasCheckConstraint = false;
						cs_6.FKey = "SELTAVO.TradeLicense.TRADEINSPDETAILTYPE";
						cs_6.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionDetailType";
						cs_6.FKeyColName = "APTRADEINSPDTLTYPEKEY";
						oTable.Columns.Add("APTRADEINSPDTLTYPEKEY", cs_6);

						SchemaColumn cs_7 = new SchemaColumn();
						cs_7.Name = "MODBY";
						cs_7.CommonID = "LastModifiedBy";
						cs_7.DataType = "V";
						cs_7.ParentObject = oTable;
						cs_7.Length = 30;
						cs_7.UseSearchOrder = 0;
						cs_7.ShowSearchOrder = 0;
						cs_7.DefaultValue = "";
						cs_7.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", cs_7);

						SchemaColumn cs_8 = new SchemaColumn();
						cs_8.Name = "MODDTTM";
						cs_8.CommonID = "LastModifiedDateTime";
						cs_8.DataType = "T";
						cs_8.ParentObject = oTable;
						cs_8.Length = 0;
						cs_8.UseSearchOrder = 0;
						cs_8.ShowSearchOrder = 0;
						cs_8.DefaultValue = "";
						cs_8.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", cs_8);



						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return r;
		}

		/// <summary>Translates a child collection FK common ID to the product family and table name of the child.</summary>
		/// <param name="sFKCommonID">The FK common ID of the child collection.</param>
		/// <value>The name of the child table, or <c>null</c> if the ID is unknown.</value>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("FK_TRADEINSPDETAILLOG_DTLKEY") == 0)
			{
				return "SELTAVO.TradeLicense.InspectionDetailLog";
			}
			return null;
		}
		
		/// <summary>Returns the SchemaTable associated with this data. Do not call this method directly.</summary>
		/// <value>Type: <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see></value>
		/// <param name="oTable">Type: <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see></param>
		/// <returns>The <see cref="Welririx.Core.Result">Result</see> of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result r = Result.Success;
			oTable = null;

			r = GetSchemaTable(out oTable);
			if (r.IsSuccess)
			{
				r = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return r;
		}

		private static object m_SchemaTableSync = new object();
		
		/// <summary>Sets the value of the passed field name.</summary>
		/// <param name="name">The field to set the value of.</param>
		/// <param name="value">The value to set.</param>
		/// <value>The <see cref="Result">result</see> of the operation.</value>
		public override Result SetDataValue(string name, object value)
		{
			Result r = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)(value) != _inspectionDetailBaseData.ADDBY)
						{
							_inspectionDetailBaseData.SetDirty("ADDBY");
							_inspectionDetailBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionDetailBaseData.ADDBY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("ADDBY");
						}
						else
						{
                            _inspectionDetailBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)(value) != _inspectionDetailBaseData.ADDDTTM)
						{
							_inspectionDetailBaseData.SetDirty("ADDDTTM");
							_inspectionDetailBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionDetailBaseData.ADDDTTM);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
                            _inspectionDetailBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APTRADEINSPDTLKEY":
					if (value is int)
					{
						if ((int)(value) != _inspectionDetailBaseData.APTRADEINSPDTLKEY)
						{
							_inspectionDetailBaseData.SetDirty("APTRADEINSPDTLKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_inspectionDetailBaseData.APTRADEINSPDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEINSPDTLKEY", _inspectionDetailBaseData.APTRADEINSPDTLKEY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APTRADEINSPDTLKEY");
						}
						else
						{
                            _inspectionDetailBaseData.SetNotNull("APTRADEINSPDTLKEY");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APTRADEINSPDTLTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)(value) != _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY)
						{
							_inspectionDetailBaseData.SetDirty("APTRADEINSPDTLTYPEKEY");
							_inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEINSPDTLTYPEKEY", _inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APTRADEINSPDTLTYPEKEY");
						}
						else
						{
                            _inspectionDetailBaseData.SetNotNull("APTRADEINSPDTLTYPEKEY");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APTRADEINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)(value) != _inspectionDetailBaseData.APTRADEINSPKEY)
						{
							_inspectionDetailBaseData.SetDirty("APTRADEINSPKEY");
							_inspectionDetailBaseData.APTRADEINSPKEY = (int)value;
							InternalOnPropertyChanged("APTRADEINSPKEY", _inspectionDetailBaseData.APTRADEINSPKEY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APTRADEINSPKEY");
						}
						else
						{
                            _inspectionDetailBaseData.SetNotNull("APTRADEINSPKEY");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)(value) != _inspectionDetailBaseData.COMMENTS)
						{
							_inspectionDetailBaseData.SetDirty("COMMENTS");
							_inspectionDetailBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("COMMENTS");
						}
						else
						{
                            _inspectionDetailBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)(value) != _inspectionDetailBaseData.COMMENTS_SEARCH)
						{
							_inspectionDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionDetailBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
                            _inspectionDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)(value) != _inspectionDetailBaseData.MODBY)
						{
							_inspectionDetailBaseData.SetDirty("MODBY");
							_inspectionDetailBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionDetailBaseData.MODBY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("MODBY");
						}
						else
						{
                            _inspectionDetailBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)(value) != _inspectionDetailBaseData.MODDTTM)
						{
							_inspectionDetailBaseData.SetDirty("MODDTTM");
							_inspectionDetailBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionDetailBaseData.MODDTTM);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
                            _inspectionDetailBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				default:
					r = base.SetDataValue(name,value);
					break;
			}
			return r;
		}
		
		/// <summary>Sets all the fields in this object to their default values.</summary>
		public override void SetDefaultValues()
		{
			_inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailBaseData.APTRADEINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APTRADEINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
#pragma warning restore 1591
