using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Base collection of trade inspection assignment groups.
	/// </summary>
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class TradeInspectionAssignmentGroupCollectionBase
		: ComponentCollection
		, ITradeInspectionAssignmentGroupCollectionBase
	{
		private TradeInspectionAssignmentGroupBase.TradeInspectionAssignmentGroupBaseData _tradeInspectionAssignmentGroupBaseData = new TradeInspectionAssignmentGroupBase.TradeInspectionAssignmentGroupBaseData();

		/// <summary>
		/// Construct a TradeInspectionAssignmentGroupCollectionBase component.
		/// </summary>
		public TradeInspectionAssignmentGroupCollectionBase()
		{
			m_sTableName = "TRADEINSPASSGNGROUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Construct a TradeInspectionAssignmentGroupCollectionBase component using serialization.
		/// </summary>
		public TradeInspectionAssignmentGroupCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "TRADEINSPASSGNGROUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			SetDefaultValues();
		}

		/// <summary>
		/// The moniker of the items held by the collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.TradeInspectionAssignmentGroup";
			}
		}

		/// <summary>
		/// The assignment group key.
		/// </summary>
		public virtual int AssignmentGroupKey
		{
			get
			{
				return _tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bPropertyChanged = false;
				if (_tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY != value)
				{
					_tradeInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_tradeInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
					_tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					_tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ASSGNGRPKEY", _tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
				}
			}
		}

		/// <summary>
		/// The license the component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// The underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _tradeInspectionAssignmentGroupBaseData;
			}
		}

		/// <summary>
		/// Gets a data value by its column name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ASSGNGRPKEY":
					oValue = _tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// <summary>
		/// Gets the schema table of the component.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return TradeInspectionAssignmentGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table of the component.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return TradeInspectionAssignmentGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a data value by its column name.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ASSGNGRPKEY":
					if (value is int)
					{
						if ((int)value != _tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY)
						{
							_tradeInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNGRPKEY", _tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_tradeInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
						}
						else
						{
							_tradeInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Sets the default values of the data.
		/// </summary>
		public override void SetDefaultValues()
		{
			_tradeInspectionAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
			_tradeInspectionAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_tradeInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
			_tradeInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
			_tradeInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_tradeInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_tradeInspectionAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
			_tradeInspectionAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_tradeInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
			_tradeInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
