using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.EAI;
  using Welririx.Core.Business;
  using Welririx.Core.Logging;
#if SERVER
  using Welririx.Core.Model;
#else
  using Welririx.Core.Smart;
#endif
  using Welririx.Core.SQLGeneration;
  using Welririx.Core.UI;
  using Welririx.Core.ObjectSecurity;
  using Welririx.Core.Attributes;
  
  /// <summary>
  /// StatusCodeLink represent the StatusCodeLink object. 
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class StatusCodeLinkBase : LinkComponent, IStatusCodeLinkBase
  {
    protected static SchemaTable m_SchemaTable = null;
    private static Object m_SchemaTableSync = new Object();

    /// <summary>
		/// Internal data store for this component.
		/// </summary>
    private StatusCodeLinkBaseData _statusCodeLinkBaseData = new StatusCodeLinkBaseData();

    /// <summary>
		/// Data store for this component.
		/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class StatusCodeLinkBaseData : ComponentData<StatusCodeLinkBaseData>
    {
      #region Properties
      
      /// <summary>
      /// AddedBy for StatusCodeLink.
      /// <p>This column has a common ID of AddedBy.</p>
      /// </summary>
      public string ADDBY;
      
      /// <summary>
      /// AddedDateTime for StatusCodeLink.
      /// <p>This column has a common ID of AddedDateTime.</p>
      /// </summary>
      public DateTime ADDDTTM;
      
      /// <summary>
      /// LicenseTypeKey for StatusCodeLink.
      /// <p>This column has a common ID of LicenseTypeKey.</p>
      /// </summary>
      public int APTRADEDEFNKEY;
      
      /// <summary>
      /// LastModifiedBy for StatusCodeLink.
      /// <p>This column has a common ID of LastModifiedBy.</p>
      /// </summary>
      public string MODBY;
      
      /// <summary>
      /// LastModifiedDateTime for StatusCodeLink.
      /// <p>This column has a common ID of LastModifiedDateTime.</p>
      /// </summary>
      public DateTime MODDTTM;
      
      /// <summary>
      /// TradeStatusCode for StatusCodeLink.
      /// <p>This column has a common ID of TradeStatusCode.</p>
      /// </summary>
      public string STATUSCODE;
      #endregion

      public StatusCodeLinkBaseData() : base(6) {}
      
      /// <summary>
      /// Returns the column position of the property.
      /// </summary>
      public override int GetColumnIndex(string name)
      {
        int nIndex = -1;
        
        switch ( name.ToUpper() )
        {
          case ("ADDBY") : 
            nIndex = 0;
            break;
          case ("ADDDTTM") : 
            nIndex = 1;
            break;
          case ("APTRADEDEFNKEY") : 
            nIndex = 2;
            break;
          case ("MODBY") : 
            nIndex = 3;
            break;
          case ("MODDTTM") : 
            nIndex = 4;
            break;
          case ("STATUSCODE") : 
            nIndex = 5;
            break;
          default :
            break;
        }
        return nIndex;
      }
      
      /// <summary>
      /// Copies data from the source object to the target object.
      /// </summary>
      protected override void Copy(StatusCodeLinkBaseData from, StatusCodeLinkBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.STATUSCODE = from.STATUSCODE;
      }
    }

    /// <summary>
    /// Constructor of StatusCodeLinkBase.
    /// </summary>
    public StatusCodeLinkBase()
	  {
      this.m_sTableName = "TRADESTATUSLINK";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADEDEFNKEY"));
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "STATUSCODE"));
      this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE")); 

      SetDefaultValues();
	  }
    
    /// <summary>
    /// Constructor of StatusCodeLinkBase that takes in SerializationInfo.
    /// </summary>
    public StatusCodeLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      this.m_sTableName = "TRADESTATUSLINK";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADEDEFNKEY"));
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "STATUSCODE"));
      this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
      SetDefaultValues();
    }

    #region Parent/Child
		/// <summary>
		/// License type this status code link belongs to.
		/// </summary>
		public virtual ILicenseType LicenseTypeKey
		{
      get 
			{
        Result result = null;
        IComponent oComponent = null;

        // Apply default value(s) if the parent key(s) are null.
        if (this._statusCodeLinkBaseData.APTRADEDEFNKEY == NullDefault.IntDefault)
        {
          this._statusCodeLinkBaseData.APTRADEDEFNKEY = 1;
          this._statusCodeLinkBaseData.SetNotNull("APTRADEDEFNKEY");
        }

        result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseTypeKey", ref oComponent, true);
				switch (result[0].Code)
				{
					case 30:
            ((ILicenseTypeBase)(ILicenseType)oComponent).LicenseTypeKey = this._statusCodeLinkBaseData.APTRADEDEFNKEY;
            break;
          default: 
            if (oComponent != null) 
				    {
					    this._statusCodeLinkBaseData.APTRADEDEFNKEY = ((ILicenseTypeBase)(ILicenseType)oComponent).LicenseTypeKey;
              InternalOnPropertyChanged("APTRADEDEFNKEY", this._statusCodeLinkBaseData.APTRADEDEFNKEY);
				    }
            break;
				}
        return (ILicenseType)oComponent;
			} 
			set 
			{
        bool bCausedDirty = false;
        bool bOKToEvent = false;
        
        // Check to see if the new value changes the existing value.
				if (( value == null && this._statusCodeLinkBaseData.APTRADEDEFNKEY != NullDefault.IntDefault ) || ( value != null && this._statusCodeLinkBaseData.APTRADEDEFNKEY != ((ILicenseTypeBase)value).LicenseTypeKey ) )
				{
          this._statusCodeLinkBaseData.SetDirty("APTRADEDEFNKEY");
          bOKToEvent = true;

          // If the value is different from the previous, need to set IsValid back to false.
          IsValid = false;
          IsLoaded = false;
          bCausedDirty = true;
        }
        
        if ( value == null || ((ILicenseTypeBase)value).LicenseTypeKey == 0)
				{
          RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseTypeKey");
          this._statusCodeLinkBaseData.APTRADEDEFNKEY = 1;
				}
				else 
				{
          SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseTypeKey", value);
          this._statusCodeLinkBaseData.APTRADEDEFNKEY = ((ILicenseTypeBase)value).LicenseTypeKey;
        }
        this._statusCodeLinkBaseData.SetNotNull("APTRADEDEFNKEY");
        if (bCausedDirty)
        {
          this.NotifyParent();
        }
        if (bOKToEvent)
        {
          InternalOnPropertyChanged("APTRADEDEFNKEY", this._statusCodeLinkBaseData.APTRADEDEFNKEY);
        }
      }
		}

		/// <summary>
		/// Trade status code of this link.
		/// </summary>
		public virtual ITradeStatusCode TradeStatusCode
		{
      get 
			{
        Result result = null;
        IComponent oComponent = null;

        // Apply default value(s) if the parent key(s) are null.
        if (this._statusCodeLinkBaseData.STATUSCODE == NullDefault.StringDefault)
        {
          this._statusCodeLinkBaseData.STATUSCODE = " ";
          this._statusCodeLinkBaseData.SetNotNull("STATUSCODE");
        }

        result = GetChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode", "TradeStatusCode", ref oComponent, true);
				switch (result[0].Code)
				{
					case 30:
            ((IComponentCode)(ITradeStatusCode)oComponent).Code = this._statusCodeLinkBaseData.STATUSCODE;
            break;
          default: 
            if (oComponent != null) 
				    {
					    this._statusCodeLinkBaseData.STATUSCODE = ((IComponentCode)(ITradeStatusCode)oComponent).Code;
              InternalOnPropertyChanged("STATUSCODE", this._statusCodeLinkBaseData.STATUSCODE);
				    }
            break;
				}
        return (ITradeStatusCode)oComponent;
			} 
			set 
			{
        bool bCausedDirty = false;
        bool bOKToEvent = false;
        
        // Check to see if the new value changes the existing value.
				if (( value == null && this._statusCodeLinkBaseData.STATUSCODE != NullDefault.StringDefault ) || ( value != null && this._statusCodeLinkBaseData.STATUSCODE != ((IComponentCode)value).Code ) )
				{
          this._statusCodeLinkBaseData.SetDirty("STATUSCODE");
          bOKToEvent = true;

          // If the value is different from the previous, need to set IsValid back to false.
          IsValid = false;
          IsLoaded = false;
          bCausedDirty = true;
        }
        
        if ( value == null || ((IComponentCode)value).Code == "" )
				{
          RemoveChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode", "TradeStatusCode");
          this._statusCodeLinkBaseData.STATUSCODE = " ";
				}
				else 
				{
          SetChild("Welririx.SELTAVO.TradeLicense.TradeStatusCode", "TradeStatusCode", value);
          this._statusCodeLinkBaseData.STATUSCODE = ((IComponentCode)value).Code;
        }
        this._statusCodeLinkBaseData.SetNotNull("STATUSCODE");
        if (bCausedDirty)
        {
          this.NotifyParent();
        }
        if (bOKToEvent)
        {
          InternalOnPropertyChanged("STATUSCODE", this._statusCodeLinkBaseData.STATUSCODE);
        }
      }
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// This is the license that this component requires to run.
		/// </summary>
		/// <returns>System license.</returns>
		public override string SystemLicense { get { return "SELTAVO Trade Licensing"; } }
			
    /// <summary>
    /// Data store of this component.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
    public override IComponentData UnderlyingDataStore { get { return this._statusCodeLinkBaseData; } }
		#endregion
		#region Methods		
		/// <summary>
		/// Checks to verify all required children are present.
		/// </summary>
		/// <returns>Returns Success or Failed with corresponding messages.</returns>
		protected override Result CheckAllRequired() 
		{
			Result result = Result.Success;
			Result res = Result.Success; 
      result = base.CheckAllRequired();
      #region Check Required Children
      if (LicenseTypeKey != null)
      {          
        res = ((IComponent)LicenseTypeKey).CheckRequiredIDs(); 
			}
      if (((IComponent)LicenseTypeKey).IsNullRec || IsNull("APTRADEDEFNKEY") || !res.IsSuccess)
      {
          result = result.Add(res);
          result = result.Add(new Result(7186000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"LicenseTypeKey", "StatusCodeLink", })));
      }
      if (TradeStatusCode != null)
      {          
        res = ((IComponent)TradeStatusCode).CheckRequiredIDs(); 
			}
      if (((IComponent)TradeStatusCode).IsNullRec || IsNull("STATUSCODE") || !res.IsSuccess)
      {
          result = result.Add(res);
          result = result.Add(new Result(7186002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"TradeStatusCode", "StatusCodeLink", })));
      }
      #endregion
      return result;
		}

		/// <summary>
		/// Check parents in db.
		/// </summary>
    protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
      Result res = Result.Success;

      result = base.CheckChildrenInDatabase();
      
      #region Check Required Parents
      if (LicenseTypeKey != null)
      {
        res = ((IComponent)LicenseTypeKey).CheckInDatabase();
        if (!res.IsSuccess)
        {
          result = result.Add(new Result(7186001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LicenseTypeKey"})));
          result = result.Add(res);
        }
        else if (IsDirty("APTRADEDEFNKEY") && !((IComponent)LicenseTypeKey).IsEffective && ((IReadOnlyComponent)LicenseTypeKey).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
					  new string[] {"LicenseTypeKey"})));
        }
        else
        {
          LicenseTypeKey = LicenseTypeKey;
        }
      }
      if (TradeStatusCode != null)
      {
        res = ((IComponent)TradeStatusCode).CheckInDatabase();
        if (!res.IsSuccess)
        {
          result = result.Add(new Result(7186003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TradeStatusCode"})));
          result = result.Add(res);
        }
        else if (IsDirty("STATUSCODE") && !((IComponent)TradeStatusCode).IsEffective && ((IReadOnlyComponent)TradeStatusCode).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
					  new string[] {"TradeStatusCode"})));
        }
        else
        {
          TradeStatusCode = TradeStatusCode;
        }
      }
      #endregion
      return result;
    }

    /// <summary>
		/// This method returns the value by name from the underlying data store.
		/// </summary>
		/// <param name="name">The case insensitive name of the data.</param>
		/// <returns>The value of the data.</returns>
		public override object GetDataValue(string name)
		{
      object objreturn = null;
			switch (name.ToUpper())
			{
        case "ADDBY": 
          if (CanAutoLoad(name)){LoadByKey();}
          objreturn = this._statusCodeLinkBaseData.ADDBY;
          break;
        case "ADDDTTM": 
          if (CanAutoLoad(name)){LoadByKey();}
          objreturn = this._statusCodeLinkBaseData.ADDDTTM;
          break;
        case "APTRADEDEFNKEY": 
          objreturn = this._statusCodeLinkBaseData.APTRADEDEFNKEY;
          break;
        case "MODBY": 
          if (CanAutoLoad(name)){LoadByKey();}
          objreturn = this._statusCodeLinkBaseData.MODBY;
          break;
        case "MODDTTM": 
          if (CanAutoLoad(name)){LoadByKey();}
          objreturn = this._statusCodeLinkBaseData.MODDTTM;
          break;
        case "STATUSCODE": 
          objreturn = this._statusCodeLinkBaseData.STATUSCODE;
          break;
        default : 
          objreturn = base.GetDataValue(name);
          break;
			}
      return objreturn;
    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;
      if (!oFKRelationships.ContainsKey("FK_TRADESTATUSLINK_APTYPE1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_TRADESTATUSLINK_APTYPE";
        relation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSLINK";
        relation.FromKey = "APTRADEDEFNKEY";
        relation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
        relation.ToKey = "APTRADEDEFNKEY";
        relation.CommonID = "StatusCodes";
        oFKRelationships.Add("FK_TRADESTATUSLINK_APTYPE1", relation);
      }
      if (!oFKRelationships.ContainsKey("FK_TRADESTATUSLINK_STATUS1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_TRADESTATUSLINK_STATUS";
        relation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSLINK";
        relation.FromKey = "STATUSCODE";
        relation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSCODE";
        relation.ToKey = "CODE";
        relation.CommonID = "TradeStatusCode";
        oFKRelationships.Add("FK_TRADESTATUSLINK_STATUS1", relation);
      }
      return result;
    }

    /// <summary>
    /// Gets the the dynamic persistent data structure for the class.
    /// </summary>
    /// <param name="oTable">The dynamic persistent data structure representing the TRADESTATUSLINK table. </param>
    /// <returns>Result</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      if (m_SchemaTable == null)
      {
        bool bSchemaTableLockTaken = false;
        try
        {
          Monitor.Enter(m_SchemaTableSync, ref bSchemaTableLockTaken);
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "TRADESTATUSLINK";
            oTable.Owner = "SELTAVO_TradeLicense";
            oTable.CommonID = "StatusCodeLink";
            oTable.ProductFamily = "SELTAVO.TradeLicense";
            oTable.HasNullRec = false;
            oTable.Moniker = "Welririx.SELTAVO.TradeLicense.StatusCodeLink";
            oTable.TableType = TableType.Normal;
            SchemaColumn colADD_BY = new SchemaColumn();
            colADD_BY.Name = "ADDBY";
            colADD_BY.CommonID = "AddedBy";
            colADD_BY.DataType = "V";
            colADD_BY.ParentObject = oTable;
            colADD_BY.Length = 30;
            colADD_BY.UseSearchOrder = 0;
            colADD_BY.ShowSearchOrder = 0;
            colADD_BY.DefaultValue = "";
            colADD_BY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", colADD_BY);
            SchemaColumn colADD_DTTM = new SchemaColumn();
            colADD_DTTM.Name = "ADDDTTM";
            colADD_DTTM.CommonID = "AddedDateTime";
            colADD_DTTM.DataType = "T";
            colADD_DTTM.ParentObject = oTable;
            colADD_DTTM.Length = 0;
            colADD_DTTM.UseSearchOrder = 0;
            colADD_DTTM.ShowSearchOrder = 0;
            colADD_DTTM.DefaultValue = "GETDATE()";
            colADD_DTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", colADD_DTTM);
            SchemaColumn colMOD_BY = new SchemaColumn();
            colMOD_BY.Name = "MODBY";
            colMOD_BY.CommonID = "LastModifiedBy";
            colMOD_BY.DataType = "V";
            colMOD_BY.ParentObject = oTable;
            colMOD_BY.Length = 30;
            colMOD_BY.UseSearchOrder = 0;
            colMOD_BY.ShowSearchOrder = 0;
            colMOD_BY.DefaultValue = "";
            colMOD_BY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", colMOD_BY);
            SchemaColumn colMOD_DTTM = new SchemaColumn();
            colMOD_DTTM.Name = "MODDTTM";
            colMOD_DTTM.CommonID = "LastModifiedDateTime";
            colMOD_DTTM.DataType = "T";
            colMOD_DTTM.ParentObject = oTable;
            colMOD_DTTM.Length = 0;
            colMOD_DTTM.UseSearchOrder = 0;
            colMOD_DTTM.ShowSearchOrder = 0;
            colMOD_DTTM.DefaultValue = "";
            colMOD_DTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", colMOD_DTTM);
            SchemaColumn colAPTRADEDEFNKEY = new SchemaColumn();
            colAPTRADEDEFNKEY.Name = "APTRADEDEFNKEY";
            colAPTRADEDEFNKEY.CommonID = "LicenseTypeKey";
            colAPTRADEDEFNKEY.DataType = "I";
            colAPTRADEDEFNKEY.ParentObject = oTable;
            colAPTRADEDEFNKEY.Length = 0;
            colAPTRADEDEFNKEY.UseSearchOrder = 0;
            colAPTRADEDEFNKEY.ShowSearchOrder = 0;
            colAPTRADEDEFNKEY.DefaultValue = "";
            colAPTRADEDEFNKEY.HasCheckConstraint = false;
            colAPTRADEDEFNKEY.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
            colAPTRADEDEFNKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
            colAPTRADEDEFNKEY.FKeyColName = "APTRADEDEFNKEY";
            colAPTRADEDEFNKEY.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("APTRADEDEFNKEY");
            oTable.Columns.Add("APTRADEDEFNKEY", colAPTRADEDEFNKEY);
            SchemaColumn colSTATUSCODE = new SchemaColumn();
            colSTATUSCODE.Name = "STATUSCODE";
            colSTATUSCODE.CommonID = "TradeStatusCode";
            colSTATUSCODE.DataType = "V";
            colSTATUSCODE.ParentObject = oTable;
            colSTATUSCODE.Length = 10;
            colSTATUSCODE.UseSearchOrder = 0;
            colSTATUSCODE.ShowSearchOrder = 0;
            colSTATUSCODE.DefaultValue = "";
            colSTATUSCODE.HasCheckConstraint = false;
            colSTATUSCODE.FKey = "SELTAVO.TradeLicense.TRADESTATUSCODE";
            colSTATUSCODE.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeStatusCode";
            colSTATUSCODE.FKeyColName = "CODE";
            colSTATUSCODE.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("STATUSCODE");
            oTable.Columns.Add("STATUSCODE", colSTATUSCODE);
            m_SchemaTable = oTable;
          }
        }
        finally
        {
          if (bSchemaTableLockTaken) Monitor.Exit(m_SchemaTableSync);
        }
      }
      oTable = m_SchemaTable;
      return result;
    }

    /// <summary>
    /// Gets the name of the database table given the CommonID of the child collection.
    /// </summary>
    /// <param name="sFKCommonID">CommonID of the child collection.</param>
    /// <returns>DB table name or null if the CommonID is not valid.</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

    /// <summary>
    /// Gets the the dynamic persistent data structure for the class.
    /// </summary>
    /// <param name="oTable">The dynamic persistent data structure representing the TRADESTATUSLINK table. </param>
    /// <returns>Result</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;
      result = GetSchemaTable(out oTable);
      if (result.IsSuccess)
      {
			  result = AppendParentClassColumnsToSchema(ref oTable);
      }
      return result;
    }
    
		/// <summary>
		/// This method sets the underlying property bearing the supplied name with the value in BusinessComponent.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
      Result result = Result.Success;
			switch (name.ToUpper())
			{
        case "ADDBY": 
          if (CanAutoLoad(name)){LoadByKey();}
          if (value is string) 
          {
            if ((string)value != this._statusCodeLinkBaseData.ADDBY)
            {
              this._statusCodeLinkBaseData.SetDirty("ADDBY");
              this._statusCodeLinkBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", this._statusCodeLinkBaseData.ADDBY);
            }
            if ( Component.IsEmptyValue(value) )
            {
              this._statusCodeLinkBaseData.SetNull("ADDBY");
            }
            else
            {
              this._statusCodeLinkBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "ADDDTTM": 
          if (CanAutoLoad(name)){LoadByKey();}
          if (value is DateTime) 
          {
            if ((DateTime)value != this._statusCodeLinkBaseData.ADDDTTM)
            {
              this._statusCodeLinkBaseData.SetDirty("ADDDTTM");
              this._statusCodeLinkBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", this._statusCodeLinkBaseData.ADDDTTM);
            }
            if ( Component.IsEmptyValue(value) )
            {
              this._statusCodeLinkBaseData.SetNull("ADDDTTM");
            }
            else
            {
              this._statusCodeLinkBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        case "APTRADEDEFNKEY": 
          if (value is int) 
          {
            if ((int)value != this._statusCodeLinkBaseData.APTRADEDEFNKEY)
            {
              this._statusCodeLinkBaseData.SetDirty("APTRADEDEFNKEY");
              IsValid = false;
              IsLoaded = false;
              this._statusCodeLinkBaseData.APTRADEDEFNKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("APTRADEDEFNKEY", this._statusCodeLinkBaseData.APTRADEDEFNKEY);
            }
            if ( Component.IsEmptyValue(value) )
            {
              this._statusCodeLinkBaseData.SetNull("APTRADEDEFNKEY");
            }
            else
            {
              this._statusCodeLinkBaseData.SetNotNull("APTRADEDEFNKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "MODBY": 
          if (CanAutoLoad(name)){LoadByKey();}
          if (value is string) 
          {
            if ((string)value != this._statusCodeLinkBaseData.MODBY)
            {
              this._statusCodeLinkBaseData.SetDirty("MODBY");
              this._statusCodeLinkBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", this._statusCodeLinkBaseData.MODBY);
            }
            if ( Component.IsEmptyValue(value) )
            {
              this._statusCodeLinkBaseData.SetNull("MODBY");
            }
            else
            {
              this._statusCodeLinkBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "MODDTTM": 
          if (CanAutoLoad(name)){LoadByKey();}
          if (value is DateTime) 
          {
            if ((DateTime)value != this._statusCodeLinkBaseData.MODDTTM)
            {
              this._statusCodeLinkBaseData.SetDirty("MODDTTM");
              this._statusCodeLinkBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", this._statusCodeLinkBaseData.MODDTTM);
            }
            if ( Component.IsEmptyValue(value) )
            {
              this._statusCodeLinkBaseData.SetNull("MODDTTM");
            }
            else
            {
              this._statusCodeLinkBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        case "STATUSCODE": 
          if (value is string) 
          {
            if ((string)value != this._statusCodeLinkBaseData.STATUSCODE)
            {
              this._statusCodeLinkBaseData.SetDirty("STATUSCODE");
              IsValid = false;
              IsLoaded = false;
              this._statusCodeLinkBaseData.STATUSCODE = (string)value;
              NotifyParent();
              InternalOnPropertyChanged("STATUSCODE", this._statusCodeLinkBaseData.STATUSCODE);
            }
            if ( Component.IsEmptyValue(value) )
            {
              this._statusCodeLinkBaseData.SetNull("STATUSCODE");
            }
            else
            {
              this._statusCodeLinkBaseData.SetNotNull("STATUSCODE");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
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
      this._statusCodeLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      this._statusCodeLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      this._statusCodeLinkBaseData.APTRADEDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
      this._statusCodeLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      this._statusCodeLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      this._statusCodeLinkBaseData.STATUSCODE = Welririx.Core.Business.NullDefault.StringDefault;
      base.SetDefaultValues();
    }
		#endregion
  }
}
