using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Logging;
using Welririx.Core.Util;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionResultGroupLinkBase : LinkComponent, IInspectionResultGroupLinkBase
	{
		#region Data
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionResultGroupLinkBaseData : ComponentData<InspectionResultGroupLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int FILTERGRP;
			public string INSPRES;
			public string MODBY;
			public DateTime MODDTTM;
			public InspectionResultGroupLinkBaseData()
				: base(6)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						columnIndex = 0;
						break;
					}
					case "ADDDTTM":
					{
						columnIndex = 1;
						break;
					}
					case "FILTERGRP":
					{
						columnIndex = 2;
						break;
					}
					case "INSPRES":
					{
						columnIndex = 3;
						break;
					}
					case "MODBY":
					{
						columnIndex = 4;
						break;
					}
					case "MODDTTM":
					{
						columnIndex = 5;
						break;
					}
				}
				return columnIndex;
			}
			
			protected override void Copy(InspectionResultGroupLinkBaseData from, InspectionResultGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.INSPRES = from.INSPRES;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		private InspectionResultGroupLinkBaseData _inspectionResultGroupLinkBaseData = new InspectionResultGroupLinkBaseData();
		#endregion
		
		#region Constructors/Destructors/Dispose
		public InspectionResultGroupLinkBase () : base()
		{
			m_sTableName = "TRADEINSPRESGRPLINK";
			KeyColumns.Add(new DBRef (m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef (m_sTableName, "INSPRES"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "TRADEINSPRESULT"));
			SetDefaultValues();
		}

		
		public InspectionResultGroupLinkBase (SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEINSPRESGRPLINK";
			KeyColumns.Add(new DBRef (m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef (m_sTableName, "INSPRES"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "TRADEINSPRESULT"));
			SetDefaultValues();
		}
		#endregion
		
		#region Public Properties
		public virtual IFilterGroup FilterGroup
		{
			get
			{
				Result res = null;
				IComponent value = null;
				if ((this._inspectionResultGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault))
				{
					this._inspectionResultGroupLinkBaseData.FILTERGRP = 1;
					this._inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
				res = GetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup", ref value, true);
				if (res[0].Code == 30)
				{
					((IFilterGroupBase)value).FilterGroupKey = this._inspectionResultGroupLinkBaseData.FILTERGRP;
				}
				else
				{
					if (value != null)
					{
						this._inspectionResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
						InternalOnPropertyChanged("FILTERGRP", this._inspectionResultGroupLinkBaseData.FILTERGRP);
					}
				}
				return ((IFilterGroup)value);
			}
			set
			{
				bool res = false;
				bool changed = false;
				if (((value == null)  
							&& (this._inspectionResultGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault)) 
							|| ((value != null)  
							&& (this._inspectionResultGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey)))
				{
					this._inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					res = true;
				}
				if (((value == null)  
							|| (((IFilterGroupBase)value).FilterGroupKey == 0)))
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup");
					this._inspectionResultGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup", (IComponent)value);
					this._inspectionResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}
				this._inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
				if (res)
				{
					NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("FILTERGRP", this._inspectionResultGroupLinkBaseData.FILTERGRP);
				}
			}
		}
		
		public virtual IInspectionResult InspectionResult
		{
			get
			{
				Result res = null;
				IComponent value = null;
				if ((this._inspectionResultGroupLinkBaseData.INSPRES == NullDefault.StringDefault))
				{
					this._inspectionResultGroupLinkBaseData.INSPRES = " ";
					this._inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
				}
				res = GetChild("Welririx.SELTAVO.TradeLicense.InspectionResult", "InspectionResult", ref value, true);
				if (res[0].Code == 30)
				{
					((IComponentCode)value).Code = this._inspectionResultGroupLinkBaseData.INSPRES;
				}
				else
				{
					if (value != null)
					{
						this._inspectionResultGroupLinkBaseData.INSPRES = ((IComponentCode)value).Code;
						InternalOnPropertyChanged("INSPRES", this._inspectionResultGroupLinkBaseData.INSPRES);
					}
				}
				return ((IInspectionResult)value);
			}
			set
			{
				bool res = false;
				bool changed = false;
				if (((value == null)  
							&& (this._inspectionResultGroupLinkBaseData.INSPRES != NullDefault.StringDefault)) 
							|| ((value != null)  
							&& (this._inspectionResultGroupLinkBaseData.INSPRES != ((IComponentCode)value).Code)))
				{
					this._inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					res = true;
				}
				if (((value == null)  
							|| (((IComponentCode)value).Code == System.String.Empty)))
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionResult", "InspectionResult");
					this._inspectionResultGroupLinkBaseData.INSPRES = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.InspectionResult", "InspectionResult", (IComponent)value);
					this._inspectionResultGroupLinkBaseData.INSPRES = ((IComponentCode)value).Code;
				}
				this._inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
				if (res)
				{
					NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("INSPRES", this._inspectionResultGroupLinkBaseData.INSPRES);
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
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Default)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionResultGroupLinkBaseData;
			}
		}
		#endregion
		
		#region Public Methods
		protected override Result CheckAllRequired ()
		{
			Result res = Result.Success;
			Result tres = Result.Success;
			res = base.CheckAllRequired();
			if ((FilterGroup != null))
			{
				tres = FilterGroup.CheckRequiredIDs();
			}
			if (((FilterGroup).IsNullRec 
						|| (IsNull("FILTERGRP") 
						|| (!tres.IsSuccess))))
			{
				res = res.Add(tres);
				res = res.Add(new Result(4755000, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new [] {"FilterGroup", "InspectionResultGroupLink"})));
			}
			if ((InspectionResult != null))
			{
				tres = InspectionResult.CheckRequiredIDs();
			}
			if (((InspectionResult).IsNullRec 
						|| (IsNull("INSPRES") 
						|| (!tres.IsSuccess))))
			{
				res = res.Add(tres);
				res = res.Add(new Result(4755002, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new [] {"InspectionResult", "InspectionResultGroupLink"})));
			}
			return res;
		}
		
		protected override Result CheckChildrenInDatabase ()
		{
			Result res = Result.Success;
			Result tres = Result.Success;
			res = base.CheckChildrenInDatabase();
			if ((FilterGroup != null))
			{
				tres = FilterGroup.CheckInDatabase();
				if ((!tres.IsSuccess))
				{
					res = res.Add(new Result(4755001, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new [] {"FilterGroup"})));
					res = res.Add(tres);
				}
				else if (IsDirty("FILTERGRP") && !FilterGroup.IsEffective && ((IReadOnlyComponent)this.FilterGroup).IsLoaded)
                {
                    res =
                        res.Add(new Result(2029, Welririx.Core.ResultSeverity.Critical,
                                           LoadLocalString("Component_ErrorNotEffective",
                                                           new[] {"FilterGroup"})));
				}
				else
				{
					FilterGroup = FilterGroup;
				}
			}
			if ((InspectionResult != null))
			{
				tres = InspectionResult.CheckInDatabase();
				if ((!tres.IsSuccess))
				{
					res = res.Add(new Result(4755003, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new [] {"InspectionResult"})));
					res = res.Add(tres);
				}
				else if (IsDirty("INSPRES") && !InspectionResult.IsEffective && ((IReadOnlyComponent)this.InspectionResult).IsLoaded)
                {
                    res =
                        res.Add(new Result(2029, Welririx.Core.ResultSeverity.Critical,
                                           LoadLocalString("Component_ErrorNotEffective",
                                                           new[] {"InspectionResult"})));
				}
				else
				{
					InspectionResult = InspectionResult;
				}
			}
			return res;
		}
		
		public override Object GetDataValue(string name)
		{
			object data = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					data = this._inspectionResultGroupLinkBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					data = this._inspectionResultGroupLinkBaseData.ADDDTTM;
					break;
				}
				case "FILTERGRP":
				{
					data = this._inspectionResultGroupLinkBaseData.FILTERGRP;
					break;
				}
				case "INSPRES":
				{
					data = this._inspectionResultGroupLinkBaseData.INSPRES;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					data = this._inspectionResultGroupLinkBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					data = this._inspectionResultGroupLinkBaseData.MODDTTM;
					break;
				}
				default:
				{
					data = base.GetDataValue(name);
					break;
				}
			}
			return data;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			if ((oFKRelationships.ContainsKey("FK_INSPRESGRP_FILTERGRP1") == false))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_INSPRESGRP_FILTERGRP";
				rel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPRESGRPLINK";
				rel.FromKey = "FILTERGRP";
				rel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEFILTERGRP";
				rel.ToKey = "TRADEFILTERGRPKEY";
				rel.CommonID = "InspectionResultLinks";
				oFKRelationships.Add("FK_INSPRESGRP_FILTERGRP1", rel);
			}
			if ((oFKRelationships.ContainsKey("FK_INSPRESGRP_INSPRES1") == false))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_INSPRESGRP_INSPRES";
				rel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPRESGRPLINK";
				rel.FromKey = "INSPRES";
				rel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPRESULT";
				rel.ToKey = "CODE";
				rel.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_INSPRESGRP_INSPRES1", rel);
			}
			return res;
		}
		
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
			Result res = Result.Success;
			if ((m_SchemaTable == null))
			{
				lock(m_SchemaTableSync)
				{
					if ((m_SchemaTable == null))
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADEINSPRESGRPLINK";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "InspectionResultGroupLink";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.InspectionResultGroupLink";
						oTable.TableType = Welririx.Core.Data.TableType.Component;
						SchemaColumn col = null;
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);
						col = new SchemaColumn();
						col.Name = "FILTERGRP";
						col.CommonID = "FilterGroup";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "SELTAVO.TradeLicense.TRADEFILTERGRP";
						col.FKeyAsCommonID = "SELTAVO.TradeLicense.FilterGroup";
						col.FKeyColName = "TRADEFILTERGRPKEY";
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", col);
						col = new SchemaColumn();
						col.Name = "INSPRES";
						col.CommonID = "InspectionResult";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "SELTAVO.TradeLicense.TRADEINSPRESULT";
						col.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionResult";
						col.FKeyColName = "CODE";
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("INSPRES");
						oTable.Columns.Add("INSPRES", col);
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;
			res = GetSchemaTable(out oTable);
			if (res.IsSuccess)
			{
				res = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return res;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ((value is System.String))
					{
						if ((((string)(value)) != this._inspectionResultGroupLinkBaseData.ADDBY))
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("ADDBY");
							this._inspectionResultGroupLinkBaseData.ADDBY = ((string)(value));
							InternalOnPropertyChanged("ADDBY", this._inspectionResultGroupLinkBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._inspectionResultGroupLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							this._inspectionResultGroupLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ((value is System.DateTime))
					{
						if ((((System.DateTime)(value)) != this._inspectionResultGroupLinkBaseData.ADDDTTM))
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("ADDDTTM");
							this._inspectionResultGroupLinkBaseData.ADDDTTM = ((System.DateTime)(value));
							InternalOnPropertyChanged("ADDDTTM", this._inspectionResultGroupLinkBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._inspectionResultGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._inspectionResultGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				}
				case "FILTERGRP":
				{
					if ((value is System.Int32))
					{
						if ((((int)(value)) != this._inspectionResultGroupLinkBaseData.FILTERGRP))
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							this._inspectionResultGroupLinkBaseData.FILTERGRP = ((int)(value));
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", this._inspectionResultGroupLinkBaseData.FILTERGRP);
						}
						if (Component.IsEmptyValue(value))
						{
							this._inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							this._inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				}
				case "INSPRES":
				{
					if ((value is System.String))
					{
						if ((((string)(value)) != this._inspectionResultGroupLinkBaseData.INSPRES))
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
							IsValid = false;
							IsLoaded = false;
							this._inspectionResultGroupLinkBaseData.INSPRES = ((string)(value));
							NotifyParent();
							InternalOnPropertyChanged("INSPRES", this._inspectionResultGroupLinkBaseData.INSPRES);
						}
						if (Component.IsEmptyValue(value))
						{
							this._inspectionResultGroupLinkBaseData.SetNull("INSPRES");
						}
						else
						{
							this._inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
						}
					}
					else
					{
						res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ((value is System.String))
					{
						if ((((string)(value)) != this._inspectionResultGroupLinkBaseData.MODBY))
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("MODBY");
							this._inspectionResultGroupLinkBaseData.MODBY = ((string)(value));
							InternalOnPropertyChanged("MODBY", this._inspectionResultGroupLinkBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._inspectionResultGroupLinkBaseData.SetNull("MODBY");
						}
						else
						{
							this._inspectionResultGroupLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ((value is System.DateTime))
					{
						if ((((System.DateTime)(value)) != this._inspectionResultGroupLinkBaseData.MODDTTM))
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("MODDTTM");
							this._inspectionResultGroupLinkBaseData.MODDTTM = ((System.DateTime)(value));
							InternalOnPropertyChanged("MODDTTM", this._inspectionResultGroupLinkBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._inspectionResultGroupLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._inspectionResultGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					res = base.SetDataValue(name, value);
					break;
				}
			}
			return res;
		}
		
		public override void SetDefaultValues()
		{
			this._inspectionResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			this._inspectionResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._inspectionResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			this._inspectionResultGroupLinkBaseData.INSPRES = NullDefault.StringDefault;
			this._inspectionResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			this._inspectionResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
		
		private static object m_SchemaTableSync = new object();
		
		protected static SchemaTable m_SchemaTable;
	}
}
