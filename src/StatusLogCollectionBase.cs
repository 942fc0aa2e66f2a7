using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Product;
using Welririx.Core.Attributes;

namespace Welririx.SELTAVO.TradeLicense
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
  public class StatusLogCollectionBase : ComponentCollection, IStatusLogCollectionBase
  {
    private StatusLogBase.StatusLogBaseData _statusLogBaseData =  new StatusLogBase.StatusLogBaseData();
    #region Constructors

    public StatusLogCollectionBase() : base()
    {
      m_sTableName = "TRADESTATUSLOG";

		  this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADESTATLOGKEY"));
		  this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

      SetDefaultValues();
    }
    
    public StatusLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
    {
      m_sTableName = "TRADESTATUSLOG";

		  this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADESTATLOGKEY"));
		  this.ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

      SetDefaultValues();
    }
    
    #endregion


    #region Monikers and Properties 
    protected override string ChildMoniker
    {
      get { return "Welririx.SELTAVO.TradeLicense.StatusLog"; }
    }


    public virtual int ProcessState
    { 
      get 
      {
        if(CanAutoLoad("APTRADEPROCESSSTATEKEY"))
        {
          LoadByKey();
        }
        return _statusLogBaseData.APTRADEPROCESSSTATEKEY;
      }
      set
      {
        if(CanAutoLoad("APTRADEPROCESSSTATEKEY"))
        {
          LoadByKey();
        }
        bool isPropertyChanged = false;
        if (_statusLogBaseData.APTRADEPROCESSSTATEKEY != value)
        {
          _statusLogBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
          isPropertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _statusLogBaseData.SetNull("APTRADEPROCESSSTATEKEY");
          _statusLogBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
        }
        else
        {
          _statusLogBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
          _statusLogBaseData.APTRADEPROCESSSTATEKEY = value;
        }
        if(isPropertyChanged)
        {
          InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _statusLogBaseData.APTRADEPROCESSSTATEKEY);
        }
      } 
    }
    
    public virtual string StatusBy
    { 
      get 
      {
        if(CanAutoLoad("STATUSBY"))
        {
          LoadByKey();
        }
        return _statusLogBaseData.STATUSBY;
      }
      set
      {
        if(CanAutoLoad("STATUSBY"))
        {
          LoadByKey();
        }
        bool isPropertyChanged = false;
        if (_statusLogBaseData.STATUSBY != value)
        {
          _statusLogBaseData.SetDirty("STATUSBY");
          isPropertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _statusLogBaseData.SetNull("STATUSBY");
          _statusLogBaseData.STATUSBY = NullDefault.StringDefault;
        }
        else
        {
          _statusLogBaseData.SetNotNull("STATUSBY");
          _statusLogBaseData.STATUSBY = value;
        }
        if(isPropertyChanged)
        {
          InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
        }
      } 
    }
    
    public virtual int StatusLogKey
    { 
      get { return _statusLogBaseData.APTRADESTATLOGKEY; }
      set
      {
        bool isPropertyChanged = false;
        bool isPrimaryKeyChanged = false;
        if (_statusLogBaseData.APTRADESTATLOGKEY != value)
        {
          _statusLogBaseData.SetDirty("APTRADESTATLOGKEY");
          isPrimaryKeyChanged = true;
          IsValid = false;
          IsLoaded = false;
          isPropertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _statusLogBaseData.SetNull("APTRADESTATLOGKEY");
          _statusLogBaseData.APTRADESTATLOGKEY = NullDefault.IntDefault;
        }
        else
        {
          _statusLogBaseData.SetNotNull("APTRADESTATLOGKEY");
          _statusLogBaseData.APTRADESTATLOGKEY = value;
        }
        if (isPropertyChanged)
        {
          NotifyParent();
        }
        if(isPrimaryKeyChanged)
        {
          InternalOnPropertyChanged("APTRADESTATLOGKEY", _statusLogBaseData.APTRADESTATLOGKEY);
        }
      } 
    }
    
    public virtual int TradeLicense
    { 
      get 
      {
        if(CanAutoLoad("APTRADEKEY"))
        {
          LoadByKey();
        }
        return _statusLogBaseData.APTRADEKEY;
      }
      set
      {
        if(CanAutoLoad("APTRADEKEY"))
        {
          LoadByKey();
        }
        bool isPropertyChanged = false;
        if (_statusLogBaseData.APTRADEKEY != value)
        {
          _statusLogBaseData.SetDirty("APTRADEKEY");
          isPropertyChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _statusLogBaseData.SetNull("APTRADEKEY");
          _statusLogBaseData.APTRADEKEY = NullDefault.IntDefault;
        }
        else
        {
          _statusLogBaseData.SetNotNull("APTRADEKEY");
          _statusLogBaseData.APTRADEKEY = value;
        }
        if(isPropertyChanged)
        {
          InternalOnPropertyChanged("APTRADEKEY", _statusLogBaseData.APTRADEKEY);
        }
      } 
    }
    

    #endregion

   #region Overriden members
    public override string SystemLicense
    {
      get { return "SELTAVO Trade Licensing"; }
    }
    #endregion
    #region Data Access
    [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return _statusLogBaseData;
      }
    }
 


    public override object GetDataValue(string name)
    {
      object oData = null;
      switch(name.ToUpper())
      {
        case "APTRADEKEY":
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          oData = _statusLogBaseData.APTRADEKEY;
          break;
        }
        case "APTRADEPROCESSSTATEKEY":
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          oData = _statusLogBaseData.APTRADEPROCESSSTATEKEY;
          break;
        }
        case "APTRADESTATLOGKEY":
        {
          oData = _statusLogBaseData.APTRADESTATLOGKEY;
          break;
        }
        case "STATUSBY":
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          oData = _statusLogBaseData.STATUSBY;
          break;
        }
        default:
        {
          oData = base.GetDataValue(name);
          break;
        }
      }
      return oData;
    }

    public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      return Welririx.SELTAVO.TradeLicense.StatusLogBase.GetSchemaTable(out oTable);
    }

    protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      oTable = null;
      return Welririx.SELTAVO.TradeLicense.StatusLogBase.GetSchemaTable(out oTable);
    }

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "APTRADEKEY":
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _statusLogBaseData.APTRADEKEY)
            {
              _statusLogBaseData.SetDirty("APTRADEKEY");
              _statusLogBaseData.APTRADEKEY = (int)value;
              InternalOnPropertyChanged("APTRADEKEY", _statusLogBaseData.APTRADEKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _statusLogBaseData.SetNull("APTRADEKEY");
            }
            else
            {
              _statusLogBaseData.SetNotNull("APTRADEKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.ErrorMustAbort, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        }
        case "APTRADEPROCESSSTATEKEY":
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _statusLogBaseData.APTRADEPROCESSSTATEKEY)
            {
              _statusLogBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
              _statusLogBaseData.APTRADEPROCESSSTATEKEY = (int)value;
              InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _statusLogBaseData.APTRADEPROCESSSTATEKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _statusLogBaseData.SetNull("APTRADEPROCESSSTATEKEY");
            }
            else
            {
              _statusLogBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.ErrorMustAbort, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        }
        case "APTRADESTATLOGKEY":
        {
          if (value is int)
          {
            if ((int)value != _statusLogBaseData.APTRADESTATLOGKEY)
            {
              _statusLogBaseData.SetDirty("APTRADESTATLOGKEY");
              IsValid = false;
              IsLoaded = false;
              _statusLogBaseData.APTRADESTATLOGKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("APTRADESTATLOGKEY", _statusLogBaseData.APTRADESTATLOGKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _statusLogBaseData.SetNull("APTRADESTATLOGKEY");
            }
            else
            {
              _statusLogBaseData.SetNotNull("APTRADESTATLOGKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.ErrorMustAbort, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        }
        case "STATUSBY":
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _statusLogBaseData.STATUSBY)
            {
              _statusLogBaseData.SetDirty("STATUSBY");
              _statusLogBaseData.STATUSBY = (string)value;
              InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
            }
            if (Component.IsEmptyValue(value))
            {
              _statusLogBaseData.SetNull("STATUSBY");
            }
            else
            {
              _statusLogBaseData.SetNotNull("STATUSBY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.ErrorMustAbort, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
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
    }
    #endregion
    #region SetDefaultValues
    public override void SetDefaultValues()
    {
      _statusLogBaseData.ADDBY = NullDefault.StringDefault;
      _statusLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _statusLogBaseData.APTRADEKEY = NullDefault.IntDefault;
      _statusLogBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
      _statusLogBaseData.APTRADESTATLOGKEY = NullDefault.IntDefault;
      _statusLogBaseData.CMPTRGEN = NullDefault.StringDefault;
      _statusLogBaseData.COMMENTS = NullDefault.StringDefault;
      _statusLogBaseData.MODBY = NullDefault.StringDefault;
      _statusLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _statusLogBaseData.STAT = NullDefault.StringDefault;
      _statusLogBaseData.STATUSBY = NullDefault.StringDefault;
      _statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
      _statusLogBaseData.TRADELICSTATUS = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
    #endregion
  }
}
