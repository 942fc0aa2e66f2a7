using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Class InspectionTypeCodeViolationGroupCollectionBase. Inherits from the Base Component Class LinkComponentCollection
	/// A collection of InspectionTypeCodeViolationGroupBase objects.
	/// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionTypeCodeViolationGroupCollectionBase : LinkComponentCollection, IInspectionTypeCodeViolationGroupCollectionBase
	{
		#region private data
		 InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData();
		#endregion

		#region constructors

		public InspectionTypeCodeViolationGroupCollectionBase() : base() 
		{   
			m_sTableName = "TRADEINSPTYPECODEVIOLGRP";

			KeyColumns.Add(new DBRef(m_sTableName, "TRADEINSPCODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			SetDefaultValues();

		}
		/// <summary>Initializes a new instance of the InspectionTypeCodeViolationGroupBaseCollection class.</summary>
		/// <param name="info">A System.Runtime.Serialization.SerializationInfo object containing the information required to serialize the InspectionTypeCodeViolationGroupBaseCollection.</param>
		/// <param name="context">A System.Runtime.Serialization.StreamingContext object containing the source and destination of the serialized stream associated with the InspectionTypeCodeViolationGroupBaseCollection.</param>
		public InspectionTypeCodeViolationGroupCollectionBase ( SerializationInfo info, StreamingContext context ) : base ( info, context )  
		{
			m_sTableName = "TRADEINSPTYPECODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEINSPCODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			SetDefaultValues();
		}
		#endregion

		#region IInspectionTypeCodeViolationGroupCollectionBase methods
		 protected override string ChildMoniker 
		{
			get { return "Welririx.SELTAVO.TradeLicense.InspectionTypeCodeViolationGroup"; } 
		}
		public virtual System.String CodeViolationGroup 
		{
			get
			{
				if (CanAutoLoad("CODEVIOLGRP")) LoadByKey();
				return _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
			}
			set
			{
				if (CanAutoLoad("CODEVIOLGRP")) LoadByKey();
				bool IsChanged = false;
				if (_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					IsChanged = true;
					IsValid = false;

					if (Component.IsEmptyValue(value)) { this.InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault; };
				}
				if ( Component.IsEmptyValue( value ) )
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
				}
				if (IsChanged) InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
			}
		}
		public virtual System.Int32 InspectionType 
		{
			get
			{
				if (CanAutoLoad("APTRADEINSPTYPEKEY")) LoadByKey();
				return _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADEINSPTYPEKEY")) LoadByKey();
				bool IsChanged = false;
				if (_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("APTRADEINSPTYPEKEY");
					IsChanged = true;
					IsValid = false;

					if (Component.IsEmptyValue(value)) { this.InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault; };
				}
				if ( Component.IsEmptyValue( value ) )
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("APTRADEINSPTYPEKEY");
					_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("APTRADEINSPTYPEKEY");
					_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY = value;
				}
				if (IsChanged) InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY);
			}
		}
		public virtual System.Int32 InspectionTypeCodeViolationGroupKey 
		{
			get
			{
				return _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY;
			}
			set
			{
				bool notifyParent = false;
				bool IsChanged = false;
				if (_inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("TRADEINSPCODEVIOLGRPKEY");
					IsChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if ( Component.IsEmptyValue( value ) )
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("TRADEINSPCODEVIOLGRPKEY");
					_inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("TRADEINSPCODEVIOLGRPKEY");
					_inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY = value;
				}
				if (notifyParent) NotifyParent();
				if (IsChanged) InternalOnPropertyChanged("TRADEINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY);
			}
		}
		#endregion

		#region ILicense Declaration

		/// <summary>
		/// SystemLicense gets the system license of Welririx for this assembly
		/// </summary>
		/// <value></value>
		public override string SystemLicense { get { return "SELTAVO Trade Licensing"; } }

		#endregion

		#region Overrides specific to InspectionTypeCodeViolationGroupBaseCollection

        /// <summary>
        /// Gets the underlying data store
        /// </summary>
        /// <value>The underlying data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.DoNotAnnounce | ClientVisibility.VisibilityLevel.DoNotSerialize)]
		public override IComponentData UnderlyingDataStore { get { return _inspectionTypeCodeViolationGroupBaseData; } }

		/// <summary>
		/// GetDataValue returns the value for the given name parameter
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue ( String name )
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "CODEVIOLGRP":
					if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
					break;
				case "APTRADEINSPTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY;
					break;
				case "TRADEINSPCODEVIOLGRPKEY":
					value = _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Returns the schema for this object
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable ( out SchemaTable oTable )
		{
			oTable = null;
			return InspectionTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// SetDataValue sets the given data name with the given value. If the value is not correctly typed
		/// then an error result will be returned.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue ( String name, object value )
		{ 
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "CODEVIOLGRP":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if ((String)value != _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
							IsValid = false;
							// bypass the SetDirty in the base class
							_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = (String)value;
							InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
							if (Component.IsEmptyValue(value)) SetDataValue("TRADEINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
						}

						if (Component.IsEmptyValue(value))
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
						result = new Result(28011L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				}
				break;
				case "APTRADEINSPTYPEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("APTRADEINSPTYPEKEY");
							IsValid = false;
							// bypass the SetDirty in the base class
							_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY);
							if (Component.IsEmptyValue(value)) SetDataValue("TRADEINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
						}

						if (Component.IsEmptyValue(value))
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
						result = new Result(28011L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
				break;
				case "TRADEINSPCODEVIOLGRPKEY":
				{
					if (value is Int32)
					{
						if ((Int32)value != _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("TRADEINSPCODEVIOLGRPKEY");
							IsValid = false;
							IsLoaded = false;
							// bypass the SetDirty in the base class
							_inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("TRADEINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY);
						}

						if (Component.IsEmptyValue(value))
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
						result = new Result(28011L, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
				break;

				default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		public override void SetDefaultValues ( )
		{
			_inspectionTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.TRADEINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
