using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Attachments.HDM.Common;
using Welririx.SELTAVO.TradeLicense;
using Welririx.Core ;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Configuration;
using Welririx.Core.Validation;
using Welririx.Resources ;

namespace Welririx.SELTAVO.TradeLicense
{
    [GeneratedCodeAttribute("Entity Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PeriodicInspectionScheduleBase 
        : Component, IPeriodicInspectionScheduleBase
        , ITransactable
    {
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        private PeriodicInspectionScheduleBaseData _periodicInspectionScheduleBaseData = new PeriodicInspectionScheduleBaseData();
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodicInspectionScheduleBase"/> class.
        /// </summary>
        public PeriodicInspectionScheduleBase()
        {
            m_sTableName = "TRADEPERIODICINSPSCHED";

            KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDINSPKEY"));
            ParentLinkages.Add( new DBParentLinkage( "APTRADEKEY", "APTRADEKEY", "TRADELICENSE" ) );

            SetDefaultValues();
        }

        /// <summary>
        /// initalize a new instance of <see cref="PeriodicInspectionScheduleBase"/> with <paramref name="info"/> and <paramref name="context"/>.
        /// </summary>
        public PeriodicInspectionScheduleBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADEPERIODICINSPSCHED";

            KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDINSPKEY"));
            ParentLinkages.Add( new DBParentLinkage( "APTRADEKEY", "APTRADEKEY", "TRADELICENSE" ) );

            SetDefaultValues();
        }


///<summary>
///The employee assigned to carry out each inspection. The inspections method will update this field (if the inspection is blank) with the user assigned to the Licence.
///</summary>
        public virtual IEmployee AssignTo
        {
            get
            {
                if ( CanAutoLoad( "ASSIGNTO" ) )
                    LoadByKey();

                Result res = null;

                IComponent component = null;

                if ( _periodicInspectionScheduleBaseData.ASSIGNTO == NullDefault.StringDefault )
                {
                    _periodicInspectionScheduleBaseData.ASSIGNTO = " ";
                    _periodicInspectionScheduleBaseData.SetNotNull( "ASSIGNTO" );
                }

                res = GetChild( "Welririx.Resources.Employee", "AssignTo", ref component, true );

                if ( res[0].Code == 30L )
                {
                    ((IEmployeeBase)component).EmployeeID = _periodicInspectionScheduleBaseData.ASSIGNTO;
                }
                else if ( component != null )
                {
                    _periodicInspectionScheduleBaseData.ASSIGNTO = ((IEmployeeBase)component).EmployeeID;
                    this.InternalOnPropertyChanged( "ASSIGNTO", _periodicInspectionScheduleBaseData.ASSIGNTO );
                }

                return (IEmployee)component;
            }
            set
            {
                if ( CanAutoLoad( "ASSIGNTO" ) )
                    LoadByKey();

                bool changed = false;

                if ( (value == null && _periodicInspectionScheduleBaseData.ASSIGNTO != NullDefault.StringDefault) ||
                    (value != null && _periodicInspectionScheduleBaseData.ASSIGNTO != ((IEmployeeBase)value).EmployeeID) )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "ASSIGNTO" );
                    changed = true;
                }

                if ( value == null || ((IEmployeeBase)value).EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee" , "AssignTo" );

                    _periodicInspectionScheduleBaseData.ASSIGNTO = " ";
                }
                else
                {
                    SetChild( "Welririx.Resources.Employee", "AssignTo", value );
                    _periodicInspectionScheduleBaseData.ASSIGNTO = ((IEmployeeBase)value).EmployeeID;
                }
                
                _periodicInspectionScheduleBaseData.SetNotNull( "ASSIGNTO" );

                if ( changed )
                    this.InternalOnPropertyChanged( "ASSIGNTO", _periodicInspectionScheduleBaseData.ASSIGNTO );
            }
        }

        
///<summary>
///These are comments that will either be manually or automatically filled in with standard comments based on rules.
///</summary>
        public virtual string Comments
        {
            get
            {
                if ( CanAutoLoad( "COMMENTS" ) )
                    LoadByKey();
                
                return _periodicInspectionScheduleBaseData.COMMENTS;
            }
            set
            {
                if ( CanAutoLoad( "COMMENTS" ) )
                    LoadByKey();

                bool changed = false;

                if ( _periodicInspectionScheduleBaseData.COMMENTS != value )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "COMMENTS" );
                    changed = true;
                }
                
                if ( Component.IsEmptyValue(value) )
                {
                    _periodicInspectionScheduleBaseData.SetNull( "COMMENTS" );
                    _periodicInspectionScheduleBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "COMMENTS" );
                    _periodicInspectionScheduleBaseData.COMMENTS = value;
                }
                
                if ( changed )
                    this.InternalOnPropertyChanged( "COMMENTS", _periodicInspectionScheduleBaseData.COMMENTS );
            }
        }
        
///<summary>
///The effective date is to allow the schedule to start at some point in the future.
///</summary>
        public virtual System.DateTime EffectiveDate
        {
            get
            {
                if ( CanAutoLoad( "EFFDATE" ) )
                    LoadByKey();
                
                return _periodicInspectionScheduleBaseData.EFFDATE;
            }
            set
            {
                if ( CanAutoLoad( "EFFDATE" ) )
                    LoadByKey();

                bool changed = false;

                if ( _periodicInspectionScheduleBaseData.EFFDATE != value )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "EFFDATE" );
                    changed = true;
                }
                
                if ( Component.IsEmptyValue(value) )
                {
                    _periodicInspectionScheduleBaseData.SetNull( "EFFDATE" );
                    _periodicInspectionScheduleBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "EFFDATE" );
                    _periodicInspectionScheduleBaseData.EFFDATE = value;
                }
                
                if ( changed )
                    this.InternalOnPropertyChanged( "EFFDATE", _periodicInspectionScheduleBaseData.EFFDATE );
            }
        }
        
///<summary>
///This field is used for to signify the end of the periodic inspection.
///</summary>
        public virtual System.DateTime ExpireDate
        {
            get
            {
                if ( CanAutoLoad( "EXPDATE" ) )
                    LoadByKey();
                
                return _periodicInspectionScheduleBaseData.EXPDATE;
            }
            set
            {
                if ( CanAutoLoad( "EXPDATE" ) )
                    LoadByKey();

                bool changed = false;

                if ( _periodicInspectionScheduleBaseData.EXPDATE != value )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "EXPDATE" );
                    changed = true;
                }
                
                if ( Component.IsEmptyValue(value) )
                {
                    _periodicInspectionScheduleBaseData.SetNull( "EXPDATE" );
                    _periodicInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "EXPDATE" );
                    _periodicInspectionScheduleBaseData.EXPDATE = value;
                }
                
                if ( changed )
                    this.InternalOnPropertyChanged( "EXPDATE", _periodicInspectionScheduleBaseData.EXPDATE );
            }
        }

///<summary>
///The type of inspection to be carried out.
///</summary>
        public virtual IInspectionType InspectionType
        {
            get
            {
                if ( CanAutoLoad( "APTRADEINSPTYPEKEY" ) )
                    LoadByKey();

                Result res = null;

                IComponent component = null;

                if ( _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY == NullDefault.IntDefault )
                {
                    _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY = 1;
                    _periodicInspectionScheduleBaseData.SetNotNull( "APTRADEINSPTYPEKEY" );
                }

                res = GetChild( "Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", ref component, true );

                if ( res[0].Code == 30L )
                {
                    ((IInspectionTypeBase)component).InspectionTypeKey = _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY;
                }
                else if ( component != null )
                {
                    _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY = ((IInspectionTypeBase)component).InspectionTypeKey;
                    this.InternalOnPropertyChanged( "APTRADEINSPTYPEKEY", _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY );
                }

                return (IInspectionType)component;
            }
            set
            {
                if ( CanAutoLoad( "APTRADEINSPTYPEKEY" ) )
                    LoadByKey();

                bool changed = false;

                if ( (value == null && _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY != NullDefault.IntDefault) ||
                    (value != null && _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey) )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "APTRADEINSPTYPEKEY" );
                    changed = true;
                }

                if ( value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0 )
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionType" , "InspectionType" );

                    _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY = 1;
                }
                else
                {
                    SetChild( "Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", value );
                    _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
                }
                
                _periodicInspectionScheduleBaseData.SetNotNull( "APTRADEINSPTYPEKEY" );

                if ( changed )
                    this.InternalOnPropertyChanged( "APTRADEINSPTYPEKEY", _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY );
            }
        }
        
///<summary>
///Automatically assign employee to an inspection when it gets created. This flag will overwrite the current assigned employee with the new employee when the inspections method runs. Only applies to future scheduled inspections.
///</summary>
        public virtual bool IsAutoAssigned
        {
            get
            {
                if ( CanAutoLoad( "AUTOASSIGNED" ) )
                    LoadByKey();

                return ( _periodicInspectionScheduleBaseData.AUTOASSIGNED == "Y" );
            }
            set
            {
                if ( CanAutoLoad( "AUTOASSIGNED" ) )
                    LoadByKey();

                bool changed = false;

                if ( _periodicInspectionScheduleBaseData.AUTOASSIGNED != (value ? "Y" : "N") )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "AUTOASSIGNED" );
                    changed = true;
                }
                
                if ( Component.IsEmptyValue(value) )
                {
                    _periodicInspectionScheduleBaseData.SetNull( "AUTOASSIGNED" );
                    _periodicInspectionScheduleBaseData.AUTOASSIGNED = "N";
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "AUTOASSIGNED" );
                    _periodicInspectionScheduleBaseData.AUTOASSIGNED = value ? "Y" : "N";
                }
                
                if ( changed )
                    this.InternalOnPropertyChanged( "AUTOASSIGNED", _periodicInspectionScheduleBaseData.AUTOASSIGNED );
            }
        }
        
///<summary>
///This flag indicates whether no future inspections of this type should be created. This is set by the inspections method itself. This can be set to Y to cancel all future inspections.
///</summary>
        public virtual bool IsHold
        {
            get
            {
                if ( CanAutoLoad( "HOLD" ) )
                    LoadByKey();

                return ( _periodicInspectionScheduleBaseData.HOLD == "Y" );
            }
            set
            {
                if ( CanAutoLoad( "HOLD" ) )
                    LoadByKey();

                bool changed = false;

                if ( _periodicInspectionScheduleBaseData.HOLD != (value ? "Y" : "N") )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "HOLD" );
                    changed = true;
                }
                
                if ( Component.IsEmptyValue(value) )
                {
                    _periodicInspectionScheduleBaseData.SetNull( "HOLD" );
                    _periodicInspectionScheduleBaseData.HOLD = "N";
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "HOLD" );
                    _periodicInspectionScheduleBaseData.HOLD = value ? "Y" : "N";
                }
                
                if ( changed )
                    this.InternalOnPropertyChanged( "HOLD", _periodicInspectionScheduleBaseData.HOLD );
            }
        }
        
///<summary>
///A reference to the last inspection created from this periodic inspection schedule.
///</summary>
        public virtual int LastInspection
        {
            get
            {
                if ( CanAutoLoad( "APTRADEINSPKEY" ) )
                    LoadByKey();
                
                return _periodicInspectionScheduleBaseData.APTRADEINSPKEY;
            }
            set
            {
                if ( CanAutoLoad( "APTRADEINSPKEY" ) )
                    LoadByKey();

                bool changed = false;

                if ( _periodicInspectionScheduleBaseData.APTRADEINSPKEY != value )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "APTRADEINSPKEY" );
                    changed = true;
                }
                
                if ( Component.IsEmptyValue(value) )
                {
                    _periodicInspectionScheduleBaseData.SetNull( "APTRADEINSPKEY" );
                    _periodicInspectionScheduleBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "APTRADEINSPKEY" );
                    _periodicInspectionScheduleBaseData.APTRADEINSPKEY = value;
                }
                
                if ( changed )
                    this.InternalOnPropertyChanged( "APTRADEINSPKEY", _periodicInspectionScheduleBaseData.APTRADEINSPKEY );
            }
        }
        
///<summary>
///This date records the last scheduled time for this periodic inspection.
///</summary>
        public virtual System.DateTime LastScheduled
        {
            get
            {
                if ( CanAutoLoad( "LASTSCHEDULED" ) )
                    LoadByKey();
                
                return _periodicInspectionScheduleBaseData.LASTSCHEDULED;
            }
            set
            {
                if ( CanAutoLoad( "LASTSCHEDULED" ) )
                    LoadByKey();

                bool changed = false;

                if ( _periodicInspectionScheduleBaseData.LASTSCHEDULED != value )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "LASTSCHEDULED" );
                    changed = true;
                }
                
                if ( Component.IsEmptyValue(value) )
                {
                    _periodicInspectionScheduleBaseData.SetNull( "LASTSCHEDULED" );
                    _periodicInspectionScheduleBaseData.LASTSCHEDULED = NullDefault.DateTimeDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "LASTSCHEDULED" );
                    _periodicInspectionScheduleBaseData.LASTSCHEDULED = value;
                }
                
                if ( changed )
                    this.InternalOnPropertyChanged( "LASTSCHEDULED", _periodicInspectionScheduleBaseData.LASTSCHEDULED );
            }
        }
        
///<summary>
///This date tracks the next time for this periodic inspection during the inspections method schedule task.
///</summary>
        public virtual System.DateTime NextScheduled
        {
            get
            {
                if ( CanAutoLoad( "NEXTSCHEDULED" ) )
                    LoadByKey();
                
                return _periodicInspectionScheduleBaseData.NEXTSCHEDULED;
            }
            set
            {
                if ( CanAutoLoad( "NEXTSCHEDULED" ) )
                    LoadByKey();

                bool changed = false;

                if ( _periodicInspectionScheduleBaseData.NEXTSCHEDULED != value )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "NEXTSCHEDULED" );
                    changed = true;
                }
                
                if ( Component.IsEmptyValue(value) )
                {
                    _periodicInspectionScheduleBaseData.SetNull( "NEXTSCHEDULED" );
                    _periodicInspectionScheduleBaseData.NEXTSCHEDULED = NullDefault.DateTimeDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "NEXTSCHEDULED" );
                    _periodicInspectionScheduleBaseData.NEXTSCHEDULED = value;
                }
                
                if ( changed )
                    this.InternalOnPropertyChanged( "NEXTSCHEDULED", _periodicInspectionScheduleBaseData.NEXTSCHEDULED );
            }
        }
        
///<summary>
///The primary periodic inspection linking to the licence and used to link to the number of inspections.
///</summary>
        public virtual int PeriodicInspectionScheduleKey
        {
            get
            {
                return _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY;
            }
            set
            {
                bool keyCol = false;
                bool changed = false;

                if ( _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY != value )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "APTRADEPERDINSPKEY" );

                    changed = true;

                    IsValid = false;
                    IsLoaded = false;

                    keyCol = true;
                }
                
                if ( Component.IsEmptyValue(value) )
                {
                    _periodicInspectionScheduleBaseData.SetNull( "APTRADEPERDINSPKEY" );
                    _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "APTRADEPERDINSPKEY" );
                    _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY = value;
                }
                
                if ( keyCol )
                    NotifyParent();
                if ( changed )
                    this.InternalOnPropertyChanged( "APTRADEPERDINSPKEY", _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY );
            }
        }

///<summary>
///Reference to the Periodic Inspection Schedule Setup entity.
///</summary>
        public virtual IPeriodicInspectionScheduleSetup PeriodicInspectionScheduleSetup
        {
            get
            {
                if ( CanAutoLoad( "APTRADEPERDINSPSUKEY" ) )
                    LoadByKey();

                Result res = null;

                IComponent component = null;

                if ( _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY == NullDefault.IntDefault )
                {
                    _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY = 1;
                    _periodicInspectionScheduleBaseData.SetNotNull( "APTRADEPERDINSPSUKEY" );
                }

                res = GetChild( "Welririx.SELTAVO.TradeLicense.PeriodicInspectionScheduleSetup", "PeriodicInspectionScheduleSetup", ref component, true );

                if ( res[0].Code == 30L )
                {
                    ((IPeriodicInspectionScheduleSetupBase)component).PeriodicInspectionScheduleSetupKey = _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY;
                }
                else if ( component != null )
                {
                    _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY = ((IPeriodicInspectionScheduleSetupBase)component).PeriodicInspectionScheduleSetupKey;
                    this.InternalOnPropertyChanged( "APTRADEPERDINSPSUKEY", _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY );
                }

                return (IPeriodicInspectionScheduleSetup)component;
            }
            set
            {
                if ( CanAutoLoad( "APTRADEPERDINSPSUKEY" ) )
                    LoadByKey();

                bool changed = false;

                if ( (value == null && _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY != NullDefault.IntDefault) ||
                    (value != null && _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY != ((IPeriodicInspectionScheduleSetupBase)value).PeriodicInspectionScheduleSetupKey) )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "APTRADEPERDINSPSUKEY" );
                    changed = true;
                }

                if ( value == null || ((IPeriodicInspectionScheduleSetupBase)value).PeriodicInspectionScheduleSetupKey == 0 )
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.PeriodicInspectionScheduleSetup" , "PeriodicInspectionScheduleSetup" );

                    _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY = 1;
                }
                else
                {
                    SetChild( "Welririx.SELTAVO.TradeLicense.PeriodicInspectionScheduleSetup", "PeriodicInspectionScheduleSetup", value );
                    _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY = ((IPeriodicInspectionScheduleSetupBase)value).PeriodicInspectionScheduleSetupKey;
                }
                
                _periodicInspectionScheduleBaseData.SetNotNull( "APTRADEPERDINSPSUKEY" );

                if ( changed )
                    this.InternalOnPropertyChanged( "APTRADEPERDINSPSUKEY", _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY );
            }
        }

///<summary>
///The time schedule which defines the number of occurrences for this inspection.
///</summary>
        public virtual ITimeSchedule TimeSchedule
        {
            get
            {
                if ( CanAutoLoad( "TIMESCHEDKEY" ) )
                    LoadByKey();

                Result res = null;

                IComponent component = null;

                if ( _periodicInspectionScheduleBaseData.TIMESCHEDKEY == NullDefault.IntDefault )
                {
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = 1;
                    _periodicInspectionScheduleBaseData.SetNotNull( "TIMESCHEDKEY" );
                }

                res = GetChild( "Welririx.Resources.TimeSchedule", "TimeSchedule", ref component, true );

                if ( res[0].Code == 30L )
                {
                    ((ITimeScheduleBase)component).TimeScheduleKey = _periodicInspectionScheduleBaseData.TIMESCHEDKEY;
                }
                else if ( component != null )
                {
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = ((ITimeScheduleBase)component).TimeScheduleKey;
                    this.InternalOnPropertyChanged( "TIMESCHEDKEY", _periodicInspectionScheduleBaseData.TIMESCHEDKEY );
                }

                return (ITimeSchedule)component;
            }
            set
            {
                if ( CanAutoLoad( "TIMESCHEDKEY" ) )
                    LoadByKey();

                bool changed = false;

                if ( (value == null && _periodicInspectionScheduleBaseData.TIMESCHEDKEY != NullDefault.IntDefault) ||
                    (value != null && _periodicInspectionScheduleBaseData.TIMESCHEDKEY != ((ITimeScheduleBase)value).TimeScheduleKey) )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "TIMESCHEDKEY" );
                    changed = true;
                }

                if ( value == null || ((ITimeScheduleBase)value).TimeScheduleKey == 0 )
                {
                    RemoveChild("Welririx.Resources.TimeSchedule" , "TimeSchedule" );

                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = 1;
                }
                else
                {
                    SetChild( "Welririx.Resources.TimeSchedule", "TimeSchedule", value );
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = ((ITimeScheduleBase)value).TimeScheduleKey;
                }
                
                _periodicInspectionScheduleBaseData.SetNotNull( "TIMESCHEDKEY" );

                if ( changed )
                    this.InternalOnPropertyChanged( "TIMESCHEDKEY", _periodicInspectionScheduleBaseData.TIMESCHEDKEY );
            }
        }

///<summary>
///Reference to the Trade Licence parent record.
///</summary>
        public virtual ITradeLicense TradeLicense
        {
            get
            {
                if ( CanAutoLoad( "APTRADEKEY" ) )
                    LoadByKey();

                Result res = null;

                IComponent component = null;

                if ( _periodicInspectionScheduleBaseData.APTRADEKEY == NullDefault.IntDefault )
                {
                    _periodicInspectionScheduleBaseData.APTRADEKEY = 1;
                    _periodicInspectionScheduleBaseData.SetNotNull( "APTRADEKEY" );
                }

                res = GetChild( "Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", ref component, true );

                if ( res[0].Code == 30L )
                {
                    ((ITradeLicenseBase)component).TradeLicenseKey = _periodicInspectionScheduleBaseData.APTRADEKEY;
                }
                else if ( component != null )
                {
                    _periodicInspectionScheduleBaseData.APTRADEKEY = ((ITradeLicenseBase)component).TradeLicenseKey;
                    this.InternalOnPropertyChanged( "APTRADEKEY", _periodicInspectionScheduleBaseData.APTRADEKEY );
                }

                return (ITradeLicense)component;
            }
            set
            {
                if ( CanAutoLoad( "APTRADEKEY" ) )
                    LoadByKey();

                bool changed = false;

                if ( (value == null && _periodicInspectionScheduleBaseData.APTRADEKEY != NullDefault.IntDefault) ||
                    (value != null && _periodicInspectionScheduleBaseData.APTRADEKEY != ((ITradeLicenseBase)value).TradeLicenseKey) )
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "APTRADEKEY" );
                    changed = true;
                }

                if ( value == null || ((ITradeLicenseBase)value).TradeLicenseKey == 0 )
                {
                    RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense" , "TradeLicense" );

                    _periodicInspectionScheduleBaseData.APTRADEKEY = 1;
                }
                else
                {
                    SetChild( "Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", value );
                    _periodicInspectionScheduleBaseData.APTRADEKEY = ((ITradeLicenseBase)value).TradeLicenseKey;
                }
                
                _periodicInspectionScheduleBaseData.SetNotNull( "APTRADEKEY" );

                if ( changed )
                    this.InternalOnPropertyChanged( "APTRADEKEY", _periodicInspectionScheduleBaseData.APTRADEKEY );
            }
        }

 
        public override bool IsEffective
        {
            get
            {
                // not effective once the EXPDATE (Y/M/D) lies before the current date
                if ( ExpireDate != NullDefault.DateTimeDefault
                    && ExpireDate.Date < DateTime.Now.Date )
                {
                    return false;
                }

                // effective when the EFFDATE (Y/M/D) is not after the current date
                if ( EffectiveDate != NullDefault.DateTimeDefault )
                {
                    return EffectiveDate.Date <= DateTime.Now.Date;
                }
                
                return true;
            }
        }

        public override string SystemLicense
        {
            get { return "SELTAVO Trade Licensing"; }
        }


        [ClientVisibility( ClientVisibility.VisibilityLevel.Client )]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return( _periodicInspectionScheduleBaseData );
            }
        }
        

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;

            result = base.CheckAllRequired();

            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result res2 = Result.Success;

            result = base.CheckChildrenInDatabase();

            if (AssignTo != null)
            {
                res2 = ((IComponent)AssignTo).CheckInDatabase();
                if ( !res2.IsSuccess )
                {
                    result = result.Add( new Result( 4761003L, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorInvalidRecord", "AssignTo" ) ) );

                    result = result.Add( res2 );
                }
                else if ( IsDirty( "ASSIGNTO" ) && !((IComponent)AssignTo).IsEffective && ((IReadOnlyComponent)AssignTo).IsLoaded )
                {
                    result = result.Add( new Result( 2029L, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorNotEffective", "AssignTo" ) ) );
                }
                else
                {
                    // Don't forget to keep the code below, so the local and
                    // child entities are kept in sync with regards to the FK.
                    AssignTo = this.AssignTo;
                }
            }

            if (this.InspectionType != null)
            {
                res2 = ((IComponent)this.InspectionType).CheckInDatabase();
                if ( !res2.IsSuccess )
                {
                    result = result.Add( new Result( 4761000L, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorInvalidRecord", "InspectionType" ) ) );

                    result = result.Add( res2 );
                }
                else if ( IsDirty( "APTRADEINSPTYPEKEY" ) && !((IComponent)this.InspectionType).IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded )
                {
                    result = result.Add( new Result( 2029L, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorNotEffective", "InspectionType" ) ) );
                }
                else
                {
                    // Don't forget to keep the code below, so the local and
                    // child entities are kept in sync with regards to the FK.
                    this.InspectionType = this.InspectionType;
                }
            }

            if (this.PeriodicInspectionScheduleSetup != null)
            {
                res2 = ((IComponent)this.PeriodicInspectionScheduleSetup).CheckInDatabase();
                if ( !res2.IsSuccess )
                {
                    result = result.Add( new Result( 4761002L, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorInvalidRecord", "PeriodicInspectionScheduleSetup" ) ) );

                    result = result.Add( res2 );
                }
                else if ( IsDirty( "APTRADEPERDINSPSUKEY" ) && !((IComponent)this.PeriodicInspectionScheduleSetup).IsEffective && ((IReadOnlyComponent)this.PeriodicInspectionScheduleSetup).IsLoaded )
                {
                    result = result.Add( new Result( 2029L, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorNotEffective", "PeriodicInspectionScheduleSetup" ) ) );
                }
                else
                {
                    // Don't forget to keep the code below, so the local and
                    // child entities are kept in sync with regards to the FK.
                    this.PeriodicInspectionScheduleSetup = this.PeriodicInspectionScheduleSetup;
                }
            }

            if (TimeSchedule != null)
            {
                res2 = ((IComponent)TimeSchedule).CheckInDatabase();
                if ( !res2.IsSuccess )
                {
                    result = result.Add( new Result( 4761004L, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorInvalidRecord", "TimeSchedule" ) ) );

                    result = result.Add( res2 );
                }
                else if ( IsDirty( "TIMESCHEDKEY" ) && !((IComponent)TimeSchedule).IsEffective && ((IReadOnlyComponent)TimeSchedule).IsLoaded )
                {
                    result = result.Add( new Result( 2029L, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorNotEffective", "TimeSchedule" ) ) );
                }
                else
                {
                    // Don't forget to keep the code below, so the local and
                    // child entities are kept in sync with regards to the FK.
                    TimeSchedule = this.TimeSchedule;
                }
            }

            if (this.TradeLicense != null)
            {
                res2 = ((IComponent)this.TradeLicense).CheckInDatabase();
                if ( !res2.IsSuccess )
                {
                    result = result.Add( new Result( 4761001L, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorInvalidRecord", "TradeLicense" ) ) );

                    result = result.Add( res2 );
                }
                else if ( IsDirty( "APTRADEKEY" ) && !((IComponent)this.TradeLicense).IsEffective && ((IReadOnlyComponent)this.TradeLicense).IsLoaded )
                {
                    result = result.Add( new Result( 2029L, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorNotEffective", "TradeLicense" ) ) );
                }
                else
                {
                    // Don't forget to keep the code below, so the local and
                    // child entities are kept in sync with regards to the FK.
                    this.TradeLicense = this.TradeLicense;
                }
            }

            return result;
        }

        public override object GetDataValue( string name )
        {
            object value = null;

            switch ( name.ToUpper() )
            {
                case "ADDBY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.ADDBY;
                    
                    break;
                case "ADDDTTM":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.ADDDTTM;
                    
                    break;
                case "APTRADEINSPKEY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.APTRADEINSPKEY;
                    
                    break;
                case "APTRADEINSPTYPEKEY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY;
                    
                    break;
                case "APTRADEKEY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.APTRADEKEY;
                    
                    break;
                case "APTRADEPERDINSPKEY":
                    
                    value = _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY;
                    
                    break;
                case "APTRADEPERDINSPSUKEY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY;
                    
                    break;
                case "ASSIGNTO":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.ASSIGNTO;
                    
                    break;
                case "AUTOASSIGNED":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.AUTOASSIGNED;
                    
                    break;
                case "COMMENTS":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.COMMENTS;
                    
                    break;
                case "EFFDATE":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.EFFDATE;
                    
                    break;
                case "EXPDATE":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.EXPDATE;
                    
                    break;
                case "HOLD":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.HOLD;
                    
                    break;
                case "LASTSCHEDULED":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.LASTSCHEDULED;
                    
                    break;
                case "MODBY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.MODBY;
                    
                    break;
                case "MODDTTM":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.MODDTTM;
                    
                    break;
                case "NEXTSCHEDULED":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.NEXTSCHEDULED;
                    
                    break;
                case "TIMESCHEDKEY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    value = _periodicInspectionScheduleBaseData.TIMESCHEDKEY;
                    
                    break;
                default:
                    value = base.GetDataValue( name );
                    break;
            }

            return value;
        }

        public static  Result GetFKRelationships( ref RelationPool oFKRelationships )
        {
            Result result = Result.Success;

            if(!oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSCHED_AT1"))
            {
                CRelation newRelation = new CRelation();
                newRelation.Name = "FK_TRADEPERIODICINSPSCHED_AT";
                newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSCHED";
                newRelation.FromKey = "ASSIGNTO";
                newRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                newRelation.ToKey = "EMPID";
                newRelation.CommonID = "AssignTo";
                
                oFKRelationships.Add("FK_TRADEPERIODICINSPSCHED_AT1", newRelation );
            }

            if(!oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSCHED_IT1"))
            {
                CRelation newRelation = new CRelation();
                newRelation.Name = "FK_TRADEPERIODICINSPSCHED_IT";
                newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSCHED";
                newRelation.FromKey = "APTRADEINSPTYPEKEY";
                newRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
                newRelation.ToKey = "APTRADEINSPTYPEKEY";
                newRelation.CommonID = "InspectionType";
                
                oFKRelationships.Add("FK_TRADEPERIODICINSPSCHED_IT1", newRelation );
            }

            if(!oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSCHED_PISU1"))
            {
                CRelation newRelation = new CRelation();
                newRelation.Name = "FK_TRADEPERIODICINSPSCHED_PISU";
                newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSCHED";
                newRelation.FromKey = "APTRADEPERDINSPSUKEY";
                newRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSU";
                newRelation.ToKey = "APTRADEPERDINSPSUKEY";
                newRelation.CommonID = "SetupKey";
                
                oFKRelationships.Add("FK_TRADEPERIODICINSPSCHED_PISU1", newRelation );
            }

            if(!oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSCHED_TS1"))
            {
                CRelation newRelation = new CRelation();
                newRelation.Name = "FK_TRADEPERIODICINSPSCHED_TS";
                newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSCHED";
                newRelation.FromKey = "TIMESCHEDKEY";
                newRelation.ToProdFamAndTable = "Resources.TIMESCHEDULE";
                newRelation.ToKey = "TIMESCHEDKEY";
                newRelation.CommonID = "TimeSchedule";
                
                oFKRelationships.Add("FK_TRADEPERIODICINSPSCHED_TS1", newRelation );
            }

            if(!oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSCHED_AP1"))
            {
                CRelation newRelation = new CRelation();
                newRelation.Name = "FK_TRADEPERIODICINSPSCHED_AP";
                newRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSCHED";
                newRelation.FromKey = "APTRADEKEY";
                newRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
                newRelation.ToKey = "APTRADEKEY";
                newRelation.CommonID = "PeriodicInspections";
                
                oFKRelationships.Add("FK_TRADEPERIODICINSPSCHED_AP1", newRelation );
            }


            return result;
        }

        public static  Result GetSchemaTable( out SchemaTable oTable )
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "TRADEPERIODICINSPSCHED";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "PeriodicInspectionSchedule";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.PeriodicInspectionSchedule";
                        oTable.TableType = TableType.System;
                        SchemaColumn newCol;

                        newCol = new SchemaColumn();
                        newCol.Name = "ADDBY";
                        newCol.CommonID = "AddedBy";
                        newCol.DataType = "V";
                        newCol.ParentObject = oTable;
                        newCol.Length = 30;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "ADDDTTM";
                        newCol.CommonID = "AddedDateTime";
                        newCol.DataType = "T";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "GETDATE()";
                        newCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "ASSIGNTO";
                        newCol.CommonID = "AssignTo";
                        newCol.DataType = "V";
                        newCol.ParentObject = oTable;
                        newCol.Length = 12;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = " ";
                        newCol.HasCheckConstraint = false;
                        newCol.FKey = "Resources.EMPLOYEE";
                        newCol.FKeyAsCommonID = "Resources.Employee";
                        newCol.FKeyColName = "EMPID";
                        oTable.Columns.Add("ASSIGNTO", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "COMMENTS";
                        newCol.CommonID = "Comments";
                        newCol.DataType = "N";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "EFFDATE";
                        newCol.CommonID = "EffectiveDate";
                        newCol.DataType = "T";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "EXPDATE";
                        newCol.CommonID = "ExpireDate";
                        newCol.DataType = "T";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "APTRADEINSPTYPEKEY";
                        newCol.CommonID = "InspectionType";
                        newCol.DataType = "I";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "1";
                        newCol.HasCheckConstraint = false;
                        newCol.FKey = "SELTAVO.TradeLicense.TRADEINSPTYPE";
                        newCol.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionType";
                        newCol.FKeyColName = "APTRADEINSPTYPEKEY";
                        oTable.Columns.Add("APTRADEINSPTYPEKEY", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "AUTOASSIGNED";
                        newCol.CommonID = "IsAutoAssigned";
                        newCol.DataType = "V";
                        newCol.ParentObject = oTable;
                        newCol.Length = 1;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = true;
                        oTable.Columns.Add("AUTOASSIGNED", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "HOLD";
                        newCol.CommonID = "IsHold";
                        newCol.DataType = "V";
                        newCol.ParentObject = oTable;
                        newCol.Length = 1;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = true;
                        oTable.Columns.Add("HOLD", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "APTRADEINSPKEY";
                        newCol.CommonID = "LastInspection";
                        newCol.DataType = "I";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = false;
                        oTable.Columns.Add("APTRADEINSPKEY", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "MODBY";
                        newCol.CommonID = "LastModifiedBy";
                        newCol.DataType = "V";
                        newCol.ParentObject = oTable;
                        newCol.Length = 30;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "MODDTTM";
                        newCol.CommonID = "LastModifiedDateTime";
                        newCol.DataType = "T";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "LASTSCHEDULED";
                        newCol.CommonID = "LastScheduled";
                        newCol.DataType = "T";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = false;
                        oTable.Columns.Add("LASTSCHEDULED", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "NEXTSCHEDULED";
                        newCol.CommonID = "NextScheduled";
                        newCol.DataType = "T";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = false;
                        oTable.Columns.Add("NEXTSCHEDULED", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "APTRADEPERDINSPKEY";
                        newCol.CommonID = "PeriodicInspectionScheduleKey";
                        newCol.DataType = "I";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "";
                        newCol.HasCheckConstraint = false;
                        newCol.Key = "PRIMARY";
                        newCol.RefTable = "ZEQ_TRADEPERIODICINSPSCHED";
                        oTable.PrimaryKeyColl.Add("APTRADEPERDINSPKEY");
                        oTable.Columns.Add("APTRADEPERDINSPKEY", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "APTRADEPERDINSPSUKEY";
                        newCol.CommonID = "PeriodicInspectionScheduleSetup";
                        newCol.DataType = "I";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "1";
                        newCol.HasCheckConstraint = false;
                        newCol.FKey = "SELTAVO.TradeLicense.TRADEPERIODICINSPSU";
                        newCol.FKeyAsCommonID = "SELTAVO.TradeLicense.PeriodicInspectionScheduleSetup";
                        newCol.FKeyColName = "APTRADEPERDINSPSUKEY";
                        oTable.Columns.Add("APTRADEPERDINSPSUKEY", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "TIMESCHEDKEY";
                        newCol.CommonID = "TimeSchedule";
                        newCol.DataType = "I";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "1";
                        newCol.HasCheckConstraint = false;
                        newCol.FKey = "Resources.TIMESCHEDULE";
                        newCol.FKeyAsCommonID = "Resources.TimeSchedule";
                        newCol.FKeyColName = "TIMESCHEDKEY";
                        oTable.Columns.Add("TIMESCHEDKEY", newCol );

                        newCol = new SchemaColumn();
                        newCol.Name = "APTRADEKEY";
                        newCol.CommonID = "TradeLicense";
                        newCol.DataType = "I";
                        newCol.ParentObject = oTable;
                        newCol.Length = 0;
                        newCol.UseSearchOrder = 0;
                        newCol.ShowSearchOrder = 0;
                        newCol.DefaultValue = "1";
                        newCol.HasCheckConstraint = false;
                        newCol.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
                        newCol.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
                        newCol.FKeyColName = "APTRADEKEY";
                        oTable.Columns.Add("APTRADEKEY", newCol );


                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
			
            return result;
        }

        /// <summary>
        /// GetTableNameOfChildCollection returns actual name of the table that a child's collection is pointing to.
        /// </summary>
        /// <param name="sFKCommonID">The common id for the FK foreign key.</param>
        public static  string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;

            result = GetSchemaTable( out oTable );

            if ( result.IsSuccess )
            {
                result = AppendParentClassColumnsToSchema( ref oTable );
            }

            return result;
        }

        

        public override Result SetDataValue( string name, object value)
        {
            Result result = Result.Success;

            switch ( name.ToUpper() )
            {
                case "ADDBY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is string )
                    {
                        if ( (string)value != _periodicInspectionScheduleBaseData.ADDBY )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("ADDBY");
                            _periodicInspectionScheduleBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", _periodicInspectionScheduleBaseData.ADDBY );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("ADDBY");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "ADDDTTM":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is System.DateTime )
                    {
                        if ( (System.DateTime)value != _periodicInspectionScheduleBaseData.ADDDTTM )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("ADDDTTM");
                            _periodicInspectionScheduleBaseData.ADDDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", _periodicInspectionScheduleBaseData.ADDDTTM );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("ADDDTTM");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "APTRADEINSPKEY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is int )
                    {
                        if ( (int)value != _periodicInspectionScheduleBaseData.APTRADEINSPKEY )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("APTRADEINSPKEY");
                            _periodicInspectionScheduleBaseData.APTRADEINSPKEY = (int)value;
                            this.InternalOnPropertyChanged("APTRADEINSPKEY", _periodicInspectionScheduleBaseData.APTRADEINSPKEY );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("APTRADEINSPKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APTRADEINSPKEY");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "APTRADEINSPTYPEKEY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is int )
                    {
                        if ( (int)value != _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("APTRADEINSPTYPEKEY");
                            _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY = (int)value;
                            this.InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("APTRADEINSPTYPEKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APTRADEINSPTYPEKEY");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "APTRADEKEY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is int )
                    {
                        if ( (int)value != _periodicInspectionScheduleBaseData.APTRADEKEY )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("APTRADEKEY");
                            _periodicInspectionScheduleBaseData.APTRADEKEY = (int)value;
                            this.InternalOnPropertyChanged("APTRADEKEY", _periodicInspectionScheduleBaseData.APTRADEKEY );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("APTRADEKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APTRADEKEY");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "APTRADEPERDINSPKEY":
                    
                    if( value is int )
                    {
                        if ( (int)value != _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("APTRADEPERDINSPKEY");

                            IsValid = false;
                            IsLoaded = false;
                            _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY = (int)value;
                            NotifyParent();
                            
                            this.InternalOnPropertyChanged("APTRADEPERDINSPKEY", _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("APTRADEPERDINSPKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APTRADEPERDINSPKEY");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "APTRADEPERDINSPSUKEY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is int )
                    {
                        if ( (int)value != _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("APTRADEPERDINSPSUKEY");
                            _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY = (int)value;
                            this.InternalOnPropertyChanged("APTRADEPERDINSPSUKEY", _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("APTRADEPERDINSPSUKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APTRADEPERDINSPSUKEY");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "ASSIGNTO":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is string )
                    {
                        if ( (string)value != _periodicInspectionScheduleBaseData.ASSIGNTO )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("ASSIGNTO");
                            _periodicInspectionScheduleBaseData.ASSIGNTO = (string)value;
                            this.InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleBaseData.ASSIGNTO );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("ASSIGNTO");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("ASSIGNTO");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "AUTOASSIGNED":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is string )
                    {
                        if ( (string)value != _periodicInspectionScheduleBaseData.AUTOASSIGNED )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("AUTOASSIGNED");
                            _periodicInspectionScheduleBaseData.AUTOASSIGNED = (string)value;
                            this.InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleBaseData.AUTOASSIGNED );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("AUTOASSIGNED");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("AUTOASSIGNED");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "COMMENTS":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is string )
                    {
                        if ( (string)value != _periodicInspectionScheduleBaseData.COMMENTS )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("COMMENTS");
                            _periodicInspectionScheduleBaseData.COMMENTS = (string)value;
                            this.InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleBaseData.COMMENTS );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("COMMENTS");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "EFFDATE":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is System.DateTime )
                    {
                        if ( (System.DateTime)value != _periodicInspectionScheduleBaseData.EFFDATE )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("EFFDATE");
                            _periodicInspectionScheduleBaseData.EFFDATE = (System.DateTime)value;
                            this.InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleBaseData.EFFDATE );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("EFFDATE");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "EXPDATE":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is System.DateTime )
                    {
                        if ( (System.DateTime)value != _periodicInspectionScheduleBaseData.EXPDATE )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("EXPDATE");
                            _periodicInspectionScheduleBaseData.EXPDATE = (System.DateTime)value;
                            this.InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleBaseData.EXPDATE );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("EXPDATE");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "HOLD":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is string )
                    {
                        if ( (string)value != _periodicInspectionScheduleBaseData.HOLD )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("HOLD");
                            _periodicInspectionScheduleBaseData.HOLD = (string)value;
                            this.InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleBaseData.HOLD );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("HOLD");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("HOLD");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "LASTSCHEDULED":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is System.DateTime )
                    {
                        if ( (System.DateTime)value != _periodicInspectionScheduleBaseData.LASTSCHEDULED )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("LASTSCHEDULED");
                            _periodicInspectionScheduleBaseData.LASTSCHEDULED = (System.DateTime)value;
                            this.InternalOnPropertyChanged("LASTSCHEDULED", _periodicInspectionScheduleBaseData.LASTSCHEDULED );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("LASTSCHEDULED");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("LASTSCHEDULED");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "MODBY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is string )
                    {
                        if ( (string)value != _periodicInspectionScheduleBaseData.MODBY )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("MODBY");
                            _periodicInspectionScheduleBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", _periodicInspectionScheduleBaseData.MODBY );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("MODBY");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "MODDTTM":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is System.DateTime )
                    {
                        if ( (System.DateTime)value != _periodicInspectionScheduleBaseData.MODDTTM )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("MODDTTM");
                            _periodicInspectionScheduleBaseData.MODDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", _periodicInspectionScheduleBaseData.MODDTTM );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("MODDTTM");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "NEXTSCHEDULED":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is System.DateTime )
                    {
                        if ( (System.DateTime)value != _periodicInspectionScheduleBaseData.NEXTSCHEDULED )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("NEXTSCHEDULED");
                            _periodicInspectionScheduleBaseData.NEXTSCHEDULED = (System.DateTime)value;
                            this.InternalOnPropertyChanged("NEXTSCHEDULED", _periodicInspectionScheduleBaseData.NEXTSCHEDULED );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("NEXTSCHEDULED");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("NEXTSCHEDULED");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                            
                    }
                    
                    break;
                case "TIMESCHEDKEY":
                    
                    if ( CanAutoLoad(name) ) LoadByKey();
                    
                    if( value is int )
                    {
                        if ( (int)value != _periodicInspectionScheduleBaseData.TIMESCHEDKEY )
                        {
                            _periodicInspectionScheduleBaseData.SetDirty("TIMESCHEDKEY");
                            _periodicInspectionScheduleBaseData.TIMESCHEDKEY = (int)value;
                            this.InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleBaseData.TIMESCHEDKEY );
                            
                        }

                        if ( Component.IsEmptyValue(value) )
                        {
                            _periodicInspectionScheduleBaseData.SetNull("TIMESCHEDKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("TIMESCHEDKEY");
                        }
                        
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                            
                    }
                    
                    break;
                default:
                    result =  base.SetDataValue( name, value );
                    break;
            }
            
            return result;
        }


        /// <summary>
        /// SetDefaultValues sets the object to have default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            
            _periodicInspectionScheduleBaseData.ADDBY = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.APTRADEINSPKEY = NullDefault.IntDefault;
            _periodicInspectionScheduleBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
            _periodicInspectionScheduleBaseData.APTRADEKEY = NullDefault.IntDefault;
            _periodicInspectionScheduleBaseData.APTRADEPERDINSPKEY = NullDefault.IntDefault;
            _periodicInspectionScheduleBaseData.APTRADEPERDINSPSUKEY = NullDefault.IntDefault;
            _periodicInspectionScheduleBaseData.ASSIGNTO = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.AUTOASSIGNED = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.COMMENTS = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.HOLD = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.LASTSCHEDULED = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.MODBY = NullDefault.StringDefault;
            _periodicInspectionScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.NEXTSCHEDULED = NullDefault.DateTimeDefault;
            _periodicInspectionScheduleBaseData.TIMESCHEDKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }

        [GeneratedCodeAttribute("Entity Generator Rev 8.4.0.0", "8.4.0.0")]
        public class PeriodicInspectionScheduleBaseData
            : ComponentData<PeriodicInspectionScheduleBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APTRADEINSPKEY;
            public int APTRADEINSPTYPEKEY;
            public int APTRADEKEY;
            public int APTRADEPERDINSPKEY;
            public int APTRADEPERDINSPSUKEY;
            public string ASSIGNTO;
            public string AUTOASSIGNED;
            public string COMMENTS;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string HOLD;
            public System.DateTime LASTSCHEDULED;
            public string MODBY;
            public System.DateTime MODDTTM;
            public System.DateTime NEXTSCHEDULED;
            public int TIMESCHEDKEY;

            public PeriodicInspectionScheduleBaseData() : base(18)
            {
            }

            public override int GetColumnIndex( string name )
            {
                int index = -1;

                switch ( name.ToUpper() )
                {

                    case "ADDBY":
                        index = 0;

                        break;
                    case "ADDDTTM":
                        index = 1;

                        break;
                    case "APTRADEINSPKEY":
                        index = 2;

                        break;
                    case "APTRADEINSPTYPEKEY":
                        index = 3;

                        break;
                    case "APTRADEKEY":
                        index = 4;

                        break;
                    case "APTRADEPERDINSPKEY":
                        index = 5;

                        break;
                    case "APTRADEPERDINSPSUKEY":
                        index = 6;

                        break;
                    case "ASSIGNTO":
                        index = 7;

                        break;
                    case "AUTOASSIGNED":
                        index = 8;

                        break;
                    case "COMMENTS":
                        index = 9;

                        break;
                    case "EFFDATE":
                        index = 10;

                        break;
                    case "EXPDATE":
                        index = 11;

                        break;
                    case "HOLD":
                        index = 12;

                        break;
                    case "LASTSCHEDULED":
                        index = 13;

                        break;
                    case "MODBY":
                        index = 14;

                        break;
                    case "MODDTTM":
                        index = 15;

                        break;
                    case "NEXTSCHEDULED":
                        index = 16;

                        break;
                    case "TIMESCHEDKEY":
                        index = 17;

                        break;
                }

                return index;
            }

            protected override void Copy(PeriodicInspectionScheduleBaseData from, PeriodicInspectionScheduleBaseData to )
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APTRADEINSPKEY = from.APTRADEINSPKEY;
                to.APTRADEINSPTYPEKEY = from.APTRADEINSPTYPEKEY;
                to.APTRADEKEY = from.APTRADEKEY;
                to.APTRADEPERDINSPKEY = from.APTRADEPERDINSPKEY;
                to.APTRADEPERDINSPSUKEY = from.APTRADEPERDINSPSUKEY;
                to.ASSIGNTO = from.ASSIGNTO;
                to.AUTOASSIGNED = from.AUTOASSIGNED;
                to.COMMENTS = from.COMMENTS;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.HOLD = from.HOLD;
                to.LASTSCHEDULED = from.LASTSCHEDULED;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEXTSCHEDULED = from.NEXTSCHEDULED;
                to.TIMESCHEDKEY = from.TIMESCHEDKEY;
            }
        }
    }
}
