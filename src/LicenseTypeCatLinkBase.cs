using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Actions;
using Welririx.Core.Data.Conditions;
using Welririx.Core.LookAhead;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// TRADELICTYPECATLINK table class
	/// </summary>
	///
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class LicenseTypeCatLinkBase : LinkComponent, ILicenseTypeCatLinkBase
	{

		/// <summary>
		/// TRADELICTYPECATLINK data storage
		/// </summary>
		///
		/// <since>6.30</since>
		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class LicenseTypeCatLinkBaseData : ComponentData<LicenseTypeCatLinkBaseData>
		{
			public string		ADDBY;        //Added By
			public DateTime		ADDDTTM;        //Added Date & Time
			public string		LICCAT;        //License Category
			public int		LICTYPE;        //License Type ID
			public string		MODBY;        //Last Modified By
			public DateTime		MODDTTM;        //Last Modified Date & Time

			/// <since>6.30</since>
			public LicenseTypeCatLinkBaseData() : base(6) 
			{
			}

			/// <since>6.30</since>
			public override int GetColumnIndex(string name)
			{
				int returnvalue = -1;

				switch(name.ToUpper())
				{
					case "ADDBY": returnvalue = 0; break;
					case "ADDDTTM": returnvalue = 1; break;
					case "LICCAT": returnvalue = 2; break;
					case "LICTYPE": returnvalue = 3; break;
					case "MODBY": returnvalue = 4; break;
					case "MODDTTM": returnvalue = 5; break;
					default: break;
				}

				return returnvalue;
			}

			/// <since>6.30</since>
			protected override void Copy(LicenseTypeCatLinkBaseData from, LicenseTypeCatLinkBaseData to)
			{

				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.LICCAT = from.LICCAT;
				to.LICTYPE = from.LICTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		private LicenseTypeCatLinkBaseData _licenseTypeCatLinkBaseData = new LicenseTypeCatLinkBaseData();
		protected static SchemaTable m_SchemaTable = null;

		/// <since>6.30</since>
		public LicenseTypeCatLinkBase() : base()
		{
			m_sTableName = "TRADELICTYPECATLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "LICCAT"));
			KeyColumns.Add(new DBRef(m_sTableName, "LICTYPE"));
			ParentLinkages.Add(new DBParentLinkage("LICTYPE", "APTRADEDEFNKEY", "TRADELICTYPE"));
			SetDefaultValues();
		}

		/// <since>6.30</since>
		public LicenseTypeCatLinkBase (SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADELICTYPECATLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "LICCAT"));
			KeyColumns.Add(new DBRef(m_sTableName, "LICTYPE"));
			ParentLinkages.Add(new DBParentLinkage("LICTYPE", "APTRADEDEFNKEY", "TRADELICTYPE"));
			SetDefaultValues();
		}

		#region Properties
		/// <since>6.30</since>
		public virtual ILicenseCategory LicenseCategory
		{
			get
			{
				Result result;
				IComponent item;

				if (_licenseTypeCatLinkBaseData.LICCAT == NullDefault.StringDefault) 
				{
					_licenseTypeCatLinkBaseData.LICCAT = " ";
					_licenseTypeCatLinkBaseData.SetNotNull("LICCAT");
				}

				result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseCategory", "LicenseCategory", out item);


				if (result[0].Code == 30) 
				{
					((LicenseCategory)item).Code = _licenseTypeCatLinkBaseData.LICCAT;
				}
				else if (item != null) 
				{
					_licenseTypeCatLinkBaseData.LICCAT = ((LicenseCategory)item).Code;
					InternalOnPropertyChanged("LICCAT", _licenseTypeCatLinkBaseData.LICCAT);
				}

				return (ILicenseCategory)item;
			}

			set
			{
				bool setParentDirty = false;
				bool notify = false;

				if ((value == null && _licenseTypeCatLinkBaseData.LICCAT != NullDefault.StringDefault) || (value != null && _licenseTypeCatLinkBaseData.LICCAT != ((LicenseCategory)value).Code) )
				{
					_licenseTypeCatLinkBaseData.SetDirty("LICCAT");
					notify = true;
					IsValid = false;
					IsLoaded = false;
					setParentDirty = true;
				}

				if (value == null || ((LicenseCategory)value).Code == "") 
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseCategory", "LicenseCategory");
					_licenseTypeCatLinkBaseData.LICCAT = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseCategory", "LicenseCategory", (IComponent)value);
					_licenseTypeCatLinkBaseData.LICCAT = ((LicenseCategory)value).Code;
				}

				_licenseTypeCatLinkBaseData.SetNotNull("LICCAT");

				if (setParentDirty) 
				{
					NotifyParent();
				}

				if (notify) 
				{
					InternalOnPropertyChanged("LICCAT", _licenseTypeCatLinkBaseData.LICCAT);
				}
			}
		}


		/// <since>6.33</since>
		public virtual ILicenseType LicenseType
		{
			get
			{
				Result result;
				IComponent item;

				if (_licenseTypeCatLinkBaseData.LICTYPE == NullDefault.IntDefault) 
				{
					_licenseTypeCatLinkBaseData.LICTYPE = 1;
					_licenseTypeCatLinkBaseData.SetNotNull("LICTYPE");
				}

				result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", out item);


				if (result[0].Code == 30) 
				{
					((LicenseType)item).LicenseTypeKey = _licenseTypeCatLinkBaseData.LICTYPE;
				}
				else if (item != null) 
				{
					_licenseTypeCatLinkBaseData.LICTYPE = ((LicenseType)item).LicenseTypeKey;
					InternalOnPropertyChanged("LICTYPE", _licenseTypeCatLinkBaseData.LICTYPE);
				}

				return (ILicenseType)item;
			}

			set
			{
				bool setParentDirty = false;
				bool notify = false;

				if ((value == null && _licenseTypeCatLinkBaseData.LICTYPE != NullDefault.IntDefault) || (value != null && _licenseTypeCatLinkBaseData.LICTYPE != ((LicenseType)value).LicenseTypeKey) )
				{
					_licenseTypeCatLinkBaseData.SetDirty("LICTYPE");
					notify = true;
					IsValid = false;
					IsLoaded = false;
					setParentDirty = true;
				}

				if (value == null || ((LicenseType)value).LicenseTypeKey == 0) 
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType");
					_licenseTypeCatLinkBaseData.LICTYPE = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", (IComponent)value);
					_licenseTypeCatLinkBaseData.LICTYPE = ((LicenseType)value).LicenseTypeKey;
				}

				_licenseTypeCatLinkBaseData.SetNotNull("LICTYPE");

				if (setParentDirty) 
				{
					NotifyParent();
				}

				if (notify) 
				{
					InternalOnPropertyChanged("LICTYPE", _licenseTypeCatLinkBaseData.LICTYPE);
				}
			}
		}
		#endregion

		/// <summary>
		/// Component License
		/// </summary>
		/// 
		/// <since>6.32</since>
		public override string SystemLicense { get { return "SELTAVO Trade Licensing"; } }

		/// <summary>
		/// Underlying Data for this component
		/// </summary>
		///
		/// <since>6.30</since>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{ 
			get	{ return _licenseTypeCatLinkBaseData; } 
		}

		/// <since>6.30</since>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		/// <since>6.10</since>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result res;

			result = base.CheckChildrenInDatabase();
			if (LicenseCategory != null) 
			{
				res = LicenseCategory.CheckInDatabase();
				if (!res.IsSuccess) 
				{
					result = result.Add(new Result(9339000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LicenseCategory")));
					result = result.Add(res);
				}
				else if (IsDirty("LICCAT") && !LicenseCategory.IsEffective && ((IReadOnlyComponent)LicenseCategory).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LicenseCategory")));
				}
				else
				{
					LicenseCategory = LicenseCategory;
				}
			}

			if (LicenseType != null) 
			{
				res = LicenseType.CheckInDatabase();
				if (!res.IsSuccess) 
				{
					result = result.Add(new Result(9339001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LicenseType")));
					result = result.Add(res);
				}
				else if (IsDirty("LICTYPE") && !LicenseType.IsEffective && ((IReadOnlyComponent)LicenseType).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LicenseType")));
				}
				else
				{
					LicenseType = LicenseType;
				}
			}

			return result;
		}

		/// <since>6.30</since>
		public override object GetDataValue(string name)
		{
			object dataValue;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					dataValue = _licenseTypeCatLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					dataValue = _licenseTypeCatLinkBaseData.ADDDTTM;
					break;
				case "LICCAT":
					dataValue = _licenseTypeCatLinkBaseData.LICCAT;
					break;
				case "LICTYPE":
					dataValue = _licenseTypeCatLinkBaseData.LICTYPE;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					dataValue = _licenseTypeCatLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					dataValue = _licenseTypeCatLinkBaseData.MODDTTM;
					break;
				default:
					dataValue = base.GetDataValue(name);
					break;
			}

			return dataValue;
		}
		/// <since>6.30</since>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			CRelation aRel;

			if(!oFKRelationships.ContainsKey("FK_LICTYPECATLINK_1"))
			{
				aRel = new CRelation();

				aRel.Name = "FK_LICTYPECATLINK_";
				aRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPECATLINK";
				aRel.FromKey = "LICCAT";
				aRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICCAT";
				aRel.ToKey = "CODE";
				aRel.CommonID = "LicenseCode";

				oFKRelationships.Add("FK_LICTYPECATLINK_1", aRel);
			}

			if(!oFKRelationships.ContainsKey("FK_LICTYPECATLINK_LICTYPE1"))
			{
				aRel = new CRelation();

				aRel.Name = "FK_LICTYPECATLINK_LICTYPE";
				aRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPECATLINK";
				aRel.FromKey = "LICTYPE";
				aRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				aRel.ToKey = "APTRADEDEFNKEY";
				aRel.CommonID = "LicenseCategories";

				oFKRelationships.Add("FK_LICTYPECATLINK_LICTYPE1", aRel);
			}
			return result;
		}

		/// <since>6.30</since>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			SchemaColumn column;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADELICTYPECATLINK";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "LicenseTypeCatLink";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicenseTypeCatLink";
						oTable.TableType = TableType.Detail;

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
						oTable.Columns.Add("ADDBY", column);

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
						oTable.Columns.Add("ADDDTTM", column);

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
						oTable.Columns.Add("MODBY", column);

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
						oTable.Columns.Add("MODDTTM", column);

						column = new SchemaColumn();
						column.Name = "LICCAT";
						column.CommonID = "LicenseCategory";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.FKey = "SELTAVO.TradeLicense.TRADELICCAT";
						column.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseCategory";
						column.FKeyColName = "CODE";
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("LICCAT");
						oTable.Columns.Add("LICCAT", column);

						column = new SchemaColumn();
						column.Name = "LICTYPE";
						column.CommonID = "LicenseType";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
						column.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
						column.FKeyColName = "APTRADEDEFNKEY";
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("LICTYPE");
						oTable.Columns.Add("LICTYPE", column);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}

		/// <since>6.30</since>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		/// <since>6.30</since>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;

			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		/// <since>6.30</since>
		public override Result SetDataValue(string name, object value)
		{

			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _licenseTypeCatLinkBaseData.ADDBY)
						{
							_licenseTypeCatLinkBaseData.SetDirty("ADDBY");
							_licenseTypeCatLinkBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _licenseTypeCatLinkBaseData.ADDBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseTypeCatLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseTypeCatLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _licenseTypeCatLinkBaseData.ADDDTTM)
						{
							_licenseTypeCatLinkBaseData.SetDirty("ADDDTTM");
							_licenseTypeCatLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _licenseTypeCatLinkBaseData.ADDDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseTypeCatLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseTypeCatLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "LICCAT":
					if(value is string)
					{
						if((string)value != _licenseTypeCatLinkBaseData.LICCAT)
						{
							_licenseTypeCatLinkBaseData.SetDirty("LICCAT");
							IsValid = false;
							IsLoaded = false;
							_licenseTypeCatLinkBaseData.LICCAT = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("LICCAT", _licenseTypeCatLinkBaseData.LICCAT);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseTypeCatLinkBaseData.SetNull("LICCAT");
						}
						else
						{
							_licenseTypeCatLinkBaseData.SetNotNull("LICCAT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "LICTYPE":
					if(value is Int32)
					{
						if((int)value != _licenseTypeCatLinkBaseData.LICTYPE)
						{
							_licenseTypeCatLinkBaseData.SetDirty("LICTYPE");
							IsValid = false;
							IsLoaded = false;
							_licenseTypeCatLinkBaseData.LICTYPE = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("LICTYPE", _licenseTypeCatLinkBaseData.LICTYPE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseTypeCatLinkBaseData.SetNull("LICTYPE");
						}
						else
						{
							_licenseTypeCatLinkBaseData.SetNotNull("LICTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _licenseTypeCatLinkBaseData.MODBY)
						{
							_licenseTypeCatLinkBaseData.SetDirty("MODBY");
							_licenseTypeCatLinkBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _licenseTypeCatLinkBaseData.MODBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseTypeCatLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseTypeCatLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _licenseTypeCatLinkBaseData.MODDTTM)
						{
							_licenseTypeCatLinkBaseData.SetDirty("MODDTTM");
							_licenseTypeCatLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _licenseTypeCatLinkBaseData.MODDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseTypeCatLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseTypeCatLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		/// <since>6.30</since>
		public override void SetDefaultValues()
		{
			_licenseTypeCatLinkBaseData.ADDBY = NullDefault.StringDefault;
			_licenseTypeCatLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseTypeCatLinkBaseData.LICCAT = NullDefault.StringDefault;
			_licenseTypeCatLinkBaseData.LICTYPE = NullDefault.IntDefault;
			_licenseTypeCatLinkBaseData.MODBY = NullDefault.StringDefault;
			_licenseTypeCatLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		private static object m_SchemaTableSync = new object(); 
	} // End Class

	/// <summary>
	/// LicenseTypeCatLink component.
	/// </summary>
	///
	[Serializable()]
	public class LicenseTypeCatLink : LicenseTypeCatLinkBase, ILicenseTypeCatLink
	{
		/// <summary>
		/// The LicenseTypeCatLink constructor
		/// </summary>
		///
		/// <since>6.30</since>
		public LicenseTypeCatLink() : base() 
		{
		}

		/// <summary>
		/// The LicenseTypeCatLink constructor
		/// </summary>
		/// 
		/// <param name="info">The SerializationInfo</param>
		/// <param name="context">The StreamingContext</param>
		/// 
		/// <since>6.30</since>
		public LicenseTypeCatLink (SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private const string AddSavePoint = "AddLicenseTypeCatLink";
		private const string UpdateSavePoint = "UpdateLicenseTypeCatLink";
		private const string DeleteSavePoint = "DeleteLicenseTypeCatLink";

		/// <summary>
		/// Add this LicenseTypeCatLink.
		/// </summary>
		///
		/// <returns>
		/// Result object containing the status of the add including any error/warning conditions.
		/// </returns>
		///
		/// <since>6.30</since>
		public override Result Add()
		{
			Result result = Result.Success;
			result = base.BeginTransaction(AddSavePoint);
			if(result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();
					if(result.IsSuccess)
					{
						result = base.CommitTransaction(AddSavePoint);
					}
					else{
						result = result.Add(base.RollBackTransaction(AddSavePoint));
					}
				}
				catch(Exception ex)
				{
					result = result.Add(base.RollBackTransaction(AddSavePoint));
					result = result.Add(new Result(2031, ResultSeverity.Error, ex));
				}
			}
			return result;
		}

		/// <summary>
		/// Update this LicenseTypeCatLink.
		/// </summary>
		///
		/// <returns>
		/// Result object containing the status of the update including any error/warning conditions.
		/// </returns>
		///
		/// <since>6.30</since>
		public override Result Update()
		{
			Result result = Result.Success;
			result = base.BeginTransaction(UpdateSavePoint);
			if(result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();
					if(result.IsSuccess)
					{
						result = base.CommitTransaction(UpdateSavePoint);
					}
					else{
						result = result.Add(base.RollBackTransaction(UpdateSavePoint));
					}
				}
				catch(Exception ex)
				{
					result = result.Add(base.RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032, ResultSeverity.Error, ex));
				}
			}
			return result;
		}

		/// <summary>
		/// Delete this LicenseTypeCatLink.
		/// </summary>
		///
		/// <returns>
		/// Result object containing the status of the delete including any error/warning conditions.
		/// </returns>
		///
		/// <since>6.30</since>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = base.BeginTransaction(DeleteSavePoint);
			if(result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();
					if(result.IsSuccess)
					{
						result = base.CommitTransaction(DeleteSavePoint);
					}
					else{
						result = result.Add(base.RollBackTransaction(DeleteSavePoint));
					}
				}
				catch(Exception ex)
				{
					result = result.Add(base.RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result(2033, ResultSeverity.Error, ex));
				}
			}
			return result;
		}

	}
}
