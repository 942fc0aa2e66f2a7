using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Business.InputAssemblers;
using Welririx.Core.Data;
using LogosData = Welririx.Core.Data.TransactionDataAdaptor;

namespace Welririx.SELTAVO.TradeLicense
{
  /// <summary>
  /// The parent collection that handles base methods and events for <see cref="Welririx.SELTAVO.TradeLicense.ProblemResolutionCollection">ProblemResolutionCollection</see>.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class ProblemResolutionCollectionBase : ComponentCodeCollection, IProblemResolutionCollectionBase
  {
    /// <summary>
    /// Local Variable to hold name/value pairs.
    /// </summary>
    private ProblemResolutionBase.ProblemResolutionBaseData _problemResolutionBaseData = new ProblemResolutionBase.ProblemResolutionBaseData();

    /// <summary>
    /// Default public constructor.
    /// </summary>
    public ProblemResolutionCollectionBase()
    {
      m_sTableName = "TRADEREVIEWPROBRES";
      KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      SetDefaultValues();
    }

    /// <summary>
    /// Required constructor for serialization.
    /// </summary>
    /// <param name="info"> The serialization information.</param>
    /// <param name="context"> The streaming context.</param>
    public ProblemResolutionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "TRADEREVIEWPROBRES";
      KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      SetDefaultValues();
    }

    /// <summary>
    /// Gets the child moniker for the collection.
    /// </summary>
    /// <remarks> Override this property on higher level classes to return the value for Child Moniker.</remarks>
    protected override string ChildMoniker
    {
      get { return "Welririx.SELTAVO.TradeLicense.ProblemResolution"; }
    }

    #region Collection Properties

    /// <summary>
    /// Gets or sets the Code of all items in the collection. This value may be set to null.
    /// </summary>
    /// <value> The code.</value>
    public virtual string Code
    {
      get
      {
        return _problemResolutionBaseData.CODE;
      }
      set
      {
        bool bSet = false;
        bool bNotify = false;
        if (_problemResolutionBaseData.CODE != value)
        {
          _problemResolutionBaseData.SetDirty("CODE");
          bNotify = true;
          IsValid = false;
          IsLoaded = false;
          bSet = true;
        }
        if (IsEmptyValue(value))
        {
          _problemResolutionBaseData.SetNull("CODE");
          _problemResolutionBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          _problemResolutionBaseData.SetNotNull("CODE");
          _problemResolutionBaseData.CODE = value;
        }
        if (bSet)
        {
          NotifyParent();
        }
        if (bNotify)
        {
          InternalOnPropertyChanged("CODE", _problemResolutionBaseData.CODE);
        }
      }
    }

    #endregion Collection Properties

    /// <summary>
    /// See parent method.
    /// </summary>
    /// <value> For internal use only.</value>
    public override string SystemLicense {
      get { return "SELTAVO Trade Licensing"; }
    }

    /// <summary>
    /// See parent method.
    /// </summary>
    /// <value> See parent method.</value>
    [ClientVisibility(ClientVisibility.VisibilityLevel.OpenToTheWorld)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _problemResolutionBaseData; }
    }

    /// <summary>
    /// See <see cref="Component.GetDataValue">Component.GetDataValue</see> for details.
    /// </summary>
    /// <param name="name">The name of the value to look up.</param>
    /// <returns>The looked up value or null if not applicable or found.</returns>
    public override object GetDataValue(string name)
    {
      object sResult = null;

      switch (name.ToUpper())
      {
        case "CODE":
          sResult = _problemResolutionBaseData.CODE;
          break;

        default:
          sResult = base.GetDataValue(name);
          break;
      }
      return sResult;
    }

    /// <summary>
    /// Retrieves the <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see> object that contains the static schema information.
    /// </summary>
    /// <remarks>
    /// Useful for systems that allow end users to map un-used fields to report on the framework.
    /// </remarks>
    /// <returns> The operation status Result.</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return ProblemResolutionBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// See <see cref="Component.GetTheSchemaTable">Component.GetTheSchemaTable</see> for details.
    /// </summary>
    /// <param name="oTable">The schema table that is requested.</param>
    /// <returns>The operation status Result object.</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return ProblemResolutionBase.GetSchemaTable(out oTable);
    }

    ///<summary>
    /// See <see cref="Component.SetDataValue">Component.SetDataValue</see> for details.
    ///</summary>
    ///<param name="name">The name of the value to use to locate the Data Value for manipulation.</param>
    ///<param name="value">The value to set the Data Value to.</param>
    ///<returns> The operation result.</returns>
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "CODE":
          {
            if (value is string)
            {
              if (((string)value) != _problemResolutionBaseData.CODE)
              {
                _problemResolutionBaseData.SetDirty("CODE");
                IsValid = false;
                IsLoaded = false;
                _problemResolutionBaseData.CODE = (string)value;
                NotifyParent();
                InternalOnPropertyChanged("CODE", _problemResolutionBaseData.CODE);
              }
              if (IsEmptyValue(value))
              {
                _problemResolutionBaseData.SetNull("CODE");
              }
              else
              {
                _problemResolutionBaseData.SetNotNull("CODE");
              }
            }
            else
            {
              result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
            }
          }
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }
      return result;
    }

    /// <summary>
    /// See <see cref="Component.SetDefaultValues">Component.SetDefaultValues</see> for details.
    /// </summary>
    public override void SetDefaultValues()
    {
      _problemResolutionBaseData.ADDBY = NullDefault.StringDefault;
      _problemResolutionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _problemResolutionBaseData.CODE = NullDefault.StringDefault;
      _problemResolutionBaseData.DESCRIPT = NullDefault.StringDefault;
      _problemResolutionBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _problemResolutionBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _problemResolutionBaseData.MODBY = NullDefault.StringDefault;
      _problemResolutionBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
  }
}
