#region Using Directives

using System;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using Welririx.Utilities;
using Welririx.Utility;

using Welririx.SELTAVO.TradeLicense;

#endregion
namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Summary description for Inspection Type.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeCollectionBase : ComponentCollection, IInspectionTypeCollectionBase
	{
		// Private Declarations
		private InspectionTypeBase.InspectionTypeBaseData _inspectionTypeBaseData = new InspectionTypeBase.InspectionTypeBaseData();

		/// <summary>
		/// Constructor.
		/// </summary>
		public InspectionTypeCollectionBase()
		{
			m_sTableName = "TRADEINSPTYPE";
			
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
			
			this.ParentLinkages.Add( new DBParentLinkage ( "APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE" ) );
			this.ParentLinkages.Add( new DBParentLinkage ( "APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE" ) );
			
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serializing objects.  This constructor should not be called
		/// manually.
		/// </summary>
		/// <param name="info">Serialization information about the object.</param>
		/// <param name="context">Streaming context of the object.</param>
        public InspectionTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEINSPTYPE";
			
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
			
			this.ParentLinkages.Add( new DBParentLinkage ( "APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE" ) );
			this.ParentLinkages.Add( new DBParentLinkage ( "APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE" ) );
			
			SetDefaultValues();
		}
		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.InspectionType";
			}
		}

		/// <summary>
		/// Gets or sets the "On Add Condition Formula" (ADDCONDFRMLA) value.		
		/// Checked when the action is - Add.		
		/// </summary>
		public virtual int AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				return _inspectionTypeBaseData.ADDCONDFRMLA;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				bool bSetValue=false;
				if ((_inspectionTypeBaseData.ADDCONDFRMLA != value))
				{
					_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
					bSetValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
					_inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_inspectionTypeBaseData.ADDCONDFRMLA = value;
				}
				if (bSetValue)
					InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
			}
		}
		
		/// <summary>
		/// Gets or sets the "Add on Process State" (APTRADEPROCESSSTATEKEY) value.		
		/// The Add on Process State is used to determine the workflow state for an inspection when newly created.		
		/// </summary>
		public virtual int AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
					LoadByKey();
				return _inspectionTypeBaseData.APTRADEPROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
					LoadByKey();
				bool bSetValue=false;
				if ((_inspectionTypeBaseData.APTRADEPROCESSSTATEKEY != value))
				{
					_inspectionTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
					bSetValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
					_inspectionTypeBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
					_inspectionTypeBaseData.APTRADEPROCESSSTATEKEY = value;
				}
				if (bSetValue)
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _inspectionTypeBaseData.APTRADEPROCESSSTATEKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets the "Assignment Group Formula" (ASSGNGRPFRMLA) value.		
		/// Used to assign a group for the Plan Review inspection type.		
		/// </summary>
		public virtual int AssignmentGroupFormula
		{
			get
			{
				if (CanAutoLoad("ASSGNGRPFRMLA"))
					LoadByKey();
				return _inspectionTypeBaseData.ASSGNGRPFRMLA;
			}
			set
			{
				if (CanAutoLoad("ASSGNGRPFRMLA"))
					LoadByKey();
				bool bSetValue=false;
				if ((_inspectionTypeBaseData.ASSGNGRPFRMLA != value))
				{
					_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
					bSetValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
					_inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
					_inspectionTypeBaseData.ASSGNGRPFRMLA = value;
				}
				if (bSetValue)
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
			}
		}
		
		/// <summary>
		/// Gets or sets the "Inspection Type Key" (APTRADEINSPTYPEKEY) value.		
		/// The system sequential key for this Inspection Type		
		/// </summary>
		public virtual int InspectionTypeKey
		{
			get
			{
				return _inspectionTypeBaseData.APTRADEINSPTYPEKEY;
			}
			set
			{
				bool bNotify = false;
				bool bSetValue = false;
				if ((_inspectionTypeBaseData.APTRADEINSPTYPEKEY != value))
				{
					_inspectionTypeBaseData.SetDirty("APTRADEINSPTYPEKEY");
					bSetValue = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("APTRADEINSPTYPEKEY");
					_inspectionTypeBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("APTRADEINSPTYPEKEY");
					_inspectionTypeBaseData.APTRADEINSPTYPEKEY = value;
				}
				if (bNotify)
					NotifyParent();
				if (bSetValue)
					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _inspectionTypeBaseData.APTRADEINSPTYPEKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets the "License Type" (APTRADEDEFNKEY) value.		
		/// The license type that this inspection type will be used for.		
		/// </summary>
		public virtual int LicenseType
		{
			get
			{
				if (CanAutoLoad("APTRADEDEFNKEY"))
					LoadByKey();
				return _inspectionTypeBaseData.APTRADEDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADEDEFNKEY"))
					LoadByKey();
				bool bSetValue=false;
				if ((_inspectionTypeBaseData.APTRADEDEFNKEY != value))
				{
					_inspectionTypeBaseData.SetDirty("APTRADEDEFNKEY");
					bSetValue = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						InspectionTypeKey = NullDefault.IntDefault;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("APTRADEDEFNKEY");
					_inspectionTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("APTRADEDEFNKEY");
					_inspectionTypeBaseData.APTRADEDEFNKEY = value;
				}
				if (bSetValue)
					InternalOnPropertyChanged("APTRADEDEFNKEY", _inspectionTypeBaseData.APTRADEDEFNKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets the "Maximum Inspection Fee" (MAXINSPFEETYPEKEY) value.		
		/// The inspection type linked to maximum allowed inspection fees.  This value appears after maximum inspection fee on inspection records.		
		/// </summary>
		public virtual int MaximumInspectionFee
		{
			get
			{
				if (CanAutoLoad("MAXINSPFEETYPEKEY"))
					LoadByKey();
				return _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
			}
			set
			{
				if (CanAutoLoad("MAXINSPFEETYPEKEY"))
					LoadByKey();
				bool bSetValue=false;
				if ((_inspectionTypeBaseData.MAXINSPFEETYPEKEY != value))
				{
					_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
					bSetValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = value;
				}
				if (bSetValue)
					InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets the "Maximum Inspection Formula" (MAXINSPFRMLA) value.		
		/// The maximum allowed inspections that can be scheduled per License.		
		/// </summary>
		public virtual int MaximumInspectionFormula
		{
			get
			{
				if (CanAutoLoad("MAXINSPFRMLA"))
					LoadByKey();
				return _inspectionTypeBaseData.MAXINSPFRMLA;
			}
			set
			{
				if (CanAutoLoad("MAXINSPFRMLA"))
					LoadByKey();
				bool bSetValue=false;
				if ((_inspectionTypeBaseData.MAXINSPFRMLA != value))
				{
					_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
					bSetValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
					_inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
					_inspectionTypeBaseData.MAXINSPFRMLA = value;
				}
				if (bSetValue)
					InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
			}
		}
		
		/// <summary>
		/// Gets or sets the "Re-Inspection Fee" (REINSPFEE) value.		
		/// The fee used for Re-Inspection inspections.		
		/// </summary>
		public virtual int ReInspectionFee
		{
			get
			{
				if (CanAutoLoad("REINSPFEE"))
					LoadByKey();
				return _inspectionTypeBaseData.REINSPFEE;
			}
			set
			{
				if (CanAutoLoad("REINSPFEE"))
					LoadByKey();
				bool bSetValue=false;
				if ((_inspectionTypeBaseData.REINSPFEE != value))
				{
					_inspectionTypeBaseData.SetDirty("REINSPFEE");
					bSetValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("REINSPFEE");
					_inspectionTypeBaseData.REINSPFEE = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("REINSPFEE");
					_inspectionTypeBaseData.REINSPFEE = value;
				}
				if (bSetValue)
					InternalOnPropertyChanged("REINSPFEE", _inspectionTypeBaseData.REINSPFEE);
			}
		}
		
		/// <summary>
		/// Gets or sets the "Re-Inspection Fee Formula" (REINSPFEEFRMLA) value.		
		/// This formula is called to update the fee when a new inspection of the selected type is added items are added to a new inpection location,		
		/// </summary>
		public virtual int ReInspectionFeeFormula
		{
			get
			{
				if (CanAutoLoad("REINSPFEEFRMLA"))
					LoadByKey();
				return _inspectionTypeBaseData.REINSPFEEFRMLA;
			}
			set
			{
				if (CanAutoLoad("REINSPFEEFRMLA"))
					LoadByKey();
				bool bSetValue=false;
				if ((_inspectionTypeBaseData.REINSPFEEFRMLA != value))
				{
					_inspectionTypeBaseData.SetDirty("REINSPFEEFRMLA");
					bSetValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("REINSPFEEFRMLA");
					_inspectionTypeBaseData.REINSPFEEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("REINSPFEEFRMLA");
					_inspectionTypeBaseData.REINSPFEEFRMLA = value;
				}
				if (bSetValue)
					InternalOnPropertyChanged("REINSPFEEFRMLA", _inspectionTypeBaseData.REINSPFEEFRMLA);
			}
		}
		
		/// <summary>
		/// Gets or sets the "Schedule Condition Formula" (INSPSCHEDCONDFRMLA) value.		
		/// Formula that is called when the Inspection Type is added or when the Inspection Type changes. This is where the schedule is assigned to an inspection.		
		/// </summary>
		public virtual int ScheduleConditionFormula
		{
			get
			{
				if (CanAutoLoad("INSPSCHEDCONDFRMLA"))
					LoadByKey();
				return _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
			}
			set
			{
				if (CanAutoLoad("INSPSCHEDCONDFRMLA"))
					LoadByKey();
				bool bSetValue=false;
				if ((_inspectionTypeBaseData.INSPSCHEDCONDFRMLA != value))
				{
					_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
					bSetValue = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = value;
				}
				if (bSetValue)
					InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return  _inspectionTypeBaseData;
			}
		}
		
			
		public override object GetDataValue(string name)
		{
			object oValue = null;
			
			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA" : 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _inspectionTypeBaseData.ADDCONDFRMLA;
					break;
				case "APTRADEPROCESSSTATEKEY" : 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _inspectionTypeBaseData.APTRADEPROCESSSTATEKEY;
					break;
				case "ASSGNGRPFRMLA" : 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _inspectionTypeBaseData.ASSGNGRPFRMLA;
					break;
				case "APTRADEINSPTYPEKEY" : 
					oValue = _inspectionTypeBaseData.APTRADEINSPTYPEKEY;
					break;
				case "APTRADEDEFNKEY" : 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _inspectionTypeBaseData.APTRADEDEFNKEY;
					break;
				case "MAXINSPFEETYPEKEY" : 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
					break;
				case "MAXINSPFRMLA" : 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _inspectionTypeBaseData.MAXINSPFRMLA;
					break;
				case "REINSPFEE" : 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _inspectionTypeBaseData.REINSPFEE;
					break;
				case "REINSPFEEFRMLA" : 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _inspectionTypeBaseData.REINSPFEEFRMLA;
					break;
				case "INSPSCHEDCONDFRMLA" : 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}
		
			/// <summary>
		/// Returns a SchemaTable which holds information about the Component's data store.
		/// </summary>
		/// <param name="oTable">The Schema table containing information about this Component.</param>
		/// <returns>A Result containing the success of this operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionTypeBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Returns a SchemaTable which holds information about the Component's data store.
		/// </summary>
		/// <param name="oTable">The Schema table containing information about this Component.</param>
		/// <returns>A Result containing the success of this operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionTypeBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				
				case "ADDCONDFRMLA" : 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value != _inspectionTypeBaseData.ADDCONDFRMLA))
						{
							_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
							_inspectionTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
					
				case "APTRADEPROCESSSTATEKEY" : 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value != _inspectionTypeBaseData.APTRADEPROCESSSTATEKEY))
						{
							_inspectionTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
							_inspectionTypeBaseData.APTRADEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _inspectionTypeBaseData.APTRADEPROCESSSTATEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
					
				case "ASSGNGRPFRMLA" : 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value != _inspectionTypeBaseData.ASSGNGRPFRMLA))
						{
							_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
							_inspectionTypeBaseData.ASSGNGRPFRMLA = (int)value;
							InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
					
				case "APTRADEINSPTYPEKEY" : 
					if (value is int)
					{
						if (((int)value != _inspectionTypeBaseData.APTRADEINSPTYPEKEY))
						{
							_inspectionTypeBaseData.SetDirty("APTRADEINSPTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionTypeBaseData.APTRADEINSPTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _inspectionTypeBaseData.APTRADEINSPTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("APTRADEINSPTYPEKEY");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("APTRADEINSPTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
					
				case "APTRADEDEFNKEY" : 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value != _inspectionTypeBaseData.APTRADEDEFNKEY))
						{
							_inspectionTypeBaseData.SetDirty("APTRADEDEFNKEY");
							IsValid = false;
							_inspectionTypeBaseData.APTRADEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APTRADEDEFNKEY", _inspectionTypeBaseData.APTRADEDEFNKEY);
							if (Component.IsEmptyValue(value))
								SetDataValue("APTRADEINSPTYPEKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("APTRADEDEFNKEY");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("APTRADEDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
					
				case "MAXINSPFEETYPEKEY" : 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value != _inspectionTypeBaseData.MAXINSPFEETYPEKEY))
						{
							_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
							_inspectionTypeBaseData.MAXINSPFEETYPEKEY = (int)value;
							InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
					
				case "MAXINSPFRMLA" : 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value != _inspectionTypeBaseData.MAXINSPFRMLA))
						{
							_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
							_inspectionTypeBaseData.MAXINSPFRMLA = (int)value;
							InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
					
				case "REINSPFEE" : 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value != _inspectionTypeBaseData.REINSPFEE))
						{
							_inspectionTypeBaseData.SetDirty("REINSPFEE");
							_inspectionTypeBaseData.REINSPFEE = (int)value;
							InternalOnPropertyChanged("REINSPFEE", _inspectionTypeBaseData.REINSPFEE);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("REINSPFEE");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("REINSPFEE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
					
				case "REINSPFEEFRMLA" : 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value != _inspectionTypeBaseData.REINSPFEEFRMLA))
						{
							_inspectionTypeBaseData.SetDirty("REINSPFEEFRMLA");
							_inspectionTypeBaseData.REINSPFEEFRMLA = (int)value;
							InternalOnPropertyChanged("REINSPFEEFRMLA", _inspectionTypeBaseData.REINSPFEEFRMLA);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("REINSPFEEFRMLA");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("REINSPFEEFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
					
				case "INSPSCHEDCONDFRMLA" : 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if (((int)value != _inspectionTypeBaseData.INSPSCHEDCONDFRMLA))
						{
							_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
							_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
						}
						else
						{
							_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
					
				default : 
					result = base.SetDataValue(name, value);
					break;
			}
			
			return result;
		}
		
		/// <summary>
		/// Sets the default values for this object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
			_inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
			_inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
			_inspectionTypeBaseData.REINSPFEE = NullDefault.IntDefault;
			_inspectionTypeBaseData.REINSPFEEFRMLA = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		
		
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
	}
}
