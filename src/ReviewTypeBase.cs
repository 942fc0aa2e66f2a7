namespace Welririx.SELTAVO.TradeLicense
{
  using System;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using System.CodeDom.Compiler;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Data;
  using Welririx.Core.Business;

  /// <summary>
  /// The ReviewType object type.
  /// </summary>
  [GeneratedCode("Example Object Generator 8.4.0.0", "8.4.0.0")]
  public abstract class ReviewTypeBase : Welririx.Core.Business.Component, IReviewTypeBase
  {
    /// <summary>
    /// Initializes the member variables.
    /// </summary>
    public ReviewTypeBase()
    {
      m_sTableName = "TRADEREVIEWTYPE";
      this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
      this.IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
      this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
      this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
      this.ParentLinkages.Add(new DBParentLinkage("APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));
      this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
      this.SetDefaultValues();
    }

    /// <summary>
    /// Initializes the member variables.
    /// </summary>
    public ReviewTypeBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "TRADEREVIEWTYPE";
      this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
      this.IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
      this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
      this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
      this.ParentLinkages.Add(new DBParentLinkage("APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));
      this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
      this.SetDefaultValues();
    }

    #region ReviewTypeBaseData
    [GeneratedCode("Example Object Generator 8.4.0.0", "8.4.0.0")]
    public class ReviewTypeBaseData : ComponentData<ReviewTypeBaseData>
    {
      public string ADDBY;
      public int ADDCONDFRMLA;
      public DateTime ADDDTTM;
      public int APTRADEDEFNKEY;
      public int APTRADEPROCESSSTATEKEY;
      public int APTRADEREVIEWTYPEKEY;
      public int ASSGNGRPFRMLA;
      public string COMMENTS;
      public string COMMENTS_SEARCH;
      public string DEPT;
      public string DESCRIPT;
      public string DPDESC;
      public DateTime EFFDATE;
      public DateTime EXPDATE;
      public string INTERNALONLYFLAG;
      public string MODBY;
      public DateTime MODDTTM;
      public string REVIEWTYPE;
      public int SUSPDAYS;
      public string WORKDAY;

      public ReviewTypeBaseData()
        : base(20)
      {
      }

      /// <summary>
      /// Gets the column index for a given column name.
      /// </summary>
      /// <param name="name">The name of the column.</param>
      /// <returns>The column index.</returns>
      public override int GetColumnIndex(string name)
      {
        int nRetVal = -1;

        switch(name.ToUpper())
        {
          case "ADDBY":  // AddedBy
            nRetVal = 0; break;
          case "ADDCONDFRMLA":  // AddOnConditionFormula
            nRetVal = 1; break;
          case "ADDDTTM":  // AddedDateTime
            nRetVal = 2; break;
          case "APTRADEDEFNKEY":  // LicenseType
            nRetVal = 3; break;
          case "APTRADEPROCESSSTATEKEY":  // AddOnProcessState
            nRetVal = 4; break;
          case "APTRADEREVIEWTYPEKEY":  // ReviewTypeKey
            nRetVal = 5; break;
          case "ASSGNGRPFRMLA":  // AssignmentGroupFormula
            nRetVal = 6; break;
          case "COMMENTS":  // Comments
            nRetVal = 7; break;
          case "COMMENTS_SEARCH":
            nRetVal = 8; break;
          case "DEPT":  // Department
            nRetVal = 9; break;
          case "DESCRIPT":  // Description
            nRetVal = 10; break;
          case "DPDESC":  // DynamicPORTALDescription
            nRetVal = 11; break;
          case "EFFDATE":  // EffectiveDate
            nRetVal = 12; break;
          case "EXPDATE":  // ExpireDate
            nRetVal = 13; break;
          case "INTERNALONLYFLAG":  // IsInternalOnly
            nRetVal = 14; break;
          case "MODBY":  // LastModifiedBy
            nRetVal = 15; break;
          case "MODDTTM":  // LastModifiedDateTime
            nRetVal = 16; break;
          case "REVIEWTYPE":  // Code
            nRetVal = 17; break;
          case "SUSPDAYS":  // DueByDays
            nRetVal = 18; break;
          case "WORKDAY":  // IsDueOnWorkDays
            nRetVal = 19; break;
        }
        return nRetVal;
      }

      /// <summary>
      /// Copies variables from one instance to another.
      /// </summary>
      /// <param name="from">The instance to copy from.</param>
      /// <param name="to">The instance to copy to.</param>
      protected override void Copy(ReviewTypeBaseData from, ReviewTypeBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDCONDFRMLA = from.ADDCONDFRMLA;
        to.ADDDTTM = from.ADDDTTM;
        to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
        to.APTRADEPROCESSSTATEKEY = from.APTRADEPROCESSSTATEKEY;
        to.APTRADEREVIEWTYPEKEY = from.APTRADEREVIEWTYPEKEY;
        to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.DEPT = from.DEPT;
        to.DESCRIPT = from.DESCRIPT;
        to.DPDESC = from.DPDESC;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.REVIEWTYPE = from.REVIEWTYPE;
        to.SUSPDAYS = from.SUSPDAYS;
        to.WORKDAY = from.WORKDAY;
      }
    }
    #endregion

    // The data store for the Business Object
    private ReviewTypeBaseData _reviewTypeBaseData = new ReviewTypeBaseData();
    protected static SchemaTable m_SchemaTable;

    #region Object Property Interfaces
    /// <summary>
    /// AddOnConditionFormula property.
    /// </summary>
    public virtual Welririx.Core.IEventHandler AddOnConditionFormula
    {
      get
      {
        if(CanAutoLoad("ADDCONDFRMLA"))
          LoadByKey();

        Result result = null;
        IComponent res = null;

        if(_reviewTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
        {
          _reviewTypeBaseData.ADDCONDFRMLA = 1;
          _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
        }

        result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref res, true);
        if(result[0].Code == 30)
          ((Welririx.Core.IEventHandler)res).HandlerKey = _reviewTypeBaseData.ADDCONDFRMLA;
        else if(res != null)
        {  // We did have a valid Underlying Key
          _reviewTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandler)res).HandlerKey;
          InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
        }

        return (Welririx.Core.IEventHandler)res;
      }
      set
      {
        if(CanAutoLoad("ADDCONDFRMLA"))
          LoadByKey();

        bool notifyDirty = false;

        if(((null == value && _reviewTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (null != value && _reviewTypeBaseData.ADDCONDFRMLA != value.HandlerKey)))
        {
          _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
          notifyDirty = true;
        }

        if(null == value || value.HandlerKey == 0)
        {
          RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
          _reviewTypeBaseData.ADDCONDFRMLA = 1;
        }
        else
        {
          SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
          _reviewTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
        }
        _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");

        if(notifyDirty)
          InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
      }
    }

    /// <summary>
    /// AddOnProcessState property.
    /// </summary>
    public virtual ILicenseProcessState AddOnProcessState
    {
      get
      {
        if(CanAutoLoad("APTRADEPROCESSSTATEKEY"))
          LoadByKey();

        Result result = null;
        IComponent res = null;

        if(_reviewTypeBaseData.APTRADEPROCESSSTATEKEY == NullDefault.IntDefault)
        {
          _reviewTypeBaseData.APTRADEPROCESSSTATEKEY = 1;
          _reviewTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
        }

        result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", ref res, true);
        if(result[0].Code == 30)
          ((ILicenseProcessState)res).ProcessStateKey = _reviewTypeBaseData.APTRADEPROCESSSTATEKEY;
        else if(res != null)
        {  // We did have a valid Underlying Key
          _reviewTypeBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessState)res).ProcessStateKey;
          InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _reviewTypeBaseData.APTRADEPROCESSSTATEKEY);
        }

        return (ILicenseProcessState)res;
      }
      set
      {
        if(CanAutoLoad("APTRADEPROCESSSTATEKEY"))
          LoadByKey();

        bool notifyDirty = false;

        if(((null == value && _reviewTypeBaseData.APTRADEPROCESSSTATEKEY != NullDefault.IntDefault) || (null != value && _reviewTypeBaseData.APTRADEPROCESSSTATEKEY != value.ProcessStateKey)))
        {
          _reviewTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
          notifyDirty = true;
        }

        if(null == value || value.ProcessStateKey == 0)
        {
          RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState");
          _reviewTypeBaseData.APTRADEPROCESSSTATEKEY = 1;
        }
        else
        {
          SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", value);
          _reviewTypeBaseData.APTRADEPROCESSSTATEKEY = value.ProcessStateKey;
        }
        _reviewTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");

        if(notifyDirty)
          InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _reviewTypeBaseData.APTRADEPROCESSSTATEKEY);
      }
    }

    /// <summary>
    /// AssignmentGroupFormula property.
    /// </summary>
    public virtual Welririx.Core.IEventHandler AssignmentGroupFormula
    {
      get
      {
        if(CanAutoLoad("ASSGNGRPFRMLA"))
          LoadByKey();

        Result result = null;
        IComponent res = null;

        if(_reviewTypeBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault)
        {
          _reviewTypeBaseData.ASSGNGRPFRMLA = 1;
          _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
        }

        result = GetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", ref res, true);
        if(result[0].Code == 30)
          ((Welririx.Core.IEventHandler)res).HandlerKey = _reviewTypeBaseData.ASSGNGRPFRMLA;
        else if(res != null)
        {  // We did have a valid Underlying Key
          _reviewTypeBaseData.ASSGNGRPFRMLA = ((Welririx.Core.IEventHandler)res).HandlerKey;
          InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
        }

        return (Welririx.Core.IEventHandler)res;
      }
      set
      {
        if(CanAutoLoad("ASSGNGRPFRMLA"))
          LoadByKey();

        bool notifyDirty = false;

        if(((null == value && _reviewTypeBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault) || (null != value && _reviewTypeBaseData.ASSGNGRPFRMLA != value.HandlerKey)))
        {
          _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
          notifyDirty = true;
        }

        if(null == value || value.HandlerKey == 0)
        {
          RemoveChild("Welririx.Core.EventHandler", "AssignmentGroupFormula");
          _reviewTypeBaseData.ASSGNGRPFRMLA = 1;
        }
        else
        {
          SetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", value);
          _reviewTypeBaseData.ASSGNGRPFRMLA = value.HandlerKey;
        }
        _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");

        if(notifyDirty)
          InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
      }
    }

    /// <summary>
    /// Code property.
    /// </summary>
    public virtual string Code
    {
      get
      {
        if(CanAutoLoad("REVIEWTYPE"))
          LoadByKey();

        return _reviewTypeBaseData.REVIEWTYPE;
      }
      set
      {
        if(CanAutoLoad("REVIEWTYPE"))
          LoadByKey();

        bool notifyDirty = false;
        if(_reviewTypeBaseData.REVIEWTYPE != value)
        {
          _reviewTypeBaseData.SetDirty("REVIEWTYPE");
          notifyDirty = true;
          IsValid = false;

          if(IsEmptyValue(value))
            ReviewTypeKey = NullDefault.IntDefault;
        }

        if(IsEmptyValue(value))
        {
          _reviewTypeBaseData.SetNull("REVIEWTYPE");
          _reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
        }
        else
        {
          _reviewTypeBaseData.SetNotNull("REVIEWTYPE");
          _reviewTypeBaseData.REVIEWTYPE = value;
        }

        if(notifyDirty)
        {
          InternalOnPropertyChanged("REVIEWTYPE", _reviewTypeBaseData.REVIEWTYPE);
        }	
      }
    }

    /// <summary>
    /// Comments property.
    /// </summary>
    public virtual string Comments
    {
      get
      {
        if(CanAutoLoad("COMMENTS"))
          LoadByKey();

        return _reviewTypeBaseData.COMMENTS;
      }
      set
      {
        if(CanAutoLoad("COMMENTS"))
          LoadByKey();

        bool notifyDirty = false;
        if(_reviewTypeBaseData.COMMENTS != value)
        {
          _reviewTypeBaseData.SetDirty("COMMENTS");
          notifyDirty = true;
        }

        if(IsEmptyValue(value))
        {
          _reviewTypeBaseData.SetNull("COMMENTS");
          _reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _reviewTypeBaseData.SetNotNull("COMMENTS");
          _reviewTypeBaseData.COMMENTS = value;
        }

        if(notifyDirty)
        {
          InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
        }	
      }
    }

    /// <summary>
    /// Department property.
    /// </summary>
    public virtual Welririx.SELTAVO.TradeLicense.IDepartment Department
    {
      get
      {
        if(CanAutoLoad("DEPT"))
          LoadByKey();

        Result result = null;
        IComponent res = null;

        if(_reviewTypeBaseData.DEPT == NullDefault.StringDefault)
        {
          _reviewTypeBaseData.DEPT = " ";
          _reviewTypeBaseData.SetNotNull("DEPT");
        }

        result = GetChild("Welririx.SELTAVO.TradeLicense.Department", "Department", ref res, true);
        if(result[0].Code == 30)
          ((IComponentCode)res).Code = _reviewTypeBaseData.DEPT;
        else if(res != null)
        {  // We did have a valid Underlying Key
          _reviewTypeBaseData.DEPT = ((IComponentCode)res).Code;
          InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
        }

        return (Welririx.SELTAVO.TradeLicense.IDepartment)res;
      }
      set
      {
        if(CanAutoLoad("DEPT"))
          LoadByKey();

        bool notifyDirty = false;

        if(((null == value && _reviewTypeBaseData.DEPT != NullDefault.StringDefault) || (null != value && _reviewTypeBaseData.DEPT != value.Code)))
        {
          _reviewTypeBaseData.SetDirty("DEPT");
          notifyDirty = true;
        }

        if(null == value || value.Code == "")
        {
          RemoveChild("Welririx.SELTAVO.TradeLicense.Department", "Department");
          _reviewTypeBaseData.DEPT = " ";
        }
        else
        {
          SetChild("Welririx.SELTAVO.TradeLicense.Department", "Department", value);
          _reviewTypeBaseData.DEPT = value.Code;
        }
        _reviewTypeBaseData.SetNotNull("DEPT");

        if(notifyDirty)
          InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
      }
    }

    /// <summary>
    /// Description property.
    /// </summary>
    public virtual string Description
    {
      get
      {
        if(CanAutoLoad("DESCRIPT"))
          LoadByKey();

        return _reviewTypeBaseData.DESCRIPT;
      }
      set
      {
        if(CanAutoLoad("DESCRIPT"))
          LoadByKey();

        bool notifyDirty = false;
        if(_reviewTypeBaseData.DESCRIPT != value)
        {
          _reviewTypeBaseData.SetDirty("DESCRIPT");
          notifyDirty = true;
          IsValid = false;

          if(IsEmptyValue(value))
            ReviewTypeKey = NullDefault.IntDefault;
        }

        if(IsEmptyValue(value))
        {
          _reviewTypeBaseData.SetNull("DESCRIPT");
          _reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
        }
        else
        {
          _reviewTypeBaseData.SetNotNull("DESCRIPT");
          _reviewTypeBaseData.DESCRIPT = value;
        }

        if(notifyDirty)
        {
          InternalOnPropertyChanged("DESCRIPT", _reviewTypeBaseData.DESCRIPT);
        }	
      }
    }

    /// <summary>
    /// DueByDays property.
    /// </summary>
    public virtual int DueByDays
    {
      get
      {
        if(CanAutoLoad("SUSPDAYS"))
          LoadByKey();

        return _reviewTypeBaseData.SUSPDAYS;
      }
      set
      {
        if(CanAutoLoad("SUSPDAYS"))
          LoadByKey();

        bool notifyDirty = false;
        if(_reviewTypeBaseData.SUSPDAYS != value)
        {
          _reviewTypeBaseData.SetDirty("SUSPDAYS");
          notifyDirty = true;
        }

        if(IsEmptyValue(value))
        {
          _reviewTypeBaseData.SetNull("SUSPDAYS");
          _reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
        }
        else
        {
          _reviewTypeBaseData.SetNotNull("SUSPDAYS");
          _reviewTypeBaseData.SUSPDAYS = value;
        }

        if(notifyDirty)
        {
          InternalOnPropertyChanged("SUSPDAYS", _reviewTypeBaseData.SUSPDAYS);
        }	
      }
    }

    /// <summary>
    /// DynamicPORTALDescription property.
    /// </summary>
    public virtual string DynamicPORTALDescription
    {
      get
      {
        if(CanAutoLoad("DPDESC"))
          LoadByKey();

        return _reviewTypeBaseData.DPDESC;
      }
      set
      {
        if(CanAutoLoad("DPDESC"))
          LoadByKey();

        bool notifyDirty = false;
        if(_reviewTypeBaseData.DPDESC != value)
        {
          _reviewTypeBaseData.SetDirty("DPDESC");
          notifyDirty = true;
        }

        if(IsEmptyValue(value))
        {
          _reviewTypeBaseData.SetNull("DPDESC");
          _reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
        }
        else
        {
          _reviewTypeBaseData.SetNotNull("DPDESC");
          _reviewTypeBaseData.DPDESC = value;
        }

        if(notifyDirty)
        {
          InternalOnPropertyChanged("DPDESC", _reviewTypeBaseData.DPDESC);
        }	
      }
    }

    /// <summary>
    /// EffectiveDate property.
    /// </summary>
    public virtual DateTime EffectiveDate
    {
      get
      {
        if(CanAutoLoad("EFFDATE"))
          LoadByKey();

        return _reviewTypeBaseData.EFFDATE;
      }
      set
      {
        if(CanAutoLoad("EFFDATE"))
          LoadByKey();

        bool notifyDirty = false;
        if(_reviewTypeBaseData.EFFDATE != value)
        {
          _reviewTypeBaseData.SetDirty("EFFDATE");
          notifyDirty = true;
        }

        if(IsEmptyValue(value))
        {
          _reviewTypeBaseData.SetNull("EFFDATE");
          _reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _reviewTypeBaseData.SetNotNull("EFFDATE");
          _reviewTypeBaseData.EFFDATE = value;
        }

        if(notifyDirty)
        {
          InternalOnPropertyChanged("EFFDATE", _reviewTypeBaseData.EFFDATE);
        }	
      }
    }

    /// <summary>
    /// ExpireDate property.
    /// </summary>
    public virtual DateTime ExpireDate
    {
      get
      {
        if(CanAutoLoad("EXPDATE"))
          LoadByKey();

        return _reviewTypeBaseData.EXPDATE;
      }
      set
      {
        if(CanAutoLoad("EXPDATE"))
          LoadByKey();

        bool notifyDirty = false;
        if(_reviewTypeBaseData.EXPDATE != value)
        {
          _reviewTypeBaseData.SetDirty("EXPDATE");
          notifyDirty = true;
        }

        if(IsEmptyValue(value))
        {
          _reviewTypeBaseData.SetNull("EXPDATE");
          _reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _reviewTypeBaseData.SetNotNull("EXPDATE");
          _reviewTypeBaseData.EXPDATE = value;
        }

        if(notifyDirty)
        {
          InternalOnPropertyChanged("EXPDATE", _reviewTypeBaseData.EXPDATE);
        }	
      }
    }

    /// <summary>
    /// FeeTypes property.
    /// </summary>
    public virtual Welririx.SELTAVO.TradeLicense.IFeeReviewTypeLinkCollection FeeTypes
    {
      get
      {
        IComponent link;
        Result result = GetChild("Welririx.SELTAVO.TradeLicense.FeeReviewTypeLinkCollection", "FeeTypes", out link);
        if(result[0].Code == 30)
        {
          ((IFeeReviewTypeLinkCollection)link).ReviewType = _reviewTypeBaseData.APTRADEREVIEWTYPEKEY;
        }
        return (Welririx.SELTAVO.TradeLicense.IFeeReviewTypeLinkCollection)link;
      }
    }

    /// <summary>
    /// FilterGroupLinks property.
    /// </summary>
    public virtual Welririx.SELTAVO.TradeLicense.IReviewTypeGroupLinkCollection FilterGroupLinks
    {
      get
      {
        IComponent link;
        Result result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewTypeGroupLinkCollection", "FilterGroupLinks", out link);
        if(result[0].Code == 30)
        {
          ((IReviewTypeGroupLinkCollection)link).ReviewType = _reviewTypeBaseData.APTRADEREVIEWTYPEKEY;
        }
        return (Welririx.SELTAVO.TradeLicense.IReviewTypeGroupLinkCollection)link;
      }
    }

    /// <summary>
    /// IsDueOnWorkDays property.
    /// </summary>
    public virtual bool IsDueOnWorkDays
    {
      get
      {
        if(CanAutoLoad("WORKDAY"))
          LoadByKey();

        return _reviewTypeBaseData.WORKDAY == "Y";
      }
      set
      {
        if(CanAutoLoad("WORKDAY"))
          LoadByKey();

        bool notifyDirty = false;
        if(_reviewTypeBaseData.WORKDAY != (value ? "Y" : "N"))
        {
          _reviewTypeBaseData.SetDirty("WORKDAY");
          notifyDirty = true;
        }

        if(IsEmptyValue(value))
        {
          _reviewTypeBaseData.SetNull("WORKDAY");
          _reviewTypeBaseData.WORKDAY = "N";
        }
        else
        {
          _reviewTypeBaseData.SetNotNull("WORKDAY");
          _reviewTypeBaseData.WORKDAY = (value ? "Y" : "N");
        }

        if(notifyDirty)
        {
          InternalOnPropertyChanged("WORKDAY", _reviewTypeBaseData.WORKDAY);
        }	
      }
    }

    /// <summary>
    /// IsInternalOnly property.
    /// </summary>
    public virtual bool IsInternalOnly
    {
      get
      {
        if(CanAutoLoad("INTERNALONLYFLAG"))
          LoadByKey();

        return _reviewTypeBaseData.INTERNALONLYFLAG == "Y";
      }
      set
      {
        if(CanAutoLoad("INTERNALONLYFLAG"))
          LoadByKey();

        bool notifyDirty = false;
        if(_reviewTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
        {
          _reviewTypeBaseData.SetDirty("INTERNALONLYFLAG");
          notifyDirty = true;
        }

        if(IsEmptyValue(value))
        {
          _reviewTypeBaseData.SetNull("INTERNALONLYFLAG");
          _reviewTypeBaseData.INTERNALONLYFLAG = "N";
        }
        else
        {
          _reviewTypeBaseData.SetNotNull("INTERNALONLYFLAG");
          _reviewTypeBaseData.INTERNALONLYFLAG = (value ? "Y" : "N");
        }

        if(notifyDirty)
        {
          InternalOnPropertyChanged("INTERNALONLYFLAG", _reviewTypeBaseData.INTERNALONLYFLAG);
        }	
      }
    }

    /// <summary>
    /// LicenseType property.
    /// </summary>
    public virtual ILicenseType LicenseType
    {
      get
      {
        if(CanAutoLoad("APTRADEDEFNKEY"))
          LoadByKey();

        Result result = null;
        IComponent res = null;

        if(_reviewTypeBaseData.APTRADEDEFNKEY == NullDefault.IntDefault)
        {
          _reviewTypeBaseData.APTRADEDEFNKEY = 1;
          _reviewTypeBaseData.SetNotNull("APTRADEDEFNKEY");
        }

        result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", ref res, true);
        if(result[0].Code == 30)
          ((ILicenseType)res).LicenseTypeKey = _reviewTypeBaseData.APTRADEDEFNKEY;
        else if(res != null)
        {  // We did have a valid Underlying Key
          _reviewTypeBaseData.APTRADEDEFNKEY = ((ILicenseType)res).LicenseTypeKey;
          InternalOnPropertyChanged("APTRADEDEFNKEY", _reviewTypeBaseData.APTRADEDEFNKEY);
        }

        return (ILicenseType)res;
      }
      set
      {
        if(CanAutoLoad("APTRADEDEFNKEY"))
          LoadByKey();

        bool notifyDirty = false;

        if(((null == value && _reviewTypeBaseData.APTRADEDEFNKEY != NullDefault.IntDefault) || (null != value && _reviewTypeBaseData.APTRADEDEFNKEY != value.LicenseTypeKey)))
        {
          _reviewTypeBaseData.SetDirty("APTRADEDEFNKEY");
          notifyDirty = true;
          IsValid = false;

          if(IsEmptyValue(value))
            ReviewTypeKey = NullDefault.IntDefault;
        }

        if(null == value || value.LicenseTypeKey == 0)
        {
          RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType");
          _reviewTypeBaseData.APTRADEDEFNKEY = 1;
        }
        else
        {
          SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", value);
          _reviewTypeBaseData.APTRADEDEFNKEY = value.LicenseTypeKey;
        }
        _reviewTypeBaseData.SetNotNull("APTRADEDEFNKEY");

        if(notifyDirty)
          InternalOnPropertyChanged("APTRADEDEFNKEY", _reviewTypeBaseData.APTRADEDEFNKEY);
      }
    }

    /// <summary>
    /// ReviewDetailTypes property.
    /// </summary>
    public virtual Welririx.SELTAVO.TradeLicense.IReviewDetailTypeCollection ReviewDetailTypes
    {
      get
      {
        IComponent link;
        Result result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewDetailTypeCollection", "ReviewDetailTypes", out link);
        if(result[0].Code == 30)
        {
          ((IReviewDetailTypeCollection)link).ReviewType = _reviewTypeBaseData.APTRADEREVIEWTYPEKEY;
        }
        return (Welririx.SELTAVO.TradeLicense.IReviewDetailTypeCollection)link;
      }
    }

    /// <summary>
    /// ReviewTypeKey property.
    /// </summary>
    public virtual int ReviewTypeKey
    {
      get
      {
        return _reviewTypeBaseData.APTRADEREVIEWTYPEKEY;
      }
      set
      {
        bool notifyParent = false;
        bool notifyDirty = false;

        if(_reviewTypeBaseData.APTRADEREVIEWTYPEKEY != value)
        {
          _reviewTypeBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
          notifyDirty = true;
          IsValid = false;
          IsLoaded = false;
          notifyParent = true;
        }

        if(IsEmptyValue(value))
        {
          _reviewTypeBaseData.SetNull("APTRADEREVIEWTYPEKEY");
          _reviewTypeBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _reviewTypeBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
          _reviewTypeBaseData.APTRADEREVIEWTYPEKEY = value;
        }

        if(notifyParent)
          NotifyParent();

        if(notifyDirty)
        {
          InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewTypeBaseData.APTRADEREVIEWTYPEKEY);
        }		
      }
    }

    /// <summary>
    /// IsEffective property
    /// </summary>
    public override bool IsEffective
    {
      get
      {
        if(ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date)
        {
          if(EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date)
            return true;
        }

        return false;
      }
    }    

    /// <summary>
    /// SystemLicense property.
    /// </summary>
    public override String SystemLicense 
    {  
        get { return "SELTAVO Trade Licensing"; } 
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _reviewTypeBaseData;
      }
    }   
    #endregion

    /// <summary>
    /// Checks all the required fields (marked with ObjectRule) to see if they are null.
    /// </summary>
    /// <returns>The Result object indicating the first required field that's null.</returns>
    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;

      result = base.CheckAllRequired();

      if(IsNull("REVIEWTYPE")) 
      { 
        result = result.Add(new Result(3888006, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"Code", "ReviewType"} )));
      }

      if(IsNull("DESCRIPT")) 
      { 
        result = result.Add(new Result(3888005, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"Description", "ReviewType"} )));
      }

      return result;
    }
    /// <summary>
    /// Checks to see if its children are in the database.
    /// </summary>
    /// <returns>The Result object indicating the first child that's not in the database.</returns>
    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result res;

      result = base.CheckChildrenInDatabase();

      if(AddOnConditionFormula != null)
      {
        // is AddOnConditionFormula a valid Record?
        res = ((IComponent)AddOnConditionFormula).CheckInDatabase();
        if( !res.IsSuccess ) 
        { 
          result = result.Add(new Result(3888000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnConditionFormula"} )));
          result = result.Add(res);
        }
        else if( IsDirty("ADDCONDFRMLA") && !((IComponent)AddOnConditionFormula).IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnConditionFormula"} )));
        }
		    else
		    {
          // this is needed in case we have been disconnected from the server or are in standalone mode
          AddOnConditionFormula = AddOnConditionFormula;
        } 			
      }

      if(AddOnProcessState != null)
      {
        // is AddOnProcessState a valid Record?
        res = ((IComponent)AddOnProcessState).CheckInDatabase();
        if( !res.IsSuccess ) 
        { 
          result = result.Add(new Result(3888002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnProcessState"} )));
          result = result.Add(res);
        }
        else if( IsDirty("APTRADEPROCESSSTATEKEY") && !((IComponent)AddOnProcessState).IsEffective && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnProcessState"} )));
        }
		    else
		    {
          // this is needed in case we have been disconnected from the server or are in standalone mode
          AddOnProcessState = AddOnProcessState;
        } 			
      }

      if(AssignmentGroupFormula != null)
      {
        // is AssignmentGroupFormula a valid Record?
        res = ((IComponent)AssignmentGroupFormula).CheckInDatabase();
        if( !res.IsSuccess ) 
        { 
          result = result.Add(new Result(3888003, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssignmentGroupFormula"} )));
          result = result.Add(res);
        }
        else if( IsDirty("ASSGNGRPFRMLA") && !((IComponent)AssignmentGroupFormula).IsEffective && ((IReadOnlyComponent)AssignmentGroupFormula).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"AssignmentGroupFormula"} )));
        }
		    else
		    {
          // this is needed in case we have been disconnected from the server or are in standalone mode
          AssignmentGroupFormula = AssignmentGroupFormula;
        } 			
      }

      if(Department != null)
      {
        // is Department a valid Record?
        res = ((IComponent)Department).CheckInDatabase();
        if( !res.IsSuccess ) 
        { 
          result = result.Add(new Result(3888004, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Department"} )));
          result = result.Add(res);
        }
        else if( IsDirty("DEPT") && !((IComponent)Department).IsEffective && ((IReadOnlyComponent)Department).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Department"} )));
        }
		    else
		    {
          // this is needed in case we have been disconnected from the server or are in standalone mode
          Department = Department;
        } 			
      }

      if(LicenseType != null)
      {
        // is LicenseType a valid Record?
        res = ((IComponent)LicenseType).CheckInDatabase();
        if( !res.IsSuccess ) 
        { 
          result = result.Add(new Result(3888001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseType"} )));
          result = result.Add(res);
        }
        else if( IsDirty("APTRADEDEFNKEY") && !((IComponent)LicenseType).IsEffective && ((IReadOnlyComponent)LicenseType).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseType"} )));
        }
		    else
		    {
          // this is needed in case we have been disconnected from the server or are in standalone mode
          LicenseType = LicenseType;
        } 			
      }

      return result;
    }
    /// <summary> Gets the data value for a given column name.  The input name is NOT case sensetive.</summary>
    /// <param name="name">The name of the column to get.</param>
    /// <returns> The object containing the property</returns>
    public override object GetDataValue(string name)
    {
      object retVal = null;

      switch(name.ToUpper())
      {
        case "ADDBY":  // AddedBy
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.ADDBY; 
          break; 

        case "ADDCONDFRMLA":  // AddOnConditionFormula
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.ADDCONDFRMLA; 
          break; 

        case "ADDDTTM":  // AddedDateTime
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.ADDDTTM; 
          break; 

        case "APTRADEDEFNKEY":  // LicenseType
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.APTRADEDEFNKEY; 
          break; 

        case "APTRADEPROCESSSTATEKEY":  // AddOnProcessState
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.APTRADEPROCESSSTATEKEY; 
          break; 

        case "APTRADEREVIEWTYPEKEY":  // ReviewTypeKey
          retVal = _reviewTypeBaseData.APTRADEREVIEWTYPEKEY; 
          break; 

        case "ASSGNGRPFRMLA":  // AssignmentGroupFormula
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.ASSGNGRPFRMLA; 
          break; 

        case "COMMENTS":  // Comments
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.COMMENTS; 
          break; 

        case "COMMENTS_SEARCH":
          retVal = _reviewTypeBaseData.COMMENTS_SEARCH; 
          break; 

        case "DEPT":  // Department
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.DEPT; 
          break; 

        case "DESCRIPT":  // Description
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.DESCRIPT; 
          break; 

        case "DPDESC":  // DynamicPORTALDescription
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.DPDESC; 
          break; 

        case "EFFDATE":  // EffectiveDate
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.EFFDATE; 
          break; 

        case "EXPDATE":  // ExpireDate
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.EXPDATE; 
          break; 

        case "INTERNALONLYFLAG":  // IsInternalOnly
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.INTERNALONLYFLAG; 
          break; 

        case "MODBY":  // LastModifiedBy
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.MODBY; 
          break; 

        case "MODDTTM":  // LastModifiedDateTime
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.MODDTTM; 
          break; 

        case "REVIEWTYPE":  // Code
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.REVIEWTYPE; 
          break; 

        case "SUSPDAYS":  // DueByDays
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.SUSPDAYS; 
          break; 

        case "WORKDAY":  // IsDueOnWorkDays
          if(CanAutoLoad(name))
            LoadByKey();

          retVal = _reviewTypeBaseData.WORKDAY; 
          break; 

        default:
          retVal= base.GetDataValue(name);
          break; 
      }
      return retVal;
    }

    /// <summary>
    /// Gets the FKRelationships for the TRADEREVIEWTYPE table.
    /// </summary>
    /// <param name="oFKRelationships">The rule pool to add the FK rules to.</param>
    /// <returns>Result of loading the FKRelationships.</returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_TRADEREVIEWTYPE_ADDCONDFRML1"))
      {
        CRelation rel0 = new CRelation();
        rel0.Name = "FK_TRADEREVIEWTYPE_ADDCONDFRML";
        rel0.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
        rel0.FromKey = "ADDCONDFRMLA";
        rel0.ToProdFamAndTable = "Core.EVENTHANDLER";
        rel0.ToKey = "HANDLERKEY";
        rel0.CommonID = "ReviewTypes";
        oFKRelationships.Add("FK_TRADEREVIEWTYPE_ADDCONDFRML1", rel0);
      }

      if (!oFKRelationships.ContainsKey("FK_TRADEREVIEWTYPE_PROCSTATEKE1"))
      {
        CRelation rel0 = new CRelation();
        rel0.Name = "FK_TRADEREVIEWTYPE_PROCSTATEKE";
        rel0.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
        rel0.FromKey = "APTRADEPROCESSSTATEKEY";
        rel0.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
        rel0.ToKey = "APTRADEPROCESSSTATEKEY";
        rel0.CommonID = "ReviewTypes";
        oFKRelationships.Add("FK_TRADEREVIEWTYPE_PROCSTATEKE1", rel0);
      }

      if (!oFKRelationships.ContainsKey("FK_TRADEREVIEWTYPE_ASSGNGRPFRM1"))
      {
        CRelation rel0 = new CRelation();
        rel0.Name = "FK_TRADEREVIEWTYPE_ASSGNGRPFRM";
        rel0.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
        rel0.FromKey = "ASSGNGRPFRMLA";
        rel0.ToProdFamAndTable = "Core.EVENTHANDLER";
        rel0.ToKey = "HANDLERKEY";
        rel0.CommonID = "ReviewTypeAssignGroupFormula";
        oFKRelationships.Add("FK_TRADEREVIEWTYPE_ASSGNGRPFRM1", rel0);
      }

      if (!oFKRelationships.ContainsKey("FK_TRADEREVIEWTYPE_DEPT1"))
      {
        CRelation rel0 = new CRelation();
        rel0.Name = "FK_TRADEREVIEWTYPE_DEPT";
        rel0.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
        rel0.FromKey = "DEPT";
        rel0.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEDEPTCODE";
        rel0.ToKey = "CODE";
        rel0.CommonID = "ReviewTypes";
        oFKRelationships.Add("FK_TRADEREVIEWTYPE_DEPT1", rel0);
      }

      if (!oFKRelationships.ContainsKey("FK_TRADEREVIEWTYPE_APBLDDEFNKY1"))
      {
        CRelation rel0 = new CRelation();
        rel0.Name = "FK_TRADEREVIEWTYPE_APBLDDEFNKY";
        rel0.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
        rel0.FromKey = "APTRADEDEFNKEY";
        rel0.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
        rel0.ToKey = "APTRADEDEFNKEY";
        rel0.CommonID = "ReviewTypes";
        oFKRelationships.Add("FK_TRADEREVIEWTYPE_APBLDDEFNKY1", rel0);
      }
      return result;
    }
    private static object m_SchemaTableSync = new object();
    /// <summary>
    /// Gets the schema table for the TRADEREVIEWTYPE table
    /// </summary>
    /// <param name="oTable"></param>
    /// <returns>Result of loading the schema table.</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;

      // <summary>
      // This is the schema table that defines the object.
      // </summary>
      if(m_SchemaTable == null)
      {
        lock(m_SchemaTableSync)
        {
          if(m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "TRADEREVIEWTYPE";
            oTable.Owner = "SELTAVO_TradeLicense";
            oTable.CommonID = "ReviewType";
            oTable.ProductFamily = "SELTAVO.TradeLicense";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ReviewType";
            oTable.TableType = TableType.SYSTEM;
            SchemaColumn col;

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: ADDBY
            col = new SchemaColumn();
            col.Name = "ADDBY";
            col.CommonID = "AddedBy";
            col.DataType = "V";
            col.ParentObject = oTable;
            col.Length = 30;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: ADDDTTM
            col = new SchemaColumn();
            col.Name = "ADDDTTM";
            col.CommonID = "AddedDateTime";
            col.DataType = "T";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "GETDATE()";
            col.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: ADDCONDFRMLA
            col = new SchemaColumn();
            col.Name = "ADDCONDFRMLA";
            col.CommonID = "AddOnConditionFormula";
            col.DataType = "I";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "1";
            col.HasCheckConstraint = false;
            col.FKey = "Core.EVENTHANDLER";
            col.FKeyAsCommonID = "Core.EventHandler";
            col.FKeyColName = "HANDLERKEY";
            oTable.Columns.Add("ADDCONDFRMLA",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: APTRADEPROCESSSTATEKEY
            col = new SchemaColumn();
            col.Name = "APTRADEPROCESSSTATEKEY";
            col.CommonID = "AddOnProcessState";
            col.DataType = "I";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "1";
            col.HasCheckConstraint = false;
            col.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
            col.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
            col.FKeyColName = "APTRADEPROCESSSTATEKEY";
            oTable.Columns.Add("APTRADEPROCESSSTATEKEY",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: ASSGNGRPFRMLA
            col = new SchemaColumn();
            col.Name = "ASSGNGRPFRMLA";
            col.CommonID = "AssignmentGroupFormula";
            col.DataType = "I";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "1";
            col.HasCheckConstraint = false;
            col.FKey = "Core.EVENTHANDLER";
            col.FKeyAsCommonID = "Core.EventHandler";
            col.FKeyColName = "HANDLERKEY";
            oTable.Columns.Add("ASSGNGRPFRMLA",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: REVIEWTYPE
            col = new SchemaColumn();
            col.Name = "REVIEWTYPE";
            col.CommonID = "Code";
            col.DataType = "V";
            col.ParentObject = oTable;
            col.Length = 10;
            col.UseSearchOrder = 1;
            col.ShowSearchOrder = 1;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            col.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("Code");
            oTable.Columns.Add("REVIEWTYPE",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: COMMENTS
            col = new SchemaColumn();
            col.Name = "COMMENTS";
            col.CommonID = "Comments";
            col.DataType = "L";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: COMMENTS_SEARCH
            col = new SchemaColumn();
            col.Name = "COMMENTS_SEARCH";
            col.CommonID = "";
            col.DataType = "V";
            col.ParentObject = oTable;
            col.Length = 2000;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS_SEARCH",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: DEPT
            col = new SchemaColumn();
            col.Name = "DEPT";
            col.CommonID = "Department";
            col.DataType = "V";
            col.ParentObject = oTable;
            col.Length = 10;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = " ";
            col.HasCheckConstraint = false;
            col.FKey = "SELTAVO.TradeLicense.TRADEDEPTCODE";
            col.FKeyAsCommonID = "SELTAVO.TradeLicense.Department";
            col.FKeyColName = "CODE";
            oTable.Columns.Add("DEPT",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: DESCRIPT
            col = new SchemaColumn();
            col.Name = "DESCRIPT";
            col.CommonID = "Description";
            col.DataType = "V";
            col.ParentObject = oTable;
            col.Length = 300;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            col.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("Description");
            oTable.Columns.Add("DESCRIPT",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: SUSPDAYS
            col = new SchemaColumn();
            col.Name = "SUSPDAYS";
            col.CommonID = "DueByDays";
            col.DataType = "I";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            oTable.Columns.Add("SUSPDAYS",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: DPDESC
            col = new SchemaColumn();
            col.Name = "DPDESC";
            col.CommonID = "DynamicPORTALDescription";
            col.DataType = "V";
            col.ParentObject = oTable;
            col.Length = 300;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            oTable.Columns.Add("DPDESC",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: EFFDATE
            col = new SchemaColumn();
            col.Name = "EFFDATE";
            col.CommonID = "EffectiveDate";
            col.DataType = "T";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: EXPDATE
            col = new SchemaColumn();
            col.Name = "EXPDATE";
            col.CommonID = "ExpireDate";
            col.DataType = "T";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: WORKDAY
            col = new SchemaColumn();
            col.Name = "WORKDAY";
            col.CommonID = "IsDueOnWorkDays";
            col.DataType = "V";
            col.ParentObject = oTable;
            col.Length = 1;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = true;
            oTable.Columns.Add("WORKDAY",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: INTERNALONLYFLAG
            col = new SchemaColumn();
            col.Name = "INTERNALONLYFLAG";
            col.CommonID = "IsInternalOnly";
            col.DataType = "V";
            col.ParentObject = oTable;
            col.Length = 1;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = true;
            oTable.Columns.Add("INTERNALONLYFLAG",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: MODBY
            col = new SchemaColumn();
            col.Name = "MODBY";
            col.CommonID = "LastModifiedBy";
            col.DataType = "V";
            col.ParentObject = oTable;
            col.Length = 30;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: MODDTTM
            col = new SchemaColumn();
            col.Name = "MODDTTM";
            col.CommonID = "LastModifiedDateTime";
            col.DataType = "T";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: APTRADEDEFNKEY
            col = new SchemaColumn();
            col.Name = "APTRADEDEFNKEY";
            col.CommonID = "LicenseType";
            col.DataType = "I";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "1";
            col.HasCheckConstraint = false;
            col.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
            col.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
            col.FKeyColName = "APTRADEDEFNKEY";
            col.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("LicenseType");
            oTable.Columns.Add("APTRADEDEFNKEY",col);

            /////////////////////////////////////////////////////////////////////////////////////
            // Schema column Item: APTRADEREVIEWTYPEKEY
            col = new SchemaColumn();
            col.Name = "APTRADEREVIEWTYPEKEY";
            col.CommonID = "ReviewTypeKey";
            col.DataType = "I";
            col.ParentObject = oTable;
            col.Length = 0;
            col.UseSearchOrder = 0;
            col.ShowSearchOrder = 0;
            col.DefaultValue = "";
            col.HasCheckConstraint = false;
            col.Key = "PRIMARY";
            col.RefTable = "ZEQ_TRADEREVIEWTYPE";
            oTable.PrimaryKeyColl.Add("APTRADEREVIEWTYPEKEY");
            oTable.Columns.Add("APTRADEREVIEWTYPEKEY",col);
        m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return result;
    }
    /// <summary>
    /// Gets the schema table for the TRADEREVIEWTYPE table.
    /// Result = Result.Success if the table is loaded.
    ///          Result = Result.Failure otherwise.
    /// </summary>
    /// <returns>Result of loading the schema table.</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;

      // Call method which extends all the columns in this class
      result = GetSchemaTable(out oTable);
      if(result.IsSuccess)
        result = base.AppendParentClassColumnsToSchema(ref oTable);

      return result;
    }

    /// <summary>
    /// Gets the table name for the related collection, Common ID based.
    /// </summary>
    /// <param name="sFKCommonID">The common ID.</param>
    /// <returns>The table name.</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      switch(sFKCommonID)
      {
        case "FeeTypes":
          return "SELTAVO.TradeLicense.FeeReviewTypeLink";

        case "ReviewDetailTypes":
          return "SELTAVO.TradeLicense.ReviewDetailType";

        case "FilterGroupLinks":
          return "SELTAVO.TradeLicense.ReviewTypeGroupLink";

      }
      return null;
    }
    /// <summary> Sets the data value for a given column name.  The input name is NOT case sensetive.</summary>
    /// <param name="name">The name of the column to set.</param>
    /// <param name="value">The value to set the column to.</param>
    /// <returns>Result = success if the pool is filled.
    ///                   = failure otherwise.</returns>
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;

      switch(name.ToUpper())
      {
        case "ADDBY":  // AddedBy
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is string)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((string)value != _reviewTypeBaseData.ADDBY)
            {
              _reviewTypeBaseData.SetDirty("ADDBY");
              _reviewTypeBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _reviewTypeBaseData.ADDBY);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("ADDBY");
            else
              _reviewTypeBaseData.SetNotNull("ADDBY");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          break; 

        case "ADDCONDFRMLA":  // AddOnConditionFormula
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is System.Int32)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((int)value != _reviewTypeBaseData.ADDCONDFRMLA)
            {
              _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
              _reviewTypeBaseData.ADDCONDFRMLA = (int)value;
              InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("ADDCONDFRMLA");
            else
              _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
          break; 

        case "ADDDTTM":  // AddedDateTime
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is System.DateTime)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((DateTime)value != _reviewTypeBaseData.ADDDTTM)
            {
              _reviewTypeBaseData.SetDirty("ADDDTTM");
              _reviewTypeBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _reviewTypeBaseData.ADDDTTM);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("ADDDTTM");
            else
              _reviewTypeBaseData.SetNotNull("ADDDTTM");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
          break; 

        case "APTRADEDEFNKEY":  // LicenseType
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is System.Int32)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((int)value != _reviewTypeBaseData.APTRADEDEFNKEY)
            {
              _reviewTypeBaseData.SetDirty("APTRADEDEFNKEY");
              IsValid = false;

              _reviewTypeBaseData.APTRADEDEFNKEY = (int)value;
              InternalOnPropertyChanged("APTRADEDEFNKEY", _reviewTypeBaseData.APTRADEDEFNKEY);
              if(IsEmptyValue(value))
              {
                SetDataValue("APTRADEREVIEWTYPEKEY", NullDefault.IntDefault);
              }
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("APTRADEDEFNKEY");
            else
              _reviewTypeBaseData.SetNotNull("APTRADEDEFNKEY");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
          break; 

        case "APTRADEPROCESSSTATEKEY":  // AddOnProcessState
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is System.Int32)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((int)value != _reviewTypeBaseData.APTRADEPROCESSSTATEKEY)
            {
              _reviewTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
              _reviewTypeBaseData.APTRADEPROCESSSTATEKEY = (int)value;
              InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _reviewTypeBaseData.APTRADEPROCESSSTATEKEY);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
            else
              _reviewTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
          break; 

        case "APTRADEREVIEWTYPEKEY":  // ReviewTypeKey
          if(value is System.Int32)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((int)value != _reviewTypeBaseData.APTRADEREVIEWTYPEKEY)
            {
              _reviewTypeBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
              IsValid = false;
              IsLoaded = false;

              _reviewTypeBaseData.APTRADEREVIEWTYPEKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewTypeBaseData.APTRADEREVIEWTYPEKEY);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("APTRADEREVIEWTYPEKEY");
            else
              _reviewTypeBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
          break; 

        case "ASSGNGRPFRMLA":  // AssignmentGroupFormula
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is System.Int32)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((int)value != _reviewTypeBaseData.ASSGNGRPFRMLA)
            {
              _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
              _reviewTypeBaseData.ASSGNGRPFRMLA = (int)value;
              InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
            else
              _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
          break; 

        case "COMMENTS":  // Comments
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is string)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((string)value != _reviewTypeBaseData.COMMENTS)
            {
              _reviewTypeBaseData.SetDirty("COMMENTS");
              _reviewTypeBaseData.COMMENTS = (string)value;
              InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("COMMENTS");
            else
              _reviewTypeBaseData.SetNotNull("COMMENTS");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          break; 

        case "COMMENTS_SEARCH":
          if(value is string)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((string)value != _reviewTypeBaseData.COMMENTS_SEARCH)
            {
              _reviewTypeBaseData.SetDirty("COMMENTS_SEARCH");
              _reviewTypeBaseData.COMMENTS_SEARCH = (string)value;
              InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("COMMENTS_SEARCH");
            else
              _reviewTypeBaseData.SetNotNull("COMMENTS_SEARCH");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          break; 

        case "DEPT":  // Department
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is string)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((string)value != _reviewTypeBaseData.DEPT)
            {
              _reviewTypeBaseData.SetDirty("DEPT");
              _reviewTypeBaseData.DEPT = (string)value;
              InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("DEPT");
            else
              _reviewTypeBaseData.SetNotNull("DEPT");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          break; 

        case "DESCRIPT":  // Description
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is string)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((string)value != _reviewTypeBaseData.DESCRIPT)
            {
              _reviewTypeBaseData.SetDirty("DESCRIPT");
              IsValid = false;

              _reviewTypeBaseData.DESCRIPT = (string)value;
              InternalOnPropertyChanged("DESCRIPT", _reviewTypeBaseData.DESCRIPT);
              if(IsEmptyValue(value))
              {
                SetDataValue("APTRADEREVIEWTYPEKEY", NullDefault.IntDefault);
              }
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("DESCRIPT");
            else
              _reviewTypeBaseData.SetNotNull("DESCRIPT");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          break; 

        case "DPDESC":  // DynamicPORTALDescription
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is string)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((string)value != _reviewTypeBaseData.DPDESC)
            {
              _reviewTypeBaseData.SetDirty("DPDESC");
              _reviewTypeBaseData.DPDESC = (string)value;
              InternalOnPropertyChanged("DPDESC", _reviewTypeBaseData.DPDESC);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("DPDESC");
            else
              _reviewTypeBaseData.SetNotNull("DPDESC");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          break; 

        case "EFFDATE":  // EffectiveDate
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is System.DateTime)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((DateTime)value != _reviewTypeBaseData.EFFDATE)
            {
              _reviewTypeBaseData.SetDirty("EFFDATE");
              _reviewTypeBaseData.EFFDATE = (DateTime)value;
              InternalOnPropertyChanged("EFFDATE", _reviewTypeBaseData.EFFDATE);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("EFFDATE");
            else
              _reviewTypeBaseData.SetNotNull("EFFDATE");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
          break; 

        case "EXPDATE":  // ExpireDate
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is System.DateTime)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((DateTime)value != _reviewTypeBaseData.EXPDATE)
            {
              _reviewTypeBaseData.SetDirty("EXPDATE");
              _reviewTypeBaseData.EXPDATE = (DateTime)value;
              InternalOnPropertyChanged("EXPDATE", _reviewTypeBaseData.EXPDATE);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("EXPDATE");
            else
              _reviewTypeBaseData.SetNotNull("EXPDATE");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
          break; 

        case "INTERNALONLYFLAG":  // IsInternalOnly
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is string)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((string)value != _reviewTypeBaseData.INTERNALONLYFLAG)
            {
              _reviewTypeBaseData.SetDirty("INTERNALONLYFLAG");
              _reviewTypeBaseData.INTERNALONLYFLAG = (string)value;
              InternalOnPropertyChanged("INTERNALONLYFLAG", _reviewTypeBaseData.INTERNALONLYFLAG);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("INTERNALONLYFLAG");
            else
              _reviewTypeBaseData.SetNotNull("INTERNALONLYFLAG");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          break; 

        case "MODBY":  // LastModifiedBy
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is string)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((string)value != _reviewTypeBaseData.MODBY)
            {
              _reviewTypeBaseData.SetDirty("MODBY");
              _reviewTypeBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _reviewTypeBaseData.MODBY);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("MODBY");
            else
              _reviewTypeBaseData.SetNotNull("MODBY");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          break; 

        case "MODDTTM":  // LastModifiedDateTime
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is System.DateTime)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((DateTime)value != _reviewTypeBaseData.MODDTTM)
            {
              _reviewTypeBaseData.SetDirty("MODDTTM");
              _reviewTypeBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _reviewTypeBaseData.MODDTTM);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("MODDTTM");
            else
              _reviewTypeBaseData.SetNotNull("MODDTTM");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
          break; 

        case "REVIEWTYPE":  // Code
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is string)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((string)value != _reviewTypeBaseData.REVIEWTYPE)
            {
              _reviewTypeBaseData.SetDirty("REVIEWTYPE");
              IsValid = false;

              _reviewTypeBaseData.REVIEWTYPE = (string)value;
              InternalOnPropertyChanged("REVIEWTYPE", _reviewTypeBaseData.REVIEWTYPE);
              if(IsEmptyValue(value))
              {
                SetDataValue("APTRADEREVIEWTYPEKEY", NullDefault.IntDefault);
              }
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("REVIEWTYPE");
            else
              _reviewTypeBaseData.SetNotNull("REVIEWTYPE");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          break; 

        case "SUSPDAYS":  // DueByDays
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is System.Int32)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((int)value != _reviewTypeBaseData.SUSPDAYS)
            {
              _reviewTypeBaseData.SetDirty("SUSPDAYS");
              _reviewTypeBaseData.SUSPDAYS = (int)value;
              InternalOnPropertyChanged("SUSPDAYS", _reviewTypeBaseData.SUSPDAYS);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("SUSPDAYS");
            else
              _reviewTypeBaseData.SetNotNull("SUSPDAYS");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
          break; 

        case "WORKDAY":  // IsDueOnWorkDays
          if(CanAutoLoad(name))
            LoadByKey();

          if(value is string)
          {
            // The existing property may be dirty.  So we have to check to see if we have to fire change events.
            if((string)value != _reviewTypeBaseData.WORKDAY)
            {
              _reviewTypeBaseData.SetDirty("WORKDAY");
              _reviewTypeBaseData.WORKDAY = (string)value;
              InternalOnPropertyChanged("WORKDAY", _reviewTypeBaseData.WORKDAY);
            }
            // The existing value might be null, so I must check for it here.
            if(IsEmptyValue(value))
              _reviewTypeBaseData.SetNull("WORKDAY");
            else
              _reviewTypeBaseData.SetNotNull("WORKDAY");
          }
          else
            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          break; 

        default:
          result = base.SetDataValue(name, value);
          break; 
      }
      return result;
    }

    /// <summary>
    /// SetDefaultValues sets all the member variables to their default values.
    /// </summary>
    public override void SetDefaultValues()
    {
      _reviewTypeBaseData.ADDBY = NullDefault.StringDefault;
      _reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
      _reviewTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _reviewTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
      // 1 is the default value for "APTRADEDEFNKEY"
      _reviewTypeBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
      // 1 is the default value for "APTRADEPROCESSSTATEKEY"
      _reviewTypeBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
      _reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
      // 1 is the default value for "ASSGNGRPFRMLA"
      _reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
      _reviewTypeBaseData.DEPT = NullDefault.StringDefault;
      // " " is the default value for "DEPT"
      _reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
      _reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
      _reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _reviewTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
      _reviewTypeBaseData.MODBY = NullDefault.StringDefault;
      _reviewTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
      _reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
      _reviewTypeBaseData.WORKDAY = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
  }
}
