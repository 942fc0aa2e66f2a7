using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Reflection;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.ComponentCode;
using Welririx.Core.Database.Client;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Business Object DepartmentBase 
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class DepartmentBase : ComponentCode, IDepartmentBase
	{
		protected static SchemaTable	m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private DepartmentBaseData _departmentBaseData = new DepartmentBaseData();

		#region Constructor
		//===================->>> CDDN_CuidCode.SuidCode.Constructor[2] <<<===================
		public DepartmentBase() 
		{
			Init("TRADEDEPTCODE", "Department", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _departmentBaseData;
			SetDefaultValues();
		}
		//===================<<< CODDNUIDCODE.SUIDCODE.CONSTRUCTOR[2] >>>===================

		//===================->>> CDDN_CuidCode.SuidCode.SerializationConstructor[1] <<<===================
		public DepartmentBase(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			Init("TRADEDEPTCODE", "Department", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _departmentBaseData;
			SetDefaultValues();
		}
		//===================<<< CODDNUIDCODE.SUIDCODE.SERIALIZATIONCONSTRUCTOR[1] >>>===================
		#endregion

		#region Properties
		//===================->>> CDDN_CuidCode.CuidCode.Code.Members[57] <<<===================

		/// <summary>
		/// A calculated field. Determines whether the [EFFDATE] or [EXPDATE] allow the component to be found.
		/// The following rules determine whether a record is effective:
		/// If the [EXPDATE] is null, then the record is effective.
		/// If the [EXPDATE] is not null and greater than or equal to today, then the record is effective.
		/// If the [EXPDATE] is not null and less than today, then the record is ineffective.
		/// In addition, if the [EFFDATE] is not null and less than or equal to today, record is effective;
		/// otherwise it is ineffective. The default setting for EFFDATE is null. 
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if (( ExpireDate == NullDefault.DateTimeDefault ) || ( ExpireDate.Date >= DateTime.Now.Date ))
					return ( EffectiveDate == NullDefault.DateTimeDefault ) || ( EffectiveDate.Date <= DateTime.Now.Date );

				return false;
			}
		}
		//===================<<< CODDNUIDCODE.CUIDCODE.CODE.MEMBERS[57] >>>===================

		//===================->>> CDDN_CuidCode.CuidCode.LicenseString.Members[12] <<<===================

		/// <summary>
		/// Class – the license string for this class based upon the modules in which it is used.
		/// Every license string should follow the format:  &quot;[Module1 name] / [Module2 name] / [Module3 name] / ...&quot;
		/// For example:  &quot;Internet application / Web applications / Public notification&quot;
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		//===================<<< CODDNUIDCODE.CUIDCODE.LICENSESTRING.MEMBERS[12] >>>===================

		//===================->>> KDDN_ComponentCode.Property.LocalDataStore[2] <<<===================

		/// <summary>
		/// Retrieves a reference to the unmodifiable underlying data object.  This is used by O/R Framework
		/// to execute data updates.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.INTERNAL)]
		public override IComponentData UnderlyingDataStore
		{
			get { return (IComponentData) _departmentBaseData; }
		}
		//===================<<< KDDN_COMPONENTCODE.PROPERTY.LOCALDATASTORE[2] >>>===================
		#endregion

		#region Protected methods

		/// <summary>
		/// Returns whether ALL component fields that are required are set and valid
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result Status = Result.Success;
			Status = base.CheckAllRequired();
			return Status;
		}


		/// <summary>
		/// Checks that there are no children records that exist in the database already.  It is used by will erase
		/// components to determine whether it can proceed with the erase.  It will only check the root level
		/// relationship.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result Status = Result.Success;
			Status = base.CheckChildrenInDatabase();
			return Status;
		}

		#endregion

		#region Public methods
		/// <summary>
		/// Returns the value for the fieldname passed in
		/// </summary>
		/// <param name="name">field name to get value for</param>
		/// <returns>value for the fieldname passed in</returns>
		public override object GetDataValue(string name)
		{
			object Retval = null;
			switch(name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name)) LoadByKey();
					Retval = _departmentBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name)) LoadByKey();
					Retval = _departmentBaseData.ADDDTTM;
					break;
				case "CODE" :
					//No autoload for Primary key
					Retval = _departmentBaseData.CODE;
					break;
				case "DESCRIPT" :
					if (CanAutoLoad(name)) LoadByKey();
					Retval = _departmentBaseData.DESCRIPT;
					break;
				case "EFFDATE" :
					if (CanAutoLoad(name)) LoadByKey();
					Retval = _departmentBaseData.EFFDATE;
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name)) LoadByKey();
					Retval = _departmentBaseData.EXPDATE;
					break;
				case "MODBY" :
					if (CanAutoLoad(name)) LoadByKey();
					Retval = _departmentBaseData.MODBY;
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name)) LoadByKey();
					Retval = _departmentBaseData.MODDTTM;
					break;
				default:
					Retval = base.GetDataValue(name);
					break;
			}

			return Retval;
		}


		/// <summary>
		/// Gets all FK relationship paths where this table is the target parent
		/// </summary>
		/// <param name="oFKRelationships">Returned list of Relation paths</param>
		/// <returns>Success/failure</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result Status = Result.Success;
			return Status;
		}

		/// <summary>
		/// This method returns schema data for the component.  It is used by the component to load the underlying
		/// data table and by the Component Editor for FxR events and customization tools.
		/// </summary>
		/// <param name="oTable">A reference to a SchemaTable that will be populated with data</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result status = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Initialize the instance of returned Schema Table
						oTable = new SchemaTable();
						// Initialize the base elements of SchemaTable
						oTable.Name = "TRADEDEPTCODE";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "Department";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.Department";
						oTable.TableType = TableType.CodeTable | TableType.ParentTable;

						// Initialize Schema for Column ADDBY

						SchemaColumn SchemaColumnADDBY = new SchemaColumn();
						SchemaColumnADDBY.Name = "ADDBY";
						SchemaColumnADDBY.CommonID = "AddedBy";
						SchemaColumnADDBY.DataType = "V";
						SchemaColumnADDBY.ParentObject = oTable;
						SchemaColumnADDBY.Length = 30;
						SchemaColumnADDBY.UseSearchOrder = 0;
						SchemaColumnADDBY.ShowSearchOrder = 0;
						SchemaColumnADDBY.DefaultValue = @"";
						SchemaColumnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",SchemaColumnADDBY);

						// Initialize Schema for Column ADDDTTM

						SchemaColumn SchemaColumnADDDTTM = new SchemaColumn();
						SchemaColumnADDDTTM.Name = "ADDDTTM";
						SchemaColumnADDDTTM.CommonID = "AddedDateTime";
						SchemaColumnADDDTTM.DataType = "T";
						SchemaColumnADDDTTM.ParentObject = oTable;
						SchemaColumnADDDTTM.Length = 0;
						SchemaColumnADDDTTM.UseSearchOrder = 0;
						SchemaColumnADDDTTM.ShowSearchOrder = 0;
						SchemaColumnADDDTTM.DefaultValue = @"GETDATE()";
						SchemaColumnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",SchemaColumnADDDTTM);

						// Initialize Schema for Column CODE

						SchemaColumn SchemaColumnCODE = new SchemaColumn();
						SchemaColumnCODE.Name = "CODE";
						SchemaColumnCODE.CommonID = "Code";
						SchemaColumnCODE.DataType = "V";
						SchemaColumnCODE.ParentObject = oTable;
						SchemaColumnCODE.Length = 10;
						SchemaColumnCODE.UseSearchOrder = 1;
						SchemaColumnCODE.ShowSearchOrder = 1;
						SchemaColumnCODE.DefaultValue = @"";
						SchemaColumnCODE.HasCheckConstraint = false;
						SchemaColumnCODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE",SchemaColumnCODE);

						// Initialize Schema for Column DESCRIPT

						SchemaColumn SchemaColumnDESCRIPT = new SchemaColumn();
						SchemaColumnDESCRIPT.Name = "DESCRIPT";
						SchemaColumnDESCRIPT.CommonID = "Description";
						SchemaColumnDESCRIPT.DataType = "V";
						SchemaColumnDESCRIPT.ParentObject = oTable;
						SchemaColumnDESCRIPT.Length = 300;
						SchemaColumnDESCRIPT.UseSearchOrder = 2;
						SchemaColumnDESCRIPT.ShowSearchOrder = 2;
						SchemaColumnDESCRIPT.DefaultValue = @"";
						SchemaColumnDESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT",SchemaColumnDESCRIPT);

						// Initialize Schema for Column EFFDATE

						SchemaColumn SchemaColumnEFFDATE = new SchemaColumn();
						SchemaColumnEFFDATE.Name = "EFFDATE";
						SchemaColumnEFFDATE.CommonID = "EffectiveDate";
						SchemaColumnEFFDATE.DataType = "T";
						SchemaColumnEFFDATE.ParentObject = oTable;
						SchemaColumnEFFDATE.Length = 0;
						SchemaColumnEFFDATE.UseSearchOrder = 0;
						SchemaColumnEFFDATE.ShowSearchOrder = 3;
						SchemaColumnEFFDATE.DefaultValue = @"";
						SchemaColumnEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE",SchemaColumnEFFDATE);

						// Initialize Schema for Column EXPDATE

						SchemaColumn SchemaColumnEXPDATE = new SchemaColumn();
						SchemaColumnEXPDATE.Name = "EXPDATE";
						SchemaColumnEXPDATE.CommonID = "ExpireDate";
						SchemaColumnEXPDATE.DataType = "T";
						SchemaColumnEXPDATE.ParentObject = oTable;
						SchemaColumnEXPDATE.Length = 0;
						SchemaColumnEXPDATE.UseSearchOrder = 0;
						SchemaColumnEXPDATE.ShowSearchOrder = 4;
						SchemaColumnEXPDATE.DefaultValue = @"";
						SchemaColumnEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE",SchemaColumnEXPDATE);

						// Initialize Schema for Column MODBY

						SchemaColumn SchemaColumnMODBY = new SchemaColumn();
						SchemaColumnMODBY.Name = "MODBY";
						SchemaColumnMODBY.CommonID = "LastModifiedBy";
						SchemaColumnMODBY.DataType = "V";
						SchemaColumnMODBY.ParentObject = oTable;
						SchemaColumnMODBY.Length = 30;
						SchemaColumnMODBY.UseSearchOrder = 0;
						SchemaColumnMODBY.ShowSearchOrder = 0;
						SchemaColumnMODBY.DefaultValue = @"";
						SchemaColumnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",SchemaColumnMODBY);

						// Initialize Schema for Column MODDTTM

						SchemaColumn SchemaColumnMODDTTM = new SchemaColumn();
						SchemaColumnMODDTTM.Name = "MODDTTM";
						SchemaColumnMODDTTM.CommonID = "LastModifiedDateTime";
						SchemaColumnMODDTTM.DataType = "T";
						SchemaColumnMODDTTM.ParentObject = oTable;
						SchemaColumnMODDTTM.Length = 0;
						SchemaColumnMODDTTM.UseSearchOrder = 0;
						SchemaColumnMODDTTM.ShowSearchOrder = 0;
						SchemaColumnMODDTTM.DefaultValue = @"";
						SchemaColumnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",SchemaColumnMODDTTM);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return status;
		}


		/// <summary>
		/// Takes a foreign key common id and returns the table name that contains its child collection.  Since DepartmentBase
		/// is the root level table of its package, this will always return null.
		/// </summary>
		/// <param name="sFKCommonID">foreign key to child collection common id</param>
		/// <returns>Table name containing the child collection</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}


		/// <summary>
		/// Returns schema data.  This is used by the component to load the underlying data table.
		/// </summary>
		/// <param name="oTable">Returned SchemaTable object</param>
		/// <returns>Success or failure</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result status = Result.Success;
			oTable = null;
			status = GetSchemaTable(out oTable);
			if(status.IsSuccess)
			{
				status = AppendParentClassColumnsToSchema(ref oTable);
			}
			return status;
		}


		/// <summary>
		/// Sets the value for the fieldname passed in
		/// </summary>
		/// <param name="name">field to set value for</param>
		/// <param name="value">new value</param>
		/// <returns>
		/// Success or Failure.  This method will return failure if
		/// the value for name is passed as invalid, does not exist, or is a foreign
		/// key or primary key.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result Status = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _departmentBaseData.ADDBY)
						{
							_departmentBaseData.SetDirty("ADDBY");
							_departmentBaseData.ADDBY = (System.String) value;
							InternalOnPropertyChanged("ADDBY",_departmentBaseData.ADDBY);
						}
						// Is a NULL a valid value for setting
						if (IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_departmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
							Status = new Result(28011, Welririx.Core.ResultSeverity.ERR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _departmentBaseData.ADDDTTM)
						{
							_departmentBaseData.SetDirty("ADDDTTM");
							_departmentBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM",_departmentBaseData.ADDDTTM);
						}
						// Is a NULL a valid value for setting
						if (IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_departmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
							Status = new Result(28011, Welririx.Core.ResultSeverity.ERR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CODE" :
					//No autoload for Primary key
					if (value is System.String)
					{
						if ((string) value != _departmentBaseData.CODE)
						{
							_departmentBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_departmentBaseData.CODE = (System.String) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE",_departmentBaseData.CODE);
						}
						// Is a NULL a valid value for setting
						if (IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("CODE");
						}
						else
						{
							_departmentBaseData.SetNotNull("CODE");
						}
					}
					else
					{
							Status = new Result(28011, Welririx.Core.ResultSeverity.ERR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _departmentBaseData.DESCRIPT)
						{
							_departmentBaseData.SetDirty("DESCRIPT");
							_departmentBaseData.DESCRIPT = (System.String) value;
							InternalOnPropertyChanged("DESCRIPT",_departmentBaseData.DESCRIPT);
						}
						// Is a NULL a valid value for setting
						if (IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_departmentBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
							Status = new Result(28011, Welririx.Core.ResultSeverity.ERR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _departmentBaseData.EFFDATE)
						{
							_departmentBaseData.SetDirty("EFFDATE");
							_departmentBaseData.EFFDATE = (System.DateTime) value;
							InternalOnPropertyChanged("EFFDATE",_departmentBaseData.EFFDATE);
						}
						// Is a NULL a valid value for setting
						if (IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("EFFDATE");
						}
						else
						{
							_departmentBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
							Status = new Result(28011, Welririx.Core.ResultSeverity.ERR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _departmentBaseData.EXPDATE)
						{
							_departmentBaseData.SetDirty("EXPDATE");
							_departmentBaseData.EXPDATE = (System.DateTime) value;
							InternalOnPropertyChanged("EXPDATE",_departmentBaseData.EXPDATE);
						}
						// Is a NULL a valid value for setting
						if (IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("EXPDATE");
						}
						else
						{
							_departmentBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
							Status = new Result(28011, Welririx.Core.ResultSeverity.ERR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _departmentBaseData.MODBY)
						{
							_departmentBaseData.SetDirty("MODBY");
							_departmentBaseData.MODBY = (System.String) value;
							InternalOnPropertyChanged("MODBY",_departmentBaseData.MODBY);
						}
						// Is a NULL a valid value for setting
						if (IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("MODBY");
						}
						else
						{
							_departmentBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
							Status = new Result(28011, Welririx.Core.ResultSeverity.ERR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _departmentBaseData.MODDTTM)
						{
							_departmentBaseData.SetDirty("MODDTTM");
							_departmentBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM",_departmentBaseData.MODDTTM);
						}
						// Is a NULL a valid value for setting
						if (IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_departmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
							Status = new Result(28011, Welririx.Core.ResultSeverity.ERR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					Status = base.SetDataValue(name, value);
					break;
			}
			return Status;
		}
		/// <summary>
		/// Loads default values for all values
		/// </summary>
		public override void SetDefaultValues()
		{
			_departmentBaseData.ADDBY = NullDefault.StringDefault;
			_departmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_departmentBaseData.CODE = NullDefault.StringDefault;
			_departmentBaseData.DESCRIPT = NullDefault.StringDefault;
			_departmentBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_departmentBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_departmentBaseData.MODBY = NullDefault.StringDefault;
			_departmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion


		#region Data Store Class

	    /// <summary>
	    /// Serializable class that represents the underlying data store
	    /// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	    [Serializable()]
		public class DepartmentBaseData : Welririx.Core.ComponentCode.ComponentCodeData<DepartmentBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
	    {
			public DepartmentBaseData():base(8)
			{
			}
		    ///<summary>
		    /// returns the column index for a column name.  Overrides the default behavior, which was a slow
		    /// sequential array search, for fast direct index column numeral retrieval.  Case insensitive
		    ///</summary>
		    public override int GetColumnIndex(string name)
		    {
				int retval = -1;
				switch (name.ToUpper())
				{
					case "ADDBY" :
			  			retval = 0;
			  			break;
					case "ADDDTTM" :
			  			retval = 1;
			  			break;
					case "CODE" :
			  			retval = 2;
			  			break;
					case "DESCRIPT" :
			  			retval = 3;
			  			break;
					case "EFFDATE" :
			  			retval = 4;
			  			break;
					case "EXPDATE" :
			  			retval = 5;
			  			break;
					case "MODBY" :
			  			retval = 6;
			  			break;
					case "MODDTTM" :
			  			retval = 7;
			  			break;
				}
				return retval;
		    }

			/// <summary>
			/// Copy method for Memento and rollback support
			/// </summary>
			protected override void Copy(DepartmentBaseData from, DepartmentBaseData to)
			{

				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			#region IComponentCodeData Members

	        /// <summary>
			/// Contains the value of ADDDTTM
	        /// </summary>
	        DateTime IComponentCodeData.ADDDTTM
	        {
	            get { return this.ADDDTTM; }
	            set { this.ADDDTTM = value; }
	        }

	        /// <summary>
			/// Contains the value of ADDBY
	        /// </summary>
	        string IComponentCodeData.ADDBY
	        {
	            get { return this.ADDBY; }
	            set { this.ADDBY = value; }
	        }

	        /// <summary>
			/// Contains the value of MODBY
	        /// </summary>
	        string IComponentCodeData.MODBY
	        {
	            get { return this.MODBY; }
	            set { this.MODBY = value; }
	        }

	        /// <summary>
			/// Contains the value of MODDTTM
	        /// </summary>
	        DateTime IComponentCodeData.MODDTTM
	        {
	            get { return this.MODDTTM; }
	            set { this.MODDTTM = value; }
	        }

	        /// <summary>
			/// Contains the value of EFFDATE
	        /// </summary>
	        DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
	        {
	            get { return this.EFFDATE; }
	            set { this.EFFDATE = value; }
	        }

	        /// <summary>
			/// Contains the value of EXPDATE
	        /// </summary>
	        DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
	        {
	            get { return this.EXPDATE; }
	            set { this.EXPDATE = value; }
	        }

	        /// <summary>
			/// Contains the value of CODE
	        /// </summary>
	        string IComponentCodeData.CODE
	        {
	            get { return this.CODE; }
	            set { this.CODE = value; }
	        }

	        /// <summary>
			/// Contains the value of DESCRIPT
	        /// </summary>
	        string IComponentCodeData.DESCRIPT
	        {
	            get { return this.DESCRIPT; }
	            set { this.DESCRIPT = value; }
	        }

			#endregion
	    }
		#endregion
	}
}
