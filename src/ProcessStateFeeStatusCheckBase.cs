using Welririx.Core;
using System;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Business;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// This is the base class for ProcessStateFeeStatusCheck.  Subclasses should derive from ProcessStateFeeStatusCheck rather than this class.
	/// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProcessStateFeeStatusCheckBase : Component, IProcessStateFeeStatusCheckBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		/// <summary>
		/// This constructor is called by deserializers in .NET Framework and must be implemented in all derived classes.
		/// </summary>
        public ProcessStateFeeStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {		
			m_sTableName = "TRADEPROCSTATECHKFEE";

			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROCSTATECHKFEEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// This constructor initialized the .NET Component for the SELTAVO Database object ProcessStateFeeStatusCheck.  Do not call this constructor, use the Fetch, FetchByKey, or Create static methods.
		/// </summary>
		public ProcessStateFeeStatusCheckBase() : base()
        {		
			m_sTableName = "TRADEPROCSTATECHKFEE";

			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPROCSTATECHKFEEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));
			SetDefaultValues();
		}

		#region Private storage
		private ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBaseData();
		#endregion

		#region Property Accessors

		/// <summary>
		/// Property accessor for FeeStatus
		/// </summary>
        public virtual Welririx.SELTAVO.FeeStatus FeeStatus
        {
            get
			{
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				string sValue = _processStateFeeStatusCheckBaseData.STAT;
				if (sValue.Length == 0)
                {
				    return FeeStatus.NotApplicable;
                }
				else
                {
                    return (FeeStatus)sValue[0];
                }
			}
			set
			{	
				bool bFireEvent = false;
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				if (_processStateFeeStatusCheckBaseData.STAT != ((char)value).ToString())
				{
					_processStateFeeStatusCheckBaseData.SetDirty("STAT");
					bFireEvent = true;
				}
				
				if (value == FeeStatus.NotApplicable)
				{
					_processStateFeeStatusCheckBaseData.SetNull("STAT");
					_processStateFeeStatusCheckBaseData.STAT = NullDefault.StringDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("STAT");
					_processStateFeeStatusCheckBaseData.STAT = ((char)value).ToString();
				}
				if (bFireEvent)
				{
					InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
				}
			}
		}

		/// <summary>
		/// Property accessor for FeeType
		/// </summary>
        public virtual Welririx.SELTAVO.TradeLicense.IFeeType FeeType
        {
            get
			{
				if (CanAutoLoad("APTRADEFEETYPEKEY"))
				{
					LoadByKey();
				}
				
				Result r = null;
				IComponent c = null;
                
				if ( _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY == NullDefault.IntDefault )
				{
                    _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY = 1;
                    _processStateFeeStatusCheckBaseData.SetNotNull("APTRADEFEETYPEKEY");
				}
				r = GetChild("Welririx.SELTAVO.TradeLicense.FeeType", "FeeType", ref c, true);

				// child not in database, always create rec
				if (r[0].Code == 30)
				{
					((IFeeTypeBase)c).FeeTypeKey = _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY;
				}
				else // already exists in database, just set FK
				{
					if (c != null)
					{
						_processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY = ((IFeeTypeBase)c).FeeTypeKey;
						InternalOnPropertyChanged("APTRADEFEETYPEKEY", _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY);
                	}
				}
				
				return (IFeeType)c;
			}
			set
			{
				if (CanAutoLoad("APTRADEFEETYPEKEY"))
				{
					LoadByKey();
				}
				
				bool bFireEvent = false;
				if ((value == null && _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY != NullDefault.IntDefault) || (value != null && _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY != ((IFeeTypeBase)value).FeeTypeKey))
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APTRADEFEETYPEKEY");
					bFireEvent = true;
				}
				
				if (value == null || ((IFeeTypeBase)value).FeeTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.FeeType", "FeeType");
					_processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.FeeType", "FeeType", value);
					_processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY = ((IFeeTypeBase)value).FeeTypeKey;
				}
				
				_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEFEETYPEKEY");				

				if (bFireEvent)
				{
					InternalOnPropertyChanged("APTRADEFEETYPEKEY", _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY);
				}
			}
		}

		/// <summary>
		/// Property accessor for ProcessStateFeeStatusCheckKey
		/// </summary>
        public virtual int ProcessStateFeeStatusCheckKey
        {
            get
			{
				return _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY;
			}
			set
			{	
				bool notify = false;
				bool fireEvent = false;
				if (_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKFEEKEY");
					fireEvent = true;
					IsValid = false;
					IsLoaded = false;

					notify = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY = value;
				}
				if (notify)
				{
					NotifyParent();
				}
				if (fireEvent)
				{
					InternalOnPropertyChanged("APTRADEPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY);
				}
			}
		}

		/// <summary>
		/// Property accessor for ProcessStateStatusCheck
		/// </summary>
        public virtual Welririx.SELTAVO.TradeLicense.IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get
			{
				if (CanAutoLoad("APTRADEPROCSTATECHKKEY"))
				{
					LoadByKey();
				}
				
				Result r = null;
				IComponent c = null;
                
				if ( _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY == NullDefault.IntDefault )
				{
                    _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY = 1;
                    _processStateFeeStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
				}
				r = GetChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref c, true);

				// child not in database, always create rec
				if (r[0].Code == 30)
				{
					((IProcessStateStatusCheckBase)c).ProcessStateStatusCheckKey = _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
				}
				else // already exists in database, just set FK
				{
					if (c != null)
					{
						_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)c).ProcessStateStatusCheckKey;
						InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
                	}
				}
				
				return (IProcessStateStatusCheck)c;
			}
			set
			{
				if (CanAutoLoad("APTRADEPROCSTATECHKKEY"))
				{
					LoadByKey();
				}
				
				bool bFireEvent = false;
				if ((value == null && _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY != NullDefault.IntDefault) || (value != null && _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey))
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
					bFireEvent = true;
				}
				
				if (value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck");
					_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ProcessStateStatusCheck", "ProcessStateStatusCheck", value);
					_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
				}
				
				_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");				

				if (bFireEvent)
				{
					InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
				}
			}
		}

		/// <summary>
		/// Derived classes should override this to bind the object to its source license.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
return "SELTAVO Trade Licensing";
			}
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.HIDDEN)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateFeeStatusCheckBaseData;
			}
		}

		#endregion

		#region Validation Methods

		protected override Result CheckAllRequired()
		{
            Result r = Result.Success;
            Result cr = Result.Success;
			
			r = base.CheckAllRequired();	// This call will check the record we're on in its entirety

			if (IsNull("STAT"))
			{
				r = r.Add(new Result(3883004L, (ResultSeverity)64, LoadLocalString("Component_ErrorRequired", new string[] {"FeeStatus", "ProcessStateFeeStatusCheck"})));
			}
			
			if (IsNull("APTRADEPROCSTATECHKFEEKEY"))
			{
                if (ComponentStatus != ComponentProcessStatus.InEventHandler)
                {
				    r = r.Add(new Result(3883001L, (ResultSeverity)64, LoadLocalString("Component_ErrorRequired", new string[] {"ProcessStateFeeStatusCheckKey", "ProcessStateFeeStatusCheck"})));
                }
			}
			if (ProcessStateStatusCheck != null)
			{
                cr = ProcessStateStatusCheck.CheckRequiredIDs();
			}

			if (ProcessStateStatusCheck == null || ProcessStateStatusCheck.IsNullRec || IsNull("APTRADEPROCSTATECHKKEY") || !cr.IsSuccess)
			{
                r = r.Add(cr);
				r = r.Add(new Result(3883002L, (ResultSeverity)64, LoadLocalString("Component_ErrorRequired", new string[] {"ProcessStateStatusCheck", "ProcessStateFeeStatusCheck"})));
			}
			
			return r;
		}

		protected override Result CheckChildrenInDatabase()
        {
            Result r = Result.Success;
            Result cr = Result.Success;

			r = base.CheckChildrenInDatabase();
			
			if (FeeType != null)
			{
				cr = FeeType.CheckInDatabase();
				
				if (!cr.IsSuccess) 
				{ 
					r = r.Add(new Result(3883000L, (ResultSeverity)64, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"FeeType"})));
					r = r.Add(cr);
				}
				else if (IsDirty("APTRADEFEETYPEKEY") && !FeeType.IsEffective && ((IReadOnlyComponent)FeeType).IsLoaded)
				{
					r = r.Add(new Result(2029L, (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", new string[] {"FeeType"})));
				}
				else
				{
					FeeType = FeeType;
				}
			}
			
			if (ProcessStateStatusCheck != null)
			{
				cr = ProcessStateStatusCheck.CheckInDatabase();
				
				if (!cr.IsSuccess) 
				{ 
					r = r.Add(new Result(3883003L, (ResultSeverity)64, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ProcessStateStatusCheck"})));
					r = r.Add(cr);
				}
				else if (IsDirty("APTRADEPROCSTATECHKKEY") && !ProcessStateStatusCheck.IsEffective && ((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded)
				{
					r = r.Add(new Result(2029L, (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", new string[] {"ProcessStateStatusCheck"})));
				}
				else
				{
					ProcessStateStatusCheck = ProcessStateStatusCheck;
				}
			}
			return r;
		}
		#endregion

		#region Public Methods

		public override object GetDataValue(string name)
        {
            object o = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					o = _processStateFeeStatusCheckBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					o = _processStateFeeStatusCheckBaseData.ADDDTTM;
					break;
				case "APTRADEFEETYPEKEY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					o = _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY;
					break;
				case "APTRADEPROCSTATECHKFEEKEY":
                    o = _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY;
					break;
				case "APTRADEPROCSTATECHKKEY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					o = _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
					break;
				case "MODBY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					o = _processStateFeeStatusCheckBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					o = _processStateFeeStatusCheckBaseData.MODDTTM;
					break;
				case "STAT":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					o = _processStateFeeStatusCheckBaseData.STAT;
					break;
				default:
					o = base.GetDataValue(name);
					break;
			}
			return o;
		}

		#endregion

		#region Static Methods

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result r = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_TRADEPROCSTATECHKFEE_FEETYP1"))
			{
				// Define the Relationship
				CRelation o = new CRelation();
				o.Name = "FK_TRADEPROCSTATECHKFEE_FEETYP";
				o.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKFEE";
				o.FromKey = "APTRADEFEETYPEKEY";
				o.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
				o.ToKey = "APTRADEFEETYPEKEY";
				o.CommonID = "ProcessStateFeeStatusChecks";
				oFKRelationships.Add("FK_TRADEPROCSTATECHKFEE_FEETYP1", o);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADEPROCSTATECHKFEE_CHKKEY1"))
			{
				// Define the Relationship
				CRelation o = new CRelation();
				o.Name = "FK_TRADEPROCSTATECHKFEE_CHKKEY";
				o.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHKFEE";
				o.FromKey = "APTRADEPROCSTATECHKKEY";
				o.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCSTATECHECK";
				o.ToKey = "APTRADEPROCSTATECHKKEY";
				o.CommonID = "ProcessStateFeeStatusChecks";
				oFKRelationships.Add("FK_TRADEPROCSTATECHKFEE_CHKKEY1", o);
			}
            return r;
		}	
		
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
			Result r = Result.Success;

			// thread safing!
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
				
						oTable.Name = "TRADEPROCSTATECHKFEE";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "ProcessStateFeeStatusCheck";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ProcessStateFeeStatusCheck";
						oTable.TableType = TableType.OBJECT_TABLE;

						SchemaColumn cADDBY = new SchemaColumn();
						cADDBY.Name = "ADDBY";
						cADDBY.CommonID = "AddedBy";
						cADDBY.DataType = "V";
						cADDBY.ParentObject = oTable;
						cADDBY.Length = 30;
						cADDBY.UseSearchOrder = 0;
						cADDBY.ShowSearchOrder = 0;
						cADDBY.DefaultValue = "";
						cADDBY.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", cADDBY);

						SchemaColumn cADDDTTM = new SchemaColumn();
						cADDDTTM.Name = "ADDDTTM";
						cADDDTTM.CommonID = "AddedDateTime";
						cADDDTTM.DataType = "T";
						cADDDTTM.ParentObject = oTable;
						cADDDTTM.Length = 0;
						cADDDTTM.UseSearchOrder = 0;
						cADDDTTM.ShowSearchOrder = 0;
						cADDDTTM.DefaultValue = "GETDATE()";
						cADDDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", cADDDTTM);

						SchemaColumn cSTAT = new SchemaColumn();
						cSTAT.Name = "STAT";
						cSTAT.CommonID = "FeeStatus";
						cSTAT.DataType = "V";
						cSTAT.ParentObject = oTable;
						cSTAT.Length = 1;
						cSTAT.UseSearchOrder = 0;
						cSTAT.ShowSearchOrder = 0;
						cSTAT.DefaultValue = "U";
						cSTAT.HasCheckConstraint = true;

						oTable.Columns.Add("STAT", cSTAT);

						SchemaColumn cAPTRADEFEETYPEKEY = new SchemaColumn();
						cAPTRADEFEETYPEKEY.Name = "APTRADEFEETYPEKEY";
						cAPTRADEFEETYPEKEY.CommonID = "FeeType";
						cAPTRADEFEETYPEKEY.DataType = "I";
						cAPTRADEFEETYPEKEY.ParentObject = oTable;
						cAPTRADEFEETYPEKEY.Length = 0;
						cAPTRADEFEETYPEKEY.UseSearchOrder = 0;
						cAPTRADEFEETYPEKEY.ShowSearchOrder = 0;
						cAPTRADEFEETYPEKEY.DefaultValue = "1";
						cAPTRADEFEETYPEKEY.HasCheckConstraint = false;
						cAPTRADEFEETYPEKEY.FKey = "SELTAVO.TradeLicense.TRADEFEETYPE";
						cAPTRADEFEETYPEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.FeeType";
						cAPTRADEFEETYPEKEY.FKeyColName = "APTRADEFEETYPEKEY";
	
						oTable.Columns.Add("APTRADEFEETYPEKEY", cAPTRADEFEETYPEKEY);

						SchemaColumn cMODBY = new SchemaColumn();
						cMODBY.Name = "MODBY";
						cMODBY.CommonID = "LastModifiedBy";
						cMODBY.DataType = "V";
						cMODBY.ParentObject = oTable;
						cMODBY.Length = 30;
						cMODBY.UseSearchOrder = 0;
						cMODBY.ShowSearchOrder = 0;
						cMODBY.DefaultValue = "";
						cMODBY.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", cMODBY);

						SchemaColumn cMODDTTM = new SchemaColumn();
						cMODDTTM.Name = "MODDTTM";
						cMODDTTM.CommonID = "LastModifiedDateTime";
						cMODDTTM.DataType = "T";
						cMODDTTM.ParentObject = oTable;
						cMODDTTM.Length = 0;
						cMODDTTM.UseSearchOrder = 0;
						cMODDTTM.ShowSearchOrder = 0;
						cMODDTTM.DefaultValue = "";
						cMODDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", cMODDTTM);

						SchemaColumn cAPTRADEPROCSTATECHKFEEKEY = new SchemaColumn();
						cAPTRADEPROCSTATECHKFEEKEY.Name = "APTRADEPROCSTATECHKFEEKEY";
						cAPTRADEPROCSTATECHKFEEKEY.CommonID = "ProcessStateFeeStatusCheckKey";
						cAPTRADEPROCSTATECHKFEEKEY.DataType = "I";
						cAPTRADEPROCSTATECHKFEEKEY.ParentObject = oTable;
						cAPTRADEPROCSTATECHKFEEKEY.Length = 0;
						cAPTRADEPROCSTATECHKFEEKEY.UseSearchOrder = 0;
						cAPTRADEPROCSTATECHKFEEKEY.ShowSearchOrder = 0;
						cAPTRADEPROCSTATECHKFEEKEY.DefaultValue = "";
						cAPTRADEPROCSTATECHKFEEKEY.HasCheckConstraint = false;
						cAPTRADEPROCSTATECHKFEEKEY.Key = "PRIMARY";
						cAPTRADEPROCSTATECHKFEEKEY.RefTable = "ZEQ_TRADEPROCSTATECHKFEE";

						oTable.PrimaryKeyColl.Add("APTRADEPROCSTATECHKFEEKEY");
						oTable.Columns.Add("APTRADEPROCSTATECHKFEEKEY", cAPTRADEPROCSTATECHKFEEKEY);

						SchemaColumn cAPTRADEPROCSTATECHKKEY = new SchemaColumn();
						cAPTRADEPROCSTATECHKKEY.Name = "APTRADEPROCSTATECHKKEY";
						cAPTRADEPROCSTATECHKKEY.CommonID = "ProcessStateStatusCheck";
						cAPTRADEPROCSTATECHKKEY.DataType = "I";
						cAPTRADEPROCSTATECHKKEY.ParentObject = oTable;
						cAPTRADEPROCSTATECHKKEY.Length = 0;
						cAPTRADEPROCSTATECHKKEY.UseSearchOrder = 0;
						cAPTRADEPROCSTATECHKKEY.ShowSearchOrder = 0;
						cAPTRADEPROCSTATECHKKEY.DefaultValue = "1";
						cAPTRADEPROCSTATECHKKEY.HasCheckConstraint = false;
						cAPTRADEPROCSTATECHKKEY.FKey = "SELTAVO.TradeLicense.TRADEPROCSTATECHECK";
						cAPTRADEPROCSTATECHKKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.ProcessStateStatusCheck";
						cAPTRADEPROCSTATECHKKEY.FKeyColName = "APTRADEPROCSTATECHKKEY";
	
						oTable.Columns.Add("APTRADEPROCSTATECHKKEY", cAPTRADEPROCSTATECHKKEY);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return r;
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
			Result r = Result.Success;
			oTable = null;

			r = GetSchemaTable(out oTable);

			if (r.IsSuccess)
			{
				r = AppendParentClassColumnsToSchema(ref oTable);
			}
			return r;
		}

		#endregion

		public override Result SetDataValue(string name, object value)
        {
            Result r = Result.Success;	
			string upperName = name.ToUpper();

			switch (upperName)
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _processStateFeeStatusCheckBaseData.ADDBY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("ADDBY");
							_processStateFeeStatusCheckBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _processStateFeeStatusCheckBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("ADDBY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						r = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _processStateFeeStatusCheckBaseData.ADDDTTM)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("ADDDTTM");
							_processStateFeeStatusCheckBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _processStateFeeStatusCheckBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						r = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "APTRADEFEETYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APTRADEFEETYPEKEY");
							_processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEFEETYPEKEY", _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APTRADEFEETYPEKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEFEETYPEKEY");
						}
					}
					else
					{
						r = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "APTRADEPROCSTATECHKFEEKEY":
					if (value is int)
					{
						if ((int)value != _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKFEEKEY");
							IsValid = false;
						    IsLoaded = false;
							_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKFEEKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKFEEKEY");
						}					
					}
					else
					{
						r = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "APTRADEPROCSTATECHKKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
							_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY = (int)value;
							InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
						}
					}
					else
					{
						r = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _processStateFeeStatusCheckBaseData.MODBY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("MODBY");
							_processStateFeeStatusCheckBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _processStateFeeStatusCheckBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("MODBY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						r = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _processStateFeeStatusCheckBaseData.MODDTTM)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("MODDTTM");
							_processStateFeeStatusCheckBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _processStateFeeStatusCheckBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("MODDTTM");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						r = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "STAT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    // A FeeStatus value is set through the FeeStatus property.
                    if(value is Welririx.SELTAVO.FeeStatus)
                    {
						SetProperty("FeeStatus",value);
					}
					else if (value is string)
					{
						if ((string)value != _processStateFeeStatusCheckBaseData.STAT)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("STAT");
					        _processStateFeeStatusCheckBaseData.STAT = (string)value;
					        InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("STAT");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("STAT");
						}
					}
					else
					{
						r = new Result(28011L, (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				default:
					r = base.SetDataValue(name, value);
					break;
			}
			return r;
		} //end of method
		
		public override void SetDefaultValues()
        {
			_processStateFeeStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateFeeStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY = NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY = NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateFeeStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateFeeStatusCheckBaseData.STAT = "U";
			base.SetDefaultValues();
		}

		#region Private directives

		protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

		#endregion
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateFeeStatusCheckBaseData : ComponentData<ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData>
        {
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APTRADEFEETYPEKEY;
			public int APTRADEPROCSTATECHKFEEKEY;
			public int APTRADEPROCSTATECHKKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string STAT;

            public ProcessStateFeeStatusCheckBaseData()
                : base(8) // num of columns
			{
			}

			public override int GetColumnIndex(string name)
            {
				int ordinal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						ordinal = 0;
						break;
					case "ADDDTTM":
						ordinal = 1;
						break;
					case "APTRADEFEETYPEKEY":
						ordinal = 2;
						break;
					case "APTRADEPROCSTATECHKFEEKEY":
						ordinal = 3;
						break;
					case "APTRADEPROCSTATECHKKEY":
						ordinal = 4;
						break;
					case "MODBY":
						ordinal = 5;
						break;
					case "MODDTTM":
						ordinal = 6;
						break;
					case "STAT":
						ordinal = 7;
						break;
				}
				return ordinal;
			}

			protected override void Copy(ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData from, ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData to)
            {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEFEETYPEKEY = from.APTRADEFEETYPEKEY;
				to.APTRADEPROCSTATECHKFEEKEY = from.APTRADEPROCSTATECHKFEEKEY;
				to.APTRADEPROCSTATECHKKEY = from.APTRADEPROCSTATECHKKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STAT = from.STAT;
			} // end of method
		}
	}
}
