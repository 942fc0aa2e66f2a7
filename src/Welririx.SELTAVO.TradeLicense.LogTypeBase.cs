using System;

using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.ComponentCode;
using Welririx.Core.Localization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Search;
using Welririx.Core.ExceptionHandling;
using Welririx.Core.Attributes;
using Welririx.Core.Scripting;

namespace Welririx.SELTAVO.TradeLicense 
{
	/// <summary>
	/// base class for  LogType
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LogTypeBase : ComponentCode, ILogTypeBase
	{

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LogTypeBaseData : ComponentCodeData<LogTypeBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
		{
			public LogTypeBaseData() : base(8) { }

			#region Base Members Overloading

			public override Int32 GetColumnIndex(String name)
			{
				Int32 result = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "CODE":
						result = 2;
						break;
					case "DESCRIPT":
						result = 3;
						break;
					case "EFFDATE":
						result = 4;
						break;
					case "EXPDATE":
						result = 5;
						break;
					case "MODBY":
						result = 6;
						break;
					case "MODDTTM":
						result = 7;
						break;
					default:
						break;
				}

				return result;
			}

			protected override void Copy(LogTypeBaseData from, LogTypeBaseData to) 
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

			#endregion

			#region IComponentCodeData explicit members

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
			{
				get { return this.ADDDTTM;  }
				set { this.ADDDTTM = value;  }
			}

			System.String Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
			{
				get { return this.ADDBY;  }
				set { this.ADDBY = value;  }
			}

			System.String Welririx.Core.ComponentCode.IComponentCodeData.MODBY
			{
				get { return this.MODBY;  }
				set { this.MODBY = value;  }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
			{
				get { return this.MODDTTM;  }
				set { this.MODDTTM = value;  }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
			{
				get { return this.EFFDATE;  }
				set { this.EFFDATE = value;  }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
			{
				get { return this.EXPDATE;  }
				set { this.EXPDATE = value;  }
			}

			System.String Welririx.Core.ComponentCode.IComponentCodeData.CODE
			{
				get { return this.CODE;  }
				set { this.CODE = value;  }
			}

			System.String Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
			{
				get { return this.DESCRIPT;  }
				set { this.DESCRIPT = value;  }
			}

			#endregion
		} // end class LogTypeBaseData;

		private LogTypeBaseData _logTypeBaseData = new LogTypeBaseData();

		/// <summary>
		/// constructor
		/// </summary>
		public LogTypeBase() : base()
		{
			this.Init("TRADELOGTYPE", "LogType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _logTypeBaseData;
			this.SetDefaultValues();
		}

		/// <summary>
		/// serialization constructor
		/// </summary>
		public LogTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("TRADELOGTYPE", "LogType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _logTypeBaseData;
			this.SetDefaultValues();
		}

		#region Instance Members Overloading

		/// <summary>
		/// Used to determine whether the component should now (current system time) be active or not. If this returns false, it should not be regarded as effective and there should be functionality that who uses this interface can modify state based on this flag.
		/// </summary>
		public override bool IsEffective 
		{
			get
			{
				return ((this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date) 
					&& (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date));
			}
		}

		/// <summary>
		/// Determines the system license the entity belongs to.
		/// </summary>
		public override String SystemLicense 
		{
			get
			{
				return @"SELTAVO Trade Licensing";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.VISIBLE_TO_CLIENT)]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{

				return _logTypeBaseData;
			}
		}


		#endregion

		#region CheckAllRequired

		/// <summary>
		/// Checks the required fields on the component.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result resultTmp = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}

		#endregion

		#region CheckChildrenInDatabase

		/// <summary>
		/// Checks if the children of the component are in the database.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result resultTmp = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

		#endregion
		#region GetDataValue
		/// <summary>
		/// Retrieve the value of a property from the component
		/// </summary>
		/// <param name="name">the property name</param>
		/// <returns>the value of the property</returns>
		public override object GetDataValue(String name)
		{
		    object obj = null;

		    switch(name.ToUpper())
			{
                case "ADDBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    		        obj = _logTypeBaseData.ADDBY;
                    break; 
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    		        obj = _logTypeBaseData.ADDDTTM;
                    break; 
                case "CODE":
    		        obj = _logTypeBaseData.CODE;
                    break; 
                case "DESCRIPT":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    		        obj = _logTypeBaseData.DESCRIPT;
                    break; 
                case "EFFDATE":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    		        obj = _logTypeBaseData.EFFDATE;
                    break; 
                case "EXPDATE":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    		        obj = _logTypeBaseData.EXPDATE;
                    break; 
                case "MODBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    		        obj = _logTypeBaseData.MODBY;
                    break; 
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    		        obj = _logTypeBaseData.MODDTTM;
                    break; 
				default:
					obj = base.GetDataValue(name);
					break;
			}

		    return obj;
		}

		#endregion

		#region Fk Methods

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;


			return result;
		}

		#endregion Fk Methods

		#region Get SchemaTable

		/// <summary>
		/// The shared SchemaTable object for this component that describes the entity in the database.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Return the SchemaTable object that holds component metadata
		/// </summary>
		/// <param name="oTable"></param>        
		/// <returns></returns>		
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			Result result = Result.Success;
		    
			if(m_SchemaTable == null) 
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null) 
					{
						oTable = new SchemaTable();            
						oTable.Name = @"TRADELOGTYPE";
						oTable.Owner = @"SELTAVO_TradeLicense";
						oTable.CommonID = @"LogType";
						oTable.ProductFamily = @"SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.SELTAVO.TradeLicense.LogType";
						oTable.TableType = TableType.TableST;
				
						SchemaColumn col = new SchemaColumn();
						col.Name = @"ADDBY";
						col.CommonID = @"AddedBy";
						col.DataType = @"V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDBY", col);


						col = new SchemaColumn();
						col.Name = @"ADDDTTM";
						col.CommonID = @"AddedDateTime";
						col.DataType = @"T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDDTTM", col);


						col = new SchemaColumn();
						col.Name = @"CODE";
						col.CommonID = @"Code";
						col.DataType = @"V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 1;
						col.ShowSearchOrder = 1;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
                        col.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add(@"CODE");
						oTable.Columns.Add(@"CODE", col);


						col = new SchemaColumn();
						col.Name = @"DESCRIPT";
						col.CommonID = @"Description";
						col.DataType = @"V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 2;
						col.ShowSearchOrder = 2;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"DESCRIPT", col);


						col = new SchemaColumn();
						col.Name = @"EFFDATE";
						col.CommonID = @"EffectiveDate";
						col.DataType = @"T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 3;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"EFFDATE", col);


						col = new SchemaColumn();
						col.Name = @"EXPDATE";
						col.CommonID = @"ExpireDate";
						col.DataType = @"T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 4;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"EXPDATE", col);


						col = new SchemaColumn();
						col.Name = @"MODBY";
						col.CommonID = @"LastModifiedBy";
						col.DataType = @"V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODBY", col);


						col = new SchemaColumn();
						col.Name = @"MODDTTM";
						col.CommonID = @"LastModifiedDateTime";
						col.DataType = @"T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODDTTM", col);
                
						m_SchemaTable = oTable;
			  
					}
				}
			}

			oTable = m_SchemaTable;
		    
			return result;
		}
		#endregion // GetSchemaTable

		#region GetTableNameOfChildCollection

		/// <summary>
		/// Given the ChildCollection CommonID, returns the owning RawName
		/// </summary>
		/// <param name="sFKCommonID">The get CommonID for the ChildCollection</param>
		/// <returns>RawName if the ChildCollection CommonID is found; otherwise, null</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sResult = null;

			return sResult;

		}
		#endregion // GetTableNameOfChildCollection

		#region GetTheSchemaTable
		/// <summary>
		/// Returns the schema table object for the current class instance.  Used by the framework
		/// to provide polymorphic access to the class's schema.  (I.e. So we can do
		/// "LogTypeBase.GetSchemaTable(out oTable)" rather than "LogType.GetSchemaTable(out oTable)".
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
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
		#endregion // GetTheSchemaTable

		#region SetDataValue

		/// <summary>
		/// Sets the value of a property on the component.
		/// </summary>
		/// <param name="name">the property name</param>
		/// <param name="value">the value to set</param>
		/// <returns>the success of the operation</returns>
		public override Result SetDataValue(String name, object value)
		{
		   Result result = Result.Success;

			switch(name.ToUpper())
			{
                case "ADDBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
		            if (value is System.String)
		            {
		                if ((System.String)value != _logTypeBaseData.ADDBY)
		                {
    		                _logTypeBaseData.SetDirty("ADDBY");
			                _logTypeBaseData.ADDBY = (System.String)value;
			                InternalOnPropertyChanged("ADDBY", _logTypeBaseData.ADDBY);
		                }
			            if (Component.IsEmptyValue(value))
			            {
				            _logTypeBaseData.SetNull("ADDBY");
			            }
			            else
			            {
				            _logTypeBaseData.SetNotNull("ADDBY");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, this.LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		            }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
		            if (value is System.DateTime)
		            {
		                if ((System.DateTime)value != _logTypeBaseData.ADDDTTM)
		                {
    		                _logTypeBaseData.SetDirty("ADDDTTM");
			                _logTypeBaseData.ADDDTTM = (System.DateTime)value;
			                InternalOnPropertyChanged("ADDDTTM", _logTypeBaseData.ADDDTTM);
		                }
			            if (Component.IsEmptyValue(value))
			            {
				            _logTypeBaseData.SetNull("ADDDTTM");
			            }
			            else
			            {
				            _logTypeBaseData.SetNotNull("ADDDTTM");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, this.LoadLocalString(@"Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		            }
                    break;
                case "CODE":
		            if (value is System.String)
		            {
		                if ((System.String)value != _logTypeBaseData.CODE)
		                {
    		                _logTypeBaseData.SetDirty("CODE");
					        this.IsValid = false;
					        this.IsLoaded = false;
			                _logTypeBaseData.CODE = (System.String)value;
					        this.NotifyParent();
			                InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
		                }
			            if (Component.IsEmptyValue(value))
			            {
				            _logTypeBaseData.SetNull("CODE");
			            }
			            else
			            {
				            _logTypeBaseData.SetNotNull("CODE");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, this.LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		            }
                    break;
                case "DESCRIPT":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
		            if (value is System.String)
		            {
		                if ((System.String)value != _logTypeBaseData.DESCRIPT)
		                {
    		                _logTypeBaseData.SetDirty("DESCRIPT");
			                _logTypeBaseData.DESCRIPT = (System.String)value;
			                InternalOnPropertyChanged("DESCRIPT", _logTypeBaseData.DESCRIPT);
		                }
			            if (Component.IsEmptyValue(value))
			            {
				            _logTypeBaseData.SetNull("DESCRIPT");
			            }
			            else
			            {
				            _logTypeBaseData.SetNotNull("DESCRIPT");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, this.LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		            }
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
		            if (value is System.DateTime)
		            {
		                if ((System.DateTime)value != _logTypeBaseData.EFFDATE)
		                {
    		                _logTypeBaseData.SetDirty("EFFDATE");
			                _logTypeBaseData.EFFDATE = (System.DateTime)value;
			                InternalOnPropertyChanged("EFFDATE", _logTypeBaseData.EFFDATE);
		                }
			            if (Component.IsEmptyValue(value))
			            {
				            _logTypeBaseData.SetNull("EFFDATE");
			            }
			            else
			            {
				            _logTypeBaseData.SetNotNull("EFFDATE");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, this.LoadLocalString(@"Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		            }
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
		            if (value is System.DateTime)
		            {
		                if ((System.DateTime)value != _logTypeBaseData.EXPDATE)
		                {
    		                _logTypeBaseData.SetDirty("EXPDATE");
			                _logTypeBaseData.EXPDATE = (System.DateTime)value;
			                InternalOnPropertyChanged("EXPDATE", _logTypeBaseData.EXPDATE);
		                }
			            if (Component.IsEmptyValue(value))
			            {
				            _logTypeBaseData.SetNull("EXPDATE");
			            }
			            else
			            {
				            _logTypeBaseData.SetNotNull("EXPDATE");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, this.LoadLocalString(@"Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		            }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
		            if (value is System.String)
		            {
		                if ((System.String)value != _logTypeBaseData.MODBY)
		                {
    		                _logTypeBaseData.SetDirty("MODBY");
			                _logTypeBaseData.MODBY = (System.String)value;
			                InternalOnPropertyChanged("MODBY", _logTypeBaseData.MODBY);
		                }
			            if (Component.IsEmptyValue(value))
			            {
				            _logTypeBaseData.SetNull("MODBY");
			            }
			            else
			            {
				            _logTypeBaseData.SetNotNull("MODBY");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, this.LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		            }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
		            if (value is System.DateTime)
		            {
		                if ((System.DateTime)value != _logTypeBaseData.MODDTTM)
		                {
    		                _logTypeBaseData.SetDirty("MODDTTM");
			                _logTypeBaseData.MODDTTM = (System.DateTime)value;
			                InternalOnPropertyChanged("MODDTTM", _logTypeBaseData.MODDTTM);
		                }
			            if (Component.IsEmptyValue(value))
			            {
				            _logTypeBaseData.SetNull("MODDTTM");
			            }
			            else
			            {
				            _logTypeBaseData.SetNotNull("MODDTTM");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, this.LoadLocalString(@"Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		            }
                    break;
				default:
					
					result = base.SetDataValue(name, value);
					break;
			}

		    return result;
		}

		#endregion

		#region SetDefaultValues

		public override void SetDefaultValues()
		{
			_logTypeBaseData.ADDBY = NullDefault.StringDefault;
			_logTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_logTypeBaseData.CODE = NullDefault.StringDefault;
			_logTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_logTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.MODBY = NullDefault.StringDefault;
			_logTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		#endregion
	} // end of LogTypeBase
}
