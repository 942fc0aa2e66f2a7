namespace Welririx.SELTAVO.TradeLicense
{
  using System;
  using System.CodeDom.Compiler;
  using System.Runtime.Serialization;

  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;

  /// <summary>Base of <see cref="TradeStatusCodeCollection"></see></summary>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class TradeStatusCodeCollectionBase : ComponentCodeCollection, ITradeStatusCodeCollectionBase
  {
    private TradeStatusCodeBase.TradeStatusCodeBaseData _tradeStatusCodeBaseData = new TradeStatusCodeBase.TradeStatusCodeBaseData();

    #region Contructors

    /// <summary>Default constructor</summary>
    public TradeStatusCodeCollectionBase()
    {
      m_sTableName = "TRADESTATUSCODE";
      this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      this.SetDefaultValues();
    }

    /// <summary>Serialization constructor</summary>
    public TradeStatusCodeCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "TRADESTATUSCODE";
      this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      this.SetDefaultValues();
    }

    #endregion

    #region protected overriden properties

    /// <summary>Returns the moniker to the child of this collection</summary>
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.SELTAVO.TradeLicense.TradeStatusCode";
      }
    }
    #endregion

    #region public properties

    /// <summary>Accessor, Get or Set <code>Code</code>. This property does not support indexing.</summary>
    /// <remarks>Maximum 15 characters. :null:</remarks>
    public virtual string Code
    {
      get
      {
        return this._tradeStatusCodeBaseData.CODE;
      }
      set
      {
        bool changed = false;
        bool keyChanged = false;
        if (this._tradeStatusCodeBaseData.CODE != value)
        {
          this._tradeStatusCodeBaseData.SetDirty("CODE");
          keyChanged = true;
          this.IsValid = false;
          this.IsLoaded = false;
          changed = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._tradeStatusCodeBaseData.SetNull("CODE");
          this._tradeStatusCodeBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          this._tradeStatusCodeBaseData.SetNotNull("CODE");
          this._tradeStatusCodeBaseData.CODE = (string)value;
        }
        if (changed)
        {
          NotifyParent();
        }
        if (keyChanged)
          InternalOnPropertyChanged("CODE", this._tradeStatusCodeBaseData.CODE);
      }
    }

    /// <summary>Accessor, Get or Set <code>AccessItem</code>. This property does not support indexing.</summary>
    /// <remarks>Associated Access Control Item. :not-null:</remarks>
    public virtual int AccessItem
    {
      get
      {
        if (CanAutoLoad("ACCESSID"))
          LoadByKey();
        return this._tradeStatusCodeBaseData.ACCESSID;
      }
      set
      {
        if (CanAutoLoad("ACCESSID"))
          LoadByKey();
        bool changed = false;
        if (this._tradeStatusCodeBaseData.ACCESSID != value)
        {
          this._tradeStatusCodeBaseData.SetDirty("ACCESSID");
          changed = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._tradeStatusCodeBaseData.SetNull("ACCESSID");
          this._tradeStatusCodeBaseData.ACCESSID = NullDefault.IntDefault;
        }
        else
        {
          this._tradeStatusCodeBaseData.SetNotNull("ACCESSID");
          this._tradeStatusCodeBaseData.ACCESSID = (int)value;
        }
        if (changed)
          InternalOnPropertyChanged("ACCESSID", this._tradeStatusCodeBaseData.ACCESSID);
      }
    }

    #endregion

    #region public overriden properties

    /// <summary>Accessor to SystemLicense</summary>
    /// <remarks>Enabled the component is licensed</remarks>
    public override string SystemLicense
    {
      get
      {
        return "SELTAVO Trade Licensing";
      }
    }

    /// <summary>Required for paging</summary>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.DoNotExpose)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return this._tradeStatusCodeBaseData;
      }
    }

    #endregion

    #region public overriden Methods

    /// <summary>Accessor for public TradeStatusCode properties values. See property descriptions for results.</summary>
    /// <param name="name">Name of public property. Case insensitive.</param>
    /// <returns>Value of public property</returns>
    public override object GetDataValue(string name)
    {
      object value = null;
      switch (name.ToUpper())
      {
        case "ACCESSID":
          if (CanAutoLoad(name))
            LoadByKey();
          value = this._tradeStatusCodeBaseData.ACCESSID;
          break;
        case "CODE":
          value = this._tradeStatusCodeBaseData.CODE;
          break;
        default:
          value = base.GetDataValue(name);
          break;
      }
      return value;
    }

    /// <summary>Returns the table structure of this class</summary>
    /// <param name="oTable">Out parameter with table schema</param>
    /// <returns>HResult with Success or Error</returns>
    /// <example>[C#]
    /// SchemaTable table = null;
    /// Result result;
    /// result = TradeStatusCodeCollection.GetSchemaTable(out table);
    /// </example>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return TradeStatusCodeBase.GetSchemaTable(out oTable);
    }

    /// <summary>Returns the table structure</summary>
    /// <param name="oTable">Table structure</param>
    /// <returns>HResult with Success or Error</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return TradeStatusCodeBase.GetSchemaTable(out oTable);
    }

    /// <summary>Setter for public Public properties. Type must match with the properties</summary>
    /// <param name="name">Name of public property. Case insensitive.</param>
    /// <param name="value">Value to set property</param>
    /// <returns>Result of the set operation</returns>
    public override Result SetDataValue(string name, object value)
    {
      Result lr = Result.Success;
      switch (name.ToUpper())
      {
        case "ACCESSID":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if ((int)value != this._tradeStatusCodeBaseData.ACCESSID)
            {
              this._tradeStatusCodeBaseData.SetDirty("ACCESSID");
              this._tradeStatusCodeBaseData.ACCESSID = (int)value;
              InternalOnPropertyChanged("ACCESSID", this._tradeStatusCodeBaseData.ACCESSID);
            }
            if (Component.IsEmptyValue(value))
              this._tradeStatusCodeBaseData.SetNull("ACCESSID");
            else
              this._tradeStatusCodeBaseData.SetNotNull("ACCESSID");
          }
          else
            lr = new Result(28011, ResultSeverity.Severe,
              LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).ToString(), Convert.ToString(value)));
          break;
        case "CODE":
          if (value is string)
          {
            if ((string)value != this._tradeStatusCodeBaseData.CODE)
            {
              this._tradeStatusCodeBaseData.SetDirty("CODE");
              this.IsValid = false;
              this.IsLoaded = false;
              this._tradeStatusCodeBaseData.CODE = (string)value;
              NotifyParent();
              InternalOnPropertyChanged("CODE", this._tradeStatusCodeBaseData.CODE);
            }
            if (Component.IsEmptyValue(value))
              this._tradeStatusCodeBaseData.SetNull("CODE");
            else
              this._tradeStatusCodeBaseData.SetNotNull("CODE");
          }
          else
            lr = new Result(28011, ResultSeverity.Severe,
              LoadLocalString("Component_ErrorInvalidValue", name, typeof(String).ToString(), Convert.ToString(value)));
          break;
        default:
          lr = base.SetDataValue(name, value);
          break;
      }
      return lr;
    }

    /// <summary>Set default values of TradeStatusCode object</summary>
    public override void SetDefaultValues()
    {
      this._tradeStatusCodeBaseData.ACCESSID = NullDefault.IntDefault;
      this._tradeStatusCodeBaseData.ADDBY = NullDefault.StringDefault;
      this._tradeStatusCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      this._tradeStatusCodeBaseData.CODE = NullDefault.StringDefault;
      this._tradeStatusCodeBaseData.DESCRIPT = NullDefault.StringDefault;
      this._tradeStatusCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      this._tradeStatusCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      this._tradeStatusCodeBaseData.MODBY = NullDefault.StringDefault;
      this._tradeStatusCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      this._tradeStatusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
    #endregion

  }

}
