/*
 * Binds a collection component to the TRADEPRIORITY table, with CODE as its key column, and keeps
 * one PriorityBase.PriorityBaseData record as its underlying data store. The CODE value can be
 * read and written through the typed Code property or by name through GetDataValue and
 * SetDataValue; any other name goes to the base class. Each write that changes CODE marks the
 * field dirty, clears IsValid and IsLoaded, notifies the parent and raises a property-changed
 * event. Schema lookups are delegated to PriorityBase, and both constructors end by resetting
 * every field to its null default.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
    public partial interface IPriorityCollectionBase : Welririx.Core.Business.IComponentCollection
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PriorityCollectionBase : Welririx.Core.ComponentCodeCollection, Welririx.SELTAVO.TradeLicense.IPriorityCollectionBase
    {
        /// <summary>
        /// Created by a field initializer, so it already exists when the constructors call
        /// SetDefaultValues.
        /// </summary>
        PriorityBase.PriorityBaseData _priorityBaseData = new PriorityBase.PriorityBaseData();

         public PriorityCollectionBase()
        {

            // The table name has to be assigned first, because the key column's DBRef is built
            // from m_sTableName.
            m_sTableName = "TRADEPRIORITY";

              KeyColumns.Add(new DBRef(m_sTableName,"CODE"));

        		// Runs after the key setup so that the base reset sees the configured table.
        		SetDefaultValues();
        }
         /// <summary>
         /// Field initializers run before base(info, context), so after deserialization the same
         /// table setup is applied and SetDefaultValues then resets the data fields to their null
         /// defaults.
         /// </summary>
         public PriorityCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
         {

            m_sTableName = "TRADEPRIORITY";

              KeyColumns.Add(new DBRef(m_sTableName,"CODE"));

        		SetDefaultValues();
         }

       		protected override string ChildMoniker
            {
                get
                {
                    return "Welririx.SELTAVO.TradeLicense.Priority";
                }
            }

      public virtual string Code
            {
                get
                {
                    return _priorityBaseData.CODE;
                }
                set
                {
                   bool notifypar = false;
								bool modified = false;
                   // The incoming value is compared before it is stored, so assigning the current
                   // value skips the dirty mark, the invalidation and both notifications.
                   if(_priorityBaseData.CODE != value)
										{
											_priorityBaseData.SetDirty("CODE");
											modified = true;
                     		IsValid = false;
                     		IsLoaded = false;
                     		notifypar = true;
										}
    								// An empty value is stored as NullDefault.StringDefault and
    								// flagged null; the null flag is updated even when the value
    								// did not change.
    								if(Component.IsEmptyValue(value))
    								{
    									_priorityBaseData.SetNull("CODE");
                      _priorityBaseData.CODE = NullDefault.StringDefault; 
                    }
                    else
										{
											_priorityBaseData.SetNotNull("CODE");
                      _priorityBaseData.CODE = value;
                    }

                  //Notify Owner of property change.
                  if(notifypar)
                  {
                    NotifyParent();
                  }
                  // The event carries the stored value, which for an empty input is the null
                  // default rather than the value passed in.
                  if (modified)
                  {
                      InternalOnPropertyChanged("CODE",_priorityBaseData.CODE);              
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

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Data)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _priorityBaseData; }
        }
        
        public override object GetDataValue (string name)
        {
    	    object oReturn = null; 

    	    // Names match without regard to case, so "code" and "Code" both reach CODE; a null
    	    // name throws when ToUpper is called.
    	    switch(name.ToUpper()) {
    	      case "CODE":
    		    oReturn = _priorityBaseData.CODE;
    		    break;
    		    default:
    		      oReturn = base.GetDataValue(name);
    	      break;
    	    }
    	    return oReturn;
        }

        public static
        new
        Welririx.Core.Result
        GetSchemaTable(out SchemaTable oTable )
        {
            // The new modifier hides the base static method with the same name, so callers of the
            // collection type get the Priority schema.
            return PriorityBase.GetSchemaTable(out oTable);
        }

        protected override
        Welririx.Core.Result
        GetTheSchemaTable(out SchemaTable oTable )
        {
            oTable = null;
            return PriorityBase.GetSchemaTable(out oTable);
        }
        
		/// <summary>
		/// Unlike the Code setter, this stores the raw string without mapping empty input to the
		/// null default.
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

    	    switch(name.ToUpper()) 
			{
		      case "CODE":
                  // A null value is not a string, so SetDataValue("CODE", null) returns error
                  // 28011 and leaves CODE unchanged.
                  if (value is string)
                  {
                      if((string)value != _priorityBaseData.CODE)
					  {
						  _priorityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
						  _priorityBaseData.CODE = (string)value; 

						  //Notify Owner of property change.
						  NotifyParent();
						InternalOnPropertyChanged("CODE",_priorityBaseData.CODE);                  
					  }
					        
						// The null flag is set from the incoming value even when it equals the
						// current CODE.
						if(Component.IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("CODE");
						}
						else
						{
							_priorityBaseData.SetNotNull("CODE");
						}
                  }
                  else
                  {
                      oResult = new Result(28011,ResultSeverity.Error, 
                              LoadLocalString("Component_ErrorInvalidValue"
                                              ,new string[]{name
                                                             ,"System.String"
                                                             ,Convert.ToString(value)}
                                              ));
                  }
				  break;
			    default:
                  // Names other than CODE are left to the base component, which returns its own
                  // result.
                  oResult = base.SetDataValue(name, value);
				  break;
		    }
            return oResult;
		}
		
        /// <summary>
        /// Resets every priority field, including the audit and date fields, before the base class
        /// resets its own state.
        /// </summary>
        public override void SetDefaultValues()
        {
		    _priorityBaseData.ADDBY = NullDefault.StringDefault; 
		    _priorityBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
		    _priorityBaseData.CODE = NullDefault.StringDefault; 
		    _priorityBaseData.DESCRIPT = NullDefault.StringDefault; 
		    _priorityBaseData.EFFDATE = NullDefault.DateTimeDefault; 
		    _priorityBaseData.EXPDATE = NullDefault.DateTimeDefault; 
		    _priorityBaseData.MODBY = NullDefault.StringDefault; 
		    _priorityBaseData.MODDTTM = NullDefault.DateTimeDefault; 
            base.SetDefaultValues();
        }
    }
}
