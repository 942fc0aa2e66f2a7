using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

#pragma warning disable 1591

namespace Welririx.SELTAVO.TradeLicense
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class TradeLicenseReviewAssignmentGroupCollectionBase : ComponentCollection , ITradeLicenseReviewAssignmentGroupCollectionBase
	{
		private TradeLicenseReviewAssignmentGroupBase.TradeLicenseReviewAssignmentGroupBaseData _tradeLicenseReviewAssignmentGroupBaseData = new TradeLicenseReviewAssignmentGroupBase.TradeLicenseReviewAssignmentGroupBaseData();
		
		#region constructors

		public TradeLicenseReviewAssignmentGroupCollectionBase()
		{
			m_sTableName = "TRADERVWASSGNGRP"; 
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			this.SetDefaultValues();		
		}

		public TradeLicenseReviewAssignmentGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADERVWASSGNGRP"; 
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			this.SetDefaultValues();
		} 	
		#endregion

		protected override string ChildMoniker 
		{
			get	{ return "Welririx.SELTAVO.TradeLicense.TradeLicenseReviewAssignmentGroup";}
		} 

		public virtual int AssignmentGroupKey
		{
			get	
			{ 
				return _tradeLicenseReviewAssignmentGroupBaseData.ASSGNGRPKEY; 
			}
			set
			{
				bool bNotify = false;
				bool bOnChange = false;

				if (_tradeLicenseReviewAssignmentGroupBaseData.ASSGNGRPKEY != value)
				{
					_tradeLicenseReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
					bOnChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_tradeLicenseReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
					_tradeLicenseReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_tradeLicenseReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					_tradeLicenseReviewAssignmentGroupBaseData.ASSGNGRPKEY = value;
				}

				if(bNotify)
				{
					NotifyParent();
				}	
				if(bOnChange)
				{
					InternalOnPropertyChanged("ASSGNGRPKEY", _tradeLicenseReviewAssignmentGroupBaseData.ASSGNGRPKEY);
				}
			}
		}

		public override string SystemLicense
	{
			get 
			{
				return "SELTAVO Trade Licensing";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Preferred)]
		public override IComponentData UnderlyingDataStore 
		{ 
			get 
			{
				return _tradeLicenseReviewAssignmentGroupBaseData; 
			}
		}

		public override object GetDataValue(string name)
		{
			object oRet = null;

			switch(name.ToUpper())
			{
					
				case "ASSGNGRPKEY":
				{
					oRet = _tradeLicenseReviewAssignmentGroupBaseData.ASSGNGRPKEY;
					break;
				}
				default:
				{
					oRet = base.GetDataValue(name);
					break;
				}
			}
			return oRet;
		}// GetDataValue

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		   return TradeLicenseReviewAssignmentGroupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}		

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{		
				case "ASSGNGRPKEY":
				{
					if (value is Int32)
					{
						if ((Int32)value != _tradeLicenseReviewAssignmentGroupBaseData.ASSGNGRPKEY)
						{
							_tradeLicenseReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
							this.IsValid = false;
							this.IsLoaded = false;	
							_tradeLicenseReviewAssignmentGroupBaseData.ASSGNGRPKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNGRPKEY", _tradeLicenseReviewAssignmentGroupBaseData.ASSGNGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_tradeLicenseReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
						}
						else
						{
							_tradeLicenseReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
						}
					}
					else
					{								
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", System.Convert.ToString(value)}));		
					}						
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		} //SetDataValue

		public override void SetDefaultValues()
		{
			_tradeLicenseReviewAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
			_tradeLicenseReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_tradeLicenseReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_tradeLicenseReviewAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_tradeLicenseReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
			_tradeLicenseReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		} // SetDefaultValues
    }
}
