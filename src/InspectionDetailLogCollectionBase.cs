using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Vendor;
using Welririx.Core.Interface;
using Welririx.Core.Security;
using Welririx.Core.Localization;

using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Component Base Class for: Inspection Detail Log Collection
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionDetailLogCollectionBase : ComponentCollection, IInspectionDetailLogCollectionBase
	{
		/// <summary>
		/// The name of the business component.
		/// </summary>
	    protected override string ChildMoniker { get { return "Welririx.SELTAVO.TradeLicense.InspectionDetailLog"; } }

		private InspectionDetailLogBase.InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBase.InspectionDetailLogBaseData();

		
		/// <summary>
		/// Public Constructor
		/// </summary>
		public InspectionDetailLogCollectionBase()
		{
			//Set private members
			m_sTableName = "TRADEINSPDETAILLOG";

			//Add key columns
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEINSPDETAILLOGKEY"));

			
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLKEY", "APTRADEINSPDTLKEY", "TRADEINSPDETAIL"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor. Used to restore a previously serialized component.
		/// </summary>
		public InspectionDetailLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//Set private members
			m_sTableName = "TRADEINSPDETAILLOG";

			//Add key columns
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEINSPDETAILLOGKEY"));

			
			ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLKEY", "APTRADEINSPDTLKEY", "TRADEINSPDETAIL"));
			SetDefaultValues();
		}

		

        
	    #region Data Accessor Properties

		/// <summary>
		/// Property accessor for field TradeInspectionDetailKey
		/// </summary>
		public virtual int InspectionDetail
		{
			get
			{
				if (CanAutoLoad("APPROJINSPDTLKEY"))
				{
					LoadByKey();
				}
				return _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
			}
			set
			{


			if (CanAutoLoad("APPROJINSPDTLKEY"))
			{
				LoadByKey();
			}
			bool wasModified = false;
				if (_inspectionDetailLogBaseData.APPROJINSPDTLKEY != value)
				{
					_inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
					wasModified = true;
				}

            if (Component.IsEmptyValue(value))
				{
					_inspectionDetailLogBaseData.SetNull("APPROJINSPDTLKEY");
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
				    _inspectionDetailLogBaseData.APPROJINSPDTLKEY = value;
				}

			if (wasModified)
			{
				InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
			}

			}
		}

		/// <summary>
		/// Property accessor for field TradeInspectionDetailLogKey
		/// </summary>
		public virtual int InspectionDetailLogKey
		{
			get
			{
				return _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY;
			}
			set
			{

			bool parentReusedKey = false;
			bool wasModified = false;
				if (_inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY != value)
				{
					_inspectionDetailLogBaseData.SetDirty("TRADEINSPDETAILLOGKEY");
					parentReusedKey = true;
IsValid = false;
IsLoaded = false;
				      wasModified = true;								    
				}

            if (Component.IsEmptyValue(value))
				{
					_inspectionDetailLogBaseData.SetNull("TRADEINSPDETAILLOGKEY");
					_inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("TRADEINSPDETAILLOGKEY");
				    _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY = value;
				}

				if (wasModified)
				{
					NotifyParent();
				}
				if (parentReusedKey)
				{
					InternalOnPropertyChanged("TRADEINSPDETAILLOGKEY", _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY);
				}

			}
		}

#endregion

		#region System Properties

		/// <summary>
		/// The name of the provider.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Public method. This is the underlying data.
		/// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionDetailLogBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
		object oVal = null;
		switch (name.ToUpper())
		{
			case "APPROJINSPDTLKEY":
			{
		if (CanAutoLoad(name))
		{
				LoadByKey
				();
		}
		oVal = _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
		break;
			}
			case "TRADEINSPDETAILLOGKEY":
			{
		oVal = _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY;
		break;
			}
			default :
			{
			oVal = base.GetDataValue(name);
			break;
			}
		}
		return oVal;
		}

		/// <summary>
		/// Returns the SchemaTable for current component.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionDetailLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the SchemaTable for current component.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionDetailLogCollectionBase.GetSchemaTable(out oTable);
		}

		#endregion

		/// <summary>
		/// Public method. Sets the value of the named field.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APPROJINSPDTLKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _inspectionDetailLogBaseData.APPROJINSPDTLKEY)
						{
							_inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
							_inspectionDetailLogBaseData.APPROJINSPDTLKEY = (int)value;
							InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
						}
						if (Component.IsEmptyValue(value)) { _inspectionDetailLogBaseData.SetNull("APPROJINSPDTLKEY"); } else { _inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY"); }
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "TRADEINSPDETAILLOGKEY":
					if (value is int)
					{
						if ((int)value != _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY)
						{
							_inspectionDetailLogBaseData.SetDirty("TRADEINSPDETAILLOGKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TRADEINSPDETAILLOGKEY", _inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY);
						}
						if (Component.IsEmptyValue(value)) { _inspectionDetailLogBaseData.SetNull("TRADEINSPDETAILLOGKEY"); } else { _inspectionDetailLogBaseData.SetNotNull("TRADEINSPDETAILLOGKEY"); }
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>
		/// Public method. Set default values for properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.TRADEINSPDETAILLOGKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}
	}
}
