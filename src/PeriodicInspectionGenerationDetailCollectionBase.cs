using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Data;
using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
  /// <summary>
  /// This is a Component Implementation Collection base class.
  /// </summary>
  /// <remarks>
  /// Provides the column properties, GetDataValue, SetDataValue and the
  /// GetSchemaTable function for the collection items.
  /// </remarks>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class PeriodicInspectionGenerationDetailCollectionBase : Welririx.Core.Business.ComponentCollection, IPeriodicInspectionGenerationDetailCollectionBase
  {
    /// <summary>
    /// Holds the actual data for PeriodicInspectionGenerationDetail objects in the collection.
    /// </summary>
    PeriodicInspectionGenerationDetailBase.PeriodicInspectionGenerationDetailBaseData _periodicInspectionGenerationDetailBaseData = new PeriodicInspectionGenerationDetailBase.PeriodicInspectionGenerationDetailBaseData();


    public PeriodicInspectionGenerationDetailCollectionBase()
    {
      m_sTableName = "TRADEPERDINSPGENDTL";
      KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDGENDTLKEY")); 

      ParentLinkages.Add(new DBParentLinkage("APTRADEPERDGENKEY", "APTRADEPERDGENKEY", "TRADEPERDINSPGEN"));

      SetDefaultValues();

    }

    public PeriodicInspectionGenerationDetailCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "TRADEPERDINSPGENDTL";
      KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDGENDTLKEY")); 

      ParentLinkages.Add(new DBParentLinkage("APTRADEPERDGENKEY", "APTRADEPERDGENKEY", "TRADEPERDINSPGEN"));

      SetDefaultValues();

    }

    /// <summary>
    /// Returns the Moniker for PeriodicInspectionGenerationDetail class.
    /// </summary>
    protected override String ChildMoniker
    {
      get
      {
        return "Welririx.SELTAVO.TradeLicense.PeriodicInspectionGenerationDetail";
      }
    }

    /// <summary>
    /// INSPECTION-reference to INSPECTION.
    /// </summary>
    public virtual int Inspection
    {
      get
      {
        if (CanAutoLoad("APTRADEINSPKEY"))
          LoadByKey();
        return _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY;
      }

      set
      {
        if (CanAutoLoad("APTRADEINSPKEY"))
          LoadByKey();

        
        bool lSendNotification = false;
        if (_periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY != value)
        {
          _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEINSPKEY");
          lSendNotification = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEINSPKEY");
          _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
        }
        else
        {
          _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEINSPKEY");
          _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY = value;
        }
        if (lSendNotification == true)
          InternalOnPropertyChanged("APTRADEINSPKEY", _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY);
      }
    }

    /// <summary>
    /// PERIODICONSPGEN-reference to PERIODICONSPGEN.
    /// </summary>
    public virtual int PeriodicInspectionGeneration
    {
      get
      {
        if (CanAutoLoad("APTRADEPERDGENKEY"))
          LoadByKey();
        return _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY;
      }

      set
      {
        if (CanAutoLoad("APTRADEPERDGENKEY"))
          LoadByKey();

        
        bool lSendNotification = false;
        if (_periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY != value)
        {
          _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEPERDGENKEY");
          lSendNotification = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEPERDGENKEY");
          _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY = NullDefault.IntDefault;
        }
        else
        {
          _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEPERDGENKEY");
          _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY = value;
        }
        if (lSendNotification == true)
          InternalOnPropertyChanged("APTRADEPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY);
      }
    }

    
    /// <summary>
    /// APTRADEPERDGENDTLKEY-reference to PK_PERIODICINSPGENDTL.
    /// </summary>
    public virtual int PeriodicInspectionGenerationDetailKey
    {
      get
      {
        return _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY;
      }

      set
      {
        bool lSendNotification = false;
        bool lSendPropertyChange = false;
        
        if (_periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY != value)
        {
          _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEPERDGENDTLKEY");
          lSendPropertyChange = true;
          IsValid = false;
          IsLoaded = false;
          lSendNotification = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEPERDGENDTLKEY");
          _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY = NullDefault.IntDefault;
        }
        else
        {
          _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEPERDGENDTLKEY");
          _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY = value;
        }
        if (lSendNotification == true)
          NotifyParent();
        if (lSendPropertyChange == true)
          InternalOnPropertyChanged("APTRADEPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY);
      }
    }

    /// <summary>
    /// TRDLICH-reference to TRDLICH.
    /// </summary>
    public virtual int TradeLicense
    {
      get
      {
        if (CanAutoLoad("APTRADEKEY"))
          LoadByKey();
        return _periodicInspectionGenerationDetailBaseData.APTRADEKEY;
      }

      set
      {
        if (CanAutoLoad("APTRADEKEY"))
          LoadByKey();

        
        bool lSendNotification = false;
        if (_periodicInspectionGenerationDetailBaseData.APTRADEKEY != value)
        {
          _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEKEY");
          lSendNotification = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEKEY");
          _periodicInspectionGenerationDetailBaseData.APTRADEKEY = NullDefault.IntDefault;
        }
        else
        {
          _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEKEY");
          _periodicInspectionGenerationDetailBaseData.APTRADEKEY = value;
        }
        if (lSendNotification == true)
          InternalOnPropertyChanged("APTRADEKEY", _periodicInspectionGenerationDetailBaseData.APTRADEKEY);
      }
    }
    
    #region ComponentCollection Class Support Code

    /// <summary>
    /// The system license this component belongs to.
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "SELTAVO Trade Licensing";
      }
    }

    /// <summary>
    /// Data store that holds the instance properties.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _periodicInspectionGenerationDetailBaseData;
      }
    }

    /// <summary>
    /// Gets the data value of the specified column.
    /// </summary>
    public override object GetDataValue(string name)
    {
      object value = null;
      switch (name.ToUpper())
      {
        case "APTRADEINSPKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          value = _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY;
          break;

        case "APTRADEKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          value = _periodicInspectionGenerationDetailBaseData.APTRADEKEY;
          break;

        case "APTRADEPERDGENDTLKEY":
          value = _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY;
          break;

        case "APTRADEPERDGENKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          value = _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY;
          break;
  
        default:
          value = base.GetDataValue(name);
          break;
      }
      return value;
    }

    /// <summary>
    /// Used by the Query Builder to lookup column information.
    /// This function returns the list of columns so that the caller 
    /// can determine the return type and column name from each item.
    /// </summary>
    /// <returns>Result.Success if this function succeeds or
    /// Result.Failure() if the operation fails.</returns>
    ///<param name="oTable">Column information is returned in this table. Can be
    ///a subset of the actual Table columns.
    ///Item properties: ObjectName, ObjectType.</param>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return PeriodicInspectionGenerationDetailBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Defines the Query Builder schema.
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return PeriodicInspectionGenerationDetailBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Sets the data value for the specified column.
    /// </summary>
    /// <param name="name">Name of column.</param>
    /// <param name="value">New data value.</param>
    public override Result SetDataValue(string name, object value)
    {
      Result lResult = Result.Success;
      switch (name.ToUpper())
      {
        case "APTRADEINSPKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if ((int)value != _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY)
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEINSPKEY");
              _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY = (int) value;
              InternalOnPropertyChanged("APTRADEINSPKEY", _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEINSPKEY");
            }
            else
            {
              _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEINSPKEY");
            }
          }
          else
          {
            lResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        
        case "APTRADEKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if ((int)value != _periodicInspectionGenerationDetailBaseData.APTRADEKEY)
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEKEY");
              _periodicInspectionGenerationDetailBaseData.APTRADEKEY = (int) value;
              InternalOnPropertyChanged("APTRADEKEY", _periodicInspectionGenerationDetailBaseData.APTRADEKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEKEY");
            }
            else
            {
              _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEKEY");
            }
          }
          else
          {
            lResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        
        case "APTRADEPERDGENDTLKEY":
          if (value is int)
          {
            if ((int)value != _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY)
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEPERDGENDTLKEY");
              IsValid = false;
              IsLoaded = false;
              _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY = (int) value;
              NotifyParent();
              InternalOnPropertyChanged("APTRADEPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEPERDGENDTLKEY");
            }
            else
            {
              _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEPERDGENDTLKEY");
            }
          }
          else
          {
            lResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        
        case "APTRADEPERDGENKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if ((int)value != _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY)
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("APTRADEPERDGENKEY");
              _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY = (int) value;
              InternalOnPropertyChanged("APTRADEPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _periodicInspectionGenerationDetailBaseData.SetNull("APTRADEPERDGENKEY");
            }
            else
            {
              _periodicInspectionGenerationDetailBaseData.SetNotNull("APTRADEPERDGENKEY");
            }
          }
          else
          {
            lResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
  
        default:
          lResult = base.SetDataValue(name, value);
          break;
      }
      return lResult;
    }

    /// <summary>
    /// Sets all columns to their default values.
    /// </summary>
    public override void SetDefaultValues()
    {
      _periodicInspectionGenerationDetailBaseData.ADDBY = NullDefault.StringDefault;
      _periodicInspectionGenerationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _periodicInspectionGenerationDetailBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
      _periodicInspectionGenerationDetailBaseData.APTRADEKEY = NullDefault.IntDefault;
      _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENDTLKEY = NullDefault.IntDefault;
      _periodicInspectionGenerationDetailBaseData.APTRADEPERDGENKEY = NullDefault.IntDefault;
      _periodicInspectionGenerationDetailBaseData.MODBY = NullDefault.StringDefault;
      _periodicInspectionGenerationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
  
      base.SetDefaultValues();
    }
    #endregion
  } // End of class

}
