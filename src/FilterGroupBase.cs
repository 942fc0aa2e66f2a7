using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Common;
using Welririx.SELTAVO;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Security;
using Welririx.Core.EventFramework;
using Welririx.Core.Localization;
using Welririx.Core.Migration;
using Welririx.Common.Data;
using Welririx.Common.Utilities;
namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// <p>Represents a FilterGroup.</p>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FilterGroupBase : Welririx.Core.Business.Component, IFilterGroupBase {
		#region Constructors

		public FilterGroupBase()
			: base()
		{
			m_sTableName = "TRADEFILTERGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEFILTERGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			SetDefaultValues();
		}	// end constructor


		public FilterGroupBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "TRADEFILTERGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEFILTERGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			SetDefaultValues();
		}	// end constructor

		#endregion	// Constructors

		#region Virtual Class Properties

		public virtual int FilterGroupKey
		{
			get
			{

				return _filterGroupBaseData.TRADEFILTERGRPKEY;
			}
			set
			{
				bool notifyParent = false;
				bool propertyChanged = false;

				if (_filterGroupBaseData.TRADEFILTERGRPKEY != value)
				{
					_filterGroupBaseData.SetDirty("TRADEFILTERGRPKEY");
					propertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("TRADEFILTERGRPKEY");
					_filterGroupBaseData.TRADEFILTERGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("TRADEFILTERGRPKEY");
					_filterGroupBaseData.TRADEFILTERGRPKEY = value;
				}

				if (notifyParent)
					NotifyParent();

				if (propertyChanged)
					InternalOnPropertyChanged("TRADEFILTERGRPKEY", _filterGroupBaseData.TRADEFILTERGRPKEY);
			}
		}
		public virtual Welririx.SELTAVO.SELTAVOFilterCodeGroupType GroupType
		{
			get
			{
				if (CanAutoLoad("GRPTYPE"))
				{
					this.LoadByKey();
				}

				return (SELTAVOFilterCodeGroupType)_filterGroupBaseData.GRPTYPE;
			}
			set
			{
				bool propertyChanged = false;

				if (CanAutoLoad("GRPTYPE"))
				{
					this.LoadByKey();
				}

				if (_filterGroupBaseData.GRPTYPE != (int)value)
				{
					_filterGroupBaseData.SetDirty("GRPTYPE");
					propertyChanged = true;
				}

				if (value == 0)
				{
					_filterGroupBaseData.SetNull("GRPTYPE");
					_filterGroupBaseData.GRPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("GRPTYPE");
					_filterGroupBaseData.GRPTYPE = (int)value;
				}

				if (propertyChanged)
					InternalOnPropertyChanged("GRPTYPE", _filterGroupBaseData.GRPTYPE);
			}
		}
		public virtual IInspectionResultGroupLinkCollection InspectionResultLinks
		{
			get
			{
				IComponent o;
				Result result = GetChild("Welririx.SELTAVO.TradeLicense.InspectionResultGroupLinkCollection", "InspectionResultLinks", out o);
				if (result[0].Code == 30L)
				{
					((IInspectionResultGroupLinkCollection)o).FilterGroup = _filterGroupBaseData.TRADEFILTERGRPKEY;
				}
				return (IInspectionResultGroupLinkCollection)o;
			}
		}
		public virtual IInspectionTypeGroupLinkCollection InspectionTypeLinks
		{
			get
			{
				IComponent o;
				Result result = GetChild("Welririx.SELTAVO.TradeLicense.InspectionTypeGroupLinkCollection", "InspectionTypeLinks", out o);
				if (result[0].Code == 30L)
				{
					((IInspectionTypeGroupLinkCollection)o).FilterGroup = _filterGroupBaseData.TRADEFILTERGRPKEY;
				}
				return (IInspectionTypeGroupLinkCollection)o;
			}
		}
		public virtual ILicenseCategoryGroupLinkCollection LicenseCategoryLinks
		{
			get
			{
				IComponent o;
				Result result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseCategoryGroupLinkCollection", "LicenseCategoryLinks", out o);
				if (result[0].Code == 30L)
				{
					((ILicenseCategoryGroupLinkCollection)o).FilterGroup = _filterGroupBaseData.TRADEFILTERGRPKEY;
				}
				return (ILicenseCategoryGroupLinkCollection)o;
			}
		}
		public virtual ILicTypeGroupLinkCollection LicenseTypeLinks
		{
			get
			{
				IComponent o;
				Result result = GetChild("Welririx.SELTAVO.TradeLicense.LicTypeGroupLinkCollection", "LicenseTypeLinks", out o);
				if (result[0].Code == 30L)
				{
					((ILicTypeGroupLinkCollection)o).FilterGroup = _filterGroupBaseData.TRADEFILTERGRPKEY;
				}
				return (ILicTypeGroupLinkCollection)o;
			}
		}
		public virtual string Name
		{
			get
			{
				if (CanAutoLoad("NAME"))
				{
					this.LoadByKey();
				}

				return _filterGroupBaseData.NAME;
			}
			set
			{
				if (CanAutoLoad("NAME"))
				{
					this.LoadByKey();
				}
				bool propertyChanged = false;
				if (_filterGroupBaseData.NAME != value)
				{
					_filterGroupBaseData.SetDirty("NAME");
					propertyChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						  FilterGroupKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("NAME");
					_filterGroupBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("NAME");
					_filterGroupBaseData.NAME = value;
				}

				if (propertyChanged)
					InternalOnPropertyChanged("NAME", _filterGroupBaseData.NAME);
			}
		}
		public virtual IReviewResultGroupLinkCollection ReviewResultLinks
		{
			get
			{
				IComponent o;
				Result result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewResultGroupLinkCollection", "ReviewResultLinks", out o);
				if (result[0].Code == 30L)
				{
					((IReviewResultGroupLinkCollection)o).FilterGroup = _filterGroupBaseData.TRADEFILTERGRPKEY;
				}
				return (IReviewResultGroupLinkCollection)o;
			}
		}
		public virtual IReviewTypeGroupLinkCollection ReviewTypeLinks
		{
			get
			{
				IComponent o;
				Result result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewTypeGroupLinkCollection", "ReviewTypeLinks", out o);
				if (result[0].Code == 30L)
				{
					((IReviewTypeGroupLinkCollection)o).FilterGroup = _filterGroupBaseData.TRADEFILTERGRPKEY;
				}
				return (IReviewTypeGroupLinkCollection)o;
			}
		}
		public virtual bool ShowAllCode
		{
			get
			{
				if (CanAutoLoad("SHOWALLCODE"))
				{
					this.LoadByKey();
				}

				return _filterGroupBaseData.SHOWALLCODE == "Y";
			}
			set
			{
				if (CanAutoLoad("SHOWALLCODE"))
				{
					this.LoadByKey();
				}
				bool propertyChanged = false;

				if (_filterGroupBaseData.SHOWALLCODE != (value ? "Y" : "N"))
				{
					_filterGroupBaseData.SetDirty("SHOWALLCODE");
					propertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("SHOWALLCODE");
					_filterGroupBaseData.SHOWALLCODE = "N";
				}
				else
				{
					_filterGroupBaseData.SetNotNull("SHOWALLCODE");
					_filterGroupBaseData.SHOWALLCODE = value ? "Y" : "N";
				}

				if (propertyChanged)
					InternalOnPropertyChanged("SHOWALLCODE", _filterGroupBaseData.SHOWALLCODE);
			}
		}
		#endregion	// Virtual Class Properties

		#region Control Info
		public override string SystemLicense { get { return "SELTAVO Trade Licensing"; } }

		#endregion // Control Info

		#region Data Storage

		[ClientVisibility(ClientVisibility.VisibilityLevel.EditValidate)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _filterGroupBaseData;
			}
		}
		#endregion	// Data Storage

		#region Internal Methods

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			const string functionName = "CheckAllRequired";

			#if DEBUG

			Debug.WriteLine("Entered " + m_sTableName + "." + functionName);
			Debug.Indent();

			#endif

			result = base.CheckAllRequired();

			if (IsNull("TRADEFILTERGRPKEY") && ComponentStatus != ComponentProcessStatus.AssociationCreated)
			{
				result = result.Add(new Result(4620001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"FilterGroupKey", "FilterGroup"})));
			}

			if (IsNull("NAME"))
			{
				result = result.Add(new Result(4620000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Name", "FilterGroup"})));
			}
			#if DEBUG

			if (result.Code == 0)
				Debug.WriteLine("Result Code: " + result.Code);
			else
				Debug.WriteLine("Result: " + result);


			Debug.Unindent();
			Debug.WriteLine("Exiting " + m_sTableName + "." + functionName);

			#endif
			return result;

		} // end CheckAllRequired()

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			const string functionName = "CheckChildrenInDatabase";

			#if DEBUG

			Debug.WriteLine("Entered " + m_sTableName + "." + functionName);
			Debug.Indent();

			#endif

			result = base.CheckChildrenInDatabase();
			#if DEBUG

			if (result.Code == 0)
				Debug.WriteLine("Result Code: " + result.Code);
			else
				Debug.WriteLine("Result: " + result);


			Debug.Unindent();
			Debug.WriteLine("Exiting " + m_sTableName + "." + functionName);

			#endif
			return result;

		} // end CheckChildrenInDatabase()

		public override object GetDataValue(string name)
		{
			#if DEBUG

			Debug.WriteLine("GetDataValue( " + name + " )");

			#endif


			object o = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					o = _filterGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					o = _filterGroupBaseData.ADDDTTM;
					break;
				case "GRPTYPE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					o = _filterGroupBaseData.GRPTYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					o = _filterGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					o = _filterGroupBaseData.MODDTTM;
					break;
				case "NAME":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					o = _filterGroupBaseData.NAME;
					break;
				case "SHOWALLCODE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					o = _filterGroupBaseData.SHOWALLCODE;
					break;
				case "TRADEFILTERGRPKEY":
					o = _filterGroupBaseData.TRADEFILTERGRPKEY;
					break;
				default:
					o = base.GetDataValue(name);
					break;
			}

			#if DEBUG

			Debug.WriteLine("returning:" +  o);

			#endif


			return o;
		}

		#endregion	// Internal Methods

		#region Public Static Methods

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;	// There are no FK relationships for main table. Nothing to do.
		}

		#endregion	// Public Static Methods

		#region Class Data
		#region Schema

		protected static SchemaTable m_SchemaTable;
		#region Data Storage

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class FilterGroupBaseData : ComponentData<FilterGroupBaseData> {
			public string ADDBY;
			public DateTime ADDDTTM;
			public int GRPTYPE;
			public string MODBY;
			public DateTime MODDTTM;
			public string NAME;
			public string SHOWALLCODE;
			public int TRADEFILTERGRPKEY;

			public FilterGroupBaseData()
				: base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int i = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						i = 0;
						break;
					case "ADDDTTM":
						i = 1;
						break;
					case "GRPTYPE":
						i = 2;
						break;
					case "MODBY":
						i = 3;
						break;
					case "MODDTTM":
						i = 4;
						break;
					case "NAME":
						i = 5;
						break;
					case "SHOWALLCODE":
						i = 6;
						break;
					case "TRADEFILTERGRPKEY":
						i = 7;
						break;
				}
				return i;
			}
			protected override void Copy(FilterGroupBaseData from, FilterGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.GRPTYPE = from.GRPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.SHOWALLCODE = from.SHOWALLCODE;
				to.TRADEFILTERGRPKEY = from.TRADEFILTERGRPKEY;
			}
		}
		private FilterGroupBaseData _filterGroupBaseData = new FilterGroupBaseData();
		#endregion	// Data Storage

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("InspectionResultLinks") == 0)
			{
				return "SELTAVO.TradeLicense.InspectionResultGroupLink";
			}
			if (sFKCommonID.CompareTo("InspectionTypeLinks") == 0)
			{
				return "SELTAVO.TradeLicense.InspectionTypeGroupLink";
			}
			if (sFKCommonID.CompareTo("LicenseCategoryLinks") == 0)
			{
				return "SELTAVO.TradeLicense.LicenseCategoryGroupLink";
			}
			if (sFKCommonID.CompareTo("LicenseTypeLinks") == 0)
			{
				return "SELTAVO.TradeLicense.LicTypeGroupLink";
			}
			if (sFKCommonID.CompareTo("ReviewResultLinks") == 0)
			{
				return "SELTAVO.TradeLicense.ReviewResultGroupLink";
			}
			if (sFKCommonID.CompareTo("ReviewTypeLinks") == 0)
			{
				return "SELTAVO.TradeLicense.ReviewTypeGroupLink";
			}
			return null;
		}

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


		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			#if DEBUG

			Debug.WriteLine("GetTableSchema");
			Debug.Indent();

			#endif

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						SchemaColumn oColumn;
						oTable.Name = "TRADEFILTERGRP";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "FilterGroup";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.FilterGroup";
						oTable.TableType = TableType.Root;

#if DEBUG
						Debug.WriteLine("Adding column ADDBY To TRADEFILTERGRP");
						Debug.Indent();
#endif
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY"; // Physical Name
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);

						#if DEBUG
						Debug.Unindent();
						Debug.WriteLine("Adding column ADDDTTM To TRADEFILTERGRP");
						Debug.Indent();
						#endif
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM"; // Physical Name
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						#if DEBUG
						Debug.Unindent();
						Debug.WriteLine("Adding column TRADEFILTERGRPKEY To TRADEFILTERGRP");
						Debug.Indent();
						#endif
						oColumn = new SchemaColumn();
						oColumn.Name = "TRADEFILTERGRPKEY"; // Physical Name
						oColumn.CommonID = "FilterGroupKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_TRADEFILTERGRP";
						oTable.PrimaryKeyColl.Add("TRADEFILTERGRPKEY");
						oTable.Columns.Add("TRADEFILTERGRPKEY", oColumn);

						#if DEBUG
						Debug.Unindent();
						Debug.WriteLine("Adding column GRPTYPE To TRADEFILTERGRP");
						Debug.Indent();
						#endif
						oColumn = new SchemaColumn();
						oColumn.Name = "GRPTYPE"; // Physical Name
						oColumn.CommonID = "GroupType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("GRPTYPE", oColumn);

						#if DEBUG
						Debug.Unindent();
						Debug.WriteLine("Adding column MODBY To TRADEFILTERGRP");
						Debug.Indent();
						#endif
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY"; // Physical Name
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);

						#if DEBUG
						Debug.Unindent();
						Debug.WriteLine("Adding column MODDTTM To TRADEFILTERGRP");
						Debug.Indent();
						#endif
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM"; // Physical Name
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);

						#if DEBUG
						Debug.Unindent();
						Debug.WriteLine("Adding column NAME To TRADEFILTERGRP");
						Debug.Indent();
						#endif
						oColumn = new SchemaColumn();
						oColumn.Name = "NAME"; // Physical Name
						oColumn.CommonID = "Name";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Name");
						oTable.Columns.Add("NAME", oColumn);

						#if DEBUG
						Debug.Unindent();
						Debug.WriteLine("Adding column SHOWALLCODE To TRADEFILTERGRP");
						Debug.Indent();
						#endif
						oColumn = new SchemaColumn();
						oColumn.Name = "SHOWALLCODE"; // Physical Name
						oColumn.CommonID = "ShowAllCode";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("SHOWALLCODE", oColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			#if DEBUG

			if (result.Code == 0)
				Debug.WriteLine("Result Code: " + result.Code);
			else
				Debug.WriteLine("Result: " + result);


			Debug.Unindent();
			Debug.WriteLine("Exiting GetTableSchema");

			#endif
			return result;
		}	// end GetTableSchema()

		private static Object m_SchemaTableSync = new Object ();


		#endregion	// Schema


		#endregion	// Class Data

		#region Data Manipulation

		public override Result SetDataValue(string name, object value)
		{
			#if DEBUG

			Debug.WriteLine("SetDataValue(" + name + ", " + (value == null ? "{NULL}" : value.ToString()) + ")");

			#endif


			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _filterGroupBaseData.ADDBY)
						{
							_filterGroupBaseData.SetDirty("ADDBY");
							_filterGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _filterGroupBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _filterGroupBaseData.ADDDTTM)
						{
							_filterGroupBaseData.SetDirty("ADDDTTM");
							_filterGroupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _filterGroupBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}

					break;
				case "GRPTYPE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is SELTAVOFilterCodeGroupType)
					{
	 					SetProperty("GroupType", value );
					}
					else if (value is int)
					{
						if ((int)value != _filterGroupBaseData.GRPTYPE)
						{
							_filterGroupBaseData.SetDirty("GRPTYPE");
							_filterGroupBaseData.GRPTYPE = (int)value;
							InternalOnPropertyChanged("GRPTYPE", _filterGroupBaseData.GRPTYPE);
						}

						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("GRPTYPE");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("GRPTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _filterGroupBaseData.MODBY)
						{
							_filterGroupBaseData.SetDirty("MODBY");
							_filterGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _filterGroupBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _filterGroupBaseData.MODDTTM)
						{
							_filterGroupBaseData.SetDirty("MODDTTM");
							_filterGroupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _filterGroupBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}

					break;
				case "NAME":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _filterGroupBaseData.NAME)
						{
							_filterGroupBaseData.SetDirty("NAME");
							IsValid = false;
							_filterGroupBaseData.NAME = (string)value;
							InternalOnPropertyChanged("NAME", _filterGroupBaseData.NAME);

							if (IsEmptyValue(value))
							{
								SetDataValue("TRADEFILTERGRPKEY",NullDefault.IntDefault);
							}
						}

						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("NAME");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("NAME");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				case "SHOWALLCODE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _filterGroupBaseData.SHOWALLCODE)
						{
							_filterGroupBaseData.SetDirty("SHOWALLCODE");
							_filterGroupBaseData.SHOWALLCODE = (string)value;
							InternalOnPropertyChanged("SHOWALLCODE", _filterGroupBaseData.SHOWALLCODE);
						}

						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("SHOWALLCODE");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("SHOWALLCODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				case "TRADEFILTERGRPKEY":
					if (value is int)
					{
						if ((int)value != _filterGroupBaseData.TRADEFILTERGRPKEY)
						{
							_filterGroupBaseData.SetDirty("TRADEFILTERGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_filterGroupBaseData.TRADEFILTERGRPKEY = (int)value;
							NotifyParent();

							InternalOnPropertyChanged("TRADEFILTERGRPKEY", _filterGroupBaseData.TRADEFILTERGRPKEY);
						}

						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("TRADEFILTERGRPKEY");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("TRADEFILTERGRPKEY");
						}

					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			#if DEBUG
			Debug.WriteLine("Returning:" +  result);

			#endif

			return result;
		}

		public override void SetDefaultValues()
		{
			#if DEBUG

			Debug.WriteLine("Entering SetDefaultValues()");
			Debug.Indent();

			#endif

			#if DEBUG

			Debug.WriteLine("Setting the default value of ADDBY in NameSpace = Welririx.SELTAVO.TradeLicense, Class = FilterGroup to '" + _filterGroupBaseData.ADDBY + "'");

			#endif


			#if DEBUG

			Debug.WriteLine("Setting the default value of ADDDTTM in NameSpace = Welririx.SELTAVO.TradeLicense, Class = FilterGroup to '" + _filterGroupBaseData.ADDDTTM + "'");

			#endif


			#if DEBUG

			Debug.WriteLine("Setting the default value of GRPTYPE in NameSpace = Welririx.SELTAVO.TradeLicense, Class = FilterGroup to '" + _filterGroupBaseData.GRPTYPE + "'");

			#endif


			#if DEBUG

			Debug.WriteLine("Setting the default value of MODBY in NameSpace = Welririx.SELTAVO.TradeLicense, Class = FilterGroup to '" + _filterGroupBaseData.MODBY + "'");

			#endif


			#if DEBUG

			Debug.WriteLine("Setting the default value of MODDTTM in NameSpace = Welririx.SELTAVO.TradeLicense, Class = FilterGroup to '" + _filterGroupBaseData.MODDTTM + "'");

			#endif


			#if DEBUG

			Debug.WriteLine("Setting the default value of NAME in NameSpace = Welririx.SELTAVO.TradeLicense, Class = FilterGroup to '" + _filterGroupBaseData.NAME + "'");

			#endif


			#if DEBUG

			Debug.WriteLine("Setting the default value of SHOWALLCODE in NameSpace = Welririx.SELTAVO.TradeLicense, Class = FilterGroup to '" + _filterGroupBaseData.SHOWALLCODE + "'");

			#endif


			#if DEBUG

			Debug.WriteLine("Setting the default value of TRADEFILTERGRPKEY in NameSpace = Welririx.SELTAVO.TradeLicense, Class = FilterGroup to '" + _filterGroupBaseData.TRADEFILTERGRPKEY + "'");

			#endif

			_filterGroupBaseData.ADDBY = NullDefault.StringDefault;
			_filterGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.GRPTYPE = 0;
			_filterGroupBaseData.MODBY = NullDefault.StringDefault;
			_filterGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.NAME = NullDefault.StringDefault;
			_filterGroupBaseData.SHOWALLCODE = NullDefault.StringDefault;
			_filterGroupBaseData.TRADEFILTERGRPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();


			#if DEBUG

			Debug.Unindent();
			Debug.WriteLine("Leaving SetDefaultValues()");

			#endif

		}

		#endregion	// Data Manipulation
	}
}
