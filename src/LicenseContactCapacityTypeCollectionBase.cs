#region Classes

using System;
using System.Resources;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

using Welririx.SELTAVO;
using Welririx.SELTAVO.TradeLicense;
using Welririx.SELTAVO.TradeLicense.Data;
using Welririx.Core.Scripting;

namespace Welririx.SELTAVO.TradeLicense
{
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class LicenseContactCapacityTypeCollectionBase : ComponentCodeCollection, ILicenseContactCapacityTypeCollectionBase
  {
    #region Data
    private LicenseContactCapacityTypeBase.LicenseContactCapacityTypeBaseData _licenseContactCapacityTypeBaseData = new LicenseContactCapacityTypeBase.LicenseContactCapacityTypeBaseData();
    #endregion

    #region Constructors
    public LicenseContactCapacityTypeCollectionBase()
    {
      m_sTableName = "TRADECONTACTCAPACITY";
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
      SetDefaultValues();
    }

    public LicenseContactCapacityTypeCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "TRADECONTACTCAPACITY";
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
      SetDefaultValues();
    }
    #endregion

    #region Properties

    protected override string ChildMoniker
    {
      get {return "Welririx.SELTAVO.TradeLicense.LicenseContactCapacityType";}
    }

    #region Data Fields
    /// <summary>
    /// A unique key describing a contact's capacity.
    /// </summary>
    public virtual string Code
    {
      get
      {
        return _licenseContactCapacityTypeBaseData.CODE;
      }
      set
      {
        bool bValueChanged = false;
        bool bWasSet = false;
        if (_licenseContactCapacityTypeBaseData.CODE != value) // i.e. something will change
        {
          _licenseContactCapacityTypeBaseData.SetDirty("CODE");
          bWasSet = true;

          //Force component collection to re-validate.
          this.IsValid = false;
          this.IsLoaded = false;

          bValueChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _licenseContactCapacityTypeBaseData.SetNull("CODE");
          _licenseContactCapacityTypeBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          _licenseContactCapacityTypeBaseData.SetNotNull("CODE");
          _licenseContactCapacityTypeBaseData.CODE = value;
        }
        if (bValueChanged) NotifyParent(); // keys have changed
        if (bWasSet) InternalOnPropertyChanged("CODE", _licenseContactCapacityTypeBaseData.CODE);
      }
    }
    #endregion

    public override string SystemLicense
    {
      get { return "SELTAVO Trade Licensing"; }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.SystemAdministrator)]
    public override IComponentData UnderlyingDataStore
    {
       get { return _licenseContactCapacityTypeBaseData; }
    }
    #endregion

    #region Methods
    public override object GetDataValue(string name)
    {
      object result = null;
      switch (name.ToUpper())
      {
        case "CODE":
          result = _licenseContactCapacityTypeBaseData.CODE;
          break;

        default:
          result = base.GetDataValue(name);
          break;
      }
      return result;
    }

    public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      return LicenseContactCapacityTypeBase.GetSchemaTable( out oTable );
    }

    protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      oTable = null;
      return LicenseContactCapacityTypeBase.GetSchemaTable( out oTable );
    }

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "CODE":
          if (value is string)
          {
            if ((string)value != _licenseContactCapacityTypeBaseData.CODE)
            {
              _licenseContactCapacityTypeBaseData.SetDirty("CODE");

              //Force component collection to re-validate.
              this.IsValid = false;
              this.IsLoaded = false;

              _licenseContactCapacityTypeBaseData.CODE = (string)value;
              NotifyParent(); // keys have changed
              InternalOnPropertyChanged("CODE", _licenseContactCapacityTypeBaseData.CODE);
            }
            if (IsEmptyValue(value))
              _licenseContactCapacityTypeBaseData.SetNull("CODE");
            else
              _licenseContactCapacityTypeBaseData.SetNotNull("CODE");
            }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          }
          break;

        default:
          result = base.SetDataValue(name, value);
          break;
      }
      return result;
    }

    public override void SetDefaultValues()
    {
      _licenseContactCapacityTypeBaseData.ADDBY = NullDefault.StringDefault;
      _licenseContactCapacityTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _licenseContactCapacityTypeBaseData.CODE = NullDefault.StringDefault;
      _licenseContactCapacityTypeBaseData.DESCRIPT = NullDefault.StringDefault;
      _licenseContactCapacityTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _licenseContactCapacityTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _licenseContactCapacityTypeBaseData.MODBY = NullDefault.StringDefault;
      _licenseContactCapacityTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

      base.SetDefaultValues();
    }
    #endregion
  }
}
#endregion
