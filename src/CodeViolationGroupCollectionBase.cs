using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System;
using Welririx.Core.Business;
using Welririx.Core.Utilities;
using Welririx.Core.Logging;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// CodeViolationGroupCollectionBase Component. (Data-Bound)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CodeViolationGroupCollectionBase : ComponentCodeCollection, ICodeViolationGroupCollectionBase
	{
 		private CodeViolationGroupBase.CodeViolationGroupBaseData _codeViolationGroupBaseData = new CodeViolationGroupBase.CodeViolationGroupBaseData();
		
		#region Constructors	
	
		public CodeViolationGroupCollectionBase() 
		{
			m_sTableName = "TRADECODEVIOLGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();		
		}

		public CodeViolationGroupCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context) 
		{
			m_sTableName = "TRADECODEVIOLGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// Gets the value for ChildTableMoniker as a string.  For use by clients.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.CodeViolationGroup";
			}
		}

		/// <summary>
		/// Gets or sets the value for Code.  Primary Key
		/// </summary>
		public virtual string Code
		{
			get 
			{	
				return _codeViolationGroupBaseData.CODE; 
			}
			set
			{
				bool modified = false;
				bool raised = false;

				if (_codeViolationGroupBaseData.CODE != value)
				{
 					_codeViolationGroupBaseData.SetDirty("CODE");
					raised = true;
					IsValid = false;
					IsLoaded = false;
				    modified = true;
 				}

				if (IsEmptyValue(value))
				{
					_codeViolationGroupBaseData.SetNull("CODE");
					_codeViolationGroupBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationGroupBaseData.SetNotNull("CODE");
					_codeViolationGroupBaseData.CODE = value;
				}
 
				if (modified)
				{
					NotifyParent();
				}
 
				if (raised)
				{
					InternalOnPropertyChanged("CODE", _codeViolationGroupBaseData.CODE);
				}
			}				
		}		
		/// <summary>
		/// Gets the value for SystemLicense as a string.
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "SELTAVO Trade Licensing";
			}
		}
		/// <summary>
		/// Summary for UnderlyingDataStore
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientReadOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
            {
 				return _codeViolationGroupBaseData;
			}
 		}
		/// <summary>
		/// Returns the property value of type object based on the column name passed in.
		/// </summary>
		/// <param name="name">
		/// Column name as a string type.
		/// </param> 
		public override object GetDataValue(string name)
		{
			object o = null;

			string sCASE = name.ToUpper();

			switch (sCASE)
			{
				
				case "CODE":
					
					o = _codeViolationGroupBaseData.CODE;
					break;
				default:
					o = base.GetDataValue(name);		
					break;
			}
			return o;
		}
		/// <summary>
		/// Returns a new <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see>.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>The <see cref="Welririx.Core.Result">Result</see> of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			return CodeViolationGroupBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Returns a new <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see>.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>The <see cref="Welririx.Core.Result">Result</see> of the operation.</returns>

		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;
			return CodeViolationGroupBase.GetSchemaTable(out oTable);	
		}

		/// <summary>
		/// Sets values to columns in a Component.
		/// </summary>
		/// <param name="name">
		/// Column name as a string type.
		/// </param>
		/// <param name="value">
		/// object type containing the value to assign to the column.
		/// </param> 
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			string sCASE = name.ToUpper();

			switch (sCASE)
			{
				
				case "CODE":
					
					if (value is string)
					{
						if ((string)value != _codeViolationGroupBaseData.CODE)
						{
							_codeViolationGroupBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_codeViolationGroupBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _codeViolationGroupBaseData.CODE);
						}

						if (IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("CODE");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", (Convert.ToString(value)) }));
					}
					
					break;
				default:
					oResult = base.SetDataValue(name, value);		
					break;
			}
			return oResult;
		}
		public override void SetDefaultValues()
		{
			_codeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.CODE = NullDefault.StringDefault;
			_codeViolationGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
}
}
