using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using Welririx.Core.Shared.Security;
using Welririx.Core.Security;
using Welririx.Core.Validation;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utils;
using Welririx.Core;
using Welririx.Core.Parameters;
using Welririx.Core.Attributes;
using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
    /// This is the base code component of a collection of EmployeeCapacity components.
	/// </summary>
	/// <remarks>	
	///	<para>
	/// This class is used on its own to read and save Employee Capacity details from/into the database.
	/// </para>
	/// <para>
	/// Subclasses include the <see cref="EmployeeCapacityCollection"/> class which exposes business logic and properties
	/// to client applications.
	/// </para>
	/// </remarks>
	/// <seealso cref="EmployeeCapacityCollection"/>

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class EmployeeCapacityCollectionBase : ComponentCodeCollection, IEmployeeCapacityCollectionBase
	{
		#region Local objects
		private EmployeeCapacityBase.EmployeeCapacityBaseData _employeeCapacityBaseData = new EmployeeCapacityBase.EmployeeCapacityBaseData();
		#endregion
		
		#region Constructors

		public EmployeeCapacityCollectionBase() : base()
		{
			m_sTableName = "TRADEEMPCAPACITY";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}

        public EmployeeCapacityCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "TRADEEMPCAPACITY";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.EmployeeCapacity";
			}
		}
		#endregion
		#region Data Properties
		/// <summary>
		/// This read-write property accepts/returns values of string type.
		///	</summary>
		public virtual string Code
		{
			get
			{
				return _employeeCapacityBaseData.CODE;
			}

			set
			{
				bool changed = false;
				bool notify = false;

				if (_employeeCapacityBaseData.CODE != value)
				{
					_employeeCapacityBaseData.SetDirty("CODE");
					notify = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_employeeCapacityBaseData.SetNull("CODE");
					_employeeCapacityBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_employeeCapacityBaseData.SetNotNull("CODE");
					_employeeCapacityBaseData.CODE = value;
				}

				if (changed)
				{
					NotifyParent();
				}

				if (notify)
				{
					InternalOnPropertyChanged("CODE", _employeeCapacityBaseData.CODE);
				}

			} // Set

		}

        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }

		#endregion

		#region Other Properties

		/// <summary>
		/// This read-only property exposes the underlying data store (DataStructures.EmployeeCapacityBaseData) 
		/// that holds the data values for this business object.
		/// This property is of interest to client programs that need to retrieve the data for
		/// this object to set to their user controls (screens).
		/// </summary>

		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _employeeCapacityBaseData;
			}
		}

		#endregion

		#region Public static methods
		/// <summary>
		/// Gets the database schema for this business object
		/// </summary>
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
			return EmployeeCapacityBase.GetSchemaTable (out oTable);
		}
		#endregion
		#region Public instance methods
		/// <summary>
		/// Gets the value of the data column corresponding (by name) to the input string
		///	</summary>
		public override object GetDataValue(string name)
		{
			object result = null;

			switch (name.ToUpper())
			{
				case "CODE":
					result = _employeeCapacityBaseData.CODE; break;

				default:
					result = base.GetDataValue(name); break;
			} // Switch

			return result;

		} // GetDataValue

		/// <summary>
		/// Gets the schema table for this component.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return EmployeeCapacityBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the data value corresponding (by name) to the input, to the given value.
		/// This automatically makes the object dirty if the new value differs from the underlying DDL.
		/// A String input value is expected.
		///	</summary>
		/// <param name="name">Name of the data value to set (in the DDL).</param>
		/// <param name="value">The limited size object to set the value to.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _employeeCapacityBaseData.CODE)
						{
							_employeeCapacityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_employeeCapacityBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _employeeCapacityBaseData.CODE);
						}

						if (IsEmptyValue(value))
						{
							_employeeCapacityBaseData.SetNull("CODE");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name.ToString(), "System.String",
											Convert.ToString(value)));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			} // Switch

			return result;
		}
		#endregion

		#region Local methods

		/// <summary>
		/// Sets default values to all the underlying data store for this object (DataStructures.EmployeeCapacityBaseData).
		/// </summary>

		public override void SetDefaultValues()
		{
			_employeeCapacityBaseData.ADDBY = NullDefault.StringDefault;
			_employeeCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.CODE = NullDefault.StringDefault;
			_employeeCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
			_employeeCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.MODBY = NullDefault.StringDefault;
			_employeeCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		} // SetDefaultValues

		#endregion
	}
}
