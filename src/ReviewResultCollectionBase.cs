namespace Welririx.SELTAVO.TradeLicense
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Component = Welririx.Core.Business.Component;
    
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Collections;
    using Welririx.Core.Data;
    using Welririx.Data.SQLClient;
    using Welririx.Logging;
    using Welririx.Localisation;
    using Welririx.Common.EntityInfo;

		///<summary>
		/// A collection containing instances of <see cref="ReviewResult"/>.
		///</summary>
		[System.CodeDom.Compiler.GeneratedCode("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewResultCollectionBase : ComponentCodeCollection, IReviewResultCollectionBase
		{
		  #region members
			ReviewResultBase.ReviewResultBaseData _reviewResultBaseData = new ReviewResultBase.ReviewResultBaseData();
		  #endregion
		

    #region constructors
		/// <summary>
		/// Construct an empty collection.
		/// </summary>
		public ReviewResultCollectionBase() : base()
		{
		  this.m_sTableName = "TRADEREVIEWRESULT";
		  this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
		  this.SetDefaultValues();
		} // Construct

		/// <summary>
		/// This constructor is used by by the .NET runtime when deserializing.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		///
		public ReviewResultCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		  this.m_sTableName = "TRADEREVIEWRESULT";
		  this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));		
		  this.SetDefaultValues();
		} // constructor 
    #endregion
    

		///<summary>
		/// Returns the .-delimited name space qualified type identifier for the <see cref="Component"/> instances
		/// contained by this collection.
		///</summary>
		protected override string ChildMoniker
		{
		  get
		  {
		    return "Welririx.SELTAVO.TradeLicense.ReviewResult";
		  }
		} // protected override string ChildMoniker

		///<summary>
		/// Gets or sets the value of AUTORESOLVEPROBLEM in the underlying database.
		///</summary>
		public virtual string AutoResolveProblem
		{
		  get
		  {
		    // check if auto load is available on this property
		    if (this.CanAutoLoad("AUTORESOLVEPROBLEM"))
		    {
		      this.LoadByKey();
		    } // if(...)
		    return this._reviewResultBaseData.AUTORESOLVEPROBLEM;
		  } // get
		  set 
		  {
		    // check if auto load is available on this property
		    if (this.CanAutoLoad("AUTORESOLVEPROBLEM"))
		    {
		      this.LoadByKey();
		    } // if(...)

		    bool raiseChangeEvent = false;

		    if(this._reviewResultBaseData.AUTORESOLVEPROBLEM != value)
		    {
		      this._reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
		      raiseChangeEvent = true;
		    }

		    if (Component.IsEmptyValue(value))
		    {
		      this._reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
		      this._reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
		      
		    } // if(Component.IsEmptyValue(value))
		    else
		    {
		      this._reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
		      this._reviewResultBaseData.AUTORESOLVEPROBLEM = value;
		    } // if(Component.IsEmptyValue(value)) else
        
        if(raiseChangeEvent)
        {
          (this).InternalOnPropertyChanged("AUTORESOLVEPROBLEM", this._reviewResultBaseData.AUTORESOLVEPROBLEM);
        } // if(raiseChangeEvent)
		  } // set
		} // public virtual string AutoResolveProblem
		
		///<summary>
		/// Gets or sets the value of CODE in the underlying database.
		///</summary>
		public virtual string Code
		{
		  get
		  {
		    return this._reviewResultBaseData.CODE;
		  } // get
		  set 
		  {
		    bool raiseChangeEvent = false;
		    bool resetIdentity = false;

		    if(this._reviewResultBaseData.CODE != value)
		    {
		      this._reviewResultBaseData.SetDirty("CODE");
		      resetIdentity = true;
		      this.IsValid = false; 
		      this.IsLoaded = false; 
		      raiseChangeEvent = true;
		    }

		    if (Component.IsEmptyValue(value))
		    {
		      this._reviewResultBaseData.SetNull("CODE");
		      this._reviewResultBaseData.CODE = NullDefault.StringDefault;
		      
		    } // if(Component.IsEmptyValue(value))
		    else
		    {
		      this._reviewResultBaseData.SetNotNull("CODE");
		      this._reviewResultBaseData.CODE = value;
		    } // if(Component.IsEmptyValue(value)) else
        
        if(raiseChangeEvent)
        {
          this.NotifyParent();
        } // if(raiseChangeEvent)
        if(resetIdentity)
        {
          (this).InternalOnPropertyChanged("CODE", this._reviewResultBaseData.CODE);
        } // if(resetIdentity)
		  } // set
		} // public virtual string Code
		
		/// <summary>
		/// Gets the system license component that this component type belongs to.
		/// </summary>
		///
    /// <value>
    /// This is a read-only property that cannot be written, it may only be read.
    /// </value>
		public override String SystemLicense
		{
		  get 
		  {
		    return "SELTAVO Trade Licensing";
		  } // get
		} // public override String SystemLicense
		
		/// <summary>
		/// Gets the component's underlying data instance.
		/// </summary>
		///
    /// <value>
    /// This is a read-only property that cannot be written, it may only be read.
    /// </value>
		[ClientVisibilityAttribute(ClientVisibilityAttribute.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
		  get
		  {
		    return this._reviewResultBaseData;
		  } // get
		} // public override IComponentData UnderlyingDataStore
		
		/// <summary>
		/// Gets the value of the property specified by the name parameter (case-insensitive).
		/// </summary>
		/// <param name="name">The name of the property as specified by it's public property name.</param>
		/// <returns>The value of the property. The type of the property determines the item type, which is either an integer, double, string, DateTime or boolean.
		/// If the property is not supported by the component, null will be returned.</returns>
		///
		public override object GetDataValue(string name)
		{
		  object oValue = null;
		  
		  switch(name.ToUpper())
		  {
		    case "AUTORESOLVEPROBLEM":

		      // check if auto load is available on this property
		      if (this.CanAutoLoad(name))
		      {
		        this.LoadByKey();
		      } // if(...)
		      oValue = _reviewResultBaseData.AUTORESOLVEPROBLEM;
		      break;
		    case "CODE":

		      oValue = _reviewResultBaseData.CODE;
		      break;
		    default:
		      oValue = base.GetDataValue(name);
		      break;
		  } // switch(name.ToUpper())
		  return oValue;
		} // public override object GetDataValue(string name)

		/// <summary>
		/// Gets the schema table for the underlying entity.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		  return ReviewResultBase.GetSchemaTable(out oTable);
		} // public static Result GetSchemaTable

		/// <summary>
		/// Gets the schema table for the underlying entity.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
		  oTable = null;
		  return ReviewResultBase.GetSchemaTable(out oTable);
		} // protected override Result GetTheSchemaTable

		/// <summary>
		/// <para>Sets a property referenced by name.</para>
		/// </summary>
		/// <param name="name">The name of the property as specified by it's public property name.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>The status of the operation.</returns>
		///
		public override Result SetDataValue(string name, object value)
		{
		  Result resResult = Result.Success;

		  switch(name.ToUpper())
		  {
		    case "AUTORESOLVEPROBLEM":
		      // check if auto load is available on this property
		      if (this.CanAutoLoad(name))
		      {
		        this.LoadByKey();
		      } // if(...)
		      if (value is System.String)
		      {
		        if ((System.String) value != _reviewResultBaseData.AUTORESOLVEPROBLEM)
		        {
		          this._reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
		          this._reviewResultBaseData.AUTORESOLVEPROBLEM = (string) value;
		          (this).InternalOnPropertyChanged("AUTORESOLVEPROBLEM", this._reviewResultBaseData.AUTORESOLVEPROBLEM);
		        } // if(... != ...)
        
		        if (Component.IsEmptyValue(value))
		        {
		          this._reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
		        } // if(Component.IsEmptyValue(value))
		        else
		        {
		          this._reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
		        } // if(Component.IsEmptyValue(value)) else
		      } // if(value is System.String)
		      else
		      {
		        resResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("ErrorInvalidValue", "Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
		      } // if(value is System.String) else
		      break;
		    case "CODE":
		      if (value is System.String)
		      {
		        if ((System.String) value != _reviewResultBaseData.CODE)
		        {
		          this._reviewResultBaseData.SetDirty("CODE");
		          this.IsValid = false; 
		          this.IsLoaded = false; 
		          this._reviewResultBaseData.CODE = (string) value;
		          this.NotifyParent();
		          (this).InternalOnPropertyChanged("CODE", this._reviewResultBaseData.CODE);
		        } // if(... != ...)
        
		        if (Component.IsEmptyValue(value))
		        {
		          this._reviewResultBaseData.SetNull("CODE");
		        } // if(Component.IsEmptyValue(value))
		        else
		        {
		          this._reviewResultBaseData.SetNotNull("CODE");
		        } // if(Component.IsEmptyValue(value)) else
		      } // if(value is System.String)
		      else
		      {
		        resResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("ErrorInvalidValue", "Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
		      } // if(value is System.String) else
		      break;
		    default:
		      resResult = base.SetDataValue(name, value);
		      break;
		  } // switch(name.ToUpper())
		  return resResult;
		} // public override Result SetDataValue

		public override void SetDefaultValues()
		{
		  this._reviewResultBaseData.ADDBY = NullDefault.StringDefault;
		  this._reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		  this._reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
		  this._reviewResultBaseData.CODE = NullDefault.StringDefault;
		  this._reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
		  this._reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
		  this._reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
		  this._reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
		  this._reviewResultBaseData.MODBY = NullDefault.StringDefault;
		  this._reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
		  this._reviewResultBaseData.RESULTACTION = 3;
		  base.SetDefaultValues();
		} // public override void SetDefaultValues
	} // public class ReviewResultCollectionBase

		///<summary>
		/// A collection containing instances of <see cref="ReviewResult"/>.
		///</summary>
		[Serializable]
		public class ReviewResultCollection : ReviewResultCollectionBase, IReviewResultCollection
		{
		  #region constructors

		  /// <summary>
		  /// This constructor is used by by the .NET runtime when deserializing.
		  /// </summary>
		  /// <param name="info">The serialization information.</param>
		  /// <param name="context">The streaming context.</param>
		  ///
		  public ReviewResultCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		  {
		  }

      /// <summary>
      /// Construct an empty collection.
      /// </summary>
      public ReviewResultCollection() : base()
		  {
		  } // Construct
      #endregion
		} // public class ReviewResultCollection
} // namespace Welririx.SELTAVO.TradeLicense
