namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;


	/// <summary>
	/// The file contains the declaration of the PeriodicInspectionScheduleCollectionBase class.
	/// The PeriodicInspectionScheduleCollectionBase class implements the IPeriodicInspectionScheduleCollectionBase interface, which stores multiple PeriodicInspectionScheduleBase class instances
	/// of the database table TRADEPERIODICINSPSCHED.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PeriodicInspectionScheduleCollectionBase: ComponentCollection, IPeriodicInspectionScheduleCollectionBase
	{
		#region Fields
		private PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData _periodicInspectionScheduleBaseData = new PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData();
		#endregion
		#region Properties
		#region Child
		/// <summary>
		/// PeriodicInspectionScheduleCollectionBase.ChildMoniker
		/// </summary>
		protected override string ChildMoniker {get{return "Welririx.SELTAVO.TradeLicense.PeriodicInspectionSchedule";}}
		#endregion
		#region InspectionType
		/// <summary>
		/// APTRADEINSPTYPEKEY
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
			
				if (CanAutoLoad("APTRADEINSPTYPEKEY"))
				{
					LoadByKey();
				}
				return _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADEINSPTYPEKEY"))
				{
					LoadByKey();
				}
				bool isDirty = false;
				if (value != _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY)
				{
					_periodicInspectionScheduleBaseData.SetDirty("APTRADEINSPTYPEKEY");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionScheduleBaseData.SetNull("APTRADEINSPTYPEKEY");
	
					_periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionScheduleBaseData.SetNotNull("APTRADEINSPTYPEKEY");
					_periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY = value;
				}
				if (isDirty)
					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY);
			}
		}
		#endregion
		#region PeriodicInspectionScheduleKey
		/// <summary>
		/// APTRADEPERDINSPKEY
		/// </summary>
		public virtual int PeriodicInspectionScheduleKey
		{
			get
			{
				return _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY;
			}
			set
			{
				bool isDirty = false;
				bool isDirtyField = false;
				if (value != _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY)
				{
					_periodicInspectionScheduleBaseData.SetDirty("APTRADEPERDINSPKEY");
					isDirtyField = true;
					IsValid = false;
					IsLoaded = false;
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionScheduleBaseData.SetNull("APTRADEPERDINSPKEY");
	
					_periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionScheduleBaseData.SetNotNull("APTRADEPERDINSPKEY");
					_periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY = value;
				}
				if (isDirty)
					NotifyParent();
				if (isDirtyField)
					InternalOnPropertyChanged("APTRADEPERDINSPKEY", _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY);
			}
		}
		#endregion
		#region SystemLicense
		/// <summary>
		/// PeriodicInspectionScheduleCollectionBase.SystemLicense
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		#endregion
		#region TradeLicense
		/// <summary>
		/// APTRADEKEY
		/// </summary>
		public virtual int TradeLicense
		{
			get
			{
			
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				return _periodicInspectionScheduleBaseData.APTRADEKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				bool isDirty = false;
				if (value != _periodicInspectionScheduleBaseData.APTRADEKEY)
				{
					_periodicInspectionScheduleBaseData.SetDirty("APTRADEKEY");
					isDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionScheduleBaseData.SetNull("APTRADEKEY");
	
					_periodicInspectionScheduleBaseData.APTRADEKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionScheduleBaseData.SetNotNull("APTRADEKEY");
					_periodicInspectionScheduleBaseData.APTRADEKEY = value;
				}
				if (isDirty)
					InternalOnPropertyChanged("APTRADEKEY", _periodicInspectionScheduleBaseData.APTRADEKEY);
			}
		}
		#endregion
		#region UnderlyingDataStore
		/// <summary>
		/// PeriodicInspectionScheduleCollectionBase.UnderlyingDataStore
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.INTERNAL)]
		public override IComponentData UnderlyingDataStore {get{return _periodicInspectionScheduleBaseData;}}
		#endregion
		#endregion
		#region Methods
		#region Constructor
		/// <summary>
		/// PeriodicInspectionScheduleCollectionBase constructor
		/// </summary>
		public PeriodicInspectionScheduleCollectionBase()
			: base()
		{
			m_sTableName = "TRADEPERIODICINSPSCHED";
			KeyColumns.Add(new DBRef(m_sTableName,"APTRADEPERDINSPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEKEY","APTRADEKEY","TRADELICENSE"));
			SetDefaultValues();
		}
		/// <summary>
		/// PeriodicInspectionScheduleCollectionBase serialization constructor
		/// </summary>
		public PeriodicInspectionScheduleCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "TRADEPERIODICINSPSCHED";
			KeyColumns.Add(new DBRef(m_sTableName,"APTRADEPERDINSPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEKEY","APTRADEKEY","TRADELICENSE"));
			SetDefaultValues();
		}
		#endregion
		#region GetSchemaTable
		/// <summary>
		/// PeriodicInspectionScheduleCollectionBase GetSchemaTable
		/// </summary>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PeriodicInspectionScheduleBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// PeriodicInspectionScheduleCollectionBase.GetTheSchemaTable
		/// </summary>
		/// <returns></returns>		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}
		#endregion
		#region SetDataValue
		/// <summary>
		/// PeriodicInspectionScheduleCollectionBase.SetDataValue
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "APTRADEINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)(value) != _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY)
						{
							_periodicInspectionScheduleBaseData.SetDirty("APTRADEINSPTYPEKEY");
							
							_periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY = (int)(value);
							InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionScheduleBaseData.SetNull("APTRADEINSPTYPEKEY");
	
						}
						else
						{
							_periodicInspectionScheduleBaseData.SetNotNull("APTRADEINSPTYPEKEY");
						}
					}
					else
						res = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", System.Convert.ToString(value)}));
					break;
				case "APTRADEPERDINSPKEY":
					if (value is int)
					{
						if ((int)(value) != _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY)
						{
							_periodicInspectionScheduleBaseData.SetDirty("APTRADEPERDINSPKEY");
							IsValid = false;
							IsLoaded = false;
							
							_periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY = (int)(value);
							NotifyParent();
							InternalOnPropertyChanged("APTRADEPERDINSPKEY", _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionScheduleBaseData.SetNull("APTRADEPERDINSPKEY");
	
						}
						else
						{
							_periodicInspectionScheduleBaseData.SetNotNull("APTRADEPERDINSPKEY");
						}
					}
					else
						res = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", System.Convert.ToString(value)}));
					break;
				case "APTRADEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)(value) != _periodicInspectionScheduleBaseData.APTRADEKEY)
						{
							_periodicInspectionScheduleBaseData.SetDirty("APTRADEKEY");
							
							_periodicInspectionScheduleBaseData.APTRADEKEY = (int)(value);
							InternalOnPropertyChanged("APTRADEKEY", _periodicInspectionScheduleBaseData.APTRADEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionScheduleBaseData.SetNull("APTRADEKEY");
	
						}
						else
						{
							_periodicInspectionScheduleBaseData.SetNotNull("APTRADEKEY");
						}
					}
					else
						res = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", System.Convert.ToString(value)}));
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}
		#endregion
		#region GetDataValue
		/// <summary>
		/// PeriodicInspectionScheduleCollectionBase.GetDataValue
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object res = null;
			switch (name.ToUpper())
			{
				case "APTRADEINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					res = _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY;
					break;
				case "APTRADEPERDINSPKEY":
					res = _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY;
					break;
				case "APTRADEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					res = _periodicInspectionScheduleBaseData.APTRADEKEY;
					break;
				default:
					res = base.GetDataValue(name);
					break;
			}
			return res;
		}
		#endregion
		#region SetDefaultValues
		/// <summary>
		/// PeriodicInspectionScheduleCollectionBase.SetDefaultValues
		/// </summary>
		public override void SetDefaultValues()
		{
			_periodicInspectionScheduleBaseData.ADDBY = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APTRADEKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.ASSIGNTO = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.AUTOASSIGNED = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.COMMENTS = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.HOLD = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.LASTSCHEDULED = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.MODBY = NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.NEXTSCHEDULED = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.TIMESCHEDKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
		#endregion
	}
}
