using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Configuration;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Utility;
using Welririx.Resources;



namespace Welririx.SELTAVO.TradeLicense {
[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
public abstract class StatusLogBase : Welririx.Core.Business.Component, Welririx.SELTAVO.TradeLicense.IStatusLogBase
{
    private static object                                         m_SchemaTableSync = new object();
    protected static Welririx.Core.Data.SchemaTable                 m_SchemaTable;
    private StatusLogBaseData _statusLogBaseData = new StatusLogBaseData();

    public StatusLogBase()
        : base()
    {
        this.m_sTableName = "TRADESTATUSLOG";

        this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APTRADESTATLOGKEY"));
        
        
		
		this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
		

        
        SetDefaultValues();
    }
    
    public StatusLogBase(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        this.m_sTableName = "TRADESTATUSLOG";

        this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APTRADESTATLOGKEY"));
        
        
		
		this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
		

        
        SetDefaultValues();
    }
    
    
    public virtual string Comments {
        get
        {
            if (this.CanAutoLoad("COMMENTS"))
            {
                LoadByKey();
            }
            return _statusLogBaseData.COMMENTS;
        }
        set
        {
            if (this.CanAutoLoad("COMMENTS"))
            {
                LoadByKey();
            }
            bool oldValueEqualsNewValueFlag = false;
            if ( _statusLogBaseData.COMMENTS != value )
            {
                _statusLogBaseData.SetDirty("COMMENTS");
                oldValueEqualsNewValueFlag = true;
            }
            if ( Component.IsEmptyValue(value))
            {
                _statusLogBaseData.SetNull("COMMENTS");
				
				_statusLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				
            }
            else
            {
                _statusLogBaseData.SetNotNull("COMMENTS");
                _statusLogBaseData.COMMENTS = value;
            }
            if(oldValueEqualsNewValueFlag)
            {
                 InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
            }
        
        }
        
    }
    
    
    
    
    
    public virtual bool IsComputerGenerated {
        get
        {
            if (this.CanAutoLoad("CMPTRGEN"))
            {
                LoadByKey();
            }
            return _statusLogBaseData.CMPTRGEN == "Y";
        }
        set
        {
            if (this.CanAutoLoad("CMPTRGEN"))
            {
                LoadByKey();
            }
            bool oldValueEqualsNewValueFlag = false;
            if ( _statusLogBaseData.CMPTRGEN != (value ? "Y" : "N" ))
            {
                _statusLogBaseData.SetDirty("CMPTRGEN");
                oldValueEqualsNewValueFlag = true;
            }
            if ( Component.IsEmptyValue(value))
            {
                _statusLogBaseData.SetNull("CMPTRGEN");
				
				_statusLogBaseData.CMPTRGEN = "N";
				
            }
            else
            {
                _statusLogBaseData.SetNotNull("CMPTRGEN");
                _statusLogBaseData.CMPTRGEN = (value ? "Y" : "N" );
            }
            if(oldValueEqualsNewValueFlag)
            {
                 InternalOnPropertyChanged("CMPTRGEN", _statusLogBaseData.CMPTRGEN);
            }
        
        }
        
    }
    
    
    
public virtual Welririx.SELTAVO.TradeLicense.TradeLicenseStatus LicenseStatus {
        get
        {
            if (this.CanAutoLoad("STAT"))
            {
                LoadByKey();
            }
            string s = _statusLogBaseData.STAT;
            
            if (s.Length == 0) return TradeLicenseStatus.None;
            return (TradeLicenseStatus) s[0];
        }
        set
        {
            bool oldValueEqualsNewValueFlag = false; 
            if (this.CanAutoLoad("STAT"))
            {
                LoadByKey();
            }
            if ( _statusLogBaseData.STAT != ((char)value).ToString())
            {
                _statusLogBaseData.SetDirty("STAT");
                oldValueEqualsNewValueFlag = true;
            }
            if ( value == Welririx.SELTAVO.TradeLicense.TradeLicenseStatus.None )
            {
                _statusLogBaseData.SetNull("STAT");
				
				_statusLogBaseData.STAT = Welririx.Core.Business.NullDefault.StringDefault;
				
            }
            else
            {
                _statusLogBaseData.SetNotNull("STAT");
                _statusLogBaseData.STAT = ((char)value).ToString();
            }
            
            if(oldValueEqualsNewValueFlag)
            {
                 InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT);
            }
        
        }
        
    }
    
    
    
    
    
    public virtual Welririx.SELTAVO.TradeLicense.ILicenseProcessState ProcessState
    {
        get
        {
        if (this.CanAutoLoad("APTRADEPROCESSSTATEKEY"))
        {
            LoadByKey();
        }
        Welririx.Core.Result res = null;
        Welririx.Core.Business.IComponent child = null;
            if (_statusLogBaseData.APTRADEPROCESSSTATEKEY == Welririx.Core.Business.NullDefault.IntDefault) {
                _statusLogBaseData.APTRADEPROCESSSTATEKEY = 1;
                _statusLogBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
            }
            res = GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "ProcessState", ref child, true); 
            
            if ( res[0].Code == 30 ) {
                ((Welririx.SELTAVO.TradeLicense.ILicenseProcessStateBase) ((Welririx.SELTAVO.TradeLicense.ILicenseProcessState) child)).ProcessStateKey = _statusLogBaseData.APTRADEPROCESSSTATEKEY ;
            }
            else if (child != null)
            {
                _statusLogBaseData.APTRADEPROCESSSTATEKEY =     ((Welririx.SELTAVO.TradeLicense.ILicenseProcessStateBase) ((Welririx.SELTAVO.TradeLicense.ILicenseProcessState) child)).ProcessStateKey ;
                InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY",_statusLogBaseData.APTRADEPROCESSSTATEKEY);
            }
            return (Welririx.SELTAVO.TradeLicense.ILicenseProcessState) child;
        }

        set {
	       bool oldValueEqualsNewValueFlag = false; 
            if (this.CanAutoLoad("APTRADEPROCESSSTATEKEY"))
            {
                LoadByKey();
            }
            
	        if ((null == value && _statusLogBaseData.APTRADEPROCESSSTATEKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
	            (null != value && _statusLogBaseData.APTRADEPROCESSSTATEKEY != ((Welririx.SELTAVO.TradeLicense.ILicenseProcessStateBase) value).ProcessStateKey))
	         {
                _statusLogBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
                oldValueEqualsNewValueFlag = true;
            }
	        if (null == value || ((Welririx.SELTAVO.TradeLicense.ILicenseProcessStateBase) value).ProcessStateKey == 0) {
                RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "ProcessState");
	            _statusLogBaseData.APTRADEPROCESSSTATEKEY = 1;
	        }
	        else {
	            SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "ProcessState", (Welririx.Core.Business.IComponent) value);
	            _statusLogBaseData.APTRADEPROCESSSTATEKEY = ((Welririx.SELTAVO.TradeLicense.ILicenseProcessStateBase) value).ProcessStateKey ;
	        }
	        _statusLogBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
			if(oldValueEqualsNewValueFlag) {
                InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY",_statusLogBaseData.APTRADEPROCESSSTATEKEY);
			}
  	        
        }
    
    }
    
    
    
    
    
    public virtual Welririx.Resources.IEmployee StatusBy
    {
        get
        {
        if (this.CanAutoLoad("STATUSBY"))
        {
            LoadByKey();
        }
        Welririx.Core.Result res = null;
        Welririx.Core.Business.IComponent child = null;
            if (_statusLogBaseData.STATUSBY == Welririx.Core.Business.NullDefault.StringDefault) {
                _statusLogBaseData.STATUSBY = " ";
                _statusLogBaseData.SetNotNull("STATUSBY");
            }
            res = GetChild("Welririx.Resources.Employee", "StatusBy", ref child, true); 
            
            if ( res[0].Code == 30 ) {
                ((Welririx.Resources.IEmployeeBase) ((Welririx.Resources.IEmployee) child)).EmployeeID = _statusLogBaseData.STATUSBY ;
            }
            else if (child != null)
            {
                _statusLogBaseData.STATUSBY =     ((Welririx.Resources.IEmployeeBase) ((Welririx.Resources.IEmployee) child)).EmployeeID ;
                InternalOnPropertyChanged("STATUSBY",_statusLogBaseData.STATUSBY);
            }
            return (Welririx.Resources.IEmployee) child;
        }

        set {
	       bool oldValueEqualsNewValueFlag = false; 
            if (this.CanAutoLoad("STATUSBY"))
            {
                LoadByKey();
            }
            
	        if ((null == value && _statusLogBaseData.STATUSBY != Welririx.Core.Business.NullDefault.StringDefault) || 
	            (null != value && _statusLogBaseData.STATUSBY != ((Welririx.Resources.IEmployeeBase) value).EmployeeID))
	         {
                _statusLogBaseData.SetDirty("STATUSBY");
                oldValueEqualsNewValueFlag = true;
            }
	        if (null == value || ((Welririx.Resources.IEmployeeBase) value).EmployeeID == "") {
                RemoveChild("Welririx.Resources.Employee", "StatusBy");
	            _statusLogBaseData.STATUSBY = " ";
	        }
	        else {
	            SetChild("Welririx.Resources.Employee", "StatusBy", (Welririx.Core.Business.IComponent) value);
	            _statusLogBaseData.STATUSBY = ((Welririx.Resources.IEmployeeBase) value).EmployeeID ;
	        }
	        _statusLogBaseData.SetNotNull("STATUSBY");
			if(oldValueEqualsNewValueFlag) {
                InternalOnPropertyChanged("STATUSBY",_statusLogBaseData.STATUSBY);
			}
  	        
        }
    
    }
    
    
    
    
    
    public virtual System.DateTime StatusDateTime {
        get
        {
            if (this.CanAutoLoad("STATUSDTTM"))
            {
                LoadByKey();
            }
            return _statusLogBaseData.STATUSDTTM;
        }
        set
        {
            if (this.CanAutoLoad("STATUSDTTM"))
            {
                LoadByKey();
            }
            bool oldValueEqualsNewValueFlag = false;
            if ( _statusLogBaseData.STATUSDTTM != value )
            {
                _statusLogBaseData.SetDirty("STATUSDTTM");
                oldValueEqualsNewValueFlag = true;
            }
            if ( Component.IsEmptyValue(value))
            {
                _statusLogBaseData.SetNull("STATUSDTTM");
				
				_statusLogBaseData.STATUSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				
            }
            else
            {
                _statusLogBaseData.SetNotNull("STATUSDTTM");
                _statusLogBaseData.STATUSDTTM = value;
            }
            if(oldValueEqualsNewValueFlag)
            {
                 InternalOnPropertyChanged("STATUSDTTM", _statusLogBaseData.STATUSDTTM);
            }
        
        }
        
    }
    
    
    
    
    
    public virtual int StatusLogKey {
        get
        {
            return _statusLogBaseData.APTRADESTATLOGKEY;
        }
        
        set
        {
            bool oldValueEqualsNewValueFlag = false;
            bool blnEqualsToOldKeyFlag = false;
            
            if ( _statusLogBaseData.APTRADESTATLOGKEY != value ) {
                _statusLogBaseData.SetDirty("APTRADESTATLOGKEY");
		        blnEqualsToOldKeyFlag = true;
                IsValid = false;
                IsLoaded = false;
                oldValueEqualsNewValueFlag = true;
            }
            if ( Component.IsEmptyValue(value))
            {
                _statusLogBaseData.SetNull("APTRADESTATLOGKEY");
				
				_statusLogBaseData.APTRADESTATLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				
            }
            else
            {
                _statusLogBaseData.SetNotNull("APTRADESTATLOGKEY");
                _statusLogBaseData.APTRADESTATLOGKEY = value;
            }
            if ( oldValueEqualsNewValueFlag ) {
                NotifyParent();
            }
            if (blnEqualsToOldKeyFlag)
            {
                InternalOnPropertyChanged("APTRADESTATLOGKEY", _statusLogBaseData.APTRADESTATLOGKEY);
            }
            }
    }
    
    
    
    
    
public virtual Welririx.SELTAVO.TradeLicense.ITradeLicense TradeLicense
    {
        get
        {
        if (this.CanAutoLoad("APTRADEKEY"))
        {
            LoadByKey();
        }
        Welririx.Core.Result res = null;
        Welririx.Core.Business.IComponent child = null;
            if (_statusLogBaseData.APTRADEKEY == Welririx.Core.Business.NullDefault.IntDefault) {
                _statusLogBaseData.APTRADEKEY = 1;
                _statusLogBaseData.SetNotNull("APTRADEKEY");
            }
            res = GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", ref child, true); 
            
            if ( res[0].Code == 30 ) {
                ((Welririx.SELTAVO.TradeLicense.ITradeLicenseBase) ((Welririx.SELTAVO.TradeLicense.ITradeLicense) child)).TradeLicenseKey = _statusLogBaseData.APTRADEKEY ;
            }
            else if (child != null)
            {
                _statusLogBaseData.APTRADEKEY =     ((Welririx.SELTAVO.TradeLicense.ITradeLicenseBase) ((Welririx.SELTAVO.TradeLicense.ITradeLicense) child)).TradeLicenseKey ;
                InternalOnPropertyChanged("APTRADEKEY",_statusLogBaseData.APTRADEKEY);
            }
            return (Welririx.SELTAVO.TradeLicense.ITradeLicense) child;
        }

        set {
	       bool oldValueEqualsNewValueFlag = false; 
            if (this.CanAutoLoad("APTRADEKEY"))
            {
                LoadByKey();
            }
            
	        if ((null == value && _statusLogBaseData.APTRADEKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
	            (null != value && _statusLogBaseData.APTRADEKEY != ((Welririx.SELTAVO.TradeLicense.ITradeLicenseBase) value).TradeLicenseKey))
	         {
                _statusLogBaseData.SetDirty("APTRADEKEY");
                oldValueEqualsNewValueFlag = true;
            }
	        if (null == value || ((Welririx.SELTAVO.TradeLicense.ITradeLicenseBase) value).TradeLicenseKey == 0) {
                RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense");
	            _statusLogBaseData.APTRADEKEY = 1;
	        }
	        else {
	            SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", (Welririx.Core.Business.IComponent) value);
	            _statusLogBaseData.APTRADEKEY = ((Welririx.SELTAVO.TradeLicense.ITradeLicenseBase) value).TradeLicenseKey ;
	        }
	        _statusLogBaseData.SetNotNull("APTRADEKEY");
			if(oldValueEqualsNewValueFlag) {
                InternalOnPropertyChanged("APTRADEKEY",_statusLogBaseData.APTRADEKEY);
			}
  	        
        }
    
    }
    
    
    
    
    
    public virtual Welririx.SELTAVO.TradeLicense.ITradeStatusCode TradeStatus
    {
        get
        {
        if (this.CanAutoLoad("TRADELICSTATUS"))
        {
            LoadByKey();
        }
        Welririx.Core.Result res = null;
        Welririx.Core.Business.IComponent child = null;
            if (_statusLogBaseData.TRADELICSTATUS == Welririx.Core.Business.NullDefault.StringDefault) {
                _statusLogBaseData.TRADELICSTATUS = " ";
                _statusLogBaseData.SetNotNull("TRADELICSTATUS");
            }
            res = GetChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode", "TradeStatus", ref child, true); 
            
            if ( res[0].Code == 30 ) {
                ((Welririx.Core.Business.IComponentCode) ((Welririx.SELTAVO.TradeLicense.ITradeStatusCode) child)).Code = _statusLogBaseData.TRADELICSTATUS ;
            }
            else if (child != null)
            {
                _statusLogBaseData.TRADELICSTATUS =     ((Welririx.Core.Business.IComponentCode) ((Welririx.SELTAVO.TradeLicense.ITradeStatusCode) child)).Code ;
                InternalOnPropertyChanged("TRADELICSTATUS",_statusLogBaseData.TRADELICSTATUS);
            }
            return (Welririx.SELTAVO.TradeLicense.ITradeStatusCode) child;
        }

        set {
	       bool oldValueEqualsNewValueFlag = false; 
            if (this.CanAutoLoad("TRADELICSTATUS"))
            {
                LoadByKey();
            }
            
	        if ((null == value && _statusLogBaseData.TRADELICSTATUS != Welririx.Core.Business.NullDefault.StringDefault) || 
	            (null != value && _statusLogBaseData.TRADELICSTATUS != ((Welririx.Core.Business.IComponentCode) value).Code))
	         {
                _statusLogBaseData.SetDirty("TRADELICSTATUS");
                oldValueEqualsNewValueFlag = true;
            }
	        if (null == value || ((Welririx.Core.Business.IComponentCode) value).Code == "") {
                RemoveChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode", "TradeStatus");
	            _statusLogBaseData.TRADELICSTATUS = " ";
	        }
	        else {
	            SetChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode", "TradeStatus", (Welririx.Core.Business.IComponent) value);
	            _statusLogBaseData.TRADELICSTATUS = ((Welririx.Core.Business.IComponentCode) value).Code ;
	        }
	        _statusLogBaseData.SetNotNull("TRADELICSTATUS");
			if(oldValueEqualsNewValueFlag) {
                InternalOnPropertyChanged("TRADELICSTATUS",_statusLogBaseData.TRADELICSTATUS);
			}
  	        
        }
    
    }
    
    
    public override string SystemLicense {get { return "SELTAVO Trade Licensing";}}
    
    [ClientVisibility(ClientVisibility.VisibilityLevel.SerializationInternalOnly)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
        get
        {
            return _statusLogBaseData;
        }
    }
    
    protected override Welririx.Core.Result CheckAllRequired() {
    	Welririx.Core.Result res = Welririx.Core.Result.Success;
    	Welririx.Core.Result childRes = Welririx.Core.Result.Success;
    	res = base.CheckAllRequired();

    	if ( IsNull("APTRADESTATLOGKEY") && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Delete )
    	 { 
    		res = res.Add(new Welririx.Core.Result(3889003, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired",new string[]{"StatusLogKey","StatusLog"})));  
    	}
        if(this.TradeLicense != null) {
            childRes = ((Welririx.Core.Business.IComponent)this.TradeLicense).CheckRequiredIDs();
        }
    	if ( ((Welririx.Core.Business.IComponent)this.TradeLicense).IsNullRec || IsNull("APTRADEKEY")  || !childRes.IsSuccess)
    	{
    	    res = res.Add(childRes);
    		res = res.Add(new Welririx.Core.Result(3889000, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired",new string[]{"TradeLicense","StatusLog"})));
    	}
    	return res;
    }
    
    protected override Welririx.Core.Result CheckChildrenInDatabase() {
        Welririx.Core.Result res = Welririx.Core.Result.Success;
        Welririx.Core.Result childResult = Welririx.Core.Result.Success;
    
        // Call the base class's version of this function first
        res = base.CheckChildrenInDatabase();
        if (this.ProcessState != null) {
            childResult = ((Welririx.Core.Business.IComponent)this.ProcessState).CheckInDatabase();
    		if (!childResult.IsSuccess) {
    			res = res.Add(new Welririx.Core.Result(3889002, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProcessState"})));
    			res = res.Add(childResult);
    		}
            else if(IsDirty("APTRADEPROCESSSTATEKEY") && !((Welririx.Core.Business.IComponent) this.ProcessState).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.ProcessState).IsLoaded) {            
                res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ProcessState"})));
            }
            else {
                this.ProcessState = this.ProcessState;
            }
        }
        if (this.StatusBy != null) {
            childResult = ((Welririx.Core.Business.IComponent)this.StatusBy).CheckInDatabase();
    		if (!childResult.IsSuccess) {
    			res = res.Add(new Welririx.Core.Result(3889004, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"StatusBy"})));
    			res = res.Add(childResult);
    		}
            else if(IsDirty("STATUSBY") && !((Welririx.Core.Business.IComponent) this.StatusBy).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.StatusBy).IsLoaded) {            
                res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"StatusBy"})));
            }
            else {
                this.StatusBy = this.StatusBy;
            }
        }
        if (this.TradeLicense != null) {
            childResult = ((Welririx.Core.Business.IComponent)this.TradeLicense).CheckInDatabase();
    		if (!childResult.IsSuccess) {
    			res = res.Add(new Welririx.Core.Result(3889001, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TradeLicense"})));
    			res = res.Add(childResult);
    		}
            else if(IsDirty("APTRADEKEY") && !((Welririx.Core.Business.IComponent) this.TradeLicense).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.TradeLicense).IsLoaded) {            
                res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"TradeLicense"})));
            }
            else {
                this.TradeLicense = this.TradeLicense;
            }
        }
        if (this.TradeStatus != null) {
            childResult = ((Welririx.Core.Business.IComponent)this.TradeStatus).CheckInDatabase();
    		if (!childResult.IsSuccess) {
    			res = res.Add(new Welririx.Core.Result(3889005, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TradeStatus"})));
    			res = res.Add(childResult);
    		}
            else if(IsDirty("TRADELICSTATUS") && !((Welririx.Core.Business.IComponent) this.TradeStatus).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.TradeStatus).IsLoaded) {            
                res = res.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"TradeStatus"})));
            }
            else {
                this.TradeStatus = this.TradeStatus;
            }
        }
        return res;
        }
    
    public override object GetDataValue(string name) {
    
        object ret = null;
        switch(name.ToUpper()) {
            case "ADDBY":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.ADDBY;
                break;
            case "ADDDTTM":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.ADDDTTM;
                break;
            case "APTRADEKEY":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.APTRADEKEY;
                break;
            case "APTRADEPROCESSSTATEKEY":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.APTRADEPROCESSSTATEKEY;
                break;
            case "APTRADESTATLOGKEY":
                ret = _statusLogBaseData.APTRADESTATLOGKEY;
                break;
            case "CMPTRGEN":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.CMPTRGEN;
                break;
            case "COMMENTS":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.COMMENTS;
                break;
            case "COMMENTS_SEARCH":
                ret = _statusLogBaseData.COMMENTS_SEARCH;
                break;
            case "MODBY":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.MODBY;
                break;
            case "MODDTTM":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.MODDTTM;
                break;
            case "STAT":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.STAT;
                break;
            case "STATUSBY":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.STATUSBY;
                break;
            case "STATUSDTTM":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.STATUSDTTM;
                break;
            case "TRADELICSTATUS":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                ret = _statusLogBaseData.TRADELICSTATUS;
                break;
            default:
                ret = base.GetDataValue(name);
                break;
        }
        return ret;
    }
    
	public new static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
		Welririx.Core.Result oResult = Welririx.Core.Result.Success;

		if(!oFKRelationships.ContainsKey("FK_TRADESTATUSLOG_PROCSTATEKEY1")) {  
			Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();

			oFKRelationship.Name = "FK_TRADESTATUSLOG_PROCSTATEKEY";
			oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSLOG";
			oFKRelationship.FromKey = "APTRADEPROCESSSTATEKEY";
			oFKRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
			oFKRelationship.ToKey = "APTRADEPROCESSSTATEKEY";
			oFKRelationship.CommonID = "StatusLog";
			oFKRelationships.Add("FK_TRADESTATUSLOG_PROCSTATEKEY1", oFKRelationship);
		}
		if(!oFKRelationships.ContainsKey("FK_TRADESTATUSLOG_STATUSBY1")) {  
			Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();

			oFKRelationship.Name = "FK_TRADESTATUSLOG_STATUSBY";
			oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSLOG";
			oFKRelationship.FromKey = "STATUSBY";
			oFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
			oFKRelationship.ToKey = "EMPID";
			oFKRelationship.CommonID = "TradeLicenseStatusLog";
			oFKRelationships.Add("FK_TRADESTATUSLOG_STATUSBY1", oFKRelationship);
		}
		if(!oFKRelationships.ContainsKey("FK_TRADESTATUSLOG_APTRADEKEY1")) {  
			Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();

			oFKRelationship.Name = "FK_TRADESTATUSLOG_APTRADEKEY";
			oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSLOG";
			oFKRelationship.FromKey = "APTRADEKEY";
			oFKRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
			oFKRelationship.ToKey = "APTRADEKEY";
			oFKRelationship.CommonID = "StatusLog";
			oFKRelationships.Add("FK_TRADESTATUSLOG_APTRADEKEY1", oFKRelationship);
		}
		if(!oFKRelationships.ContainsKey("FK_TRADESTATUSLOG_STATUS1")) {  
			Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();

			oFKRelationship.Name = "FK_TRADESTATUSLOG_STATUS";
			oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSLOG";
			oFKRelationship.FromKey = "TRADELICSTATUS";
			oFKRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSCODE";
			oFKRelationship.ToKey = "CODE";
			oFKRelationship.CommonID = "StatusLogStatusCode";
			oFKRelationships.Add("FK_TRADESTATUSLOG_STATUS1", oFKRelationship);
		}
		return oResult;
	}
	public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
		
		Welririx.Core.Result oResult = Welririx.Core.Result.Success;
		
        if (null == m_SchemaTable)
        {
            lock (m_SchemaTableSync)
            {
                if (null == m_SchemaTable)
                {
		        	oTable = new Welririx.Core.Data.SchemaTable();
			        oTable.Name = "TRADESTATUSLOG";
			        oTable.Owner = "SELTAVO_TradeLicense";
			        oTable.CommonID = "StatusLog";
			        oTable.ProductFamily = "SELTAVO.TradeLicense";
			        oTable.HasNullRec = true;
			        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.StatusLog";
			        oTable.TableType = ((Welririx.Core.Data.TableType)'T');

			        Welririx.Core.Data.SchemaColumn oColumn;
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "ADDBY";
			        oColumn.CommonID = "AddedBy";
			        oColumn.DataType = "V";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 30;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "";
			        oColumn.HasCheckConstraint = false;
			        
			        oTable.Columns.Add("ADDBY", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "ADDDTTM";
			        oColumn.CommonID = "AddedDateTime";
			        oColumn.DataType = "T";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 0;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "GETDATE()";
			        oColumn.HasCheckConstraint = false;
			        
			        oTable.Columns.Add("ADDDTTM", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "COMMENTS";
			        oColumn.CommonID = "Comments";
			        oColumn.DataType = "L";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 0;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "";
			        oColumn.HasCheckConstraint = false;
			        
			        oTable.Columns.Add("COMMENTS", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "COMMENTS_SEARCH";
			        oColumn.CommonID = "";
			        oColumn.DataType = "V";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 2000;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "";
			        oColumn.HasCheckConstraint = false;
			        
			        oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "CMPTRGEN";
			        oColumn.CommonID = "IsComputerGenerated";
			        oColumn.DataType = "V";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 1;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "";
			        oColumn.HasCheckConstraint = true;
			        
			        oTable.Columns.Add("CMPTRGEN", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "MODBY";
			        oColumn.CommonID = "LastModifiedBy";
			        oColumn.DataType = "V";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 30;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "";
			        oColumn.HasCheckConstraint = false;
			        
			        oTable.Columns.Add("MODBY", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "MODDTTM";
			        oColumn.CommonID = "LastModifiedDateTime";
			        oColumn.DataType = "T";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 0;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "";
			        oColumn.HasCheckConstraint = false;
			        
			        oTable.Columns.Add("MODDTTM", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "STAT";
			        oColumn.CommonID = "LicenseStatus";
			        oColumn.DataType = "V";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 1;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "";
			        oColumn.HasCheckConstraint = true;
			        
			        oTable.Columns.Add("STAT", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "APTRADEPROCESSSTATEKEY";
			        oColumn.CommonID = "ProcessState";
			        oColumn.DataType = "I";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 0;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "1";
			        oColumn.HasCheckConstraint = false;
			        
			        

			        
			        oColumn.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
			        oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
			        oColumn.FKeyColName = "APTRADEPROCESSSTATEKEY";
			        
			        oTable.Columns.Add("APTRADEPROCESSSTATEKEY", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "STATUSBY";
			        oColumn.CommonID = "StatusBy";
			        oColumn.DataType = "V";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 12;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = " ";
			        oColumn.HasCheckConstraint = false;
			        
			        

			        
			        oColumn.FKey = "Resources.EMPLOYEE";
			        oColumn.FKeyAsCommonID = "Resources.Employee";
			        oColumn.FKeyColName = "EMPID";
			        
			        oTable.Columns.Add("STATUSBY", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "STATUSDTTM";
			        oColumn.CommonID = "StatusDateTime";
			        oColumn.DataType = "T";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 0;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "";
			        oColumn.HasCheckConstraint = false;
			        
			        oTable.Columns.Add("STATUSDTTM", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "APTRADESTATLOGKEY";
			        oColumn.CommonID = "StatusLogKey";
			        oColumn.DataType = "I";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 0;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "";
			        oColumn.HasCheckConstraint = false;
			        
			        oColumn.Key = "PRIMARY";
			        oColumn.RefTable = "ZEQ_TRADESTATUSLOG";

			        oTable.PrimaryKeyColl.Add("APTRADESTATLOGKEY");
			        oTable.Columns.Add("APTRADESTATLOGKEY", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "APTRADEKEY";
			        oColumn.CommonID = "TradeLicense";
			        oColumn.DataType = "I";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 0;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = "1";
			        oColumn.HasCheckConstraint = false;
			        
			        

			        
			        oColumn.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
			        oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
			        oColumn.FKeyColName = "APTRADEKEY";
			        
			        oTable.Columns.Add("APTRADEKEY", oColumn);
			       
			        oColumn = new Welririx.Core.Data.SchemaColumn();
			        oColumn.Name = "TRADELICSTATUS";
			        oColumn.CommonID = "TradeStatus";
			        oColumn.DataType = "V";
			        oColumn.ParentObject = oTable;
			        oColumn.Length = 10;
			        oColumn.UseSearchOrder = 0;
			        oColumn.ShowSearchOrder = 0;
			        oColumn.DefaultValue = " ";
			        oColumn.HasCheckConstraint = false;
			        
			        

			        
			        oColumn.FKey = "SELTAVO.TradeLicense.TRADESTATUSCODE";
			        oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeStatusCode";
			        oColumn.FKeyColName = "CODE";
			        
			        oTable.Columns.Add("TRADELICSTATUS", oColumn);
			       
			        m_SchemaTable = oTable;
                }
            }
		}
		oTable = m_SchemaTable;
		return oResult;
	}
	
    public static string GetTableNameOfChildCollection(string sFKCommonID){
		return null;
    }

    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
        Welririx.Core.Result result = Welririx.Core.Result.Success;
        oTable = null;
        result = GetSchemaTable(out oTable);
        if (result.IsSuccess)
            result = this.AppendParentClassColumnsToSchema(ref oTable);
        return result;
    }
    
    public override Welririx.Core.Result SetDataValue(string name, object value) {
    
        Welririx.Core.Result res = Welririx.Core.Result.Success;
        switch(name.ToUpper()) {
            case "ADDBY":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is string) {
                    if((string) value != _statusLogBaseData.ADDBY) {
                        _statusLogBaseData.SetDirty("ADDBY");
                        _statusLogBaseData.ADDBY = (string) value;
                        InternalOnPropertyChanged("ADDBY", _statusLogBaseData.ADDBY);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("ADDBY");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("ADDBY");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "ADDDTTM":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is System.DateTime) {
                    if((System.DateTime) value != _statusLogBaseData.ADDDTTM) {
                        _statusLogBaseData.SetDirty("ADDDTTM");
                        _statusLogBaseData.ADDDTTM = (System.DateTime) value;
                        InternalOnPropertyChanged("ADDDTTM", _statusLogBaseData.ADDDTTM);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("ADDDTTM");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("ADDDTTM");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;
            case "APTRADEKEY":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is int) {
                    if((int) value != _statusLogBaseData.APTRADEKEY) {
                        _statusLogBaseData.SetDirty("APTRADEKEY");
                        _statusLogBaseData.APTRADEKEY = (int) value;
                        InternalOnPropertyChanged("APTRADEKEY", _statusLogBaseData.APTRADEKEY);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("APTRADEKEY");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("APTRADEKEY");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;
            case "APTRADEPROCESSSTATEKEY":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is int) {
                    if((int) value != _statusLogBaseData.APTRADEPROCESSSTATEKEY) {
                        _statusLogBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
                        _statusLogBaseData.APTRADEPROCESSSTATEKEY = (int) value;
                        InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _statusLogBaseData.APTRADEPROCESSSTATEKEY);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("APTRADEPROCESSSTATEKEY");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;
            case "APTRADESTATLOGKEY":
                if(value is int) {
                    if((int) value != _statusLogBaseData.APTRADESTATLOGKEY) {
                        _statusLogBaseData.SetDirty("APTRADESTATLOGKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _statusLogBaseData.APTRADESTATLOGKEY = (int) value;
                        NotifyParent();
                        InternalOnPropertyChanged("APTRADESTATLOGKEY", _statusLogBaseData.APTRADESTATLOGKEY);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("APTRADESTATLOGKEY");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("APTRADESTATLOGKEY");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;
            case "CMPTRGEN":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is string) {
                    if((string) value != _statusLogBaseData.CMPTRGEN) {
                        _statusLogBaseData.SetDirty("CMPTRGEN");
                        _statusLogBaseData.CMPTRGEN = (string) value;
                        InternalOnPropertyChanged("CMPTRGEN", _statusLogBaseData.CMPTRGEN);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("CMPTRGEN");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("CMPTRGEN");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "COMMENTS":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is string) {
                    if((string) value != _statusLogBaseData.COMMENTS) {
                        _statusLogBaseData.SetDirty("COMMENTS");
                        _statusLogBaseData.COMMENTS = (string) value;
                        InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("COMMENTS");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("COMMENTS");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "COMMENTS_SEARCH":
                if(value is string) {
                    if((string) value != _statusLogBaseData.COMMENTS_SEARCH) {
                        _statusLogBaseData.SetDirty("COMMENTS_SEARCH");
                        _statusLogBaseData.COMMENTS_SEARCH = (string) value;
                        InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("COMMENTS_SEARCH");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "MODBY":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is string) {
                    if((string) value != _statusLogBaseData.MODBY) {
                        _statusLogBaseData.SetDirty("MODBY");
                        _statusLogBaseData.MODBY = (string) value;
                        InternalOnPropertyChanged("MODBY", _statusLogBaseData.MODBY);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("MODBY");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("MODBY");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "MODDTTM":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is System.DateTime) {
                    if((System.DateTime) value != _statusLogBaseData.MODDTTM) {
                        _statusLogBaseData.SetDirty("MODDTTM");
                        _statusLogBaseData.MODDTTM = (System.DateTime) value;
                        InternalOnPropertyChanged("MODDTTM", _statusLogBaseData.MODDTTM);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("MODDTTM");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("MODDTTM");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;
            case "STAT":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
              if(value is Welririx.SELTAVO.TradeLicense.TradeLicenseStatus) {
                SetProperty("LicenseStatus",value);
              }
              else if(value is string) {
                    if((string) value != _statusLogBaseData.STAT) {
                        _statusLogBaseData.SetDirty("STAT");
                        _statusLogBaseData.STAT = (string) value;
                        InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("STAT");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("STAT");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "STATUSBY":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is string) {
                    if((string) value != _statusLogBaseData.STATUSBY) {
                        _statusLogBaseData.SetDirty("STATUSBY");
                        _statusLogBaseData.STATUSBY = (string) value;
                        InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("STATUSBY");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("STATUSBY");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "STATUSDTTM":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is System.DateTime) {
                    if((System.DateTime) value != _statusLogBaseData.STATUSDTTM) {
                        _statusLogBaseData.SetDirty("STATUSDTTM");
                        _statusLogBaseData.STATUSDTTM = (System.DateTime) value;
                        InternalOnPropertyChanged("STATUSDTTM", _statusLogBaseData.STATUSDTTM);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("STATUSDTTM");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("STATUSDTTM");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;
            case "TRADELICSTATUS":
                if (this.CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if(value is string) {
                    if((string) value != _statusLogBaseData.TRADELICSTATUS) {
                        _statusLogBaseData.SetDirty("TRADELICSTATUS");
                        _statusLogBaseData.TRADELICSTATUS = (string) value;
                        InternalOnPropertyChanged("TRADELICSTATUS", _statusLogBaseData.TRADELICSTATUS);
                    }
                    if ( IsEmptyValue(value)) {
                        _statusLogBaseData.SetNull("TRADELICSTATUS");
                    }
                    else {
                        _statusLogBaseData.SetNotNull("TRADELICSTATUS");
                    }
                } else {
                    res = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            default:
                res = base.SetDataValue(name, value);
                break;
        }
        return res;
    }
    
    public override void SetDefaultValues() {
        _statusLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
        _statusLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
        _statusLogBaseData.APTRADEKEY = Welririx.Core.Business.NullDefault.IntDefault;
        _statusLogBaseData.APTRADEPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;        
        _statusLogBaseData.APTRADESTATLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
        _statusLogBaseData.CMPTRGEN = Welririx.Core.Business.NullDefault.StringDefault;
        _statusLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
        _statusLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
        _statusLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
        _statusLogBaseData.STAT = Welririx.Core.Business.NullDefault.StringDefault;
        _statusLogBaseData.STATUSBY = Welririx.Core.Business.NullDefault.StringDefault;
        _statusLogBaseData.STATUSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
        _statusLogBaseData.TRADELICSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
        
        base.SetDefaultValues();
    }
    #region StatusLogBaseData
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class StatusLogBaseData : ComponentData<StatusLogBaseData> 
    {
        public string ADDBY;
        public System.DateTime ADDDTTM;
        public int APTRADEKEY;
        public int APTRADEPROCESSSTATEKEY;
        public int APTRADESTATLOGKEY;
        public string CMPTRGEN;
        public string COMMENTS;
        public string COMMENTS_SEARCH;
        public string MODBY;
        public System.DateTime MODDTTM;
        public string STAT;
        public string STATUSBY;
        public System.DateTime STATUSDTTM;
        public string TRADELICSTATUS;
               
        public StatusLogBaseData(): base(14) {}
        
        public override int GetColumnIndex(string name) {
            int iIndex = -1;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    iIndex = 0;
                    break;
                case "ADDDTTM":
                    iIndex = 1;
                    break;
                case "APTRADEKEY":
                    iIndex = 2;
                    break;
                case "APTRADEPROCESSSTATEKEY":
                    iIndex = 3;
                    break;
                case "APTRADESTATLOGKEY":
                    iIndex = 4;
                    break;
                case "CMPTRGEN":
                    iIndex = 5;
                    break;
                case "COMMENTS":
                    iIndex = 6;
                    break;
                case "COMMENTS_SEARCH":
                    iIndex = 7;
                    break;
                case "MODBY":
                    iIndex = 8;
                    break;
                case "MODDTTM":
                    iIndex = 9;
                    break;
                case "STAT":
                    iIndex = 10;
                    break;
                case "STATUSBY":
                    iIndex = 11;
                    break;
                case "STATUSDTTM":
                    iIndex = 12;
                    break;
                case "TRADELICSTATUS":
                    iIndex = 13;
                    break;
            }
            return iIndex;
        }

        protected override void Copy(StatusLogBaseData from, StatusLogBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.APTRADEKEY = from.APTRADEKEY;
            to.APTRADEPROCESSSTATEKEY = from.APTRADEPROCESSSTATEKEY;
            to.APTRADESTATLOGKEY = from.APTRADESTATLOGKEY;
            to.CMPTRGEN = from.CMPTRGEN;
            to.COMMENTS = from.COMMENTS;
            to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.STAT = from.STAT;
            to.STATUSBY = from.STATUSBY;
            to.STATUSDTTM = from.STATUSDTTM;
            to.TRADELICSTATUS = from.TRADELICSTATUS;
        }
        
    }
    #endregion
}
}
