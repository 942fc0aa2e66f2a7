namespace Welririx.SELTAVO.TradeLicense
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Data.SqlClient;
  using System.ComponentModel;
  using System.Linq;
  using System.Xml.Serialization;

  using System.Runtime.Serialization;

  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.ComponentCode;
  using Welririx.Core.Business.Constraints;
  using Welririx.Core.Log;
  using Welririx.Core;
  using Welririx.Core.Attributes;

  using SystemColors = Welririx.Core.Colors.SystemColors;
  using SystemIcons = Welririx.Core.Icons.SystemIcons;
  using Welririx.Core.Attachments;


  using Welririx.Core.ExceptionManagement;

  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class FeeGroupBase : ComponentCode, IFeeGroupBase 
  {
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    [System.Serializable()]
    public class FeeGroupBaseData : ComponentCodeData<FeeGroupBaseData>, IComponentCodeData
    {
      public FeeGroupBaseData() : base(8)
      {
      }
      public override int GetColumnIndex(string name)
      {
        int index = -1;

        switch (name.ToUpper())
        {
          case "ADDBY":
            index = 0;
            break;

          case "ADDDTTM":
            index = 1;
            break;

          case "CODE":
            index = 2;
            break;

          case "DESCRIPT":
            index = 3;
            break;

          case "EFFDATE":
            index = 4;
            break;

          case "EXPDATE":
            index = 5;
            break;

          case "MODBY":
            index = 6;
            break;

          case "MODDTTM":
            index = 7;
            break;
        }
        return index;
      }
      protected override void Copy(FeeGroupBaseData from, FeeGroupBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.CODE = from.CODE;
        to.DESCRIPT = from.DESCRIPT;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
      }

      #region IComponentCodeData Members
        
      DateTime IComponentCodeData.ADDDTTM
      {
        get { return this.ADDDTTM; }
        set { this.ADDDTTM = value; }
      }

      string IComponentCodeData.ADDBY
      {
        get { return this.ADDBY; }
        set { this.ADDBY = value; }
      }

      string IComponentCodeData.MODBY
      {
        get { return this.MODBY; }
        set { this.MODBY = value; }
      }

      DateTime IComponentCodeData.MODDTTM
      {
        get { return this.MODDTTM; }
        set { this.MODDTTM = value; }
      }

      DateTime IComponentCodeData.EFFDATE
      {
        get { return this.EFFDATE; }
        set { this.EFFDATE = value; }
      }

      DateTime IComponentCodeData.EXPDATE
      {
        get { return this.EXPDATE; }
        set { this.EXPDATE = value; }
      }

      string IComponentCodeData.CODE
      {
        get { return this.CODE; }
        set { this.CODE = value; }
      }

      string IComponentCodeData.DESCRIPT
      {
        get { return this.DESCRIPT; }
        set { this.DESCRIPT = value; }
      }
      #endregion
    }
    private static object m_SchemaTableSync = new object();  

    protected static SchemaTable m_SchemaTable;  

    private FeeGroupBaseData _feeGroupBaseData = new FeeGroupBaseData();

    public     FeeGroupBase() 
    {
      this.Init("TRADEFEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
				
      _componentCodeData = _feeGroupBaseData;
            
      this.SetDefaultValues();
    }

    public FeeGroupBase(SerializationInfo info, StreamingContext context) : base(info, context) 
    {
      this.Init("TRADEFEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
				
      _componentCodeData = _feeGroupBaseData;
            
      this.SetDefaultValues();
    }
    public override bool IsEffective  
    {
      get
      {
        if (this.ExpireDate != NullDefault.DateTimeDefault)
        {
          if (this.ExpireDate.Date < DateTime.Now.Date)
            return false;
        } 
        if (this.EffectiveDate != NullDefault.DateTimeDefault)
        {
          if (this.EffectiveDate.Date <= DateTime.Now.Date)
            return true;
          else
            return false;
        } 
        else
          return true;
      }
    }

    public override string SystemLicense
    {
      get
      {
        return "SELTAVO Trade Licensing";
      }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.CodeSet2)]     
    public override IComponentData UnderlyingDataStore  
    {
      get
      {
        return _feeGroupBaseData;
      }
    }
    protected override Result CheckAllRequired()  
    {
      Result result = Result.Success;
      Result myResult = Result.Success;
      result = base.CheckAllRequired();
      return result;
    }
    protected override Result CheckChildrenInDatabase ()  
    {
      Result result = Result.Success;
      Result myResult = Result.Success;
      result = base.CheckChildrenInDatabase();
      return result;
    }
    public override object  GetDataValue(string  name)  
    {
      object ret = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          ret = _feeGroupBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          ret = _feeGroupBaseData.ADDDTTM;
          break;
        case "CODE":
          ret = _feeGroupBaseData.CODE;
          break;
        case "DESCRIPT":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          ret = _feeGroupBaseData.DESCRIPT;
          break;
        case "EFFDATE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          ret = _feeGroupBaseData.EFFDATE;
          break;
        case "EXPDATE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          ret = _feeGroupBaseData.EXPDATE;
          break;
        case "MODBY":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          ret = _feeGroupBaseData.MODBY;
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          ret = _feeGroupBaseData.MODDTTM;
          break;
        default:
          ret = base.GetDataValue(name);
          break;
      }
      return ret;
    }
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)  
    {
      Result result = Result.Success;
      return result;
    }

    public new static Result GetSchemaTable(out SchemaTable oTable)  
    {
      Result result = Result.Success;

      if (m_SchemaTable == null)
      {
        lock(m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "TRADEFEEGROUP";
            oTable.Owner = "SELTAVO_TradeLicense";
            oTable.CommonID = "FeeGroup";
            oTable.ProductFamily = "SELTAVO.TradeLicense";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.SELTAVO.TradeLicense.FeeGroup";
            oTable.TableType = TableType.FW | TableType.Nu | TableType.PK | TableType.Bo;

            //Column : ADDBY
            SchemaColumn columnADDBY 				= new SchemaColumn();
            columnADDBY.Name						= "ADDBY";
            columnADDBY.CommonID					= "AddedBy";
            columnADDBY.DataType					= "V";
            columnADDBY.ParentObject				= oTable;
            columnADDBY.Length					= 30;
            columnADDBY.UseSearchOrder				= 0;
            columnADDBY.ShowSearchOrder				= 0;
            columnADDBY.DefaultValue				= @"";
            columnADDBY.HasCheckConstraint			= false;
            oTable.Columns.Add("ADDBY", columnADDBY);

            //Column : ADDDTTM
            SchemaColumn columnADDDTTM 				= new SchemaColumn();
            columnADDDTTM.Name						= "ADDDTTM";
            columnADDDTTM.CommonID					= "AddedDateTime";
            columnADDDTTM.DataType					= "T";
            columnADDDTTM.ParentObject				= oTable;
            columnADDDTTM.Length					= 0;
            columnADDDTTM.UseSearchOrder				= 0;
            columnADDDTTM.ShowSearchOrder				= 0;
            columnADDDTTM.DefaultValue				= @"GETDATE()";
            columnADDDTTM.HasCheckConstraint			= false;
            oTable.Columns.Add("ADDDTTM", columnADDDTTM);

            //Column : CODE
            SchemaColumn columnCODE 				= new SchemaColumn();
            columnCODE.Name						= "CODE";
            columnCODE.CommonID					= "Code";
            columnCODE.DataType					= "V";
            columnCODE.ParentObject				= oTable;
            columnCODE.Length					= 6;
            columnCODE.UseSearchOrder				= 1;
            columnCODE.ShowSearchOrder				= 1;
            columnCODE.DefaultValue				= @"";
            columnCODE.HasCheckConstraint			= false;
            columnCODE.Key					= "PRIMARY";
            oTable.PrimaryKeyColl.Add("CODE");
            oTable.Columns.Add("CODE", columnCODE);

            //Column : DESCRIPT
            SchemaColumn columnDESCRIPT 				= new SchemaColumn();
            columnDESCRIPT.Name					= "DESCRIPT";
            columnDESCRIPT.CommonID				= "Description";
            columnDESCRIPT.DataType				= "V";
            columnDESCRIPT.ParentObject				= oTable;
            columnDESCRIPT.Length				= 300;
            columnDESCRIPT.UseSearchOrder				= 2;
            columnDESCRIPT.ShowSearchOrder				= 2;
            columnDESCRIPT.DefaultValue				= @"";
            columnDESCRIPT.HasCheckConstraint			= false;
            oTable.Columns.Add("DESCRIPT", columnDESCRIPT);

            //Column : EFFDATE
            SchemaColumn columnEFFDATE 				= new SchemaColumn();
            columnEFFDATE.Name					= "EFFDATE";
            columnEFFDATE.CommonID				= "EffectiveDate";
            columnEFFDATE.DataType				= "T";
            columnEFFDATE.ParentObject				= oTable;
            columnEFFDATE.Length				= 0;
            columnEFFDATE.UseSearchOrder				= 0;
            columnEFFDATE.ShowSearchOrder				= 3;
            columnEFFDATE.DefaultValue				= @"";
            columnEFFDATE.HasCheckConstraint			= false;
            oTable.Columns.Add("EFFDATE", columnEFFDATE);

            //Column : EXPDATE
            SchemaColumn columnEXPDATE 				= new SchemaColumn();
            columnEXPDATE.Name					= "EXPDATE";
            columnEXPDATE.CommonID				= "ExpireDate";
            columnEXPDATE.DataType				= "T";
            columnEXPDATE.ParentObject				= oTable;
            columnEXPDATE.Length				= 0;
            columnEXPDATE.UseSearchOrder				= 0;
            columnEXPDATE.ShowSearchOrder				= 4;
            columnEXPDATE.DefaultValue				= @"";
            columnEXPDATE.HasCheckConstraint			= false;
            oTable.Columns.Add("EXPDATE", columnEXPDATE);

            //Column : MODBY
            SchemaColumn columnMODBY 				= new SchemaColumn();
            columnMODBY.Name					= "MODBY";
            columnMODBY.CommonID				= "LastModifiedBy";
            columnMODBY.DataType				= "V";
            columnMODBY.ParentObject				= oTable;
            columnMODBY.Length				= 30;
            columnMODBY.UseSearchOrder				= 0;
            columnMODBY.ShowSearchOrder				= 0;
            columnMODBY.DefaultValue				= @"";
            columnMODBY.HasCheckConstraint			= false;
            oTable.Columns.Add("MODBY", columnMODBY);

            //Column : MODDTTM
            SchemaColumn columnMODDTTM 				= new SchemaColumn();
            columnMODDTTM.Name					= "MODDTTM";
            columnMODDTTM.CommonID				= "LastModifiedDateTime";
            columnMODDTTM.DataType				= "T";
            columnMODDTTM.ParentObject				= oTable;
            columnMODDTTM.Length				= 0;
            columnMODDTTM.UseSearchOrder				= 0;
            columnMODDTTM.ShowSearchOrder				= 0;
            columnMODDTTM.DefaultValue				= @"";
            columnMODDTTM.HasCheckConstraint			= false;
            oTable.Columns.Add("MODDTTM", columnMODDTTM);


            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
  
      return result;
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)  
    {
      switch (sFKCommonID)
      {
        default:
          return null;
      }
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)  
    {
      Result result = Result.Success;
      oTable = null;
      result = GetSchemaTable(out oTable);
      if (result.IsSuccess)
        result = this.AppendParentClassColumnsToSchema(ref oTable);
      return result;
    }
    public override Result SetDataValue(string  name, object  value)  
    {
      Result result = Result.Success;

      switch (name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is String) 
          {
            if ((String)value != _feeGroupBaseData.ADDBY) 
            {
              _feeGroupBaseData.SetDirty("ADDBY");
              _feeGroupBaseData.ADDBY = (string)value; 
              this.InternalOnPropertyChanged( "ADDBY", _feeGroupBaseData.ADDBY );
            }
            if (IsEmptyValue(value))
            {
              _feeGroupBaseData.SetNull("ADDBY");
            } else
            {
              _feeGroupBaseData.SetNotNull("ADDBY");
            }
            
          } else
          {
            result = new Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ));
          }
          break;

        case "ADDDTTM":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is DateTime) 
          {
            if ((DateTime)value != _feeGroupBaseData.ADDDTTM) 
            {
              _feeGroupBaseData.SetDirty("ADDDTTM");
              _feeGroupBaseData.ADDDTTM = (DateTime)value; 
              this.InternalOnPropertyChanged( "ADDDTTM", _feeGroupBaseData.ADDDTTM );
            }
            if (IsEmptyValue(value))
            {
              _feeGroupBaseData.SetNull("ADDDTTM");
            } else
            {
              _feeGroupBaseData.SetNotNull("ADDDTTM");
            }
            
          } else
          {
            result = new Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString( value ) } ));
          }
          break;

        case "CODE":
          if (value is String) 
          {
            if ((String)value != _feeGroupBaseData.CODE) 
            {
              _feeGroupBaseData.SetDirty("CODE");
              base.IsValid = false; base.IsLoaded = false;
              _feeGroupBaseData.CODE = (string)value; 
              this.NotifyParent();
              this.InternalOnPropertyChanged( "CODE", _feeGroupBaseData.CODE );
            }
            if (IsEmptyValue(value))
            {
              _feeGroupBaseData.SetNull("CODE");
            } else
            {
              _feeGroupBaseData.SetNotNull("CODE");
            }
            
          } else
          {
            result = new Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ));
          }
          break;

        case "DESCRIPT":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is String) 
          {
            if ((String)value != _feeGroupBaseData.DESCRIPT) 
            {
              _feeGroupBaseData.SetDirty("DESCRIPT");
              _feeGroupBaseData.DESCRIPT = (string)value; 
              this.InternalOnPropertyChanged( "DESCRIPT", _feeGroupBaseData.DESCRIPT );
            }
            if (IsEmptyValue(value))
            {
              _feeGroupBaseData.SetNull("DESCRIPT");
            } else
            {
              _feeGroupBaseData.SetNotNull("DESCRIPT");
            }
            
          } else
          {
            result = new Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ));
          }
          break;

        case "EFFDATE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is DateTime) 
          {
            if ((DateTime)value != _feeGroupBaseData.EFFDATE) 
            {
              _feeGroupBaseData.SetDirty("EFFDATE");
              _feeGroupBaseData.EFFDATE = (DateTime)value; 
              this.InternalOnPropertyChanged( "EFFDATE", _feeGroupBaseData.EFFDATE );
            }
            if (IsEmptyValue(value))
            {
              _feeGroupBaseData.SetNull("EFFDATE");
            } else
            {
              _feeGroupBaseData.SetNotNull("EFFDATE");
            }
            
          } else
          {
            result = new Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString( value ) } ));
          }
          break;

        case "EXPDATE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is DateTime) 
          {
            if ((DateTime)value != _feeGroupBaseData.EXPDATE) 
            {
              _feeGroupBaseData.SetDirty("EXPDATE");
              _feeGroupBaseData.EXPDATE = (DateTime)value; 
              this.InternalOnPropertyChanged( "EXPDATE", _feeGroupBaseData.EXPDATE );
            }
            if (IsEmptyValue(value))
            {
              _feeGroupBaseData.SetNull("EXPDATE");
            } else
            {
              _feeGroupBaseData.SetNotNull("EXPDATE");
            }
            
          } else
          {
            result = new Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString( value ) } ));
          }
          break;

        case "MODBY":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is String) 
          {
            if ((String)value != _feeGroupBaseData.MODBY) 
            {
              _feeGroupBaseData.SetDirty("MODBY");
              _feeGroupBaseData.MODBY = (string)value; 
              this.InternalOnPropertyChanged( "MODBY", _feeGroupBaseData.MODBY );
            }
            if (IsEmptyValue(value))
            {
              _feeGroupBaseData.SetNull("MODBY");
            } else
            {
              _feeGroupBaseData.SetNotNull("MODBY");
            }
            
          } else
          {
            result = new Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ));
          }
          break;

        case "MODDTTM":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is DateTime) 
          {
            if ((DateTime)value != _feeGroupBaseData.MODDTTM) 
            {
              _feeGroupBaseData.SetDirty("MODDTTM");
              _feeGroupBaseData.MODDTTM = (DateTime)value; 
              this.InternalOnPropertyChanged( "MODDTTM", _feeGroupBaseData.MODDTTM );
            }
            if (IsEmptyValue(value))
            {
              _feeGroupBaseData.SetNull("MODDTTM");
            } else
            {
              _feeGroupBaseData.SetNotNull("MODDTTM");
            }
            
          } else
          {
            result = new Result(28011,ResultSeverity.Error,LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString( value ) } ));
          }
          break;
        default:
          result = base.SetDataValue(name, value );
          break;
      }
      return result;
    }
    public override void  SetDefaultValues()  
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
  }
}

namespace Welririx.SELTAVO.TradeLicense
{

  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Data.SqlClient;
  using System.ComponentModel;
  using System.Linq;
  using System.Xml.Serialization;

  using System.Runtime.Serialization;

  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.ComponentCode;
  using Welririx.Core.Business.Constraints;
  using Welririx.Core.Log;
  using Welririx.Core;

  using SystemColors = Welririx.Core.Colors.SystemColors;
  using SystemIcons = Welririx.Core.Icons.SystemIcons;
  using Welririx.Core.Attachments;


  using Welririx.Core.ExceptionManagement;

  [Serializable()]
  public class FeeGroup : FeeGroupBase, IFeeGroup
  {
    public FeeGroup(SerializationInfo info, StreamingContext context) : base (info, context)
    {

    }
    public     FeeGroup() 
    {

    }
    public Result GetFeeGroupsByLicenseType(out System.Data.DataSet dsRet, string sLicenseTypeKey)  
    {
      Result result = Result.Success;
      dsRet = null;
      
      string sSQL = "SELECT DISTINCT BFG.CODE, BFG.DESCRIPT";
      sSQL += " FROM SELTAVO_TradeLicense.TRADEFEEGROUP BFG,";
      sSQL += " SELTAVO_TradeLicense.TRADEFEETYPE T";
      sSQL += " WHERE (BFG.EFFDATE < GETDATE()";
      sSQL += " OR BFG.EFFDATE IS NULL)";
      sSQL += " AND (BFG.EXPDATE > GETDATE()";
      sSQL += " OR BFG.EXPDATE IS NULL)";
      sSQL += " AND BFG.CODE = T.FEEGROUP";
      sSQL += " AND T.APTRADEDEFNKEY = sLicenseTypeKey";
      sSQL += " ORDER BY BFG.CODE";
      
      System.Data.DataSet dsResult = null;
      result = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, (DBParameterCollection)null, ref dsResult);
      if (result.IsSuccess)
        dsRet = dsResult;
      
      return result;
    }
    public override Result Add()  
    {
      Result result = Result.Success;
      result = this.BeginTransaction("A_1023_3876");
      if (result.IsSuccess) 
      {
        try
        {
          result = this.AddInternal();
          if (result.IsSuccess) 
          {
            result = this.CommitTransaction("A_1023_3876");
          }
          else 
          {
            result += this.RollBackTransaction("A_1023_3876");
          }
        }
        catch (Exception e) 
        {
          result += this.RollBackTransaction("A_1023_3876");
          result += new Result(2031,ResultSeverity.Error,e);
        }
      }
      return result;
    }
    public override Result Update()  
    {
      Result result = Result.Success;
      result = this.BeginTransaction("U_1023_3876");
      if (result.IsSuccess) 
      {
        try
        {
          result = this.UpdateInternal();
          if (result.IsSuccess) 
          {
            result = this.CommitTransaction("U_1023_3876");
          }
          else 
          {
            result += this.RollBackTransaction("U_1023_3876");
          }
        }
        catch (Exception e) 
        {
          result += this.RollBackTransaction("U_1023_3876");
          result += new Result(2032,ResultSeverity.Error,e);
        }
      }
      return result;
    }
    public override Result Delete()  
    {
      Result result = Result.Success;
      result = this.BeginTransaction("D_1023_3876");
      if (result.IsSuccess) 
      {
        try
        {
          result = this.DeleteInternal();
          if (result.IsSuccess) 
          {
            result = this.CommitTransaction("D_1023_3876");
          }
          else 
          {
            result += this.RollBackTransaction("D_1023_3876");
          }
        }
        catch (Exception e) 
        {
          result += this.RollBackTransaction("D_1023_3876");
          result += new Result(2033,ResultSeverity.Error,e);
        }
      }
      return result;
    }
  }
}
