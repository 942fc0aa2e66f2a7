using System;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.DBAccess;
using Welririx.Pattern;
using System.CodeDom.Compiler;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The base class that implements ILicenseCategoryGroupLinkBase.
	/// </summary>
	[GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseCategoryGroupLinkBase : LinkComponent, ILicenseCategoryGroupLinkBase
	{
		/// <summary>
		/// Schema table for static readonly property SchemaTable.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;

		/// <summary>
		/// Object for synchronizing access to the SchemaTable.
		/// </summary>
		static private object m_SchemaTableSync = new object();

		private LicenseCategoryGroupLinkBaseData _licenseCategoryGroupLinkBaseData = new LicenseCategoryGroupLinkBaseData();

		/// <summary>
		/// Constructor.
		/// </summary>
		public LicenseCategoryGroupLinkBase()
		{
			m_sTableName = "TRADELICCATGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "LICENSECATEGORY"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP","TRADEFILTERGRPKEY","TRADEFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("LICENSECATEGORY","CODE","TRADELICCAT"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public LicenseCategoryGroupLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
			m_sTableName = "TRADELICCATGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "LICENSECATEGORY"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP","TRADEFILTERGRPKEY","TRADEFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("LICENSECATEGORY","CODE","TRADELICCAT"));
			SetDefaultValues();
		}

		/// <summary>Gets or sets the FilterGroup component for this Component.</summary>
		public virtual IFilterGroup FilterGroup
		{
			get
			{
				Result oResult = null;
				IComponent oComponent = null;
				if (_licenseCategoryGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_licenseCategoryGroupLinkBaseData.FILTERGRP = 1;
					_licenseCategoryGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IFilterGroupBase)(IFilterGroup)oComponent).FilterGroupKey = _licenseCategoryGroupLinkBaseData.FILTERGRP;
				}
				else if((object)oComponent != null)
				{
					_licenseCategoryGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup)oComponent).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _licenseCategoryGroupLinkBaseData.FILTERGRP);
				}
				return (IFilterGroup)oComponent;
			}
			set
			{
				bool bComponentHasChanged = false;
				bool bPropertyHasChanged = false;
				if(((value == null) && (_licenseCategoryGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault)) ||
					((value != null) && (_licenseCategoryGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey)))
				{
					_licenseCategoryGroupLinkBaseData.SetDirty("FILTERGRP");
					bPropertyHasChanged = true;
					IsValid = false;
					IsLoaded = false;
					bComponentHasChanged = true;
				}

				if((value == null) || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup");
					_licenseCategoryGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup", (IComponent)value);
					_licenseCategoryGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}

				_licenseCategoryGroupLinkBaseData.SetNotNull("FILTERGRP");
				if (bComponentHasChanged)
				{
					NotifyParent();
				}
				if(bPropertyHasChanged)
				{
					InternalOnPropertyChanged("FILTERGRP", _licenseCategoryGroupLinkBaseData.FILTERGRP);
				}

			}
		}

		/// <summary>Gets or sets the LicenseCategory component for this Component.</summary>
		public virtual ILicenseCategory LicenseCategory
		{
			get
			{
				Result oResult = null;
				IComponent oComponent = null;
				if (_licenseCategoryGroupLinkBaseData.LICENSECATEGORY == NullDefault.StringDefault)
				{
					_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = " ";
					_licenseCategoryGroupLinkBaseData.SetNotNull("LICENSECATEGORY");
				}
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.LicenseCategory", "LicenseCategory", ref oComponent, true);
				if (oResult[0].Code == 30)
				{
					((IComponentCode)(ILicenseCategory)oComponent).Code = _licenseCategoryGroupLinkBaseData.LICENSECATEGORY;
				}
				else if((object)oComponent != null)
				{
					_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = ((IComponentCode)(ILicenseCategory)oComponent).Code;
					InternalOnPropertyChanged("LICENSECATEGORY", _licenseCategoryGroupLinkBaseData.LICENSECATEGORY);
				}
				return (ILicenseCategory)oComponent;
			}
			set
			{
				bool bComponentHasChanged = false;
				bool bPropertyHasChanged = false;
				if(((value == null) && (_licenseCategoryGroupLinkBaseData.LICENSECATEGORY != NullDefault.StringDefault)) ||
					((value != null) && (_licenseCategoryGroupLinkBaseData.LICENSECATEGORY != ((IComponentCode)value).Code)))
				{
					_licenseCategoryGroupLinkBaseData.SetDirty("LICENSECATEGORY");
					bPropertyHasChanged = true;
					IsValid = false;
					IsLoaded = false;
					bComponentHasChanged = true;
				}

				if((value == null) || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseCategory", "LicenseCategory");
					_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseCategory", "LicenseCategory", (IComponent)value);
					_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = ((IComponentCode)value).Code;
				}

				_licenseCategoryGroupLinkBaseData.SetNotNull("LICENSECATEGORY");
				if (bComponentHasChanged)
				{
					NotifyParent();
				}
				if(bPropertyHasChanged)
				{
					InternalOnPropertyChanged("LICENSECATEGORY", _licenseCategoryGroupLinkBaseData.LICENSECATEGORY);
				}

			}
		}

		/// <summary>
		/// Returns the license associated with this component class.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Gets the underlying ComponentData object for this Component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _licenseCategoryGroupLinkBaseData;
			}
		}

		/// <summary>
		/// Performs all data checking for the Component when part of a Save.  Meant to be replaced in component subclass.
		/// </summary>
		/// <returns>Result where the action attempted has succeeded or failed with an explanation.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckAllRequired();

			if (FilterGroup != null)
			{
				childResult = ((IComponent)FilterGroup).CheckRequiredIDs();
			}
			if(((IComponent)FilterGroup).IsNullRec || IsNull("FILTERGRP") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(4621000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"FilterGroup", "LicenseCategoryGroupLink"})));

			}
			if (LicenseCategory != null)
			{
				childResult = ((IComponent)LicenseCategory).CheckRequiredIDs();
			}
			if(((IComponent)LicenseCategory).IsNullRec || IsNull("LICENSECATEGORY") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(4621002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"LicenseCategory", "LicenseCategoryGroupLink"})));

			}
			return (result);
		}

		/// <summary>
		/// Performs the checking on the children components if they're valid for the Component when part of a Save.
		/// </summary>
		/// <returns>Result where the action attempted has succeeded or failed with an explanation.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			if (FilterGroup != null)
			{
				childResult = ((IComponent)FilterGroup).CheckInDatabase();
				if (childResult.IsSuccess == false)
				{
					result = result.Add(new Result(4621001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"FilterGroup"})));
					result = result.Add(childResult);
				}
				else if(IsDirty("FILTERGRP") && !((IComponent)FilterGroup).IsEffective && ((IReadOnlyComponent)FilterGroup).IsLoaded )
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"FilterGroup"})));
				}
				else
				{
					this.FilterGroup = this.FilterGroup;
				}
			}

			if (LicenseCategory != null)
			{
				childResult = ((IComponent)LicenseCategory).CheckInDatabase();
				if (childResult.IsSuccess == false)
				{
					result = result.Add(new Result(4621003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LicenseCategory"})));
					result = result.Add(childResult);
				}
				else if(IsDirty("LICENSECATEGORY") && !((IComponent)LicenseCategory).IsEffective && ((IReadOnlyComponent)LicenseCategory).IsLoaded )
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"LicenseCategory"})));
				}
				else
				{
					this.LicenseCategory = this.LicenseCategory;
				}
			}

			return (result);
		}

		/// <summary>
		/// This infrastructure method is not meant to be called directly by clients.
		/// </summary>
		/// <param name="name">The column to evaluate the value of.</param>
		/// <returns>The Value or Underlying Value of the Column</returns>
		public override Object GetDataValue(string name)
		{
			object result = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _licenseCategoryGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _licenseCategoryGroupLinkBaseData.ADDDTTM;
					break;
				case "FILTERGRP":
					result = _licenseCategoryGroupLinkBaseData.FILTERGRP;
					break;
				case "LICENSECATEGORY":
					result = _licenseCategoryGroupLinkBaseData.LICENSECATEGORY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _licenseCategoryGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					result = _licenseCategoryGroupLinkBaseData.MODDTTM;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}

			return (result);
		}


		/// <summary>
		/// Gets a RelationPool containing all FK's between components this component touches.
		/// </summary>
		/// <param name="oFKRelationships">A RelationPool containing all FK's between components this component touches.</param>
		/// <returns>Result where the action attempted has succeeded or failed with an explanation.</returns>
		static public Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_LICCATGRP_FILTERGRP1"))
			{
				CRelation oRel = new Welririx.Core.Data.CRelation();
				oRel.Name = "FK_LICCATGRP_FILTERGRP";
				oRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICCATGRPLINK";
				oRel.FromKey = "FILTERGRP";
				oRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEFILTERGRP";
				oRel.ToKey = "TRADEFILTERGRPKEY";
				oRel.CommonID = "LicenseCategoryLinks";
				oFKRelationships.Add("FK_LICCATGRP_FILTERGRP1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_LICCATGRP_LICCAT1"))
			{
				CRelation oRel = new Welririx.Core.Data.CRelation();
				oRel.Name = "FK_LICCATGRP_LICCAT";
				oRel.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADELICCATGRPLINK";
				oRel.FromKey = "LICENSECATEGORY";
				oRel.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICCAT";
				oRel.ToKey = "CODE";
				oRel.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_LICCATGRP_LICCAT1", oRel);
			}
			return(oResult);
		}

		/// <summary>
		/// The schema for this class
		/// </summary>
        /// <param name="oTable">The value of this method.</param>
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();

						oTable.Name = "TRADELICCATGRPLINK";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "LicenseCategoryGroupLink";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.LicenseCategoryGroupLink";
						oTable.TableType = TableType.Table | TableType.Link;
						SchemaColumn oColumn;


						// Column ADDBY
						oColumn = new Welririx.Core.Data.SchemaColumn();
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
						// Column ADDDTTM
						oColumn = new Welririx.Core.Data.SchemaColumn();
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
						// Column FILTERGRP
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "FILTERGRP";
						oColumn.CommonID = "FilterGroup";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
							oColumn.FKey = "SELTAVO.TradeLicense.TRADEFILTERGRP";
							oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.FilterGroup";
							oColumn.FKeyColName = "TRADEFILTERGRPKEY";
							oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", oColumn);
						// Column MODBY
						oColumn = new Welririx.Core.Data.SchemaColumn();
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
						// Column MODDTTM
						oColumn = new Welririx.Core.Data.SchemaColumn();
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
						// Column LICENSECATEGORY
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "LICENSECATEGORY";
						oColumn.CommonID = "LicenseCategory";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
							oColumn.FKey = "SELTAVO.TradeLicense.TRADELICCAT";
							oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseCategory";
							oColumn.FKeyColName = "CODE";
							oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("LICENSECATEGORY");
						oTable.Columns.Add("LICENSECATEGORY", oColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return(oResult);
		}

		/// <summary>
		/// Returns the table name for the Child Collection object.
		/// </summary>
		/// <returns>The table name of the child collection, or null if there is none.</returns>
		static public string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return(null);
		}

		/// <summary>
		/// GetTheSchemaTable method provides an override for getting the schema for this component.
		/// </summary>
        /// <param name="oTable">The value of this method.</param>
       /// <returns>A Result that indicates an Alert, Warning or Success.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return (oResult);
		}

		/// <summary>
		/// This infrastructure method is not meant to be called directly by clients.
		/// </summary>
		/// <param name="name">The column to evaluate the value of.</param>
		/// <param name="value">The value of the column.</param>
		/// <returns>Result where the action has succeeded or failed.</returns>
		public override Result SetDataValue(string name, Object value)
		{
			Result result = Result.Success;
			string sName = name.ToUpper();
			switch(sName)
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _licenseCategoryGroupLinkBaseData.ADDBY)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("ADDBY");
							_licenseCategoryGroupLinkBaseData.ADDBY = ((string)(value));
							InternalOnPropertyChanged("ADDBY", _licenseCategoryGroupLinkBaseData.ADDBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.String", Convert.ToString(value)})); 
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _licenseCategoryGroupLinkBaseData.ADDDTTM)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("ADDDTTM");
							_licenseCategoryGroupLinkBaseData.ADDDTTM = ((System.DateTime)(value));
							InternalOnPropertyChanged("ADDDTTM", _licenseCategoryGroupLinkBaseData.ADDDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.DateTime", Convert.ToString(value)})); 
					}
					break;
				case "FILTERGRP":
					if (value is int)
					{
						if ((int)value != _licenseCategoryGroupLinkBaseData.FILTERGRP)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_licenseCategoryGroupLinkBaseData.FILTERGRP = ((System.Int32)(value));
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _licenseCategoryGroupLinkBaseData.FILTERGRP);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.Int32", Convert.ToString(value)})); 
					}
					break;
				case "LICENSECATEGORY":
					if (value is string)
					{
						if ((string)value != _licenseCategoryGroupLinkBaseData.LICENSECATEGORY)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("LICENSECATEGORY");
							IsValid = false;
							IsLoaded = false;
							_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = ((string)(value));
							NotifyParent();
							InternalOnPropertyChanged("LICENSECATEGORY", _licenseCategoryGroupLinkBaseData.LICENSECATEGORY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("LICENSECATEGORY");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("LICENSECATEGORY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.String", Convert.ToString(value)})); 
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _licenseCategoryGroupLinkBaseData.MODBY)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("MODBY");
							_licenseCategoryGroupLinkBaseData.MODBY = ((string)(value));
							InternalOnPropertyChanged("MODBY", _licenseCategoryGroupLinkBaseData.MODBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.String", Convert.ToString(value)})); 
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _licenseCategoryGroupLinkBaseData.MODDTTM)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("MODDTTM");
							_licenseCategoryGroupLinkBaseData.MODDTTM = ((System.DateTime)(value));
							InternalOnPropertyChanged("MODDTTM", _licenseCategoryGroupLinkBaseData.MODDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.DateTime", Convert.ToString(value)})); 
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return (result);
		}

		/// <summary>
		/// Sets values back to their default values for all of the values not linking to other components.
		/// </summary>
		public override void SetDefaultValues()
		{
			_licenseCategoryGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_licenseCategoryGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseCategoryGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = NullDefault.StringDefault;
			_licenseCategoryGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_licenseCategoryGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// Component data class containing strongly typed column properties.
		/// </summary>
		[GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class LicenseCategoryGroupLinkBaseData : ComponentData<LicenseCategoryGroupLinkBaseData>
		{
			/// <summary>
			/// AddedBy column value.
			/// </summary>
			/// <value>AddedBy column value</value>
			public string ADDBY;

			/// <summary>
			/// AddedDateTime column value.
			/// </summary>
			/// <value>AddedDateTime column value</value>
			public DateTime ADDDTTM;

			/// <summary>
			/// FilterGroup column value.
			/// </summary>
			/// <value>FilterGroup column value</value>
			public int FILTERGRP;

			/// <summary>
			/// LicenseCategory column value.
			/// </summary>
			/// <value>LicenseCategory column value</value>
			public string LICENSECATEGORY;

			/// <summary>
			/// LastModifiedBy column value.
			/// </summary>
			/// <value>LastModifiedBy column value</value>
			public string MODBY;

			/// <summary>
			/// LastModifiedDateTime column value.
			/// </summary>
			/// <value>LastModifiedDateTime column value</value>
			public DateTime MODDTTM;

			/// <summary>
			/// Constructor
			/// </summary>
			public LicenseCategoryGroupLinkBaseData()
				: base(6)
			{
			}

			///	<summary>
			///	GetColumnIndex method provides an override for getting the ordinal of the given column.
			///	</summary>
			///	<param name="name">The name of the column to get the ordinal for.</param>
			///	<returns>The ordinal of the given column.</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "FILTERGRP":
						index = 2;
						break;
					case "LICENSECATEGORY":
						index = 3;
						break;
					case "MODBY":
						index = 4;
						break;
					case "MODDTTM":
						index = 5;
						break;
				}
				return(index);
			}

			///	<summary>
			///	Copy method copies the given source into the destination.
			///	</summary>
			///	<param name="from">The component data to be copied.</param>
			///	<param name="to">The destination component data.</param>
			protected override void Copy(LicenseCategoryGroupLinkBaseData from, LicenseCategoryGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.LICENSECATEGORY = from.LICENSECATEGORY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
