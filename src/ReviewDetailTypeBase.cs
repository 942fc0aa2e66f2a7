using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.SecurityManagement.UserManagement;
using Welririx.Core.AccessControl;

namespace Welririx.SELTAVO.TradeLicense {
  /// <summary>
  /// This generated class <code>ReviewDetailTypeBase</code> is the base class for <code><see cref="ReviewDetailType"/></code> 
  /// in the SELTAVO.TradeLicense product family.
  /// <p></p>
  /// This type implements the <see cref="IReviewDetailTypeBase"/>.
  /// </summary>
  /// <remarks>
  /// This type is a generated base type. Changes made to this file will be lost 
  /// during the next generation. If you need to add or modify any features of this type,
  /// you should make changes to the derived class <see cref="ReviewDetailType"/> 
  /// in the file ReviewDetailType.cs, which will not be overwritten. You should never need 
  /// to make any changes to this type.
  /// <p></p>
  /// This type encapsulates the business rules for: 
  /// <br></br>&#xb7; The table <b>TRADEREVIEWDETAILTYPE</b> in the SELTAVO.TradeLicense product family. 
  /// 
  /// <p></p>
  /// <b>Table Description:</b> 
  /// <br></br>Defines the review detail types that can be available.
  /// <p></p>
  /// 
  /// </remarks>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
  public abstract class ReviewDetailTypeBase : Component, IReviewDetailTypeBase {

    protected static SchemaTable m_SchemaTable;
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public class ReviewDetailTypeBaseData : ComponentData<ReviewDetailTypeBaseData>  {
      public int ACCESSID;
      public string ADDBY;
      public int ADDCONDFRMLA;
      public DateTime ADDDTTM;
      public int APTRADEREVDTLTYPEKEY;
      public int APTRADEREVIEWTYPEKEY;
      public string CLASSNAME;
      public string DESCRIPT;
      public int DISPLAYORDER;
      public DateTime EFFDATE;
      public DateTime EXPDATE;
      public string MODBY;
      public DateTime MODDTTM;
      public string PAGEPATH;
      public ReviewDetailTypeBaseData() :base(14) {}
      
      public override int GetColumnIndex(string name) {
        int iRetVal = -1;
        switch(name.ToUpper()) {
          case "ACCESSID":
            iRetVal = 0;
            break;
          case "ADDBY":
            iRetVal = 1;
            break;
          case "ADDCONDFRMLA":
            iRetVal = 2;
            break;
          case "ADDDTTM":
            iRetVal = 3;
            break;
          case "APTRADEREVDTLTYPEKEY":
            iRetVal = 4;
            break;
          case "APTRADEREVIEWTYPEKEY":
            iRetVal = 5;
            break;
          case "CLASSNAME":
            iRetVal = 6;
            break;
          case "DESCRIPT":
            iRetVal = 7;
            break;
          case "DISPLAYORDER":
            iRetVal = 8;
            break;
          case "EFFDATE":
            iRetVal = 9;
            break;
          case "EXPDATE":
            iRetVal = 10;
            break;
          case "MODBY":
            iRetVal = 11;
            break;
          case "MODDTTM":
            iRetVal = 12;
            break;
          case "PAGEPATH":
            iRetVal = 13;
            break;
        }
        return iRetVal;
      }

      protected override void Copy(ReviewDetailTypeBaseData from, ReviewDetailTypeBaseData to) {
        to.ACCESSID = from.ACCESSID;
        to.ADDBY = from.ADDBY;
        to.ADDCONDFRMLA = from.ADDCONDFRMLA;
        to.ADDDTTM = from.ADDDTTM;
        to.APTRADEREVDTLTYPEKEY = from.APTRADEREVDTLTYPEKEY;
        to.APTRADEREVIEWTYPEKEY = from.APTRADEREVIEWTYPEKEY;
        to.CLASSNAME = from.CLASSNAME;
        to.DESCRIPT = from.DESCRIPT;
        to.DISPLAYORDER = from.DISPLAYORDER;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.PAGEPATH = from.PAGEPATH;
      }
    }
    private ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBaseData(); 
    /// <summary>
    /// Constructor
    /// </summary>
    public ReviewDetailTypeBase() {
      m_sTableName="TRADEREVIEWDETAILTYPE";
      KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVDTLTYPEKEY"));
      ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWTYPEKEY", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));
      SetDefaultValues();
    } // constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public ReviewDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context) {
      m_sTableName="TRADEREVIEWDETAILTYPE";
      KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVDTLTYPEKEY"));
      ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWTYPEKEY", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));
      SetDefaultValues();
    } // constructor
    
    /// <summary>Get the <see cref="Core.AccessControl.AccessItem"/> in a one-to-one unidirectional relationship.</summary>
    public virtual Core.AccessControl.IAccessItem AccessItem {
      get {
        if (CanAutoLoad("ACCESSID")) LoadByKey();
        Result arrChildResult = null;
        IComponent oChild = null;
        if (_reviewDetailTypeBaseData.ACCESSID == NullDefault.IntDefault) {
          _reviewDetailTypeBaseData.ACCESSID = 1;
          _reviewDetailTypeBaseData.SetNotNull("ACCESSID");
        }

        arrChildResult = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem" , out oChild);
        if ((arrChildResult[0].Code == 30)) { // child does not exist, but is needed by Properties, initialize a new child
          ((Core.AccessControl.IAccessItemBase)((Core.AccessControl.IAccessItem)oChild)).AccessId = _reviewDetailTypeBaseData.ACCESSID;
        }
        else if (oChild != null) {
          _reviewDetailTypeBaseData.ACCESSID = ((Core.AccessControl.IAccessItemBase)((Core.AccessControl.IAccessItem)oChild)).AccessId;
          InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
        }
        return (Core.AccessControl.IAccessItem)oChild;
      }
      set {
        if (CanAutoLoad("ACCESSID")) LoadByKey();
        bool bNotify = false;
        if ((value == null && _reviewDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) || (value != null && _reviewDetailTypeBaseData.ACCESSID != ((Core.AccessControl.IAccessItemBase)value).AccessId)) {
          _reviewDetailTypeBaseData.SetDirty("ACCESSID");
          bNotify = true;
        }
        if (value == null || ((Core.AccessControl.IAccessItemBase)value).AccessId == 0) { 
          RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
          _reviewDetailTypeBaseData.ACCESSID = 1;
        }
        else { 
          SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", (IComponent)value);
          _reviewDetailTypeBaseData.ACCESSID = ((Core.AccessControl.IAccessItemBase)value).AccessId;
        }
        _reviewDetailTypeBaseData.SetNotNull("ACCESSID");

        if (bNotify) InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
      }
    }

    /// <summary>Get the <see cref="Core.EventHandler"/> in a one-to-one unidirectional relationship.</summary>
    public virtual Core.IEventHandler AddOnConditionFormula {
      get {
        if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
        Result arrChildResult = null;
        IComponent oChild = null;
        if (_reviewDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault) {
          _reviewDetailTypeBaseData.ADDCONDFRMLA = 1;
          _reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
        }

        arrChildResult = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula" , out oChild);
        if ((arrChildResult[0].Code == 30)) { // child does not exist, but is needed by Properties, initialize a new child
          ((Core.IEventHandlerBase)((Core.IEventHandler)oChild)).HandlerKey = _reviewDetailTypeBaseData.ADDCONDFRMLA;
        }
        else if (oChild != null) {
          _reviewDetailTypeBaseData.ADDCONDFRMLA = ((Core.IEventHandlerBase)((Core.IEventHandler)oChild)).HandlerKey;
          InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
        }
        return (Core.IEventHandler)oChild;
      }
      set {
        if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
        bool bNotify = false;
        if ((value == null && _reviewDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _reviewDetailTypeBaseData.ADDCONDFRMLA != ((Core.IEventHandlerBase)value).HandlerKey)) {
          _reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
          bNotify = true;
        }
        if (value == null || ((Core.IEventHandlerBase)value).HandlerKey == 0) { 
          RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
          _reviewDetailTypeBaseData.ADDCONDFRMLA = 1;
        }
        else { 
          SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)value);
          _reviewDetailTypeBaseData.ADDCONDFRMLA = ((Core.IEventHandlerBase)value).HandlerKey;
        }
        _reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");

        if (bNotify) InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
      }
    }

    public virtual string ClassName  {
      get {
        if (CanAutoLoad("CLASSNAME")) LoadByKey();
        return _reviewDetailTypeBaseData.CLASSNAME ;
      }
      set {
        if (CanAutoLoad("CLASSNAME")) LoadByKey();
        bool bNotify = false;
        if (_reviewDetailTypeBaseData.CLASSNAME != value) {
          _reviewDetailTypeBaseData.SetDirty("CLASSNAME");
          bNotify = true;
        }
        if (IsEmptyValue(value)) { 
          _reviewDetailTypeBaseData.SetNull("CLASSNAME");
          _reviewDetailTypeBaseData.CLASSNAME  = NullDefault.StringDefault;
        }
        else {
          _reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
          _reviewDetailTypeBaseData.CLASSNAME  = value;
        }
        if (bNotify) InternalOnPropertyChanged("CLASSNAME", _reviewDetailTypeBaseData.CLASSNAME);
      }
    }

    public virtual string Description  {
      get {
        if (CanAutoLoad("DESCRIPT")) LoadByKey();
        return _reviewDetailTypeBaseData.DESCRIPT ;
      }
      set {
        if (CanAutoLoad("DESCRIPT")) LoadByKey();
        bool bNotify = false;
        if (_reviewDetailTypeBaseData.DESCRIPT != value) {
          _reviewDetailTypeBaseData.SetDirty("DESCRIPT");
          bNotify = true;
        }
        if (IsEmptyValue(value)) { 
          _reviewDetailTypeBaseData.SetNull("DESCRIPT");
          _reviewDetailTypeBaseData.DESCRIPT  = NullDefault.StringDefault;
        }
        else {
          _reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
          _reviewDetailTypeBaseData.DESCRIPT  = value;
        }
        if (bNotify) InternalOnPropertyChanged("DESCRIPT", _reviewDetailTypeBaseData.DESCRIPT);
      }
    }

    public virtual int DisplayOrder  {
      get {
        if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
        return _reviewDetailTypeBaseData.DISPLAYORDER ;
      }
      set {
        if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
        bool bNotify = false;
        if (_reviewDetailTypeBaseData.DISPLAYORDER != value) {
          _reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
          bNotify = true;
        }
        if (IsEmptyValue(value)) { 
          _reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
          _reviewDetailTypeBaseData.DISPLAYORDER  = NullDefault.IntDefault;
        }
        else {
          _reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
          _reviewDetailTypeBaseData.DISPLAYORDER  = value;
        }
        if (bNotify) InternalOnPropertyChanged("DISPLAYORDER", _reviewDetailTypeBaseData.DISPLAYORDER);
      }
    }

    public virtual DateTime EffectiveDate  {
      get {
        if (CanAutoLoad("EFFDATE")) LoadByKey();
        return _reviewDetailTypeBaseData.EFFDATE ;
      }
      set {
        if (CanAutoLoad("EFFDATE")) LoadByKey();
        bool bNotify = false;
        if (_reviewDetailTypeBaseData.EFFDATE != value) {
          _reviewDetailTypeBaseData.SetDirty("EFFDATE");
          bNotify = true;
        }
        if (IsEmptyValue(value)) { 
          _reviewDetailTypeBaseData.SetNull("EFFDATE");
          _reviewDetailTypeBaseData.EFFDATE  = NullDefault.DateTimeDefault;
        }
        else {
          _reviewDetailTypeBaseData.SetNotNull("EFFDATE");
          _reviewDetailTypeBaseData.EFFDATE  = value;
        }
        if (bNotify) InternalOnPropertyChanged("EFFDATE", _reviewDetailTypeBaseData.EFFDATE);
      }
    }

    public virtual DateTime ExpireDate  {
      get {
        if (CanAutoLoad("EXPDATE")) LoadByKey();
        return _reviewDetailTypeBaseData.EXPDATE ;
      }
      set {
        if (CanAutoLoad("EXPDATE")) LoadByKey();
        bool bNotify = false;
        if (_reviewDetailTypeBaseData.EXPDATE != value) {
          _reviewDetailTypeBaseData.SetDirty("EXPDATE");
          bNotify = true;
        }
        if (IsEmptyValue(value)) { 
          _reviewDetailTypeBaseData.SetNull("EXPDATE");
          _reviewDetailTypeBaseData.EXPDATE  = NullDefault.DateTimeDefault;
        }
        else {
          _reviewDetailTypeBaseData.SetNotNull("EXPDATE");
          _reviewDetailTypeBaseData.EXPDATE  = value;
        }
        if (bNotify) InternalOnPropertyChanged("EXPDATE", _reviewDetailTypeBaseData.EXPDATE);
      }
    }

    public virtual string PagePath  {
      get {
        if (CanAutoLoad("PAGEPATH")) LoadByKey();
        return _reviewDetailTypeBaseData.PAGEPATH ;
      }
      set {
        if (CanAutoLoad("PAGEPATH")) LoadByKey();
        bool bNotify = false;
        if (_reviewDetailTypeBaseData.PAGEPATH != value) {
          _reviewDetailTypeBaseData.SetDirty("PAGEPATH");
          bNotify = true;
        }
        if (IsEmptyValue(value)) { 
          _reviewDetailTypeBaseData.SetNull("PAGEPATH");
          _reviewDetailTypeBaseData.PAGEPATH  = NullDefault.StringDefault;
        }
        else {
          _reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
          _reviewDetailTypeBaseData.PAGEPATH  = value;
        }
        if (bNotify) InternalOnPropertyChanged("PAGEPATH", _reviewDetailTypeBaseData.PAGEPATH);
      }
    }

    /// <summary>Get the <see cref="TradeLicense.ReviewDetail"/> in a one-to-many unidirectional relationship.</summary>
    public virtual IReviewDetailCollection ReviewDetailType {
      get {
        IComponent oChild;
        Result arrChildResult = GetChild("Welririx.SELTAVO.TradeLicense.ReviewDetailCollection", "ReviewDetailType", out oChild);
        if ((arrChildResult[0].Code == 30)) { // child does not exist, but is needed by Properties, initialize a new child
          ((IReviewDetailCollectionBase)((IReviewDetailCollection)oChild)).ReviewDetailType = _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY;
        }
        return (IReviewDetailCollection)oChild;
      }
    }

    public virtual int ReviewDetailTypeKey  {
      get {
        return _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY ;
      }
      set {
        bool bNotify = false;
        bool bNotifyControls = false;
        if (_reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY != value) {
          _reviewDetailTypeBaseData.SetDirty("APTRADEREVDTLTYPEKEY");
          bNotifyControls = true;
          IsValid = false; // ensure validation if required fields are filled
          IsLoaded = false; // fields are no longer valokey of record
          bNotify = true;
        }
        if (IsEmptyValue(value)) { 
          _reviewDetailTypeBaseData.SetNull("APTRADEREVDTLTYPEKEY");
          _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY  = NullDefault.IntDefault;
        }
        else {
          _reviewDetailTypeBaseData.SetNotNull("APTRADEREVDTLTYPEKEY");
          _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY  = value;
        }
        if (bNotify) NotifyParent();
        if (bNotifyControls) InternalOnPropertyChanged("APTRADEREVDTLTYPEKEY", _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY);
      }
    }

    /// <summary>Get the <see cref="TradeLicense.ReviewType"/> in a one-to-one unidirectional relationship.</summary>
    public virtual IReviewType ReviewType {
      get {
        if (CanAutoLoad("APTRADEREVIEWTYPEKEY")) LoadByKey();
        Result arrChildResult = null;
        IComponent oChild = null;
        if (_reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY == NullDefault.IntDefault) {
          _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY = 1;
          _reviewDetailTypeBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
        }

        arrChildResult = GetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType" , out oChild);
        if ((arrChildResult[0].Code == 30)) { // child does not exist, but is needed by Properties, initialize a new child
          ((IReviewTypeBase)((IReviewType)oChild)).ReviewTypeKey = _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY;
        }
        else if (oChild != null) {
          _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY = ((IReviewTypeBase)((IReviewType)oChild)).ReviewTypeKey;
          InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY);
        }
        return (IReviewType)oChild;
      }
      set {
        if (CanAutoLoad("APTRADEREVIEWTYPEKEY")) LoadByKey();
        bool bNotify = false;
        if ((value == null && _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY != NullDefault.IntDefault) || (value != null && _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey)) {
          _reviewDetailTypeBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
          bNotify = true;
        }
        if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0) { 
          RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType");
          _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY = 1;
        }
        else { 
          SetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", (IComponent)value);
          _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
        }
        _reviewDetailTypeBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");

        if (bNotify) InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY);
      }
    }

    /// <summary>Indicates whether the component is effective. </summary>
    /// <returns>Returns <b>true</b> if the record is effective, otherwise <b>false</b>.</returns>	
    ///  <remarks>If the effective date is not null, the record is effective if its effective date is today or a previous date. 
    /// If the expiry date is not null, the record is effective if its expiry date is today or a future date. 
    /// If no dates are assigned, the record is effective.</remarks>
    public override bool IsEffective { 
      get { 
        return !(ExpireDate != NullDefault.DateTimeDefault && 
                 ExpireDate.Date < System.DateTime.Now.Date) &&
               !(EffectiveDate != NullDefault.DateTimeDefault && 
                 EffectiveDate.Date > System.DateTime.Now.Date) ;
      }
    }
    /// <summary>Get the system license that the component is associated with. </summary>
    public override string SystemLicense {
      get {return "SELTAVO Trade Licensing";}
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.Component)]
    public override IComponentData UnderlyingDataStore { 
      get {
        return _reviewDetailTypeBaseData;
      }
    }

    // Enforce required per attributes specified by Business Services Layer
    protected override Result CheckAllRequired() {
      Result oRequiredCheckResult = Result.Success;
      Result arrResult = Result.Success;
      oRequiredCheckResult = base.CheckAllRequired();
      if (IsNull("APTRADEREVDTLTYPEKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Inserted) {
        oRequiredCheckResult = oRequiredCheckResult.Add(new Result(3954002, ResultSeverity.SEVERITY_ERROR, 
          LoadLocalString("Component_ErrorRequired", new string[]{"ReviewDetailTypeKey","ReviewDetailType"})));
      }
      return oRequiredCheckResult;
    }

    /// <summary>
    /// Checks whether all lazy loaded child components are present in the database. 
    /// </summary>
    protected override Result CheckChildrenInDatabase() {
      Result oResult = Result.Success;
      Result arrResult = Result.Success;
      oResult = base.CheckChildrenInDatabase();
      if (AccessItem != null) {
        arrResult = ((IComponent)AccessItem).CheckInDatabase();
        if (!arrResult.IsSuccess) {
          oResult = oResult.Add(new Result(3954000, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AccessItem"})));
          oResult = oResult.Add(arrResult);
        }
        else if ((IsDirty("ACCESSID") && !((IComponent)AccessItem).IsEffective && ((IReadOnlyComponent)AccessItem).IsLoaded)) {
          oResult = oResult.Add(new Result(2029, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorNotEffective", new string[]{"AccessItem"})));
        }
        else {
          AccessItem = AccessItem;
        }
      }
      if (AddOnConditionFormula != null) {
        arrResult = ((IComponent)AddOnConditionFormula).CheckInDatabase();
        if (!arrResult.IsSuccess) {
          oResult = oResult.Add(new Result(3954001, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnConditionFormula"})));
          oResult = oResult.Add(arrResult);
        }
        else if ((IsDirty("ADDCONDFRMLA") && !((IComponent)AddOnConditionFormula).IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)) {
          oResult = oResult.Add(new Result(2029, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnConditionFormula"})));
        }
        else {
          AddOnConditionFormula = AddOnConditionFormula;
        }
      }
      if (ReviewType != null) {
        arrResult = ((IComponent)ReviewType).CheckInDatabase();
        if (!arrResult.IsSuccess) {
          oResult = oResult.Add(new Result(3954003, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReviewType"})));
          oResult = oResult.Add(arrResult);
        }
        else if ((IsDirty("APTRADEREVIEWTYPEKEY") && !((IComponent)ReviewType).IsEffective && ((IReadOnlyComponent)ReviewType).IsLoaded)) {
          oResult = oResult.Add(new Result(2029, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewType"})));
        }
        else {
          ReviewType = ReviewType;
        }
      }
      return oResult;
    } // CheckChildrenInDatabase

    // Retrieves the value of the component field according to the specified name.
    public override object GetDataValue(string name) {
      object oRetVal = null;
      switch(name.ToUpper()){
        case "ACCESSID":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.ACCESSID;
          break;
        case "ADDBY":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.ADDBY;
          break;
        case "ADDCONDFRMLA":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.ADDCONDFRMLA;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.ADDDTTM;
          break;
        case "APTRADEREVDTLTYPEKEY":
          oRetVal = _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY;
          break;
        case "APTRADEREVIEWTYPEKEY":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY;
          break;
        case "CLASSNAME":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.CLASSNAME;
          break;
        case "DESCRIPT":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.DESCRIPT;
          break;
        case "DISPLAYORDER":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.DISPLAYORDER;
          break;
        case "EFFDATE":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.EFFDATE;
          break;
        case "EXPDATE":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.EXPDATE;
          break;
        case "MODBY":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.MODDTTM;
          break;
        case "PAGEPATH":
          if (CanAutoLoad(name)) LoadByKey();
          oRetVal = _reviewDetailTypeBaseData.PAGEPATH;
          break;
        default:
          oRetVal = base.GetDataValue(name);
          break;
      }
      return oRetVal;
    }

    // GetFKRelationships - Obtains the foreign keys of the table
    public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
      Result oResult = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_TRADEREVIEWDETAILTYPE_ACCID1")) { 
        CRelation oFK = new CRelation();
        oFK.Name = "FK_TRADEREVIEWDETAILTYPE_ACCID";
        oFK.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWDETAILTYPE";
        oFK.FromKey = "ACCESSID";
        oFK.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
        oFK.ToKey = "ACCESSID";
        oFK.CommonID = "ReviewDetailTypeAccessItem";
       
        oFKRelationships.Add("FK_TRADEREVIEWDETAILTYPE_ACCID1", oFK);
      }
     
      if (!oFKRelationships.ContainsKey("FK_ADEREVIEWDETAILTYPE_36277_11")) { 
        CRelation oFK = new CRelation();
        oFK.Name = "FK_ADEREVIEWDETAILTYPE_36277_1";
        oFK.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWDETAILTYPE";
        oFK.FromKey = "ADDCONDFRMLA";
        oFK.ToProdFamAndTable = "Core.EVENTHANDLER";
        oFK.ToKey = "HANDLERKEY";
        oFK.CommonID = "AddOnConditionFormula";
       
        oFKRelationships.Add("FK_ADEREVIEWDETAILTYPE_36277_11", oFK);
      }
     
      if (!oFKRelationships.ContainsKey("FK_ADEREVIEWDETAILTYPE_36275_11")) { 
        CRelation oFK = new CRelation();
        oFK.Name = "FK_ADEREVIEWDETAILTYPE_36275_1";
        oFK.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWDETAILTYPE";
        oFK.FromKey = "APTRADEREVIEWTYPEKEY";
        oFK.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
        oFK.ToKey = "APTRADEREVIEWTYPEKEY";
        oFK.CommonID = "ReviewDetailTypes";
       
        oFKRelationships.Add("FK_ADEREVIEWDETAILTYPE_36275_11", oFK);
      }
     
      return oResult;
    }

    // GetSchemaTable - Gets the schema representation of the table
    public static Result GetSchemaTable(out SchemaTable oTable) {
      Result oResult = Result.Success;
      if (m_SchemaTable == null) {
        lock(m_SchemaTableSync) {
          if (m_SchemaTable == null) {
            oTable = new SchemaTable();
            oTable.Name = "TRADEREVIEWDETAILTYPE";
            oTable.Owner = "SELTAVO_TradeLicense";
            oTable.CommonID = "ReviewDetailType";
            oTable.ProductFamily = "SELTAVO.TradeLicense";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ReviewDetailType";
            oTable.TableType = TableType.CONTROL_TABLE;
            SchemaColumn oColumn;
            oColumn = new SchemaColumn();
            oColumn.Name = "ACCESSID";
            oColumn.CommonID = "AccessItem";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "1";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey="Core.AccessControl.ACCESSITEMS";
            oColumn.FKeyAsCommonID="Core.AccessControl.AccessItem";
            oColumn.FKeyColName="ACCESSID";
            oTable.Columns.Add("ACCESSID", oColumn);
            oColumn = new SchemaColumn();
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
            oColumn = new SchemaColumn();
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
            oColumn = new SchemaColumn();
            oColumn.Name = "ADDCONDFRMLA";
            oColumn.CommonID = "AddOnConditionFormula";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "1";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey="Core.EVENTHANDLER";
            oColumn.FKeyAsCommonID="Core.EventHandler";
            oColumn.FKeyColName="HANDLERKEY";
            oTable.Columns.Add("ADDCONDFRMLA", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "CLASSNAME";
            oColumn.CommonID = "ClassName";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 100;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("CLASSNAME", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "DESCRIPT";
            oColumn.CommonID = "Description";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 300;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPT", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "DISPLAYORDER";
            oColumn.CommonID = "DisplayOrder";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("DISPLAYORDER", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "EFFDATE";
            oColumn.CommonID = "EffectiveDate";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "EXPDATE";
            oColumn.CommonID = "ExpireDate";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE", oColumn);
            oColumn = new SchemaColumn();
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
            oColumn = new SchemaColumn();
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
            oColumn = new SchemaColumn();
            oColumn.Name = "PAGEPATH";
            oColumn.CommonID = "PagePath";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 300;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("PAGEPATH", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "APTRADEREVDTLTYPEKEY";
            oColumn.CommonID = "ReviewDetailTypeKey";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oColumn.Key="PRIMARY";
            oColumn.RefTable="ZEQ_TRADEREVIEWDETAILTYPE";
            oTable.PrimaryKeyColl.Add("APTRADEREVDTLTYPEKEY");
            oTable.Columns.Add("APTRADEREVDTLTYPEKEY", oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "APTRADEREVIEWTYPEKEY";
            oColumn.CommonID = "ReviewType";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "1";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey="SELTAVO.TradeLicense.TRADEREVIEWTYPE";
            oColumn.FKeyAsCommonID="SELTAVO.TradeLicense.ReviewType";
            oColumn.FKeyColName="APTRADEREVIEWTYPEKEY";
            oTable.Columns.Add("APTRADEREVIEWTYPEKEY", oColumn);
            m_SchemaTable = oTable;
          }
        }
      } // if
      oTable = m_SchemaTable;
      return oResult;
    } // GetSchemaTable

    /// <summary>
    /// Returns the name of the table containing the specified FK Common ID, or
    /// <code>null</code> if not found.
    /// </summary>
    /// <param name="sFKCommonID">Common ID of the child component.</param>
    public static string GetTableNameOfChildCollection(string sFKCommonID) {
      if ( sFKCommonID.CompareTo("ReviewDetailType") == 0) {
        return "SELTAVO.TradeLicense.ReviewDetail";
      }
      return null;
    } // GetTableNameOfChildCollection

    // Obtains the SchemaTable for the Component's underlying table
    protected override Result GetTheSchemaTable(out SchemaTable oTable) {
      Result oResult = Result.Success;
      oTable = null;
      oResult = GetSchemaTable(out oTable);
      if (oResult.IsSuccess) { 
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      }
      return oResult;
    } // GetTheSchemaTable

    // Assigns the value of the component field according to the specified name
    public override Result SetDataValue(string name, object value) {
      Result oRetVal = Result.Success;
      string sUpperName = name.ToUpper();
      switch(sUpperName){
        case "ACCESSID":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.Int32) {
            if ((int)value != _reviewDetailTypeBaseData.ACCESSID) {
              _reviewDetailTypeBaseData.SetDirty("ACCESSID");
              _reviewDetailTypeBaseData.ACCESSID  = (int)value;
              InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("ACCESSID");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("ACCESSID");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", 
                Convert.ToString(value)}));
          }
          break;
        case "ADDBY":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String) {
            if ((string)value != _reviewDetailTypeBaseData.ADDBY) {
              _reviewDetailTypeBaseData.SetDirty("ADDBY");
              _reviewDetailTypeBaseData.ADDBY  = (string)value;
              InternalOnPropertyChanged("ADDBY", _reviewDetailTypeBaseData.ADDBY);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("ADDBY");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("ADDBY");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", 
                Convert.ToString(value)}));
          }
          break;
        case "ADDCONDFRMLA":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.Int32) {
            if ((int)value != _reviewDetailTypeBaseData.ADDCONDFRMLA) {
              _reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
              _reviewDetailTypeBaseData.ADDCONDFRMLA  = (int)value;
              InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("ADDCONDFRMLA");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", 
                Convert.ToString(value)}));
          }
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.DateTime) {
            if ((DateTime)value != _reviewDetailTypeBaseData.ADDDTTM) {
              _reviewDetailTypeBaseData.SetDirty("ADDDTTM");
              _reviewDetailTypeBaseData.ADDDTTM  = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _reviewDetailTypeBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("ADDDTTM");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("ADDDTTM");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", 
                Convert.ToString(value)}));
          }
          break;
        case "APTRADEREVDTLTYPEKEY":
          if (value is System.Int32) {
            if ((int)value != _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY) {
              _reviewDetailTypeBaseData.SetDirty("APTRADEREVDTLTYPEKEY");
              IsValid = false; // ensure validation if required fields are filled
              IsLoaded = false; // fields are no longer valokey of record
              _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY  = (int)value;
              NotifyParent(); // use properties instead fields within notifyparent
              InternalOnPropertyChanged("APTRADEREVDTLTYPEKEY", _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("APTRADEREVDTLTYPEKEY");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("APTRADEREVDTLTYPEKEY");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", 
                Convert.ToString(value)}));
          }
          break;
        case "APTRADEREVIEWTYPEKEY":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.Int32) {
            if ((int)value != _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY) {
              _reviewDetailTypeBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
              _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY  = (int)value;
              InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("APTRADEREVIEWTYPEKEY");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", 
                Convert.ToString(value)}));
          }
          break;
        case "CLASSNAME":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String) {
            if ((string)value != _reviewDetailTypeBaseData.CLASSNAME) {
              _reviewDetailTypeBaseData.SetDirty("CLASSNAME");
              _reviewDetailTypeBaseData.CLASSNAME  = (string)value;
              InternalOnPropertyChanged("CLASSNAME", _reviewDetailTypeBaseData.CLASSNAME);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("CLASSNAME");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", 
                Convert.ToString(value)}));
          }
          break;
        case "DESCRIPT":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String) {
            if ((string)value != _reviewDetailTypeBaseData.DESCRIPT) {
              _reviewDetailTypeBaseData.SetDirty("DESCRIPT");
              _reviewDetailTypeBaseData.DESCRIPT  = (string)value;
              InternalOnPropertyChanged("DESCRIPT", _reviewDetailTypeBaseData.DESCRIPT);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("DESCRIPT");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", 
                Convert.ToString(value)}));
          }
          break;
        case "DISPLAYORDER":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.Int32) {
            if ((int)value != _reviewDetailTypeBaseData.DISPLAYORDER) {
              _reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
              _reviewDetailTypeBaseData.DISPLAYORDER  = (int)value;
              InternalOnPropertyChanged("DISPLAYORDER", _reviewDetailTypeBaseData.DISPLAYORDER);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", 
                Convert.ToString(value)}));
          }
          break;
        case "EFFDATE":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.DateTime) {
            if ((DateTime)value != _reviewDetailTypeBaseData.EFFDATE) {
              _reviewDetailTypeBaseData.SetDirty("EFFDATE");
              _reviewDetailTypeBaseData.EFFDATE  = (DateTime)value;
              InternalOnPropertyChanged("EFFDATE", _reviewDetailTypeBaseData.EFFDATE);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("EFFDATE");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("EFFDATE");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", 
                Convert.ToString(value)}));
          }
          break;
        case "EXPDATE":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.DateTime) {
            if ((DateTime)value != _reviewDetailTypeBaseData.EXPDATE) {
              _reviewDetailTypeBaseData.SetDirty("EXPDATE");
              _reviewDetailTypeBaseData.EXPDATE  = (DateTime)value;
              InternalOnPropertyChanged("EXPDATE", _reviewDetailTypeBaseData.EXPDATE);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("EXPDATE");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("EXPDATE");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", 
                Convert.ToString(value)}));
          }
          break;
        case "MODBY":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String) {
            if ((string)value != _reviewDetailTypeBaseData.MODBY) {
              _reviewDetailTypeBaseData.SetDirty("MODBY");
              _reviewDetailTypeBaseData.MODBY  = (string)value;
              InternalOnPropertyChanged("MODBY", _reviewDetailTypeBaseData.MODBY);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("MODBY");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("MODBY");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", 
                Convert.ToString(value)}));
          }
          break;
        case "MODDTTM":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.DateTime) {
            if ((DateTime)value != _reviewDetailTypeBaseData.MODDTTM) {
              _reviewDetailTypeBaseData.SetDirty("MODDTTM");
              _reviewDetailTypeBaseData.MODDTTM  = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _reviewDetailTypeBaseData.MODDTTM);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("MODDTTM");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("MODDTTM");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", 
                Convert.ToString(value)}));
          }
          break;
        case "PAGEPATH":
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String) {
            if ((string)value != _reviewDetailTypeBaseData.PAGEPATH) {
              _reviewDetailTypeBaseData.SetDirty("PAGEPATH");
              _reviewDetailTypeBaseData.PAGEPATH  = (string)value;
              InternalOnPropertyChanged("PAGEPATH", _reviewDetailTypeBaseData.PAGEPATH);
            }
            if (IsEmptyValue(value)) {
              _reviewDetailTypeBaseData.SetNull("PAGEPATH");
            }
            else {
              _reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
            }
          } else {
            oRetVal = new Result(28011, ResultSeverity.SEVERITY_ERRORWITHPRCDNOTSUCCESFUL, 
              LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", 
                Convert.ToString(value)}));
          }
          break;
        default:
          oRetVal = base.SetDataValue(name , value);
          break;
      }
      return oRetVal;
    }

    // Sets the default values for the records.
    public override void SetDefaultValues() {
      _reviewDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
      _reviewDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
      _reviewDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
      _reviewDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _reviewDetailTypeBaseData.APTRADEREVDTLTYPEKEY = NullDefault.IntDefault;
      _reviewDetailTypeBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
      _reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
      _reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
      _reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
      _reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _reviewDetailTypeBaseData.MODBY = NullDefault.StringDefault;
      _reviewDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
      base.SetDefaultValues();
    }

    // For thread safety with respect to Serialization
    private static object m_SchemaTableSync = new Object();
  } // ReviewDetailTypeBase

}  // namespace
