#region Header
/* WARNING this file is code generated - any modifications to this code MAY be overwritten on a future generation. */

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
#endregion

namespace Welririx.SELTAVO.TradeLicense
{
    [GeneratedCode("Northwind Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class LogCollectionBase : ComponentCollection, ILogCollectionBase
    {
        #region Constructors/Destructors/Static Constructors

        /// <summary>
        /// Constructor used when deserializing a collection
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public LogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "TRADELOG";

            KeyColumns.Add(new DBRef(m_sTableName, "APTRADELOGKEY"));

            ParentLinkages.Add(new DBParentLinkage("APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP"));
            ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
            ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Used to build a collection of the same type of components
        /// </summary>
        public LogCollectionBase() : base()
        {
            m_sTableName = "TRADELOG";

            KeyColumns.Add(new DBRef(m_sTableName, "APTRADELOGKEY"));

            ParentLinkages.Add(new DBParentLinkage("APTRADEINSPKEY", "APTRADEINSPKEY", "TRADEINSP"));
            ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
            ParentLinkages.Add(new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

            SetDefaultValues();
        }

        #endregion Constructors/Destructors/Static Constructors

        #region Fields
        private LogBase.LogBaseData _logBaseData = new LogBase.LogBaseData();
        #endregion Fields

        #region Properties

        #region Standard Properties

        /// <summary>
        /// Gets the child moniker.
        /// </summary>
        /// <value></value>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.SELTAVO.TradeLicense.Log";
            }
        }

        /// <summary>
        /// Gets or sets the Inspection property<br />
        /// </summary>
        public virtual Int32 Inspection
        {
            get
            {
                if (CanAutoLoad("APTRADEINSPKEY"))
                {
                    LoadByKey();
                }
                return _logBaseData.APTRADEINSPKEY;
            }

            set
            {
                if (CanAutoLoad("APTRADEINSPKEY"))
                {
                    LoadByKey();
                }
                Boolean bSetDataChanged = false;
                if ((_logBaseData.APTRADEINSPKEY != value))
                {
                    _logBaseData.SetDirty("APTRADEINSPKEY");

                    bSetDataChanged = true;
                }

                if (IsEmptyValue(value))
                {
                   _logBaseData.SetNull("APTRADEINSPKEY");
                   _logBaseData.APTRADEINSPKEY = (Int32)NullDefault.IntDefault;
                }
                else
                {
                    _logBaseData.SetNotNull("APTRADEINSPKEY");
                    _logBaseData.APTRADEINSPKEY = value;
                }
                if (bSetDataChanged)
                {
                    InternalOnPropertyChanged("APTRADEINSPKEY", _logBaseData.APTRADEINSPKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the LogKey property<br />
        /// </summary>
        public virtual Int32 LogKey
        {
            get
            {
                // LogKey never triggers an auto load because the key must be known before the fetch.
                return _logBaseData.APTRADELOGKEY;
            }

            set
            {
                Boolean bNotifyParent = false;
                Boolean bSetDataChanged = false;
                if ((_logBaseData.APTRADELOGKEY != value))
                {
                    _logBaseData.SetDirty("APTRADELOGKEY");

                    bSetDataChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }

                if (IsEmptyValue(value))
                {
                   _logBaseData.SetNull("APTRADELOGKEY");
                   _logBaseData.APTRADELOGKEY = (Int32)NullDefault.IntDefault;
                }
                else
                {
                    _logBaseData.SetNotNull("APTRADELOGKEY");
                    _logBaseData.APTRADELOGKEY = value;
                }
                if (bNotifyParent)
                {
                    NotifyParent();
                }
                if (bSetDataChanged)
                {
                    InternalOnPropertyChanged("APTRADELOGKEY", _logBaseData.APTRADELOGKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the LogType property<br />
        /// </summary>
        public virtual String LogType
        {
            get
            {
                if (CanAutoLoad("LOGTYPE"))
                {
                    LoadByKey();
                }
                return _logBaseData.LOGTYPE;
            }

            set
            {
                if (CanAutoLoad("LOGTYPE"))
                {
                    LoadByKey();
                }
                Boolean bSetDataChanged = false;
                if ((_logBaseData.LOGTYPE != value))
                {
                    _logBaseData.SetDirty("LOGTYPE");

                    bSetDataChanged = true;
                }

                if (IsEmptyValue(value))
                {
                   _logBaseData.SetNull("LOGTYPE");
                   _logBaseData.LOGTYPE = (String)NullDefault.StringDefault;
                }
                else
                {
                    _logBaseData.SetNotNull("LOGTYPE");
                    _logBaseData.LOGTYPE = value;
                }
                if (bSetDataChanged)
                {
                    InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
                }
            }
        }


        /// <summary>
        /// Gets or sets the Review property<br />
        /// </summary>
        public virtual Int32 Review
        {
            get
            {
                if (CanAutoLoad("APTRADEREVIEWKEY"))
                {
                    LoadByKey();
                }
                return _logBaseData.APTRADEREVIEWKEY;
            }

            set
            {
                if (CanAutoLoad("APTRADEREVIEWKEY"))
                {
                    LoadByKey();
                }
                Boolean bSetDataChanged = false;
                if ((_logBaseData.APTRADEREVIEWKEY != value))
                {
                    _logBaseData.SetDirty("APTRADEREVIEWKEY");

                    bSetDataChanged = true;
                }

                if (IsEmptyValue(value))
                {
                   _logBaseData.SetNull("APTRADEREVIEWKEY");
                   _logBaseData.APTRADEREVIEWKEY = (Int32)NullDefault.IntDefault;
                }
                else
                {
                    _logBaseData.SetNotNull("APTRADEREVIEWKEY");
                    _logBaseData.APTRADEREVIEWKEY = value;
                }
                if (bSetDataChanged)
                {
                    InternalOnPropertyChanged("APTRADEREVIEWKEY", _logBaseData.APTRADEREVIEWKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the StartedBy property<br />
        /// </summary>
        public virtual String StartedBy
        {
            get
            {
                if (CanAutoLoad("STARTBY"))
                {
                    LoadByKey();
                }
                return _logBaseData.STARTBY;
            }

            set
            {
                if (CanAutoLoad("STARTBY"))
                {
                    LoadByKey();
                }
                Boolean bSetDataChanged = false;
                if ((_logBaseData.STARTBY != value))
                {
                    _logBaseData.SetDirty("STARTBY");

                    bSetDataChanged = true;
                }

                if (IsEmptyValue(value))
                {
                   _logBaseData.SetNull("STARTBY");
                   _logBaseData.STARTBY = (String)NullDefault.StringDefault;
                }
                else
                {
                    _logBaseData.SetNotNull("STARTBY");
                    _logBaseData.STARTBY = value;
                }
                if (bSetDataChanged)
                {
                    InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the StoppedBy property<br />
        /// </summary>
        public virtual String StoppedBy
        {
            get
            {
                if (CanAutoLoad("STOPBY"))
                {
                    LoadByKey();
                }
                return _logBaseData.STOPBY;
            }

            set
            {
                if (CanAutoLoad("STOPBY"))
                {
                    LoadByKey();
                }
                Boolean bSetDataChanged = false;
                if ((_logBaseData.STOPBY != value))
                {
                    _logBaseData.SetDirty("STOPBY");

                    bSetDataChanged = true;
                }

                if (IsEmptyValue(value))
                {
                   _logBaseData.SetNull("STOPBY");
                   _logBaseData.STOPBY = (String)NullDefault.StringDefault;
                }
                else
                {
                    _logBaseData.SetNotNull("STOPBY");
                    _logBaseData.STOPBY = value;
                }
                if (bSetDataChanged)
                {
                    InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the TradeLicense property<br />
        /// </summary>
        public virtual Int32 TradeLicense
        {
            get
            {
                if (CanAutoLoad("APTRADEKEY"))
                {
                    LoadByKey();
                }
                return _logBaseData.APTRADEKEY;
            }

            set
            {
                if (CanAutoLoad("APTRADEKEY"))
                {
                    LoadByKey();
                }
                Boolean bSetDataChanged = false;
                if ((_logBaseData.APTRADEKEY != value))
                {
                    _logBaseData.SetDirty("APTRADEKEY");

                    bSetDataChanged = true;
                }

                if (IsEmptyValue(value))
                {
                   _logBaseData.SetNull("APTRADEKEY");
                   _logBaseData.APTRADEKEY = (Int32)NullDefault.IntDefault;
                }
                else
                {
                    _logBaseData.SetNotNull("APTRADEKEY");
                    _logBaseData.APTRADEKEY = value;
                }
                if (bSetDataChanged)
                {
                    InternalOnPropertyChanged("APTRADEKEY", _logBaseData.APTRADEKEY);
                }
            }
        }

        #endregion Standard Properties

        #region System 

        /// <summary>
        /// Gets the name of the specific product that this component is part of.
        /// </summary>
        /// <value></value>
        public override string SystemLicense
        {

            get
            {
                return "SELTAVO Trade Licensing";
            }
        }
        #endregion System 
 
        #region Underlying Data Storage

        /// <summary>
        /// Gets the Store Data for this component.
        /// </summary>
        /// <value></value>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _logBaseData;
            }
        }
        
        #endregion Underlying Data Storage

        #endregion Properties

        #region Methods

        public override Object GetDataValue(String name)
        {
            Object objReturn = null;
            
            switch(name.ToUpper())
            {
            case("APTRADEINSPKEY"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                objReturn = _logBaseData.APTRADEINSPKEY;
            break;

            case("APTRADEKEY"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                objReturn = _logBaseData.APTRADEKEY;
            break;

            case("APTRADELOGKEY"):
                objReturn = _logBaseData.APTRADELOGKEY;
            break;

            case("APTRADEREVIEWKEY"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                objReturn = _logBaseData.APTRADEREVIEWKEY;
            break;

            case("LOGTYPE"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                objReturn = _logBaseData.LOGTYPE;
            break;

            case("STARTBY"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                objReturn = _logBaseData.STARTBY;
            break;

            case("STOPBY"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                objReturn = _logBaseData.STOPBY;
            break;
            
            default:
                objReturn = base.GetDataValue(name);
            break;
            }

            return objReturn;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return LogBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return LogBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(String name, Object value)
        {
            Result result = Result.Success;
            
            switch(name.ToUpper())
            {
            case("APTRADEINSPKEY"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Int32)
                {
                    if (((System.Int32)value != _logBaseData.APTRADEINSPKEY))
                    {
                        _logBaseData.SetDirty("APTRADEINSPKEY");
                        _logBaseData.APTRADEINSPKEY = (System.Int32)value;
                        InternalOnPropertyChanged("APTRADEINSPKEY", _logBaseData.APTRADEINSPKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _logBaseData.SetNull("APTRADEINSPKEY");
                    }
                    else
                    {
                        _logBaseData.SetNotNull("APTRADEINSPKEY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
            break;

            case("APTRADEKEY"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Int32)
                {
                    if (((System.Int32)value != _logBaseData.APTRADEKEY))
                    {
                        _logBaseData.SetDirty("APTRADEKEY");
                        _logBaseData.APTRADEKEY = (System.Int32)value;
                        InternalOnPropertyChanged("APTRADEKEY", _logBaseData.APTRADEKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _logBaseData.SetNull("APTRADEKEY");
                    }
                    else
                    {
                        _logBaseData.SetNotNull("APTRADEKEY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
            break;

            case("APTRADELOGKEY"):
                if (value is System.Int32)
                {
                    if (((System.Int32)value != _logBaseData.APTRADELOGKEY))
                    {
                        _logBaseData.SetDirty("APTRADELOGKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _logBaseData.APTRADELOGKEY = (System.Int32)value;
                        NotifyParent();
                        InternalOnPropertyChanged("APTRADELOGKEY", _logBaseData.APTRADELOGKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _logBaseData.SetNull("APTRADELOGKEY");
                    }
                    else
                    {
                        _logBaseData.SetNotNull("APTRADELOGKEY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
            break;

            case("APTRADEREVIEWKEY"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.Int32)
                {
                    if (((System.Int32)value != _logBaseData.APTRADEREVIEWKEY))
                    {
                        _logBaseData.SetDirty("APTRADEREVIEWKEY");
                        _logBaseData.APTRADEREVIEWKEY = (System.Int32)value;
                        InternalOnPropertyChanged("APTRADEREVIEWKEY", _logBaseData.APTRADEREVIEWKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _logBaseData.SetNull("APTRADEREVIEWKEY");
                    }
                    else
                    {
                        _logBaseData.SetNotNull("APTRADEREVIEWKEY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
            break;

            case("LOGTYPE"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.String)
                {
                    if (((System.String)value != _logBaseData.LOGTYPE))
                    {
                        _logBaseData.SetDirty("LOGTYPE");
                        _logBaseData.LOGTYPE = (System.String)value;
                        InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
                    }

                    if (IsEmptyValue(value))
                    {
                        _logBaseData.SetNull("LOGTYPE");
                    }
                    else
                    {
                        _logBaseData.SetNotNull("LOGTYPE");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
            break;

            case("STARTBY"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.String)
                {
                    if (((System.String)value != _logBaseData.STARTBY))
                    {
                        _logBaseData.SetDirty("STARTBY");
                        _logBaseData.STARTBY = (System.String)value;
                        InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _logBaseData.SetNull("STARTBY");
                    }
                    else
                    {
                        _logBaseData.SetNotNull("STARTBY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
            break;

            case("STOPBY"):
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.String)
                {
                    if (((System.String)value != _logBaseData.STOPBY))
                    {
                        _logBaseData.SetDirty("STOPBY");
                        _logBaseData.STOPBY = (System.String)value;
                        InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _logBaseData.SetNull("STOPBY");
                    }
                    else
                    {
                        _logBaseData.SetNotNull("STOPBY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
            break;
            
            default:
                result = base.SetDataValue(name, value);
            break;
            }
            return result;
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// Sets every field to its null default.
        /// </summary>
        /// -----------------------------------------------------------------------------
        public override void SetDefaultValues()
        {
            // Default all the fields
            _logBaseData.ADDBY = (String)NullDefault.StringDefault;
            _logBaseData.ADDDTTM = (DateTime)NullDefault.DateTimeDefault;
            _logBaseData.APTRADEINSPKEY = (Int32)NullDefault.IntDefault;
            _logBaseData.APTRADEKEY = (Int32)NullDefault.IntDefault;
            _logBaseData.APTRADELOGKEY = (Int32)NullDefault.IntDefault;
            _logBaseData.APTRADEREVIEWKEY = (Int32)NullDefault.IntDefault;
            _logBaseData.COMMENTS = (String)NullDefault.StringDefault;
            _logBaseData.LOGTYPE = (String)NullDefault.StringDefault;
            _logBaseData.MODBY = (String)NullDefault.StringDefault;
            _logBaseData.MODDTTM = (DateTime)NullDefault.DateTimeDefault;
            _logBaseData.STARTBY = (String)NullDefault.StringDefault;
            _logBaseData.STARTDTTM = (DateTime)NullDefault.DateTimeDefault;
            _logBaseData.STOPBY = (String)NullDefault.StringDefault;
            _logBaseData.STOPDTTM = (DateTime)NullDefault.DateTimeDefault;
            _logBaseData.TOTALTIME = (Double)NullDefault.DoubleDefault;

            base.SetDefaultValues();
        }

        #endregion Methods
    } // End Class LogCollectionBase
} // End Namespace
