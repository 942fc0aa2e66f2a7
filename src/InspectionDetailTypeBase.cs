using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
/// <summary>
/// Provides the functionality for the generated component base class 'InspectionDetailTypeBase'.
/// </summary>
/// <remarks>
/// All descendants of this generated object must derive from this class. This
/// class is not intended for modification in terms of customization.
/// </remarks>

[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class InspectionDetailTypeBase : Welririx.Core.Business.Component, IInspectionDetailTypeBase
{	
	protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
	private InspectionDetailTypeBase.InspectionDetailTypeBaseData _inspectionDetailTypeBaseData = new InspectionDetailTypeBase.InspectionDetailTypeBaseData();
	
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionDetailTypeBaseData : Welririx.Core.Business.ComponentData<InspectionDetailTypeBase.InspectionDetailTypeBaseData>
	{
		public int ACCESSID;
		public string ADDBY;
		public int ADDCONDFRMLA;
		public DateTime ADDDTTM;
		public int APTRADEINSPDTLTYPEKEY;
		public int APTRADEINSPTYPEKEY;
		public string CLASSNAME;
		public string DESCRIPT;
		public int DISPLAYORDER;
		public DateTime EFFDATE;
		public DateTime EXPDATE;
		public string MODBY;
		public DateTime MODDTTM;
		public string PAGEPATH;
		public int PROCESSSTATEKEY;

		public InspectionDetailTypeBaseData() : base(15)
		{

		}

		public override int GetColumnIndex(string name)
		{
			int iIndex = -1;
			switch (name.ToUpper())
			{
				case "ACCESSID" :
					iIndex = 0;
					break;
				case "ADDBY" :
					iIndex = 1;
					break;
				case "ADDCONDFRMLA" :
					iIndex = 2;
					break;
				case "ADDDTTM" :
					iIndex = 3;
					break;
				case "APTRADEINSPDTLTYPEKEY" :
					iIndex = 4;
					break;
				case "APTRADEINSPTYPEKEY" :
					iIndex = 5;
					break;
				case "CLASSNAME" :
					iIndex = 6;
					break;
				case "DESCRIPT" :
					iIndex = 7;
					break;
				case "DISPLAYORDER" :
					iIndex = 8;
					break;
				case "EFFDATE" :
					iIndex = 9;
					break;
				case "EXPDATE" :
					iIndex = 10;
					break;
				case "MODBY" :
					iIndex = 11;
					break;
				case "MODDTTM" :
					iIndex = 12;
					break;
				case "PAGEPATH" :
					iIndex = 13;
					break;
				case "PROCESSSTATEKEY" :
					iIndex = 14;
					break;
			}
			return iIndex;
		}

		protected override void Copy(InspectionDetailTypeBase.InspectionDetailTypeBaseData from, InspectionDetailTypeBase.InspectionDetailTypeBaseData to)
		{
			to.ACCESSID = from.ACCESSID;
			to.ADDBY = from.ADDBY;
			to.ADDCONDFRMLA = from.ADDCONDFRMLA;
			to.ADDDTTM = from.ADDDTTM;
			to.APTRADEINSPDTLTYPEKEY = from.APTRADEINSPDTLTYPEKEY;
			to.APTRADEINSPTYPEKEY = from.APTRADEINSPTYPEKEY;
			to.CLASSNAME = from.CLASSNAME;
			to.DESCRIPT = from.DESCRIPT;
			to.DISPLAYORDER = from.DISPLAYORDER;
			to.EFFDATE = from.EFFDATE;
			to.EXPDATE = from.EXPDATE;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.PAGEPATH = from.PAGEPATH;
			to.PROCESSSTATEKEY = from.PROCESSSTATEKEY;
		}
	}

	public InspectionDetailTypeBase()
	{
		m_sTableName = "TRADEINSPDETAILTYPE";
		KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEINSPDTLTYPEKEY"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEINSPTYPEKEY", "APTRADEINSPTYPEKEY", "TRADEINSPTYPE"));
		SetDefaultValues();
	}

	public InspectionDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		m_sTableName = "TRADEINSPDETAILTYPE";
		KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEINSPDTLTYPEKEY"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEINSPTYPEKEY", "APTRADEINSPTYPEKEY", "TRADEINSPTYPE"));
		SetDefaultValues();
	}
	#region " Component Properties "   
	
	public virtual IAccessItem AccessItem
	{
		get 
		{ 
			if (CanAutoLoad("ACCESSID")) LoadByKey();
			Result result = null;
			IComponent component = null;
			if (_inspectionDetailTypeBaseData.ACCESSID == NullDefault.IntDefault)
			{
				_inspectionDetailTypeBaseData.ACCESSID = 1;
				_inspectionDetailTypeBaseData.SetNotNull("ACCESSID");
			}
			result = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref component, true);
			if (result[0].Code == (long)Welririx.SELTAVO.TradeLicense.ResultCode.SUCCESS)
			{
				((IAccessItemBase)component).AccessId = _inspectionDetailTypeBaseData.ACCESSID;
			}
			else if (component != null) 
			{
				_inspectionDetailTypeBaseData.ACCESSID = ((IAccessItemBase)component).AccessId;
				InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
			}
			return (IAccessItem)component;
		}
		set 
		{ 
			if (CanAutoLoad("ACCESSID")) LoadByKey();
			 
			bool bPropChanged = false;
			if ((value == null && _inspectionDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) || (value != null && _inspectionDetailTypeBaseData.ACCESSID != value.AccessId))
			{
				_inspectionDetailTypeBaseData.SetDirty("ACCESSID");
				bPropChanged = true;
			}

			if (value == null || value.AccessId == 0)
			{
				RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
				_inspectionDetailTypeBaseData.ACCESSID = 1;
			}
			else
			{
				SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
				_inspectionDetailTypeBaseData.ACCESSID = value.AccessId;
			}  
			_inspectionDetailTypeBaseData.SetNotNull("ACCESSID"); 
			if (bPropChanged) 
			{
				InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
			}
		}
	}
	
	public virtual IEventHandler AddOnConditionFormula
	{
		get 
		{ 
			if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
			Result result = null;
			IComponent component = null;
			if (_inspectionDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
			{
				_inspectionDetailTypeBaseData.ADDCONDFRMLA = 1;
				_inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
			}
			result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref component, true);
			if (result[0].Code == (long)Welririx.SELTAVO.TradeLicense.ResultCode.SUCCESS)
			{
				((IEventHandlerBase)component).HandlerKey = _inspectionDetailTypeBaseData.ADDCONDFRMLA;
			}
			else if (component != null) 
			{
				_inspectionDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)component).HandlerKey;
				InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
			}
			return (IEventHandler)component;
		}
		set 
		{ 
			if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
			 
			bool bPropChanged = false;
			if ((value == null && _inspectionDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _inspectionDetailTypeBaseData.ADDCONDFRMLA != value.HandlerKey))
			{
				_inspectionDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
				bPropChanged = true;
			}

			if (value == null || value.HandlerKey == 0)
			{
				RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
				_inspectionDetailTypeBaseData.ADDCONDFRMLA = 1;
			}
			else
			{
				SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
				_inspectionDetailTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
			}  
			_inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA"); 
			if (bPropChanged) 
			{
				InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
			}
		}
	}
	
	public virtual ILicenseProcessState AddOnProcessState
	{
		get 
		{ 
			if (CanAutoLoad("PROCESSSTATEKEY")) LoadByKey();
			Result result = null;
			IComponent component = null;
			if (_inspectionDetailTypeBaseData.PROCESSSTATEKEY == NullDefault.IntDefault)
			{
				_inspectionDetailTypeBaseData.PROCESSSTATEKEY = 1;
				_inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
			}
			result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", ref component, true);
			if (result[0].Code == (long)Welririx.SELTAVO.TradeLicense.ResultCode.SUCCESS)
			{
				((ILicenseProcessStateBase)component).ProcessStateKey = _inspectionDetailTypeBaseData.PROCESSSTATEKEY;
			}
			else if (component != null) 
			{
				_inspectionDetailTypeBaseData.PROCESSSTATEKEY = ((ILicenseProcessStateBase)component).ProcessStateKey;
				InternalOnPropertyChanged("PROCESSSTATEKEY", _inspectionDetailTypeBaseData.PROCESSSTATEKEY);
			}
			return (ILicenseProcessState)component;
		}
		set 
		{ 
			if (CanAutoLoad("PROCESSSTATEKEY")) LoadByKey();
			 
			bool bPropChanged = false;
			if ((value == null && _inspectionDetailTypeBaseData.PROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && _inspectionDetailTypeBaseData.PROCESSSTATEKEY != value.ProcessStateKey))
			{
				_inspectionDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
				bPropChanged = true;
			}

			if (value == null || value.ProcessStateKey == 0)
			{
				RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState");
				_inspectionDetailTypeBaseData.PROCESSSTATEKEY = 1;
			}
			else
			{
				SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", value);
				_inspectionDetailTypeBaseData.PROCESSSTATEKEY = value.ProcessStateKey;
			}  
			_inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY"); 
			if (bPropChanged) 
			{
				InternalOnPropertyChanged("PROCESSSTATEKEY", _inspectionDetailTypeBaseData.PROCESSSTATEKEY);
			}
		}
	}
	
	public virtual string ClassName
	{
		get 
		{ 
			if (CanAutoLoad("CLASSNAME")) LoadByKey();
			return _inspectionDetailTypeBaseData.CLASSNAME;
		}
		set 
		{ 
			if (CanAutoLoad("CLASSNAME")) LoadByKey();
			 
			bool bPropChanged = false;
			if (_inspectionDetailTypeBaseData.CLASSNAME != value) 
			{
				_inspectionDetailTypeBaseData.SetDirty("CLASSNAME");
				bPropChanged = true;
			}
			
			if (IsEmptyValue(value))
			{
				_inspectionDetailTypeBaseData.SetNull("CLASSNAME");
				_inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			}
			else 
			{
				_inspectionDetailTypeBaseData.SetNotNull("CLASSNAME");
				_inspectionDetailTypeBaseData.CLASSNAME = value;
			}
			if(bPropChanged) 
			{
				InternalOnPropertyChanged("CLASSNAME", _inspectionDetailTypeBaseData.CLASSNAME);
			}
		}
	}
	
	public virtual string Description
	{
		get 
		{ 
			if (CanAutoLoad("DESCRIPT")) LoadByKey();
			return _inspectionDetailTypeBaseData.DESCRIPT;
		}
		set 
		{ 
			if (CanAutoLoad("DESCRIPT")) LoadByKey();
			 
			bool bPropChanged = false;
			if (_inspectionDetailTypeBaseData.DESCRIPT != value) 
			{
				_inspectionDetailTypeBaseData.SetDirty("DESCRIPT");
				bPropChanged = true;
			}
			
			if (IsEmptyValue(value))
			{
				_inspectionDetailTypeBaseData.SetNull("DESCRIPT");
				_inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			}
			else 
			{
				_inspectionDetailTypeBaseData.SetNotNull("DESCRIPT");
				_inspectionDetailTypeBaseData.DESCRIPT = value;
			}
			if(bPropChanged) 
			{
				InternalOnPropertyChanged("DESCRIPT", _inspectionDetailTypeBaseData.DESCRIPT);
			}
		}
	}
	
	public virtual int DisplayOrder
	{
		get 
		{ 
			if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
			return _inspectionDetailTypeBaseData.DISPLAYORDER;
		}
		set 
		{ 
			if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
			 
			bool bPropChanged = false;
			if (_inspectionDetailTypeBaseData.DISPLAYORDER != value) 
			{
				_inspectionDetailTypeBaseData.SetDirty("DISPLAYORDER");
				bPropChanged = true;
			}
			
			if (IsEmptyValue(value))
			{
				_inspectionDetailTypeBaseData.SetNull("DISPLAYORDER");
				_inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			}
			else 
			{
				_inspectionDetailTypeBaseData.SetNotNull("DISPLAYORDER");
				_inspectionDetailTypeBaseData.DISPLAYORDER = value;
			}
			if(bPropChanged) 
			{
				InternalOnPropertyChanged("DISPLAYORDER", _inspectionDetailTypeBaseData.DISPLAYORDER);
			}
		}
	}
	
	public virtual DateTime EffectiveDate
	{
		get 
		{ 
			if (CanAutoLoad("EFFDATE")) LoadByKey();
			return _inspectionDetailTypeBaseData.EFFDATE;
		}
		set 
		{ 
			if (CanAutoLoad("EFFDATE")) LoadByKey();
			 
			bool bPropChanged = false;
			if (_inspectionDetailTypeBaseData.EFFDATE != value) 
			{
				_inspectionDetailTypeBaseData.SetDirty("EFFDATE");
				bPropChanged = true;
			}
			
			if (IsEmptyValue(value))
			{
				_inspectionDetailTypeBaseData.SetNull("EFFDATE");
				_inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			}
			else 
			{
				_inspectionDetailTypeBaseData.SetNotNull("EFFDATE");
				_inspectionDetailTypeBaseData.EFFDATE = value;
			}
			if(bPropChanged) 
			{
				InternalOnPropertyChanged("EFFDATE", _inspectionDetailTypeBaseData.EFFDATE);
			}
		}
	}
	
	public virtual DateTime ExpireDate
	{
		get 
		{ 
			if (CanAutoLoad("EXPDATE")) LoadByKey();
			return _inspectionDetailTypeBaseData.EXPDATE;
		}
		set 
		{ 
			if (CanAutoLoad("EXPDATE")) LoadByKey();
			 
			bool bPropChanged = false;
			if (_inspectionDetailTypeBaseData.EXPDATE != value) 
			{
				_inspectionDetailTypeBaseData.SetDirty("EXPDATE");
				bPropChanged = true;
			}
			
			if (IsEmptyValue(value))
			{
				_inspectionDetailTypeBaseData.SetNull("EXPDATE");
				_inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			}
			else 
			{
				_inspectionDetailTypeBaseData.SetNotNull("EXPDATE");
				_inspectionDetailTypeBaseData.EXPDATE = value;
			}
			if(bPropChanged) 
			{
				InternalOnPropertyChanged("EXPDATE", _inspectionDetailTypeBaseData.EXPDATE);
			}
		}
	}
	
	public virtual IInspectionDetailCollection InspectionDetails
	{
		get 
		{ 
			IComponent component = null;
			Result result = GetChild("Welririx.SELTAVO.TradeLicense.InspectionDetailCollection", "InspectionDetails", out component);
			if (result[0].Code == (long)Welririx.SELTAVO.TradeLicense.ResultCode.SUCCESS)
			{
				((IInspectionDetailCollectionBase)component).InspectionDetailType = _inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY;
			}
			return (IInspectionDetailCollection)component;
		}
	}
	
	public virtual int InspectionDetailTypeKey
	{
		get 
		{ 
			return _inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY;
		}
		set 
		{ 
			bool bNotifyParent = false;
			bool bPropChanged = false;
			if (_inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY != value) 
			{
				_inspectionDetailTypeBaseData.SetDirty("APTRADEINSPDTLTYPEKEY");
				bPropChanged = true;
				IsValid = false;
				IsLoaded = false;
				bNotifyParent = true;
			}
			
			if (IsEmptyValue(value))
			{
				_inspectionDetailTypeBaseData.SetNull("APTRADEINSPDTLTYPEKEY");
				_inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY = NullDefault.IntDefault;
			}
			else 
			{
				_inspectionDetailTypeBaseData.SetNotNull("APTRADEINSPDTLTYPEKEY");
				_inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY = value;
			}
			if (bNotifyParent)
			{
				NotifyParent();
			}
			if(bPropChanged) 
			{
				InternalOnPropertyChanged("APTRADEINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY);
			}
		}
	}
	
	public virtual IInspectionType InspectionType
	{
		get 
		{ 
			if (CanAutoLoad("APTRADEINSPTYPEKEY")) LoadByKey();
			Result result = null;
			IComponent component = null;
			if (_inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY == NullDefault.IntDefault)
			{
				_inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY = 1;
				_inspectionDetailTypeBaseData.SetNotNull("APTRADEINSPTYPEKEY");
			}
			result = GetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", ref component, true);
			if (result[0].Code == (long)Welririx.SELTAVO.TradeLicense.ResultCode.SUCCESS)
			{
				((IInspectionTypeBase)component).InspectionTypeKey = _inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY;
			}
			else if (component != null) 
			{
				_inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY = ((IInspectionTypeBase)component).InspectionTypeKey;
				InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY);
			}
			return (IInspectionType)component;
		}
		set 
		{ 
			if (CanAutoLoad("APTRADEINSPTYPEKEY")) LoadByKey();
			 
			bool bPropChanged = false;
			if ((value == null && _inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY != NullDefault.IntDefault) || (value != null && _inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY != value.InspectionTypeKey))
			{
				_inspectionDetailTypeBaseData.SetDirty("APTRADEINSPTYPEKEY");
				bPropChanged = true;
			}

			if (value == null || value.InspectionTypeKey == 0)
			{
				RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType");
				_inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY = 1;
			}
			else
			{
				SetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", value);
				_inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY = value.InspectionTypeKey;
			}  
			_inspectionDetailTypeBaseData.SetNotNull("APTRADEINSPTYPEKEY"); 
			if (bPropChanged) 
			{
				InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY);
			}
		}
	}
	
	public virtual string PagePath
	{
		get 
		{ 
			if (CanAutoLoad("PAGEPATH")) LoadByKey();
			return _inspectionDetailTypeBaseData.PAGEPATH;
		}
		set 
		{ 
			if (CanAutoLoad("PAGEPATH")) LoadByKey();
			 
			bool bPropChanged = false;
			if (_inspectionDetailTypeBaseData.PAGEPATH != value) 
			{
				_inspectionDetailTypeBaseData.SetDirty("PAGEPATH");
				bPropChanged = true;
			}
			
			if (IsEmptyValue(value))
			{
				_inspectionDetailTypeBaseData.SetNull("PAGEPATH");
				_inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			}
			else 
			{
				_inspectionDetailTypeBaseData.SetNotNull("PAGEPATH");
				_inspectionDetailTypeBaseData.PAGEPATH = value;
			}
			if(bPropChanged) 
			{
				InternalOnPropertyChanged("PAGEPATH", _inspectionDetailTypeBaseData.PAGEPATH);
			}
		}
	}

	public override bool IsEffective
	{
		get
		{
			if ((this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
				&& (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date))
			{
				return true;
			}

			return false;
		}
	}
	
	public override String SystemLicense
	{
		get
		{
			return "SELTAVO Trade Licensing";
		}
	}

	[ClientVisibility (ClientVisibility.VisibilityLevel.Client)]
	public override IComponentData UnderlyingDataStore
	{
		get 
		{ 
			return _inspectionDetailTypeBaseData;
		}
	}
	#endregion
	#region " Member Functions "       
	static private object m_SchemaTableSync = new object();

	protected override Welririx.Core.Result CheckAllRequired()
	{
		Result result = Result.Success;
		Result innerResult = Result.Success;
		result = base.CheckAllRequired();
		   
		if (IsNull("APTRADEINSPDTLTYPEKEY") && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.nprocsAdding)
		{
			result = result.Add(new Result((long)Welririx.SELTAVO.TradeLicense.ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INSPECTIONDETAILTYPEKEY_REQUIRED, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "InspectionDetailTypeKey", "InspectionDetailType")));
		}

		return result;
	}

	protected override Welririx.Core.Result CheckChildrenInDatabase()
	{
		Result result = Result.Success;
		Result innerResult = Result.Success;
		result = base.CheckChildrenInDatabase();   
		if (AccessItem != null)
		{
			innerResult = AccessItem.CheckInDatabase();
			if (!innerResult.IsSuccess)
			{
				result = result.Add(new Result((long)Welririx.SELTAVO.TradeLicense.ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_ACCESSID_INVALID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "AccessItem")));
				result = result.Add(innerResult);
			}
			else if (IsDirty("ACCESSID") && !AccessItem.IsEffective && AccessItem.IsLoaded)
			{
				result = result.Add(new Result((long)Welririx.SELTAVO.TradeLicense.ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_ACCESSID_INVALID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "AccessItem")));
			}
			else
			{
				AccessItem = AccessItem;
			}
		}
		if (AddOnConditionFormula != null)
		{
			innerResult = AddOnConditionFormula.CheckInDatabase();
			if (!innerResult.IsSuccess)
			{
				result = result.Add(new Result((long)Welririx.SELTAVO.TradeLicense.ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_ADDONCONDITIONFORMULA_INVALID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "AddOnConditionFormula")));
				result = result.Add(innerResult);
			}
			else if (IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && AddOnConditionFormula.IsLoaded)
			{
				result = result.Add(new Result((long)Welririx.SELTAVO.TradeLicense.ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_ADDONCONDITIONFORMULA_INVALID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "AddOnConditionFormula")));
			}
			else
			{
				AddOnConditionFormula = AddOnConditionFormula;
			}
		}
		if (AddOnProcessState != null)
		{
			innerResult = AddOnProcessState.CheckInDatabase();
			if (!innerResult.IsSuccess)
			{
				result = result.Add(new Result((long)Welririx.SELTAVO.TradeLicense.ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_ADDONPROCESSSTATE_INVALID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "AddOnProcessState")));
				result = result.Add(innerResult);
			}
			else if (IsDirty("PROCESSSTATEKEY") && !AddOnProcessState.IsEffective && AddOnProcessState.IsLoaded)
			{
				result = result.Add(new Result((long)Welririx.SELTAVO.TradeLicense.ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_ADDONPROCESSSTATE_INVALID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "AddOnProcessState")));
			}
			else
			{
				AddOnProcessState = AddOnProcessState;
			}
		}
		if (this.InspectionType != null)
		{
			innerResult = this.InspectionType.CheckInDatabase();
			if (!innerResult.IsSuccess)
			{
				result = result.Add(new Result((long)Welririx.SELTAVO.TradeLicense.ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INSPECTIONTYPE_INVALID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
				result = result.Add(innerResult);
			}
			else if (IsDirty("APTRADEINSPTYPEKEY") && !this.InspectionType.IsEffective && this.InspectionType.IsLoaded)
			{
				result = result.Add(new Result((long)Welririx.SELTAVO.TradeLicense.ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INSPECTIONTYPE_INVALID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
			}
			else
			{
				this.InspectionType = this.InspectionType;
			}
		}

		return result;
	}

	public override object GetDataValue(String name)
	{
		object retValue = null;
		switch (name.ToUpper())
		{
			case "ACCESSID" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.ACCESSID;
				break;
			case "ADDBY" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.ADDBY;
				break;
			case "ADDCONDFRMLA" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.ADDCONDFRMLA;
				break;
			case "ADDDTTM" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.ADDDTTM;
				break;
			case "APTRADEINSPDTLTYPEKEY" :
				retValue = _inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY;
				break;
			case "APTRADEINSPTYPEKEY" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY;
				break;
			case "CLASSNAME" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.CLASSNAME;
				break;
			case "DESCRIPT" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.DESCRIPT;
				break;
			case "DISPLAYORDER" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.DISPLAYORDER;
				break;
			case "EFFDATE" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.EFFDATE;
				break;
			case "EXPDATE" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.EXPDATE;
				break;
			case "MODBY" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.MODBY;
				break;
			case "MODDTTM" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.MODDTTM;
				break;
			case "PAGEPATH" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.PAGEPATH;
				break;
			case "PROCESSSTATEKEY" :
				if (CanAutoLoad(name)) LoadByKey();
				retValue = _inspectionDetailTypeBaseData.PROCESSSTATEKEY;
				break;
			default :
				retValue = base.GetDataValue(name);
				break;
		}
		return retValue;
	}
	
	public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) 
	{		
		Welririx.Core.Result result = Welririx.Core.Result.Success;

		if (!oFKRelationships.ContainsKey("FK_TRADEINSPDETAILTYPE_ACCESS1")) 
		{			
			Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
			oCRelation.Name = "FK_TRADEINSPDETAILTYPE_ACCESS";
			oCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPDETAILTYPE";
			oCRelation.FromKey = "ACCESSID";
			oCRelation.ToProdFamAndTable  = "Core.AccessControl.ACCESSITEMS";
			oCRelation.ToKey = "ACCESSID";
			oCRelation.CommonID = "InspectionDetailTypes";
			
			oFKRelationships.Add("FK_TRADEINSPDETAILTYPE_ACCESS1", oCRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_TRADEINSPDETAILTYPE_36277_11")) 
		{			
			Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
			oCRelation.Name = "FK_TRADEINSPDETAILTYPE_36277_1";
			oCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPDETAILTYPE";
			oCRelation.FromKey = "ADDCONDFRMLA";
			oCRelation.ToProdFamAndTable  = "Core.EVENTHANDLER";
			oCRelation.ToKey = "HANDLERKEY";
			oCRelation.CommonID = "InspectionDetailTypes";
			
			oFKRelationships.Add("FK_TRADEINSPDETAILTYPE_36277_11", oCRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_TRADEINSPDETAILTYPE_1")) 
		{			
			Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
			oCRelation.Name = "FK_TRADEINSPDETAILTYPE_";
			oCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPDETAILTYPE";
			oCRelation.FromKey = "PROCESSSTATEKEY";
			oCRelation.ToProdFamAndTable  = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
			oCRelation.ToKey = "APTRADEPROCESSSTATEKEY";
			oCRelation.CommonID = "InspectionDetailTypes";
			
			oFKRelationships.Add("FK_TRADEINSPDETAILTYPE_1", oCRelation);
		}
		if (!oFKRelationships.ContainsKey("FK_TRADEINSPDETAILTYPE_36275_11")) 
		{			
			Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
			oCRelation.Name = "FK_TRADEINSPDETAILTYPE_36275_1";
			oCRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPDETAILTYPE";
			oCRelation.FromKey = "APTRADEINSPTYPEKEY";
			oCRelation.ToProdFamAndTable  = "SELTAVO.TradeLicense.TRADEINSPTYPE";
			oCRelation.ToKey = "APTRADEINSPTYPEKEY";
			oCRelation.CommonID = "InspectionDetailTypes";
			
			oFKRelationships.Add("FK_TRADEINSPDETAILTYPE_36275_11", oCRelation);
		}

		return result;
	}
	
	public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;
				
		if (m_SchemaTable == null) 
		{
			lock(m_SchemaTableSync)
			{
				if (m_SchemaTable == null) 
				{
					oTable = new Welririx.Core.Data.SchemaTable();
					
					oTable.Name = "TRADEINSPDETAILTYPE";
					oTable.Owner = "SELTAVO_TradeLicense";
					oTable.CommonID = "InspectionDetailType";
					oTable.ProductFamily = "SELTAVO.TradeLicense";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.SELTAVO.TradeLicense.InspectionDetailType";
					oTable.TableType = Welririx.Core.Data.TableType.RegularEntityTable;

						Welririx.Core.Data.SchemaColumn oaccessidColumn = new Welririx.Core.Data.SchemaColumn();
						oaccessidColumn.Name = "ACCESSID";
						oaccessidColumn.CommonID = "AccessItem";
						oaccessidColumn.DataType= "I";
						oaccessidColumn.ParentObject = oTable;
						oaccessidColumn.Length= 0;
						oaccessidColumn.UseSearchOrder = 0;
						oaccessidColumn.ShowSearchOrder = 0;
						oaccessidColumn.DefaultValue = "1";
						oaccessidColumn.HasCheckConstraint = false;
						oaccessidColumn.FKey = "Core.AccessControl.ACCESSITEMS";
						oaccessidColumn.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						oaccessidColumn.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID",oaccessidColumn );

						Welririx.Core.Data.SchemaColumn oaddbyColumn = new Welririx.Core.Data.SchemaColumn();
						oaddbyColumn.Name = "ADDBY";
						oaddbyColumn.CommonID = "AddedBy";
						oaddbyColumn.DataType= "V";
						oaddbyColumn.ParentObject = oTable;
						oaddbyColumn.Length= 30;
						oaddbyColumn.UseSearchOrder = 0;
						oaddbyColumn.ShowSearchOrder = 0;
						oaddbyColumn.DefaultValue = "";
						oaddbyColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",oaddbyColumn );

						Welririx.Core.Data.SchemaColumn oadddttmColumn = new Welririx.Core.Data.SchemaColumn();
						oadddttmColumn.Name = "ADDDTTM";
						oadddttmColumn.CommonID = "AddedDateTime";
						oadddttmColumn.DataType= "T";
						oadddttmColumn.ParentObject = oTable;
						oadddttmColumn.Length= 0;
						oadddttmColumn.UseSearchOrder = 0;
						oadddttmColumn.ShowSearchOrder = 0;
						oadddttmColumn.DefaultValue = "GETDATE()";
						oadddttmColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",oadddttmColumn );

						Welririx.Core.Data.SchemaColumn oaddcondfrmlaColumn = new Welririx.Core.Data.SchemaColumn();
						oaddcondfrmlaColumn.Name = "ADDCONDFRMLA";
						oaddcondfrmlaColumn.CommonID = "AddOnConditionFormula";
						oaddcondfrmlaColumn.DataType= "I";
						oaddcondfrmlaColumn.ParentObject = oTable;
						oaddcondfrmlaColumn.Length= 0;
						oaddcondfrmlaColumn.UseSearchOrder = 0;
						oaddcondfrmlaColumn.ShowSearchOrder = 0;
						oaddcondfrmlaColumn.DefaultValue = "1";
						oaddcondfrmlaColumn.HasCheckConstraint = false;
						oaddcondfrmlaColumn.FKey = "Core.EVENTHANDLER";
						oaddcondfrmlaColumn.FKeyAsCommonID = "Core.EventHandler";
						oaddcondfrmlaColumn.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA",oaddcondfrmlaColumn );

						Welririx.Core.Data.SchemaColumn oprocessstatekeyColumn = new Welririx.Core.Data.SchemaColumn();
						oprocessstatekeyColumn.Name = "PROCESSSTATEKEY";
						oprocessstatekeyColumn.CommonID = "AddOnProcessState";
						oprocessstatekeyColumn.DataType= "I";
						oprocessstatekeyColumn.ParentObject = oTable;
						oprocessstatekeyColumn.Length= 0;
						oprocessstatekeyColumn.UseSearchOrder = 0;
						oprocessstatekeyColumn.ShowSearchOrder = 0;
						oprocessstatekeyColumn.DefaultValue = "1";
						oprocessstatekeyColumn.HasCheckConstraint = false;
						oprocessstatekeyColumn.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
						oprocessstatekeyColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
						oprocessstatekeyColumn.FKeyColName = "APTRADEPROCESSSTATEKEY";
						oTable.Columns.Add("PROCESSSTATEKEY",oprocessstatekeyColumn );

						Welririx.Core.Data.SchemaColumn oclassnameColumn = new Welririx.Core.Data.SchemaColumn();
						oclassnameColumn.Name = "CLASSNAME";
						oclassnameColumn.CommonID = "ClassName";
						oclassnameColumn.DataType= "V";
						oclassnameColumn.ParentObject = oTable;
						oclassnameColumn.Length= 100;
						oclassnameColumn.UseSearchOrder = 0;
						oclassnameColumn.ShowSearchOrder = 0;
						oclassnameColumn.DefaultValue = "";
						oclassnameColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME",oclassnameColumn );

						Welririx.Core.Data.SchemaColumn odescriptColumn = new Welririx.Core.Data.SchemaColumn();
						odescriptColumn.Name = "DESCRIPT";
						odescriptColumn.CommonID = "Description";
						odescriptColumn.DataType= "V";
						odescriptColumn.ParentObject = oTable;
						odescriptColumn.Length= 300;
						odescriptColumn.UseSearchOrder = 0;
						odescriptColumn.ShowSearchOrder = 0;
						odescriptColumn.DefaultValue = "";
						odescriptColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT",odescriptColumn );

						Welririx.Core.Data.SchemaColumn odisplayorderColumn = new Welririx.Core.Data.SchemaColumn();
						odisplayorderColumn.Name = "DISPLAYORDER";
						odisplayorderColumn.CommonID = "DisplayOrder";
						odisplayorderColumn.DataType= "I";
						odisplayorderColumn.ParentObject = oTable;
						odisplayorderColumn.Length= 0;
						odisplayorderColumn.UseSearchOrder = 0;
						odisplayorderColumn.ShowSearchOrder = 0;
						odisplayorderColumn.DefaultValue = "";
						odisplayorderColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER",odisplayorderColumn );

						Welririx.Core.Data.SchemaColumn oeffdateColumn = new Welririx.Core.Data.SchemaColumn();
						oeffdateColumn.Name = "EFFDATE";
						oeffdateColumn.CommonID = "EffectiveDate";
						oeffdateColumn.DataType= "T";
						oeffdateColumn.ParentObject = oTable;
						oeffdateColumn.Length= 0;
						oeffdateColumn.UseSearchOrder = 0;
						oeffdateColumn.ShowSearchOrder = 0;
						oeffdateColumn.DefaultValue = "";
						oeffdateColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE",oeffdateColumn );

						Welririx.Core.Data.SchemaColumn oexpdateColumn = new Welririx.Core.Data.SchemaColumn();
						oexpdateColumn.Name = "EXPDATE";
						oexpdateColumn.CommonID = "ExpireDate";
						oexpdateColumn.DataType= "T";
						oexpdateColumn.ParentObject = oTable;
						oexpdateColumn.Length= 0;
						oexpdateColumn.UseSearchOrder = 0;
						oexpdateColumn.ShowSearchOrder = 0;
						oexpdateColumn.DefaultValue = "";
						oexpdateColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE",oexpdateColumn );

						Welririx.Core.Data.SchemaColumn oaptradeinspdtltypekeyColumn = new Welririx.Core.Data.SchemaColumn();
						oaptradeinspdtltypekeyColumn.Name = "APTRADEINSPDTLTYPEKEY";
						oaptradeinspdtltypekeyColumn.CommonID = "InspectionDetailTypeKey";
						oaptradeinspdtltypekeyColumn.DataType= "I";
						oaptradeinspdtltypekeyColumn.ParentObject = oTable;
						oaptradeinspdtltypekeyColumn.Length= 0;
						oaptradeinspdtltypekeyColumn.UseSearchOrder = 0;
						oaptradeinspdtltypekeyColumn.ShowSearchOrder = 0;
						oaptradeinspdtltypekeyColumn.DefaultValue = "";
						oaptradeinspdtltypekeyColumn.HasCheckConstraint = false;
						oaptradeinspdtltypekeyColumn.Key = "PRIMARY";
						oaptradeinspdtltypekeyColumn.RefTable = "ZEQ_TRADEINSPDETAILTYPE";
						oTable.PrimaryKeyColl.Add("APTRADEINSPDTLTYPEKEY");oTable.Columns.Add("APTRADEINSPDTLTYPEKEY",oaptradeinspdtltypekeyColumn );

						Welririx.Core.Data.SchemaColumn oaptradeinsptypekeyColumn = new Welririx.Core.Data.SchemaColumn();
						oaptradeinsptypekeyColumn.Name = "APTRADEINSPTYPEKEY";
						oaptradeinsptypekeyColumn.CommonID = "InspectionType";
						oaptradeinsptypekeyColumn.DataType= "I";
						oaptradeinsptypekeyColumn.ParentObject = oTable;
						oaptradeinsptypekeyColumn.Length= 0;
						oaptradeinsptypekeyColumn.UseSearchOrder = 0;
						oaptradeinsptypekeyColumn.ShowSearchOrder = 0;
						oaptradeinsptypekeyColumn.DefaultValue = "1";
						oaptradeinsptypekeyColumn.HasCheckConstraint = false;
						oaptradeinsptypekeyColumn.FKey = "SELTAVO.TradeLicense.TRADEINSPTYPE";
						oaptradeinsptypekeyColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionType";
						oaptradeinsptypekeyColumn.FKeyColName = "APTRADEINSPTYPEKEY";
						oTable.Columns.Add("APTRADEINSPTYPEKEY",oaptradeinsptypekeyColumn );

						Welririx.Core.Data.SchemaColumn omodbyColumn = new Welririx.Core.Data.SchemaColumn();
						omodbyColumn.Name = "MODBY";
						omodbyColumn.CommonID = "LastModifiedBy";
						omodbyColumn.DataType= "V";
						omodbyColumn.ParentObject = oTable;
						omodbyColumn.Length= 30;
						omodbyColumn.UseSearchOrder = 0;
						omodbyColumn.ShowSearchOrder = 0;
						omodbyColumn.DefaultValue = "";
						omodbyColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",omodbyColumn );

						Welririx.Core.Data.SchemaColumn omoddttmColumn = new Welririx.Core.Data.SchemaColumn();
						omoddttmColumn.Name = "MODDTTM";
						omoddttmColumn.CommonID = "LastModifiedDateTime";
						omoddttmColumn.DataType= "T";
						omoddttmColumn.ParentObject = oTable;
						omoddttmColumn.Length= 0;
						omoddttmColumn.UseSearchOrder = 0;
						omoddttmColumn.ShowSearchOrder = 0;
						omoddttmColumn.DefaultValue = "";
						omoddttmColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",omoddttmColumn );

						Welririx.Core.Data.SchemaColumn opagepathColumn = new Welririx.Core.Data.SchemaColumn();
						opagepathColumn.Name = "PAGEPATH";
						opagepathColumn.CommonID = "PagePath";
						opagepathColumn.DataType= "V";
						opagepathColumn.ParentObject = oTable;
						opagepathColumn.Length= 300;
						opagepathColumn.UseSearchOrder = 0;
						opagepathColumn.ShowSearchOrder = 0;
						opagepathColumn.DefaultValue = "";
						opagepathColumn.HasCheckConstraint = false;
						oTable.Columns.Add("PAGEPATH",opagepathColumn );

					m_SchemaTable = oTable;
				}
			}
		}
		
		oTable = m_SchemaTable;
		return result;
	}
		
	public static string GetTableNameOfChildCollection(string sFKCommonID) 
	{
		if (sFKCommonID.CompareTo("InspectionDetails") == 0) 
		{
			return "SELTAVO.TradeLicense.InspectionDetail";
		}
		return null;
	}
	
	protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;
		oTable = null;
		result = GetSchemaTable(out oTable); 
		if (result.IsSuccess) 
		{
			result = AppendParentClassColumnsToSchema(ref oTable);
		}
		return result;
	}
	
	public override Welririx.Core.Result SetDataValue(String name, object value)
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;
		string localName = name.ToUpper();
		switch (localName)
		{
			case "ACCESSID" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if (_inspectionDetailTypeBaseData.ACCESSID != (int)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("ACCESSID");
						_inspectionDetailTypeBaseData.ACCESSID = (int)value;
						InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("ACCESSID"); else _inspectionDetailTypeBaseData.SetNotNull("ACCESSID");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_ACCESSID, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "ADDBY" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if (_inspectionDetailTypeBaseData.ADDBY != (String)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("ADDBY");
						_inspectionDetailTypeBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _inspectionDetailTypeBaseData.ADDBY);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("ADDBY"); else _inspectionDetailTypeBaseData.SetNotNull("ADDBY");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_ADDBY, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDCONDFRMLA" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if (_inspectionDetailTypeBaseData.ADDCONDFRMLA != (int)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
						_inspectionDetailTypeBaseData.ADDCONDFRMLA = (int)value;
						InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("ADDCONDFRMLA"); else _inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_ADDCONDITIONFORMULA, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if (_inspectionDetailTypeBaseData.ADDDTTM != (DateTime)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("ADDDTTM");
						_inspectionDetailTypeBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _inspectionDetailTypeBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("ADDDTTM"); else _inspectionDetailTypeBaseData.SetNotNull("ADDDTTM");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_ADDDTTM, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "APTRADEINSPDTLTYPEKEY" :
				if (value is int)
				{
					if (_inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY != (int)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("APTRADEINSPDTLTYPEKEY");
						IsValid = false;
						IsLoaded = false;
						_inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APTRADEINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("APTRADEINSPDTLTYPEKEY"); else _inspectionDetailTypeBaseData.SetNotNull("APTRADEINSPDTLTYPEKEY");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_INSPECTIONDETAILTYPEKEY, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APTRADEINSPTYPEKEY" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if (_inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY != (int)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("APTRADEINSPTYPEKEY");
						_inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY = (int)value;
						InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("APTRADEINSPTYPEKEY"); else _inspectionDetailTypeBaseData.SetNotNull("APTRADEINSPTYPEKEY");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_INSPECTIONTYPE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "CLASSNAME" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if (_inspectionDetailTypeBaseData.CLASSNAME != (String)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("CLASSNAME");
						_inspectionDetailTypeBaseData.CLASSNAME = (string)value;
						InternalOnPropertyChanged("CLASSNAME", _inspectionDetailTypeBaseData.CLASSNAME);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("CLASSNAME"); else _inspectionDetailTypeBaseData.SetNotNull("CLASSNAME");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_CLASSNAME, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "DESCRIPT" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if (_inspectionDetailTypeBaseData.DESCRIPT != (String)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("DESCRIPT");
						_inspectionDetailTypeBaseData.DESCRIPT = (string)value;
						InternalOnPropertyChanged("DESCRIPT", _inspectionDetailTypeBaseData.DESCRIPT);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("DESCRIPT"); else _inspectionDetailTypeBaseData.SetNotNull("DESCRIPT");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_DESCRIPTION, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "DISPLAYORDER" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if (_inspectionDetailTypeBaseData.DISPLAYORDER != (int)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("DISPLAYORDER");
						_inspectionDetailTypeBaseData.DISPLAYORDER = (int)value;
						InternalOnPropertyChanged("DISPLAYORDER", _inspectionDetailTypeBaseData.DISPLAYORDER);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("DISPLAYORDER"); else _inspectionDetailTypeBaseData.SetNotNull("DISPLAYORDER");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_DISPLAYORDER, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "EFFDATE" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if (_inspectionDetailTypeBaseData.EFFDATE != (DateTime)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("EFFDATE");
						_inspectionDetailTypeBaseData.EFFDATE = (DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _inspectionDetailTypeBaseData.EFFDATE);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("EFFDATE"); else _inspectionDetailTypeBaseData.SetNotNull("EFFDATE");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_EFFECTIVEDATE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "EXPDATE" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if (_inspectionDetailTypeBaseData.EXPDATE != (DateTime)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("EXPDATE");
						_inspectionDetailTypeBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _inspectionDetailTypeBaseData.EXPDATE);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("EXPDATE"); else _inspectionDetailTypeBaseData.SetNotNull("EXPDATE");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_EXPIREDATE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "MODBY" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if (_inspectionDetailTypeBaseData.MODBY != (String)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("MODBY");
						_inspectionDetailTypeBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _inspectionDetailTypeBaseData.MODBY);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("MODBY"); else _inspectionDetailTypeBaseData.SetNotNull("MODBY");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_MODBY, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if (_inspectionDetailTypeBaseData.MODDTTM != (DateTime)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("MODDTTM");
						_inspectionDetailTypeBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _inspectionDetailTypeBaseData.MODDTTM);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("MODDTTM"); else _inspectionDetailTypeBaseData.SetNotNull("MODDTTM");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_MODDTTM, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "PAGEPATH" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if (_inspectionDetailTypeBaseData.PAGEPATH != (String)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("PAGEPATH");
						_inspectionDetailTypeBaseData.PAGEPATH = (string)value;
						InternalOnPropertyChanged("PAGEPATH", _inspectionDetailTypeBaseData.PAGEPATH);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("PAGEPATH"); else _inspectionDetailTypeBaseData.SetNotNull("PAGEPATH");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_PAGEPATH, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "PROCESSSTATEKEY" :
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int)
				{
					if (_inspectionDetailTypeBaseData.PROCESSSTATEKEY != (int)value)
					{
						_inspectionDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
						_inspectionDetailTypeBaseData.PROCESSSTATEKEY = (int)value;
						InternalOnPropertyChanged("PROCESSSTATEKEY", _inspectionDetailTypeBaseData.PROCESSSTATEKEY);
					}
					if (IsEmptyValue(value)) _inspectionDetailTypeBaseData.SetNull("PROCESSSTATEKEY"); else _inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
				}
				else
				{
					result = new Result((long)ResultCode.ERROR_INSPECTIONDETAILTYPEBASE_INVALID_ADDONPROCESSSTATE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			default :
				result = base.SetDataValue(name, value);
				break;
		}
		return result; 
	}

	public override void SetDefaultValues()
	{
		_inspectionDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
		_inspectionDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
		_inspectionDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
		_inspectionDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_inspectionDetailTypeBaseData.APTRADEINSPDTLTYPEKEY = NullDefault.IntDefault;
		_inspectionDetailTypeBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
		_inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
		_inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
		_inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
		_inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
		_inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
		_inspectionDetailTypeBaseData.MODBY = NullDefault.StringDefault;
		_inspectionDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
		_inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
		_inspectionDetailTypeBaseData.PROCESSSTATEKEY = NullDefault.IntDefault;
		base.SetDefaultValues();
	}
	#endregion
}

}
