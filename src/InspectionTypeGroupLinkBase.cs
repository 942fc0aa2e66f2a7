using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Manages a reference to <see cref="IFilterGroup" /> and <see cref="IInspectionType" />
	/// in a <see cref="ILinkComponent">link</see>.
	/// <p>You should never add a direct reference to this class in your program.
	/// Please use the interface class <see cref="IInspectionTypeGroupLink" />.
	/// </p>
	/// </summary>
	/// <seealso cref="IInspectionTypeGroupLink">Public interface class</seealso>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeGroupLinkBase : LinkComponent, IInspectionTypeGroupLinkBase
	{
		#region Class attributes

		/// <summary>
		/// A schema table instance that describes the mapping to the database table.
		/// <seealso cref="GetSchemaTable" />
		/// </summary>
		
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBaseData();
		[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		/// <summary>
		/// Accesses underlying component data. Normally, you will never use this directly in your own code.
		/// </summary>
		public class InspectionTypeGroupLinkBaseData : ComponentData<InspectionTypeGroupLinkBaseData>
		#endregion  Class attributes
		{

			#region Component Definition

			#region Public Instance Constructors

			public InspectionTypeGroupLinkBaseData() : base(/*Col Count*/ 6)
			{
			}
			#endregion  Public Instance Constructors

		public string ADDBY;
		public System.DateTime ADDDTTM;
		public int FILTERGRP;
		public int INSPTYPE;
		public string MODBY;
		public System.DateTime MODDTTM;
		#region Public Instance Methods

		public override int GetColumnIndex( string name )
		{
			int columnIndex = -1;

			switch (name.ToUpper())
			{

				case "ADDBY" :
					columnIndex = 0;
					break;
				case "ADDDTTM" :
					columnIndex = 1;
					break;
				case "FILTERGRP" :
					columnIndex = 2;
					break;
				case "INSPTYPE" :
					columnIndex = 3;
					break;
				case "MODBY" :
					columnIndex = 4;
					break;
				case "MODDTTM" :
					columnIndex = 5;
					break;
				}
				return columnIndex;
		}
		#endregion  Public Instance Methods

		#region Protected Instance Methods

		protected override void Copy( InspectionTypeGroupLinkBaseData from, InspectionTypeGroupLinkBaseData to)
		{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.INSPTYPE = from.INSPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
		}
		#endregion  Protected Instance Methods

		#endregion
	}
		#region Public Instance Constructors

		/// <summary>
		/// Constructs a <see cref="InspectionTypeGroupLinkBase">InspectionTypeGroupLinkBase</see>.
		/// </summary>
		public InspectionTypeGroupLinkBase()
		{
			m_sTableName = "TRADEINSPTYPEGRPLINK";
			//--- Database mapping 
			//--- Database Key columns
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			//--- Database Linkages
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APTRADEINSPTYPEKEY", "TRADEINSPTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructs a <see cref="InspectionTypeGroupLinkBase">InspectionTypeGroupLinkBase</see>
		/// using serialization.
		/// </summary>
		public InspectionTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEINSPTYPEGRPLINK";
			//--- Database mapping 
			//--- Database Key columns
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			//--- Database Linkages
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APTRADEINSPTYPEKEY", "TRADEINSPTYPE"));
			SetDefaultValues();
			
		}

		#endregion  Public Instance Constructors

		#region Public Instance Properties
		/// <summary>
		/// Referenced FilterGroup data object.
		/// </summary>
		public virtual IFilterGroup FilterGroup
		{
			get
			{
				Result result = null;
				IComponent component = null;
				
				
				
				if (_inspectionTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_inspectionTypeGroupLinkBaseData.FILTERGRP = 1;
					_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
	
				result = GetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup", ref component, true /* load once if not loaded */);
				
				if( result[0].Code == 30)
				{
				//Detail key was not set. Probably due to Secure Access check.  Key should be set by caller.
				((IFilterGroupBase)(IFilterGroup)component).FilterGroupKey = _inspectionTypeGroupLinkBaseData.FILTERGRP;

				}
				else if ( component != null )
				{
					_inspectionTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup)component).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
				}
	
				return (IFilterGroup)component;
	
			}
			set 
			{
				bool notifyparent = false;
				bool propertyChanged = false;
				if ( value == null && _inspectionTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault || ( value != null && _inspectionTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey ) )
				{
					_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					propertyChanged = true;
					// If the key changes we want to invalidate who we've linked to.
					IsValid = false;
					IsLoaded = false;
					notifyparent = true;
				}
				
				if ( value == null || ((IFilterGroupBase)value).FilterGroupKey == 0 )
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup");
					_inspectionTypeGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.FilterGroup", "FilterGroup", value);
					_inspectionTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}
				_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				
				if ( notifyparent )
					NotifyParent();
				if (propertyChanged) 
				{
					InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}

		/// <summary>
		/// Referenced InspectionType data object.
		/// </summary>
		public virtual IInspectionType InspectionType
		{
			get
			{
				Result result = null;
				IComponent component = null;
				
				
				
				if (_inspectionTypeGroupLinkBaseData.INSPTYPE == NullDefault.IntDefault)
				{
					_inspectionTypeGroupLinkBaseData.INSPTYPE = 1;
					_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
				}
	
				result = GetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", ref component, true /* load once if not loaded */);
				
				if( result[0].Code == 30)
				{
				//Detail key was not set. Probably due to Secure Access check.  Key should be set by caller.
				((IInspectionTypeBase)(IInspectionType)component).InspectionTypeKey = _inspectionTypeGroupLinkBaseData.INSPTYPE;

				}
				else if ( component != null )
				{
					_inspectionTypeGroupLinkBaseData.INSPTYPE = ((IInspectionTypeBase)(IInspectionType)component).InspectionTypeKey;
					InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
				}
	
				return (IInspectionType)component;
	
			}
			set 
			{
				bool notifyparent = false;
				bool propertyChanged = false;
				if ( value == null && _inspectionTypeGroupLinkBaseData.INSPTYPE != NullDefault.IntDefault || ( value != null && _inspectionTypeGroupLinkBaseData.INSPTYPE != ((IInspectionTypeBase)value).InspectionTypeKey ) )
				{
					_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
					propertyChanged = true;
					// If the key changes we want to invalidate who we've linked to.
					IsValid = false;
					IsLoaded = false;
					notifyparent = true;
				}
				
				if ( value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0 )
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType");
					_inspectionTypeGroupLinkBaseData.INSPTYPE = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", value);
					_inspectionTypeGroupLinkBaseData.INSPTYPE = ((IInspectionTypeBase)value).InspectionTypeKey;
				}
				_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
				
				if ( notifyparent )
					NotifyParent();
				if (propertyChanged) 
				{
					InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
				}
			}
		}
		#endregion		
		#region Public Static Methods
		/// <summary>
		/// Gets schema table.
		/// </summary>
		/// <param name="oTable">[out] Returned schema table.</param>
		/// <returns>Result.Success or error result.</returns>
		
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
		Result result = Result.Success;
		
		if( m_SchemaTable == null )
		{
			lock(m_SchemaTableSync)
			{
				if (null == m_SchemaTable)
				{
					oTable = new SchemaTable();
					oTable.Name = "TRADEINSPTYPEGRPLINK";
					oTable.Owner = "SELTAVO_TradeLicense";
					oTable.CommonID = "InspectionTypeGroupLink";
					oTable.ProductFamily = "SELTAVO.TradeLicense";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.SELTAVO.TradeLicense.InspectionTypeGroupLink";
					oTable.TableType = TableType.DetailTable;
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
					oCol.Name = "FILTERGRP";
					oCol.CommonID = "FilterGroup";
					oCol.DataType = "I";
					oCol.ParentObject = oTable;
					oCol.Length = 0;
					oCol.UseSearchOrder = 0;
					oCol.ShowSearchOrder = 0;
					oCol.DefaultValue = "1";
					oCol.HasCheckConstraint = false;
					oCol.FKey = "SELTAVO.TradeLicense.TRADEFILTERGRP";
					oCol.FKeyAsCommonID = "SELTAVO.TradeLicense.FilterGroup";
					oCol.FKeyColName = "TRADEFILTERGRPKEY";
					oCol.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("FILTERGRP");
					oTable.Columns.Add("FILTERGRP", oCol);
					oCol = new SchemaColumn();
					oCol.Name = "INSPTYPE";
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
					oCol.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("INSPTYPE");
					oTable.Columns.Add("INSPTYPE", oCol);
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
		return result;
		}

		#endregion  Public Static Methods
		

		#region Public Instance Methods

		//********************** CheckAllRequired ()
		/// <summary>
		/// Checks to see if all required properties are set. If not, it returns
		/// a result object. Otherwise, it returns <see cref="Welririx.Core.Result.Success">Result.Success</see>.
		/// </summary>
		/// <returns>A Result object.</returns>
		/// <remarks>The check is not a deep check. The check is made only on the component.</remarks>
		/// <see cref="Welririx.Core.Business.IComponent.CheckAllRequired" />
		/// <seealso cref="IsNull">IsNull</seealso>
		
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result result1 = Result.Success;

			result = base.CheckAllRequired();

			if (this.FilterGroup != null)
			{
				result1 = this.FilterGroup.CheckRequiredIDs();
			}
			if (this.FilterGroup.IsNullRec || this.IsNull("FILTERGRP") || !result1.IsSuccess)
			{
				result = result.Add(result1);
				result = result.Add(new Result(4758000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "FilterGroup", "InspectionTypeGroupLink")));
			}
			if (this.InspectionType != null)
			{
				result1 = this.InspectionType.CheckRequiredIDs();
			}
			if (this.InspectionType.IsNullRec || this.IsNull("INSPTYPE") || !result1.IsSuccess)
			{
				result = result.Add(result1);
				result = result.Add(new Result(4758002, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "InspectionType", "InspectionTypeGroupLink")));
			}

			return result;
		}

		
		//********************** CheckChildrenInDatabase ()
		/// <summary>
		/// To be called from <see cref="IComponent.CheckInDatabase">IComponent.CheckInDatabase</see>
		/// to check whether all foreign keys are valid.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result result1 = Result.Success;
		
			result = base.CheckChildrenInDatabase();

			if (this.FilterGroup != null)
			{
				result1 = this.FilterGroup.CheckInDatabase();
				if (!result1.IsSuccess)
				{
					result = result.Add(new Result(4758001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
					result = result.Add(result1);
				}
				else if (this.IsDirty("FILTERGRP") && !this.FilterGroup.IsEffective && this.FilterGroup.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
				}
				else
				{
					this.FilterGroup = this.FilterGroup;
				}
			}
			if (this.InspectionType != null)
			{
				result1 = this.InspectionType.CheckInDatabase();
				if (!result1.IsSuccess)
				{
					result = result.Add(new Result(4758003, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
					result = result.Add(result1);
				}
				else if (this.IsDirty("INSPTYPE") && !this.InspectionType.IsEffective && this.InspectionType.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
				}
				else
				{
					this.InspectionType = this.InspectionType;
				}
			}

			return result;
        }
		#region Data Get and Set routines
		
		/// <summary>
		/// This API is used by the Component class as well as UFI to get data values from the object. 
		/// Normally, you should not use this method. Use the properties, indexers, and other methods instead.
		/// </summary>
		/// <param name="name">The name of the property to retrieve.</param>
		/// <returns>The value of the property specified.</returns>
		/// <exception cref="Welririx.Core.Business.DataException">
		/// The property specified by name is not found.
		/// </exception>
		/// <seealso cref="Welririx.Core.Business.IComponent.CheckInDatabase">IComponent.CheckInDatabase</seealso>
		/// <seealso cref="Welririx.Core.Business.Component.SetDataValue">IComponent.SetDataValue</seealso>
		
		public override object GetDataValue( string name )
		{
			object value = null;
			switch( name.ToUpper() )
			{
				case "ADDBY" :
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					value = _inspectionTypeGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					value = _inspectionTypeGroupLinkBaseData.ADDDTTM;
					break;
				case "FILTERGRP" :
					value = _inspectionTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "INSPTYPE" :
					value = _inspectionTypeGroupLinkBaseData.INSPTYPE;
					break;
				case "MODBY" :
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					value = _inspectionTypeGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM" :
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					value = _inspectionTypeGroupLinkBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue( name );
					break;
			}
			return value;
		}
		/// <summary>
		/// This API is used by the Component class as well as UFI to set data values into the object. 
		/// Normally, you should not use this method. Use the properties, indexers, and other methods instead.
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value to be set.</param>
		/// <exception cref="Welririx.Core.Business.DataException">
		/// The property specified by name is not found.
		/// </exception>
		/// <seealso cref="Welririx.Core.Business.IComponent.CheckInDatabase">IComponent.CheckInDatabase</seealso>
		/// <seealso cref="Welririx.Core.Business.Component.GetDataValue">IComponent.GetDataValue</seealso>
		
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;
			switch( name.ToUpper() )
			{
				case "ADDBY" :
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ( (string)value != _inspectionTypeGroupLinkBaseData.ADDBY)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("ADDBY");
							_inspectionTypeGroupLinkBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionTypeGroupLinkBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "ADDDTTM" :
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ( (DateTime)value != _inspectionTypeGroupLinkBaseData.ADDDTTM)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("ADDDTTM");
							_inspectionTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionTypeGroupLinkBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "FILTERGRP" :
					if (value is int)
					{
						if ( (int)value != _inspectionTypeGroupLinkBaseData.FILTERGRP)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_inspectionTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "INSPTYPE" :
					if (value is int)
					{
						if ( (int)value != _inspectionTypeGroupLinkBaseData.INSPTYPE)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
							IsValid = false;
							IsLoaded = false;
							_inspectionTypeGroupLinkBaseData.INSPTYPE = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "MODBY" :
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ( (string)value != _inspectionTypeGroupLinkBaseData.MODBY)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("MODBY");
							_inspectionTypeGroupLinkBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionTypeGroupLinkBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				case "MODDTTM" :
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ( (DateTime)value != _inspectionTypeGroupLinkBaseData.MODDTTM)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("MODDTTM");
							_inspectionTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionTypeGroupLinkBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue( name, value );
					break;
			} // End of switch name
			
			return result;
		}

	
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		/// <summary>
		/// Clears any values on the <see cref="IComponent" />.
		/// </summary>
		
		/// <seealso cref="Component.Clear">Component.Clear</seealso>
		public override void SetDefaultValues()
		{
				_inspectionTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
				_inspectionTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				_inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
				_inspectionTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
				_inspectionTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion End of Data Get and Set routines
		#region Code for Foreign Key Schema
		//--------DB Foreign Keys 
		/// <summary>
		/// Gets RelationPool containing schema information about all
		/// "directly" outbound relationshipts to other DB tables
		/// This is used for Referential Integrity implementation
		/// </summary>
		/// <param name="oFKRelationships">RelationPool</param>
		/// <returns>Result</returns>
		
		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_INSPTYPEGRP_FILTERGRP1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPTYPEGRP_FILTERGRP";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPEGRPLINK";
				oRelation.FromKey = "FILTERGRP";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEFILTERGRP";
				oRelation.ToKey = "TRADEFILTERGRPKEY";
				oRelation.CommonID = "InspectionTypeLinks";
				oFKRelationships.Add("FK_INSPTYPEGRP_FILTERGRP1" , oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_INSPTYPEGRP_INSPTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPTYPEGRP_INSPTYPE";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPEGRPLINK";
				oRelation.FromKey = "INSPTYPE";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.ToKey = "APTRADEINSPTYPEKEY";
				oRelation.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_INSPTYPEGRP_INSPTYPE1" , oRelation);
			}
			return result;
		}
		#endregion
		#endregion

		//********************** GetTheSchemaTable ()

		/// <summary>
		/// To be called from <see cref="IComponent.GetSchemaTable">IComponent.GetSchemaTable</see>. 
		/// Call the static implementation with the same method signature.
		/// </summary>
		/// <param name="oTable" type="SchemaTable">[out] The schema.</param>
		/// <remarks>
		/// Classes that are descendents of this class will also need to override this
		/// function to include the schema for additional columns.
		/// </remarks>
		/// <see cref="SchemaTable" />
		/// <see cref="SchemaColumn" />
		/// <see cref="GetSchemaTable(out SchemaTable)" />
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return result;
		}

		#region Public Instance Properties

		//********************** SystemLicense Property ()
		/// <summary>
		/// The system license string associated with this class.
		/// </summary>
		
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		#endregion  Public Instance Properties

		#region Public Instance Properties

		
		/// <summary>
		/// <p><strong><em>(WARNING, not usually for general use)</em></strong> Returns
		/// the underlying data store of this component. This property allows you
		/// to access the actual data of this component. You can use any of
		/// the methods on the data store for read access. Normally, you will not
		/// use any of the Set methods on this property. Using the Set methods on
		/// the underlying data store has the disadvantage of bypassing all
		/// business rule validation logic. However, if used correctly, it can have
		/// performance gains, e.g. when you need to upload a large amount of external
		/// data into the component and are sure that the data is valid. If used
		/// incorrectly, it can break your component.</p>
		/// </summary>
		/// <value>The underlying component data store.</value>
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleApplication)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionTypeGroupLinkBaseData;
			}
		}
		#endregion  Public Instance Properties
	}
}
