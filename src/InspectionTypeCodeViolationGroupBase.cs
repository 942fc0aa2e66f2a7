using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Generated component <see cref="Welririx.SELTAVO.TradeLicense.InspectionTypeCodeViolationGroup" />.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeCodeViolationGroupBase:
		LinkComponent, IInspectionTypeCodeViolationGroupBase
	{
		#region Constructors

		#region InspectionTypeCodeViolationGroupBase Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public InspectionTypeCodeViolationGroupBase(): base()
		{
			m_sTableName = "TRADEINSPTYPECODEVIOLGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "TRADEINSPCODEVIOLGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			 SetDefaultValues();
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public InspectionTypeCodeViolationGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
			m_sTableName = "TRADEINSPTYPECODEVIOLGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "TRADEINSPCODEVIOLGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			 SetDefaultValues();
		}
		#endregion

		#endregion

		#region InspectionTypeCodeViolationGroupBaseData Class

		/// <summary>
		/// Data Store for <see cref="Welririx.SELTAVO.TradeLicense.InspectionTypeCodeViolationGroup"/> component.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionTypeCodeViolationGroupBaseData: ComponentData<InspectionTypeCodeViolationGroupBaseData>
		{
			#region Member Variables

			///<summary>Describes when the added data was last modified in the RDBMS.</summary>
			public DateTime ADDDTTM;

			///<summary>Stores the name of who added the data into the RDBMS.</summary>
			public String ADDBY;

			///<summary>The  code violation group records that are associated with a specific inspection type. The Link from
			///TradeLicenseInspectionTypeCodeViolationGroup to TradeCodeViolationGroup is a foreign key relationship.
			///
			///</summary>
			public String CODEVIOLGRP;

			///<summary>The date from which the code violation group assignment to the inspection type is effective.
			///
			///</summary>
			public DateTime EFFDATE;

			///<summary>The date from which the code violation group assignment to the inspection type ends.
			///
			///</summary>
			public DateTime EXPDATE;

			///<summary>Cross link to APTRADEINSPTYPEKEY in table TradeLicenseInspectionType. TYPEKEY indentifies the inspection
			///type for SELTAVO Trade Licensing
			///.</summary>
			public Int32 APTRADEINSPTYPEKEY;

			///<summary>Describes when the modified data was last modified in the RDBMS.</summary>
			public DateTime MODDTTM;

			///<summary>Stores the name of who modified the data into the RDBMS.</summary>
			public String MODBY;

			///<summary>System-generated key for the inspection type code violation group record.</summary>
			public Int32 TRADEINSPCODEVIOLGRPKEY;
			#endregion

			/// <summary>
			/// Constructor for the Data Store for InspectionTypeCodeViolationGroup.
			/// </summary>
			public InspectionTypeCodeViolationGroupBaseData(): base(9)
			{
			}

			/// <summary>
			/// Gets the column index from the column name.
			/// </summary>
			/// <param name="name">The name of the column.</param>
			/// <returns>The index of the column or -1 if not matched.</returns>
			public override int GetColumnIndex(String name)
			{
				int oIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDDTTM":
						oIndex = 1;
						break;
					case "ADDBY":
						oIndex = 0;
						break;
					case "CODEVIOLGRP":
						oIndex = 3;
						break;
					case "EFFDATE":
						oIndex = 4;
						break;
					case "EXPDATE":
						oIndex = 5;
						break;
					case "APTRADEINSPTYPEKEY":
						oIndex = 2;
						break;
					case "MODDTTM":
						oIndex = 7;
						break;
					case "MODBY":
						oIndex = 6;
						break;
					case "TRADEINSPCODEVIOLGRPKEY":
						oIndex = 8;
						break;
				}
				return oIndex;
			}

			/// <summary>
			/// Copies data from one Data Store to another
			/// </summary>
			/// <param name="from">The source Data Store</param>
			/// <param name="to">The destination Data Store</param>
			protected override void Copy(InspectionTypeCodeViolationGroupBaseData from, InspectionTypeCodeViolationGroupBaseData to)
			{
				 to.ADDDTTM = from.ADDDTTM;
				 to.ADDBY = from.ADDBY;
				 to.CODEVIOLGRP = from.CODEVIOLGRP;
				 to.EFFDATE = from.EFFDATE;
				 to.EXPDATE = from.EXPDATE;
				 to.APTRADEINSPTYPEKEY = from.APTRADEINSPTYPEKEY;
				 to.MODDTTM = from.MODDTTM;
				 to.MODBY = from.MODBY;
				 to.TRADEINSPCODEVIOLGRPKEY = from.TRADEINSPCODEVIOLGRPKEY;
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the CodeViolationGroup.
		/// </summary>
		/// <seealso cref="Welririx.SELTAVO.TradeLicense.CodeViolationGroup"/>
		public virtual ICodeViolationGroup CodeViolationGroup
		{
			set
			{
				// This code will auto load the key if auto loading is turned on.
				if (CanAutoLoad("CODEVIOLGRP"))
				{
					LoadByKey();
				}

				bool bRaiseEvents = false;
				if (_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != (null == value? Welririx.Core.Business.NullDefault.StringDefault : value.Code))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					bRaiseEvents = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						this.InspectionTypeCodeViolationGroupKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.CodeViolationGroup","CodeViolationGroup");
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.CodeViolationGroup","CodeViolationGroup",(IComponent)value);
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = value.Code;
				}
				 _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
				if (bRaiseEvents)
				{
					InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
			}
			get
			{

				// This code will auto load the key if auto loading is turned on.
				if (CanAutoLoad("CODEVIOLGRP"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent child = null;
				if (_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
				}
				result = GetChild("Welririx.SELTAVO.TradeLicense.CodeViolationGroup", "CodeViolationGroup",ref child, true);

				if (result[0].Code == 30)
				{
					((ICodeViolationGroup)child).Code = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
				}
				else
					if (child != null)
				{
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((ICodeViolationGroup)child).Code;
					InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
				return (ICodeViolationGroup)child;
			}
		}

		/// <summary>
		/// Gets or sets the EffectiveDate.
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			set
			{
				// This code will auto load the key if auto loading is turned on.
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}

				bool bRaiseEvents = false;
				if (_inspectionTypeCodeViolationGroupBaseData.EFFDATE != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
					bRaiseEvents = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
					_inspectionTypeCodeViolationGroupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
					 _inspectionTypeCodeViolationGroupBaseData.EFFDATE = value;
				}
				if (bRaiseEvents)
				{
					InternalOnPropertyChanged("EFFDATE", _inspectionTypeCodeViolationGroupBaseData.EFFDATE);
				}
			}
			get
			{

				// This code will auto load the key if auto loading is turned on.
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _inspectionTypeCodeViolationGroupBaseData.EFFDATE;
			}
		}

		/// <summary>
		/// Gets or sets the ExpireDate.
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			set
			{
				// This code will auto load the key if auto loading is turned on.
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

				bool bRaiseEvents = false;
				if (_inspectionTypeCodeViolationGroupBaseData.EXPDATE != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
					bRaiseEvents = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
					_inspectionTypeCodeViolationGroupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
					 _inspectionTypeCodeViolationGroupBaseData.EXPDATE = value;
				}
				if (bRaiseEvents)
				{
					InternalOnPropertyChanged("EXPDATE", _inspectionTypeCodeViolationGroupBaseData.EXPDATE);
				}
			}
			get
			{

				// This code will auto load the key if auto loading is turned on.
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _inspectionTypeCodeViolationGroupBaseData.EXPDATE;
			}
		}

		/// <summary>
		/// Gets or sets the InspectionType.
		/// </summary>
		/// <seealso cref="Welririx.SELTAVO.TradeLicense.InspectionType"/>
		public virtual IInspectionType InspectionType
		{
			set
			{
				// This code will auto load the key if auto loading is turned on.
				if (CanAutoLoad("APTRADEINSPTYPEKEY"))
				{
					LoadByKey();
				}

				bool bRaiseEvents = false;
				if (_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY != (null == value? Welririx.Core.Business.NullDefault.IntDefault : value.InspectionTypeKey))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("APTRADEINSPTYPEKEY");
					bRaiseEvents = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						this.InspectionTypeCodeViolationGroupKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				if (value == null || value.InspectionTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionType","InspectionType");
					_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.InspectionType","InspectionType",(IComponent)value);
					_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY = value.InspectionTypeKey;
				}
				 _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APTRADEINSPTYPEKEY");
				if (bRaiseEvents)
				{
					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY);
				}
			}
			get
			{

				// This code will auto load the key if auto loading is turned on.
				if (CanAutoLoad("APTRADEINSPTYPEKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent child = null;
				if (_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY = 1;
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("APTRADEINSPTYPEKEY");
				}
				result = GetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType",ref child, true);

				if (result[0].Code == 30)
				{
					((IInspectionType)child).InspectionTypeKey = _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY;
				}
				else
					if (child != null)
				{
					_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY = ((IInspectionType)child).InspectionTypeKey;
					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY);
				}
				return (IInspectionType)child;
			}
		}

		/// <summary>
		/// Gets or sets the InspectionTypeCodeViolationGroupKey.
		/// </summary>
		public virtual int InspectionTypeCodeViolationGroupKey
		{
			set
			{

				bool bRaiseEvents = false;
				bool bInvalidate = false;
				if (_inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("TRADEINSPCODEVIOLGRPKEY");
					bRaiseEvents = true;
					IsValid = false;
					IsLoaded = false;
					bInvalidate = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("TRADEINSPCODEVIOLGRPKEY");
					_inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("TRADEINSPCODEVIOLGRPKEY");
					 _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY = value;
				}
				if (bInvalidate)
				{
					NotifyParent();
				}
				if (bRaiseEvents)
				{
					InternalOnPropertyChanged("TRADEINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY);
				}
			}
			get
			{
				return _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY;
			}
		}

		/// <summary>
		/// Gets whether the component is effective or not.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if( (ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)) 
					return true;
				else
					return false;
			}
		}
		/// <summary>
		/// Gets the SystemLicense.
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		#endregion
		#region Private Member Variables

		/// <summary>
		/// The cached schema table for this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBaseData();

		#endregion

		#region Abstract and Virtual Methods

		/// <summary>
		/// Checks all the required field information is completed.
		/// </summary>
		/// <returns>Result contains informative messages, warnings and error messages.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;
			 result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// Checks the foreign key constraints.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result subResult = Welririx.Core.Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (this.CodeViolationGroup != null)
			{
				subResult = this.CodeViolationGroup.CheckInDatabase();
				if (!subResult.IsSuccess)  // this child is not in the database, or is not loaded, or invalid, etc... 
				{
					oResult = oResult.Add(new Result(4757001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"CodeViolationGroup"})));
					oResult = oResult.Add(subResult);
				}
				else
				{
					if (this.IsDirty("CODEVIOLGRP") && !this.CodeViolationGroup.IsEffective && this.CodeViolationGroup.IsLoaded)
					{
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[]{"CodeViolationGroup"})));
					}
					else
					{
						this.CodeViolationGroup = this.CodeViolationGroup;  // remember the FK
					}
				}
			}
			if (this.InspectionType != null)
			{
				subResult = this.InspectionType.CheckInDatabase();
				if (!subResult.IsSuccess)  // this child is not in the database, or is not loaded, or invalid, etc... 
				{
					oResult = oResult.Add(new Result(4757000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"InspectionType"})));
					oResult = oResult.Add(subResult);
				}
				else
				{
					if (this.IsDirty("APTRADEINSPTYPEKEY") && !this.InspectionType.IsEffective && this.InspectionType.IsLoaded)
					{
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[]{"InspectionType"})));
					}
					else
					{
						this.InspectionType = this.InspectionType;  // remember the FK
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Gets data from this InspectionTypeCodeViolationGroup by name.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <returns>Returns the field value.</returns>
		public override object GetDataValue(String name)
		{
			// This code will auto load the key if auto loading is turned on.
			object oObject = null;
			switch (name.ToUpper())
			{
				case "ADDBY":  //Added By
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _inspectionTypeCodeViolationGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":  //Added DateTime
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _inspectionTypeCodeViolationGroupBaseData.ADDDTTM;
					break;
				case "APTRADEINSPTYPEKEY":  //Inspection Type
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY;
					break;
				case "CODEVIOLGRP":  //Code Violation Group
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
					break;
				case "EFFDATE":  //Effective Date
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _inspectionTypeCodeViolationGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":  //Expire Date
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _inspectionTypeCodeViolationGroupBaseData.EXPDATE;
					break;
				case "MODBY":  //Last Modified By
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _inspectionTypeCodeViolationGroupBaseData.MODBY;
					break;
				case "MODDTTM":  //Last Modified DateTime
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oObject = _inspectionTypeCodeViolationGroupBaseData.MODDTTM;
					break;
				case "TRADEINSPCODEVIOLGRPKEY":  //Inspection Type Code Violation Group Key
					oObject = _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY;
					break;
				default:
					oObject = base.GetDataValue(name);
					break;
			}
			return oObject;
		}

		/// <summary>
		/// Constructs the relationship pool for this table.
		/// </summary>
		/// <param name="oFKRelationships">FK Relationship pool.</param>
		/// <returns>Result success or failure.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
	
			if (!oFKRelationships.ContainsKey("FK_INSPTYPECODEVIOLGRP_CODE1"))
			{
				CRelation oFKDef = new CRelation();
				oFKDef.Name = "FK_INSPTYPECODEVIOLGRP_CODE";
				oFKDef.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPECODEVIOLGRP";
				oFKDef.FromKey = "CODEVIOLGRP";
				oFKDef.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECODEVIOLGROUP";
				oFKDef.ToKey = "CODE";
				oFKDef.CommonID = "InspectionTypeCodeViolationGroupCodes";
				oFKRelationships.Add("FK_INSPTYPECODEVIOLGRP_CODE1", oFKDef);
			}
			if (!oFKRelationships.ContainsKey("FK_CODEVIOLGRP_INSPTYPE1"))
			{
				CRelation oFKDef = new CRelation();
				oFKDef.Name = "FK_CODEVIOLGRP_INSPTYPE";
				oFKDef.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPECODEVIOLGRP";
				oFKDef.FromKey = "APTRADEINSPTYPEKEY";
				oFKDef.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oFKDef.ToKey = "APTRADEINSPTYPEKEY";
				oFKDef.CommonID = "InspectionTypeCodeViolationGroupCodes";
				oFKRelationships.Add("FK_CODEVIOLGRP_INSPTYPE1", oFKDef);
			}
			return oResult;
		}	

		/// <summary>
		/// Gets the SchemaTable.
		/// </summary>
		/// <param name="oTable">The table schema.</param>
		/// <returns>Result success or failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "TRADEINSPTYPECODEVIOLGRP";
					oTable.Owner = "SELTAVO_TradeLicense";
					oTable.CommonID = "InspectionTypeCodeViolationGroup";
					oTable.ProductFamily = "SELTAVO.TradeLicense";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.SELTAVO.TradeLicense.InspectionTypeCodeViolationGroup";
					oTable.TableType = TableType.Primary | TableType.Admin;

					SchemaColumn oCol;									
					oCol = new SchemaColumn();
					oCol.Name = "ADDBY";
					oCol.CommonID = "AddedBy";
					oCol.DataType = "V";
					oCol.ParentObject = oTable;
					oCol.Length = 30;
					oCol.UseSearchOrder = 0;
					oCol.ShowSearchOrder = 0;
					oCol.DefaultValue = "";
					oCol.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oCol);
										
					oCol = new SchemaColumn();
					oCol.Name = "ADDDTTM";
					oCol.CommonID = "AddedDateTime";
					oCol.DataType = "T";
					oCol.ParentObject = oTable;
					oCol.Length = 0;
					oCol.UseSearchOrder = 0;
					oCol.ShowSearchOrder = 0;
					oCol.DefaultValue = "GETDATE()";
					oCol.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oCol);
										
					oCol = new SchemaColumn();
					oCol.Name = "CODEVIOLGRP";
					oCol.CommonID = "CodeViolationGroup";
					oCol.DataType = "V";
					oCol.ParentObject = oTable;
					oCol.Length = 30;
					oCol.UseSearchOrder = 0;
					oCol.ShowSearchOrder = 0;
					oCol.DefaultValue = " ";
					oCol.HasCheckConstraint = false;
					oCol.FKey = "SELTAVO.TradeLicense.TRADECODEVIOLGROUP";
					oCol.FKeyAsCommonID = "SELTAVO.TradeLicense.CodeViolationGroup";
					oCol.FKeyColName = "CODE";
					oCol.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("CodeViolationGroup");
					oTable.Columns.Add("CODEVIOLGRP", oCol);
															
					oCol = new SchemaColumn();
					oCol.Name = "EFFDATE";
					oCol.CommonID = "EffectiveDate";
					oCol.DataType = "T";
					oCol.ParentObject = oTable;
					oCol.Length = 0;
					oCol.UseSearchOrder = 0;
					oCol.ShowSearchOrder = 0;
					oCol.DefaultValue = "";
					oCol.HasCheckConstraint = false;
					oTable.Columns.Add("EFFDATE", oCol);
										
					oCol = new SchemaColumn();
					oCol.Name = "EXPDATE";
					oCol.CommonID = "ExpireDate";
					oCol.DataType = "T";
					oCol.ParentObject = oTable;
					oCol.Length = 0;
					oCol.UseSearchOrder = 0;
					oCol.ShowSearchOrder = 0;
					oCol.DefaultValue = "";
					oCol.HasCheckConstraint = false;
					oTable.Columns.Add("EXPDATE", oCol);
										
					oCol = new SchemaColumn();
					oCol.Name = "APTRADEINSPTYPEKEY";
					oCol.CommonID = "InspectionType";
					oCol.DataType = "I";
					oCol.ParentObject = oTable;
					oCol.Length = 0;
					oCol.UseSearchOrder = 0;
					oCol.ShowSearchOrder = 0;
					oCol.DefaultValue = "1";
					oCol.HasCheckConstraint = false;
					oCol.FKey = "SELTAVO.TradeLicense.TRADEINSPTYPE";
					oCol.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionType";
					oCol.FKeyColName = "APTRADEINSPTYPEKEY";
					oCol.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("InspectionType");
					oTable.Columns.Add("APTRADEINSPTYPEKEY", oCol);
															
					oCol = new SchemaColumn();
					oCol.Name = "TRADEINSPCODEVIOLGRPKEY";
					oCol.CommonID = "InspectionTypeCodeViolationGroupKey";
					oCol.DataType = "I";
					oCol.ParentObject = oTable;
					oCol.Length = 0;
					oCol.UseSearchOrder = 0;
					oCol.ShowSearchOrder = 0;
					oCol.DefaultValue = "";
					oCol.HasCheckConstraint = false;
					oCol.Key = "PRIMARY";
					oCol.RefTable = "ZEQ_TRADEINSPTYPECODEVIOLGRP";
					oTable.PrimaryKeyColl.Add("TRADEINSPCODEVIOLGRPKEY");
					oTable.Columns.Add("TRADEINSPCODEVIOLGRPKEY", oCol);
										
					oCol = new SchemaColumn();
					oCol.Name = "MODBY";
					oCol.CommonID = "LastModifiedBy";
					oCol.DataType = "V";
					oCol.ParentObject = oTable;
					oCol.Length = 30;
					oCol.UseSearchOrder = 0;
					oCol.ShowSearchOrder = 0;
					oCol.DefaultValue = "";
					oCol.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oCol);
										
					oCol = new SchemaColumn();
					oCol.Name = "MODDTTM";
					oCol.CommonID = "LastModifiedDateTime";
					oCol.DataType = "T";
					oCol.ParentObject = oTable;
					oCol.Length = 0;
					oCol.UseSearchOrder = 0;
					oCol.ShowSearchOrder = 0;
					oCol.DefaultValue = "";
					oCol.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oCol);
					 m_SchemaTable = oTable;
				}
			}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Gets the table name of the child collection for a foreign key; none exists for this component.
		/// </summary>
		/// <param name="sFKCommonID">Foreign key common ID.</param>
		/// <returns>Table collection name.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{

			return null;
		}

		/// <summary>
		/// Get the schema object for this component
		/// </summary>
		/// <param name="oTable">Parameter gets the schema table.</param>
		/// <returns>Result success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		/// Sets data on this InspectionTypeCodeViolationGroup by name.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <param name="value">The value of the field.</param>
		/// <returns>Result success or failure.</returns>
		public override Result SetDataValue(String name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":  //Added By
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _inspectionTypeCodeViolationGroupBaseData.ADDBY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDBY");
							_inspectionTypeCodeViolationGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionTypeCodeViolationGroupBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe , LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;	
				case "ADDDTTM":  //Added DateTime
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.ADDDTTM)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");
							_inspectionTypeCodeViolationGroupBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionTypeCodeViolationGroupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe , LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;	
				case "APTRADEINSPTYPEKEY":  //Inspection Type
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("APTRADEINSPTYPEKEY");
							IsValid = false;
							_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("TRADEINSPCODEVIOLGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("APTRADEINSPTYPEKEY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("APTRADEINSPTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe , LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;	
				case "CODEVIOLGRP":  //Code Violation Group
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
							IsValid = false;
							_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string)value;
							InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
							if (IsEmptyValue(value))
							{
								SetDataValue("TRADEINSPCODEVIOLGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe , LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;	
				case "EFFDATE":  //Effective Date
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.EFFDATE)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
							_inspectionTypeCodeViolationGroupBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _inspectionTypeCodeViolationGroupBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe , LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;	
				case "EXPDATE":  //Expire Date
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.EXPDATE)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
							_inspectionTypeCodeViolationGroupBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _inspectionTypeCodeViolationGroupBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe , LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;	
				case "MODBY":  //Last Modified By
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _inspectionTypeCodeViolationGroupBaseData.MODBY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("MODBY");
							_inspectionTypeCodeViolationGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionTypeCodeViolationGroupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe , LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;	
				case "MODDTTM":  //Last Modified DateTime
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.MODDTTM)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");
							_inspectionTypeCodeViolationGroupBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionTypeCodeViolationGroupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe , LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;	
				case "TRADEINSPCODEVIOLGRPKEY":  //Inspection Type Code Violation Group Key
					if (value is System.Int32)
					{
						if ((int)value != _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("TRADEINSPCODEVIOLGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TRADEINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("TRADEINSPCODEVIOLGRPKEY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("TRADEINSPCODEVIOLGRPKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe , LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;	
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;

		}

		/// <summary>
		/// Sets the default property values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionTypeCodeViolationGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
		#region Helper Properties
		/// <summary>
		/// Gets the underlying data store for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{

			get
			{
				return _inspectionTypeCodeViolationGroupBaseData;
			}
		}
		#endregion
	}

}
