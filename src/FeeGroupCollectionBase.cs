namespace Welririx.SELTAVO.TradeLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Services;
  using Welririx.Core.Attributes;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  using Welririx.Core.Encryption;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public class FeeGroupCollectionBase : ComponentCodeCollection, Welririx.SELTAVO.TradeLicense.IFeeGroupCollectionBase
  {
    private FeeGroupBase.FeeGroupBaseData _feeGroupBaseData = new FeeGroupBase.FeeGroupBaseData();

    public FeeGroupCollectionBase() : 
        base()
    {
      this.m_sTableName = "TRADEFEEGROUP";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
      this.SetDefaultValues();
    }

    public FeeGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
        base(info, context)
    {
      this.m_sTableName = "TRADEFEEGROUP";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
      this.SetDefaultValues();
    }
    #region Properties

    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.SELTAVO.TradeLicense.FeeGroup";
      }
    }

    public virtual string Code
    {
      get
      {
        return _feeGroupBaseData.CODE;
      }
      set
      {
        bool computed = false;
        bool changed = false;

        if (_feeGroupBaseData.CODE != value)
        {
          _feeGroupBaseData.SetDirty("CODE");
          changed = true;

          IsValid = false;
          IsLoaded = false;
          computed = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _feeGroupBaseData.SetNull("CODE");

          _feeGroupBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          _feeGroupBaseData.SetNotNull("CODE");

          _feeGroupBaseData.CODE = value;
        }

        if (computed)
        {
          NotifyParent();
        }
        if (changed)
        {
          base.InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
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

    [ClientVisibility(ClientVisibility.VisibilityLevel.ApplicationUsage)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _feeGroupBaseData;
      }
    }
    #endregion

    #region Data/Schema Methods

    public override object GetDataValue(string name)
    {
      System.Object value = null;

      switch (name.ToUpper())
      {
        case "CODE":
          value = _feeGroupBaseData.CODE;
          break;
        default:
          value = base.GetDataValue(name);
          break;
      }

      return value;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return FeeGroupBase.GetSchemaTable(out oTable);
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return FeeGroupBase.GetSchemaTable(out oTable);
    }

    public override Result SetDataValue(string name, object value)
    {
      Welririx.Core.Result _Result = Welririx.Core.Result.Success;

      switch (name.ToUpper())
      {
        case "CODE":
          if (value is string)
          {
            if ((string)value != _feeGroupBaseData.CODE)
            {
              _feeGroupBaseData.SetDirty("CODE");

              IsValid = false;
              IsLoaded = false;
              _feeGroupBaseData.CODE = (string)(value);
              NotifyParent();
              base.InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
            }

            if (Component.IsEmptyValue(value))
            {
              _feeGroupBaseData.SetNull("CODE");
            }
            else
            {
              _feeGroupBaseData.SetNotNull("CODE");
            }
          }
          else
          {
            _Result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.String).FullName, System.Convert.ToString(value) }));
          }
          break;
        default:
          _Result = base.SetDataValue(name, value);
          break;
      }
      return _Result;
    }

    public override void SetDefaultValues()
    {
      _feeGroupBaseData.ADDBY = NullDefault.StringDefault;
      _feeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _feeGroupBaseData.CODE = NullDefault.StringDefault;
      _feeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
      _feeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _feeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _feeGroupBaseData.MODBY = NullDefault.StringDefault;
      _feeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    #endregion
  }

  /// <summary>
  ///	A collection of FeeGroup objects.  Generated from the table TRADEFEEGROUP.
  /// </summary>
  [Serializable()]
  public class FeeGroupCollection : FeeGroupCollectionBase, Welririx.SELTAVO.TradeLicense.IFeeGroupCollection
  {
    public FeeGroupCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
        base(info, context)
    {
    }

    public FeeGroupCollection() : 
        base()
    {
    }
  }
}
