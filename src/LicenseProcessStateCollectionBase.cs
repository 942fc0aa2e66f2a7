#region Import

using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Globalization;
using Welririx.Core.Global;
using Welririx.Core.Logging;
using Welririx.Core.Server;
using Welririx.Core.Utility;

#endregion

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// A LicenseProcessStateCollectionBase component.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseProcessStateCollectionBase : ComponentCollection, ILicenseProcessStateCollectionBase
	{ 
		#region Member Variables

		private LicenseProcessStateBase.LicenseProcessStateBaseData _licenseProcessStateBaseData = new LicenseProcessStateBase.LicenseProcessStateBaseData();


		#endregion

		#region Constructors

        public LicenseProcessStateCollectionBase() 
            : base()
        {
            m_sTableName = "TRADEPROCESSSTATE";
            this.KeyColumns.Add(new DBRef(this.TableName, "APTRADEPROCESSSTATEKEY"));
            this.IDColumns.Add(new DBRef(this.TableName, "CODE"));
            this.IDColumns.Add(new DBRef(this.TableName, "APTRADEDEFNKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The SerializationInfo for this component.</param>
        /// <param name="context">The StreamingContext for this component.</param>
        public LicenseProcessStateCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "TRADEPROCESSSTATE";
            this.KeyColumns.Add(new DBRef(this.TableName, "APTRADEPROCESSSTATEKEY"));
            this.IDColumns.Add(new DBRef(this.TableName, "CODE")); 
            this.IDColumns.Add(new DBRef(this.TableName, "APTRADEDEFNKEY")); 
            this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
            SetDefaultValues();        
        }
		#endregion

		#region Properties

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.LicenseProcessState";
			}
		}

		public virtual int DefaultNextState
		{
			get
			{
				if (this.CanAutoLoad("NEXTSTATEKEY")) this.LoadByKey();
				return _licenseProcessStateBaseData.NEXTSTATEKEY;
			}

			set
			{
				if (this.CanAutoLoad("NEXTSTATEKEY")) this.LoadByKey();
				bool bModified = false;

				if (_licenseProcessStateBaseData.NEXTSTATEKEY != value) { _licenseProcessStateBaseData.SetDirty("NEXTSTATEKEY"); bModified = true; }

				if (Component.IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("NEXTSTATEKEY");
					_licenseProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
					_licenseProcessStateBaseData.NEXTSTATEKEY = value;
				}

				if (bModified) InternalOnPropertyChanged("NEXTSTATEKEY", _licenseProcessStateBaseData.NEXTSTATEKEY);
			}
		}

		/// <remarks>
		/// Related parent LICENSETYPE key column.
		/// </remarks>

		public virtual int LicenseType
		{
			get
			{
				if (this.CanAutoLoad("APTRADEDEFNKEY")) this.LoadByKey();
				return _licenseProcessStateBaseData.APTRADEDEFNKEY;
			}

			set
			{
				if (this.CanAutoLoad("APTRADEDEFNKEY")) this.LoadByKey();
				bool bModified = false;

				if (_licenseProcessStateBaseData.APTRADEDEFNKEY != value) 
				{ 
				    _licenseProcessStateBaseData.SetDirty("APTRADEDEFNKEY");
					bModified = true;
					IsValid = false;
                   
				    if(Welririx.Core.Business.Component.IsEmptyValue(value))
					    this.ProcessStateKey = Welririx.Core.Business.NullDefault.IntDefault;
				 }

				if (Component.IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("APTRADEDEFNKEY");
					_licenseProcessStateBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("APTRADEDEFNKEY");
					_licenseProcessStateBaseData.APTRADEDEFNKEY = value;
				}

				if (bModified) InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseProcessStateBaseData.APTRADEDEFNKEY);
			}
		}

		public virtual int NextStateFormula
		{
			get
			{
				if (this.CanAutoLoad("NEXTSTATEFRMLA")) this.LoadByKey();
				return _licenseProcessStateBaseData.NEXTSTATEFRMLA;
			}

			set
			{
				if (this.CanAutoLoad("NEXTSTATEFRMLA")) this.LoadByKey();
				bool bModified = false;

				if (_licenseProcessStateBaseData.NEXTSTATEFRMLA != value) { _licenseProcessStateBaseData.SetDirty("NEXTSTATEFRMLA"); bModified = true; }

				if (Component.IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
					_licenseProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
					_licenseProcessStateBaseData.NEXTSTATEFRMLA = value;
				}

				if (bModified) InternalOnPropertyChanged("NEXTSTATEFRMLA", _licenseProcessStateBaseData.NEXTSTATEFRMLA);
			}
		}

        /// <remarks>
        /// Primary key 1 of 1.
        /// </remarks>

		public virtual int ProcessStateKey
		{
			get
			{
				return _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY;
			}

			set
			{
				bool bKeyChanged = false;
				bool bModified = false;

				if (_licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY != value) 
				{
					_licenseProcessStateBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
					bModified = true;
					IsValid = false;
                    IsLoaded = false;
					bKeyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("APTRADEPROCESSSTATEKEY");
					_licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
					_licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY = value;
				}

				// As the liaison objects have numerous keys, let them know they need to refresh themselves 
				// regardless of modification attributes.
				if (bModified) NotifyParent();

				if (bKeyChanged) InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY);
			}
		}

		public virtual string ProfessionalLicenseType
		{
			get
			{
				if (this.CanAutoLoad("LICENSETYPE")) this.LoadByKey();
				return _licenseProcessStateBaseData.LICENSETYPE;
			}

			set
			{
				if (this.CanAutoLoad("LICENSETYPE")) this.LoadByKey();
				bool bModified = false;

				if (_licenseProcessStateBaseData.LICENSETYPE != value) { _licenseProcessStateBaseData.SetDirty("LICENSETYPE"); bModified = true; }

				if (Component.IsEmptyValue(value))
				{
					_licenseProcessStateBaseData.SetNull("LICENSETYPE");
					_licenseProcessStateBaseData.LICENSETYPE = NullDefault.StringDefault;
				}
				else
				{
					_licenseProcessStateBaseData.SetNotNull("LICENSETYPE");
					_licenseProcessStateBaseData.LICENSETYPE = value;
				}

				if (bModified) InternalOnPropertyChanged("LICENSETYPE", _licenseProcessStateBaseData.LICENSETYPE);
			}
		}

        /// <summary>
        /// Gets the license to use.
        /// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToRules)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._licenseProcessStateBaseData;
			}
		}

		#endregion

		#region Methods

        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "APTRADEDEFNKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _licenseProcessStateBaseData.APTRADEDEFNKEY;
                    break;
                case "APTRADEPROCESSSTATEKEY":
                    value = _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY;
                    break;
                case "LICENSETYPE":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _licenseProcessStateBaseData.LICENSETYPE;
                    break;
                case "NEXTSTATEFRMLA":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _licenseProcessStateBaseData.NEXTSTATEFRMLA;
                    break;
                case "NEXTSTATEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _licenseProcessStateBaseData.NEXTSTATEKEY;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }


        /// <remarks>
        /// Unsafe method -- static methods cannot be called on an interface and code cannot be overloaded on static method calls either.
        /// </remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return LicenseProcessStateBase.GetSchemaTable(out oTable);
        }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseProcessStateBase.GetSchemaTable(out oTable);
		}

        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;
            switch (name.ToUpper())
            {
                case "APTRADEDEFNKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseProcessStateBaseData.APTRADEDEFNKEY)
                        {
                            _licenseProcessStateBaseData.SetDirty("APTRADEDEFNKEY");
                            IsValid = false;
                            _licenseProcessStateBaseData.APTRADEDEFNKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APTRADEDEFNKEY", _licenseProcessStateBaseData.APTRADEDEFNKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("APTRADEPROCESSSTATEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("APTRADEDEFNKEY");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("APTRADEDEFNKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "APTRADEPROCESSSTATEKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY)
                        {
                            _licenseProcessStateBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("APTRADEPROCESSSTATEKEY");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "LICENSETYPE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)value != _licenseProcessStateBaseData.LICENSETYPE)
                        {
                            _licenseProcessStateBaseData.SetDirty("LICENSETYPE");
                            _licenseProcessStateBaseData.LICENSETYPE = (System.String)value;
                            InternalOnPropertyChanged("LICENSETYPE", _licenseProcessStateBaseData.LICENSETYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("LICENSETYPE");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("LICENSETYPE");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;
                case "NEXTSTATEFRMLA":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseProcessStateBaseData.NEXTSTATEFRMLA)
                        {
                            _licenseProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
                            _licenseProcessStateBaseData.NEXTSTATEFRMLA = (System.Int32)value;
                            InternalOnPropertyChanged("NEXTSTATEFRMLA", _licenseProcessStateBaseData.NEXTSTATEFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "NEXTSTATEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _licenseProcessStateBaseData.NEXTSTATEKEY)
                        {
                            _licenseProcessStateBaseData.SetDirty("NEXTSTATEKEY");
                            _licenseProcessStateBaseData.NEXTSTATEKEY = (System.Int32)value;
                            InternalOnPropertyChanged("NEXTSTATEKEY", _licenseProcessStateBaseData.NEXTSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _licenseProcessStateBaseData.SetNull("NEXTSTATEKEY");
                        }
                        else
                        {
                            _licenseProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                default:
                    theResult = base.SetDataValue(name,value);
                    break;
            }
            return theResult;
        }

        public override void SetDefaultValues()
        {
            this._licenseProcessStateBaseData.ADDBY = NullDefault.StringDefault;
            this._licenseProcessStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._licenseProcessStateBaseData.ADDLICENSE = "N";
            this._licenseProcessStateBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
            this._licenseProcessStateBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
            this._licenseProcessStateBaseData.CODE = NullDefault.StringDefault;
            this._licenseProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
            this._licenseProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
            this._licenseProcessStateBaseData.DISPLAYORDER = 0;
            this._licenseProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._licenseProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._licenseProcessStateBaseData.INITIALSTATEFLAG = "N";
            this._licenseProcessStateBaseData.LICENSETYPE = NullDefault.StringDefault;
            this._licenseProcessStateBaseData.LICEXPDATECALCREQD = "N";
            this._licenseProcessStateBaseData.LICNEXTRENEWDATECALCREQD = "N";
            this._licenseProcessStateBaseData.MODBY = NullDefault.StringDefault;
            this._licenseProcessStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._licenseProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
            this._licenseProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
            this._licenseProcessStateBaseData.SETSTATDATE = "N";
            this._licenseProcessStateBaseData.STAT = NullDefault.StringDefault;
            this._licenseProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
            this._licenseProcessStateBaseData.TRADELICSTATUS = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
		#endregion
	}
}
