using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.ComponentCode;
using Welririx.Core.Data;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The generated class for the 'Priority' business component. 
	/// IMPORTANT: This class is create once; it WILL NOT be overwritten by OCG. Add custom code hereand 
	/// override methods when so desired.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PriorityBase : ComponentCode , IPriorityBase
	{
		protected static SchemaTable m_SchemaTable;
		
		static object m_SchemaTableSync = new object();

		private PriorityBaseData _priorityBaseData = new PriorityBaseData();

		public PriorityBase()
			: base()
		{
			Init("TRADEPRIORITY", "Priority", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _priorityBaseData;
			this.SetDefaultValues();
		}

		public PriorityBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)		{
			 Init("TRADEPRIORITY", "Priority", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _priorityBaseData;
			this.SetDefaultValues();

		}

		#region Properties

		/// <summary>
		/// Override of IsEffective
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date) 
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date)) 
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Override of SystemLicense
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Override of UnderlyingDataStore - return our private instance which implements the IComponentData interface
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _priorityBaseData;
			}
		}

		#endregion

		#region General Methods

		/// <summary>
		/// Verify that all required data elements are present
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result allresult = Result.Success;
			oResult = base.CheckAllRequired();

			return oResult;
		}

		/// <summary>
		/// Verify that all foreign key dependencies are in the database
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
				Result oResult = Result.Success;
				Result childthistableresult = Result.Success;
				oResult = base.CheckChildrenInDatabase();
				return oResult;
		}

		/// <summary>
		/// Provides an override point to handle accessing data that is not implemented by the base property definitions.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					oResult = _priorityBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					oResult = _priorityBaseData.ADDDTTM;
					break;
				}
				case "CODE":
				{
					oResult = _priorityBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					oResult = _priorityBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					oResult = _priorityBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					oResult = _priorityBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					oResult = _priorityBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					oResult = _priorityBaseData.MODDTTM;
					break;
				}
				default:
				{
					oResult = base.GetDataValue(name);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Returns all Foreign Key Relationships with the most derived class first.
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			return oResult;
		}
		
		/// <summary>
		/// Provide a SchemaTable instance and contents for the TRADEPRIORITY table in the SELTAVO_TradeLicense table owner
		/// </summary>
		/// <param name="oTable">To be filled with a SchemaTable reference</param>
		/// <returns>Result</returns>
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
						oTable.Name="TRADEPRIORITY";
						oTable.Owner="SELTAVO_TradeLicense";
						oTable.CommonID="Priority";
						oTable.ProductFamily="SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker="Welririx.SELTAVO.TradeLicense.Priority";
						oTable.TableType = TableType.MasterTable;
						SchemaColumn oColumn0=new SchemaColumn();
						oColumn0.Name="ADDBY";
						oColumn0.CommonID="AddedBy";
						oColumn0.DataType="V";
						oColumn0.ParentObject = oTable;
						oColumn0.Length=30;
						oColumn0.UseSearchOrder=0;
						oColumn0.ShowSearchOrder=0;
						oColumn0.DefaultValue="";
						oColumn0.HasCheckConstraint=false;
						oTable.Columns.Add("ADDBY",oColumn0);
						SchemaColumn oColumn1=new SchemaColumn();
						oColumn1.Name="ADDDTTM";
						oColumn1.CommonID="AddedDateTime";
						oColumn1.DataType="T";
						oColumn1.ParentObject = oTable;
						oColumn1.Length=0;
						oColumn1.UseSearchOrder=0;
						oColumn1.ShowSearchOrder=0;
						oColumn1.DefaultValue="GETDATE()";
						oColumn1.HasCheckConstraint=false;
						oTable.Columns.Add("ADDDTTM",oColumn1);
						SchemaColumn oColumn2=new SchemaColumn();
						oColumn2.Name="CODE";
						oColumn2.CommonID="Code";
						oColumn2.DataType="V";
						oColumn2.ParentObject = oTable;
						oColumn2.Length=10;
						oColumn2.UseSearchOrder=1;
						oColumn2.ShowSearchOrder=1;
						oColumn2.DefaultValue="";
						oColumn2.HasCheckConstraint=false;
						oColumn2.Key="PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE",oColumn2);
						SchemaColumn oColumn3=new SchemaColumn();
						oColumn3.Name="DESCRIPT";
						oColumn3.CommonID="Description";
						oColumn3.DataType="V";
						oColumn3.ParentObject = oTable;
						oColumn3.Length=300;
						oColumn3.UseSearchOrder=2;
						oColumn3.ShowSearchOrder=2;
						oColumn3.DefaultValue="";
						oColumn3.HasCheckConstraint=false;
						oTable.Columns.Add("DESCRIPT",oColumn3);
						SchemaColumn oColumn4=new SchemaColumn();
						oColumn4.Name="EFFDATE";
						oColumn4.CommonID="EffectiveDate";
						oColumn4.DataType="T";
						oColumn4.ParentObject = oTable;
						oColumn4.Length=0;
						oColumn4.UseSearchOrder=0;
						oColumn4.ShowSearchOrder=3;
						oColumn4.DefaultValue="";
						oColumn4.HasCheckConstraint=false;
						oTable.Columns.Add("EFFDATE",oColumn4);
						SchemaColumn oColumn5=new SchemaColumn();
						oColumn5.Name="EXPDATE";
						oColumn5.CommonID="ExpireDate";
						oColumn5.DataType="T";
						oColumn5.ParentObject = oTable;
						oColumn5.Length=0;
						oColumn5.UseSearchOrder=0;
						oColumn5.ShowSearchOrder=4;
						oColumn5.DefaultValue="";
						oColumn5.HasCheckConstraint=false;
						oTable.Columns.Add("EXPDATE",oColumn5);
						SchemaColumn oColumn6=new SchemaColumn();
						oColumn6.Name="MODBY";
						oColumn6.CommonID="LastModifiedBy";
						oColumn6.DataType="V";
						oColumn6.ParentObject = oTable;
						oColumn6.Length=30;
						oColumn6.UseSearchOrder=0;
						oColumn6.ShowSearchOrder=0;
						oColumn6.DefaultValue="";
						oColumn6.HasCheckConstraint=false;
						oTable.Columns.Add("MODBY",oColumn6);
						SchemaColumn oColumn7=new SchemaColumn();
						oColumn7.Name="MODDTTM";
						oColumn7.CommonID="LastModifiedDateTime";
						oColumn7.DataType="T";
						oColumn7.ParentObject = oTable;
						oColumn7.Length=0;
						oColumn7.UseSearchOrder=0;
						oColumn7.ShowSearchOrder=0;
						oColumn7.DefaultValue="";
						oColumn7.HasCheckConstraint=false;
						oTable.Columns.Add("MODDTTM",oColumn7);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					// default return null -- required for child collections with legacy naming, ie. <foo>Child
					return null;
			}
		}

		/// <summary>
		/// Returns a SchemaTable for this class for use with GenerateSchemaDTD
		/// </summary>
		/// <returns></returns>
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
		/// Provides an override point to handle setting data that is not implemented by the base property definitions.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					if (value is string)
					{
						if (((string)value) != _priorityBaseData.ADDBY)
						{
							_priorityBaseData.SetDirty("ADDBY");
							_priorityBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _priorityBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("ADDBY");
						}
						else
						{
							_priorityBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					oResult = new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _priorityBaseData.ADDDTTM)
						{
							_priorityBaseData.SetDirty("ADDDTTM");
							_priorityBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _priorityBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_priorityBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "CODE":
				{
					if (value is string)
					{
						if (((string)value) != _priorityBaseData.CODE)
						{
							_priorityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_priorityBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _priorityBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("CODE");
						}
						else
						{
							_priorityBaseData.SetNotNull("CODE");
						}
						break;
					}
					oResult = new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "DESCRIPT":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					if (value is string)
					{
						if (((string)value) != _priorityBaseData.DESCRIPT)
						{
							_priorityBaseData.SetDirty("DESCRIPT");
							_priorityBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _priorityBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_priorityBaseData.SetNotNull("DESCRIPT");
						}
						break;
					}
					oResult = new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "EFFDATE":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _priorityBaseData.EFFDATE)
						{
							_priorityBaseData.SetDirty("EFFDATE");
							_priorityBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _priorityBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("EFFDATE");
						}
						else
						{
							_priorityBaseData.SetNotNull("EFFDATE");
						}
						break;
					}
					oResult = new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "EXPDATE":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _priorityBaseData.EXPDATE)
						{
							_priorityBaseData.SetDirty("EXPDATE");
							_priorityBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _priorityBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("EXPDATE");
						}
						else
						{
							_priorityBaseData.SetNotNull("EXPDATE");
						}
						break;
					}
					oResult = new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "MODBY":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					if (value is string)
					{
						if (((string)value) != _priorityBaseData.MODBY)
						{
							_priorityBaseData.SetDirty("MODBY");
							_priorityBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _priorityBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("MODBY");
						}
						else
						{
							_priorityBaseData.SetNotNull("MODBY");
						}
						break;
					}
					oResult = new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "MODDTTM":
				{
					   if (CanAutoLoad(name))
					   {
						   LoadByKey();
					   }
					if (value is System.DateTime)
					{
						if (((System.DateTime)value) != _priorityBaseData.MODDTTM)
						{
							_priorityBaseData.SetDirty("MODDTTM");
							_priorityBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _priorityBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("MODDTTM");
						}
						else
						{
							_priorityBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					oResult = new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Sets the data store and base default values; this should not be modified
		/// </summary>
		public override void SetDefaultValues()
		{
			_priorityBaseData.ADDBY = NullDefault.StringDefault;
			_priorityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_priorityBaseData.CODE = NullDefault.StringDefault;
			_priorityBaseData.DESCRIPT = NullDefault.StringDefault;
			_priorityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_priorityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_priorityBaseData.MODBY = NullDefault.StringDefault;
			_priorityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Base data class definition
		/// <summary>
		/// Provides a strong-typed container for Priority.PriorityBase data 
		/// associated with a Priority component. 
		/// NOTE: this class is intended for Dorveren internal use only. Externally, it should only be referenced 
		/// via interfaces and methods that deal with Welririx.Core.ComponentCode.IComponentCodeData or Welririx.Core.Business.IComponentData. 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PriorityBaseData : ComponentCodeData<PriorityBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
		{
			/// <summary>
			/// PriorityBaseData constructor
			/// </summary>
			public PriorityBaseData()
				: base(8)
			{
			}

			/// <summary>
			/// GetColumnIndex
			/// </summary>
			/// <param name="name"></param>
			/// <returns></returns>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": result = 0; break;
					case "ADDDTTM": result = 1; break;
					case "CODE": result = 2; break;
					case "DESCRIPT": result = 3; break;
					case "EFFDATE": result = 4; break;
					case "EXPDATE": result = 5; break;
					case "MODBY": result = 6; break;
					case "MODDTTM": result = 7; break;
				}
				return result;
			}

			/// <summary>
			/// Copies the specified PriorityBase.PriorityBaseData data object into another (to).
			/// </summary>
			/// <param name="from"></param>
			/// <param name="to"></param>
			protected override void Copy(PriorityBaseData from, PriorityBaseData to)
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

			System.DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			System.DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			System.DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			System.DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}

		}

		#endregion

	}
}
