using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Query;
using Welririx.Core.Business;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.SELTAVO;
using Welririx.SELTAVO.TradeLicense.Api;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>Generated Source</summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateStatusCheckCollectionBase : ComponentCollection, IProcessStateStatusCheckCollectionBase
    {
        #region Data Elements
        private ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData = new ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData();
        #endregion Data Elements

		#region Constructors
		/// <summary>Constructor</summary>
		public ProcessStateStatusCheckCollectionBase() : base()
		{
            m_sTableName = "TRADEPROCSTATECHECK";
		    this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADEPROCSTATECHKKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));

            SetDefaultValues();
		}

        /// <summary>Serialization Constructor.</summary>
        public ProcessStateStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context) 
        {
            m_sTableName = "TRADEPROCSTATECHECK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADEPROCSTATECHKKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));

            SetDefaultValues();
        }
		#endregion Constructors

		#region Public Properties

        /// <summary>
        /// Moniker of child component objects.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck"; }
        }

        /// <summary>
        /// Check Formula
        /// </summary>
        public virtual int CheckFormula
        {
            get
            {
                if (CanAutoLoad("CHECKFRMLA"))
                {
                    LoadByKey();
                }
                return _processStateStatusCheckBaseData.CHECKFRMLA;
            }
            set
            {
                if (CanAutoLoad("CHECKFRMLA"))
                {
                    LoadByKey();
                }
                bool newValue = false;
                if (_processStateStatusCheckBaseData.CHECKFRMLA != value)
                {
                    _processStateStatusCheckBaseData.SetDirty ("CHECKFRMLA");
                    newValue = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
                    _processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
                } 
                else 
                {
                    _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                    _processStateStatusCheckBaseData.CHECKFRMLA = value;
                }
                if (newValue)
                {
                    InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
                }
            }
        }

        /// <summary>
        /// Trade License Process Status
        /// </summary>
        public virtual int ProcessState
        {
            get
            {
                if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _processStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                bool newValue = false;
                if (_processStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY != value)
                {
                    _processStateStatusCheckBaseData.SetDirty ("APTRADEPROCESSSTATEKEY");
                    newValue = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _processStateStatusCheckBaseData.SetNull("APTRADEPROCESSSTATEKEY");
                    _processStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
                } 
                else 
                {
                    _processStateStatusCheckBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                    _processStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY = value;
                }
                if (newValue)
                {
                    InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _processStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY);
                }
            }
        }

        /// <summary>
        /// Trade Proc State Check AUTOKEY
        /// </summary>
        public virtual int ProcessStateStatusCheckKey
        {
            get
            {
                return _processStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
            }
            set
            {
                bool sendEvent = false;
                bool newValue = false;
                if (_processStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY != value)
                {
                    _processStateStatusCheckBaseData.SetDirty ("APTRADEPROCSTATECHKKEY");
                    newValue = true;
                    IsValid = false;
                    IsLoaded = false;
                    sendEvent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _processStateStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
                    _processStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
                } 
                else 
                {
                    _processStateStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
                    _processStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY = value;
                }
                if (sendEvent)
                {
                    NotifyParent();
                }
                if (newValue)
                {
                    InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                }
            }
        }

        /// <summary>SystemLicense</summary>
        public override string SystemLicense
        {
            get { return "SELTAVO Trade Licensing"; }
        }

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Full)]
        public override IComponentData UnderlyingDataStore 
        {
            get { return _processStateStatusCheckBaseData; }
        }
        #endregion Public Properties

		#region Public Methods
        /// <summary>Get Data Value (public).</summary>
        public override object GetDataValue(string name)
        {
            object oData = null;
            switch (name.ToUpper())
            {
                case "APTRADEPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _processStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY;
                    break;
                case "APTRADEPROCSTATECHKKEY":
                    oData = _processStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
                    break;
                case "CHECKFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _processStateStatusCheckBaseData.CHECKFRMLA;
                    break;
                default:
                    oData = base.GetDataValue (name);
                    break;
            }
            return oData;
        }

        /// <summary>Get the schema table.</summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable (out SchemaTable oTable)
        {
            oTable = null;
            return ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
        }
        /// <summary>Set Data Value (public).</summary>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
				case "APTRADEPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.Int32)
				    {
						if ( (int)value != _processStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY )
						{
                            _processStateStatusCheckBaseData.SetDirty ("APTRADEPROCESSSTATEKEY");
							_processStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _processStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY); 						
						}
						if (Component.IsEmptyValue(value))
					    {
					        _processStateStatusCheckBaseData.SetNull("APTRADEPROCESSSTATEKEY");
					    }
                        else
                        {
                            _processStateStatusCheckBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");                            
                        }
					}
					else
					{
		                oResult = new Result(28011L, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString(value)));
					}
					break;
				case "APTRADEPROCSTATECHKKEY":
				    if (value is System.Int32)
				    {
						if ( (int)value != _processStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY )
						{
                            _processStateStatusCheckBaseData.SetDirty ("APTRADEPROCSTATECHKKEY");
							IsValid = false;
							IsLoaded = false; 
							_processStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY); 						
						}
						if (Component.IsEmptyValue(value))
					    {
					        _processStateStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
					    }
                        else
                        {
                           	_processStateStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");                            
                        }
					}
					else
					{
		                oResult = new Result(28011L, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString(value)));
					}
					break;
				case "CHECKFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.Int32)
				    {
						if ( (int)value != _processStateStatusCheckBaseData.CHECKFRMLA )
						{
                            _processStateStatusCheckBaseData.SetDirty ("CHECKFRMLA");
							_processStateStatusCheckBaseData.CHECKFRMLA = (int) value;
							InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA); 						
						}
						if (Component.IsEmptyValue(value))
					    {
					        _processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
					    }
                        else
                        {
                            _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");                            
                        }
					}
					else
					{
		                oResult = new Result(28011L, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString(value)));
					}
					break;
                default:
                    oResult = base.SetDataValue (name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>Set the default values for the data store.</summary>
        public override void SetDefaultValues()
        {
            _processStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
		#endregion Public Methods
    }
}
