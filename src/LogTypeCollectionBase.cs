using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Attributes;
namespace Welririx.SELTAVO.TradeLicense
{
	[GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LogTypeCollectionBase
        : ComponentCodeCollection, ILogTypeCollectionBase
	{
		private LogTypeBase.LogTypeBaseData _logTypeBaseData = new LogTypeBase.LogTypeBaseData();
		public LogTypeCollectionBase()
		{
			m_sTableName = "TRADELOGTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		public LogTypeCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "TRADELOGTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.LogType";
			}
		}
		public virtual string Code
		{
			get
			{
				return _logTypeBaseData.CODE;
			}
			set
			{
				bool notify = false;
				bool notifying = false;
				if (_logTypeBaseData.CODE != value)
				{
					_logTypeBaseData.SetDirty("CODE");
					notifying = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				if (IsEmptyValue(value))
				{
					_logTypeBaseData.SetNull("CODE");
					_logTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_logTypeBaseData.SetNotNull("CODE");
					_logTypeBaseData.CODE = value;
				}
				if (notify)
					NotifyParent();
				if (notifying)
					InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
			}
		}
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		/// <summary>
		/// Direct access to underlying data storage.
		/// <remarks>This property is designed for serialization support.</remarks>
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _logTypeBaseData;
			}
		}
		/// <summary>
		/// Retrieves the data value for the specified name.
		/// </summary>
		/// <param name="name">The name of the member to retrieve</param>
		/// <returns>the value for the specified name</returns>
		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "CODE":
					val = _logTypeBaseData.CODE;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LogTypeBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LogTypeBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Sets the data value
		/// </summary>
		/// <param name="name">the member name to set</param>
		/// <param name="value">the value to set</param>
		/// <returns>a Result object containing the success or failure result of the operation</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _logTypeBaseData.CODE)
						{
							_logTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_logTypeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
						}
						if (IsEmptyValue(value))
							_logTypeBaseData.SetNull("CODE");
						else
							_logTypeBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>
		/// This method resets internal fields to their default values.
		/// </summary>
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
	} // Log Type
}
