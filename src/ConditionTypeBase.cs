namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.UI;
	using Welririx.Core.UI.Support;
	using Welririx.Core.Attributes;
	using System.Runtime.Serialization;
	using System.Security;

	/// <summary>
	/// This is the base class for <see cref="Welririx.SELTAVO.TradeLicense.ConditionType" />.
	/// </summary>
	/// <remarks><p>This class contains all the data in a ConditionType. It is used in ConditionType as a base, but does not
	/// contain the functionality to read/write from the database.</p>
	/// <p>This class contains the functionality to:</p>
	/// <ul><li>GetData</li><li>SetData</li></ul>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ConditionTypeBase : Component, IConditionTypeBase
	{
		#region Handler Classes

		/// <summary>
		///  This class holds the field values of 'ConditionTypeBase' so that they can be serialized.
		/// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ConditionTypeBaseData : ComponentData<ConditionTypeBaseData>
		{
			/// <summary>
			/// Member variable of AddedBy.
			/// </summary>
			public string ADDBY;

			/// <summary>
			/// Member variable of AddOnConditionFormula.
			/// </summary>
			public int ADDCONDFRMLA;

			/// <summary>
			/// Member variable of AddedDateTime.
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			/// Member variable of ConditionTypeKey.
			/// </summary>
			public int APTRADECONDTYPEKEY;

			/// <summary>
			/// Member variable of LicenseType.
			/// </summary>
			public int APTRADEDEFNKEY;

			/// <summary>
			/// Member variable of AddOnProcessState.
			/// </summary>
			public int APTRADEPROCESSSTATEKEY;

			/// <summary>
			/// Member variable of Comments.
			/// </summary>
			public string COMMENTS;

			/// <summary>
			/// Member variable of COMMENTS_SEARCH.
			/// </summary>
			public string COMMENTS_SEARCH;

			/// <summary>
			/// Member variable of Code.
			/// </summary>
			public string CONDTYPE;

			/// <summary>
			/// Member variable of Description.
			/// </summary>
			public string DESCRIPT;

			/// <summary>
			/// Member variable of DynamicPORTALDescription.
			/// </summary>
			public string DPDESC;

			/// <summary>
			/// Member variable of EffectiveDate.
			/// </summary>
			public System.DateTime EFFDATE;

			/// <summary>
			/// Member variable of ExpireDate.
			/// </summary>
			public System.DateTime EXPDATE;

			/// <summary>
			/// Member variable of IsInternalOnly.
			/// </summary>
			public string INTERNALONLYFLAG;

			/// <summary>
			/// Member variable of LastModifiedBy.
			/// </summary>
			public string MODBY;

			/// <summary>
			/// Member variable of LastModifiedDateTime.
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			/// Member variable of IsSupervisorApprovalRequired.
			/// </summary>
			public string SUPREQD;

			/// <summary>
			/// Initializes a new instance of the <see cref="ConditionTypeBaseData" /> class.
			/// </summary>
            public ConditionTypeBaseData() : base(17)
			{
			}

            /// <summary>
            /// Finds the index in the DataArrayList based on the Property name passed in.
            /// </summary>
            /// <param name="name">Name of the Property to look for.</param>
            /// <returns>The index in the DataArrayList.  -1 if not found.</returns>
            public override int GetColumnIndex(string name)
            {
                int result = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        result = 0;
                        break;
                    case "ADDCONDFRMLA":
                        result = 1;
                        break;
                    case "ADDDTTM":
                        result = 2;
                        break;
                    case "APTRADECONDTYPEKEY":
                        result = 3;
                        break;
                    case "APTRADEDEFNKEY":
                        result = 4;
                        break;
                    case "APTRADEPROCESSSTATEKEY":
                        result = 5;
                        break;
                    case "COMMENTS":
                        result = 6;
                        break;
                    case "COMMENTS_SEARCH":
                        result = 7;
                        break;
                    case "CONDTYPE":
                        result = 8;
                        break;
                    case "DESCRIPT":
                        result = 9;
                        break;
                    case "DPDESC":
                        result = 10;
                        break;
                    case "EFFDATE":
                        result = 11;
                        break;
                    case "EXPDATE":
                        result = 12;
                        break;
                    case "INTERNALONLYFLAG":
                        result = 13;
                        break;
                    case "MODBY":
                        result = 14;
                        break;
                    case "MODDTTM":
                        result = 15;
                        break;
                    case "SUPREQD":
                        result = 16;
                        break;
                }
                return result;
            }

			/// <summary>
			/// Copy of data from one ConditionTypeBaseData to another.
			/// </summary>
			protected override void Copy(ConditionTypeBaseData from, ConditionTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADECONDTYPEKEY = from.APTRADECONDTYPEKEY;
				to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
				to.APTRADEPROCESSSTATEKEY = from.APTRADEPROCESSSTATEKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.CONDTYPE = from.CONDTYPE;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SUPREQD = from.SUPREQD;
			}
		}
		#endregion

        private ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBaseData();

		/// <summary>
		/// The cached schema of the table.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ConditionTypeBase" /> class.
		/// </summary>
		public ConditionTypeBase()
		{
			m_sTableName = @"TRADECONDTYPE";

            KeyColumns.Add(new DBRef(m_sTableName, "APTRADECONDTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
            IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));

            ParentLinkages.Add(new DBParentLinkage(@"APTRADEDEFNKEY", @"APTRADEDEFNKEY", @"TRADELICTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// This is a constructor based on the serialization model.
		/// </summary>
		/// <param name="info">A SerializationInfo.</param>
		/// <param name="context">A StreamingContext.</param>
		public ConditionTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = @"TRADECONDTYPE";

            KeyColumns.Add(new DBRef(m_sTableName, "APTRADECONDTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
            IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));

            ParentLinkages.Add(new DBParentLinkage(@"APTRADEDEFNKEY", @"APTRADEDEFNKEY", @"TRADELICTYPE"));

			SetDefaultValues();
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property AddOnConditionFormula.
		/// </summary>
		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();

				Result result = null;

				IComponent objComponent = null;

				if (_conditionTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_conditionTypeBaseData.ADDCONDFRMLA = 1;
					_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				result = GetChild("Welririx.Core.EventHandler", @"AddOnConditionFormula", ref objComponent, true);
				if (result[0].Code == 30L)
				{
					((Welririx.Core.IEventHandlerBase)(objComponent)).HandlerKey = _conditionTypeBaseData.ADDCONDFRMLA;
				}
				else if (objComponent != null)
				{
					_conditionTypeBaseData.ADDCONDFRMLA = (int)((Welririx.Core.IEventHandlerBase)(objComponent)).HandlerKey;
					InternalOnPropertyChanged(@"ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
				}
				return (Welririx.Core.IEventHandler)(objComponent);
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();

				bool boolChanged = false;
				if (value == null && _conditionTypeBaseData.ADDCONDFRMLA != Welririx.Core.Business.NullDefault.IntDefault ||
					value != null && _conditionTypeBaseData.ADDCONDFRMLA != ((Welririx.Core.IEventHandlerBase)(value)).HandlerKey)
				{
					_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
					boolChanged = true;
				}

				if (value == null)
				{
					RemoveChild("Welririx.Core.EventHandler", @"AddOnConditionFormula");
					_conditionTypeBaseData.ADDCONDFRMLA = 1;
				} 
				else if ((((Welririx.Core.IEventHandlerBase)(value)).HandlerKey == 0))
				{
	                RemoveChild("Welririx.Core.EventHandler", @"AddOnConditionFormula");
					_conditionTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild(@"Welririx.Core.EventHandler", @"AddOnConditionFormula", (IComponent)(value));
					_conditionTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)(value)).HandlerKey;
				}
				_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				if (boolChanged)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property AddOnProcessState.
		/// </summary>
		public virtual ILicenseProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
					LoadByKey();

				Result result = null;

				IComponent objComponent = null;

				if (_conditionTypeBaseData.APTRADEPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_conditionTypeBaseData.APTRADEPROCESSSTATEKEY = 1;
					_conditionTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
				}
				result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", @"AddOnProcessState", ref objComponent, true);
				if (result[0].Code == 30L)
				{
					((Welririx.SELTAVO.TradeLicense.ILicenseProcessStateBase)(objComponent)).ProcessStateKey = _conditionTypeBaseData.APTRADEPROCESSSTATEKEY;
				}
				else if (objComponent != null)
				{
					_conditionTypeBaseData.APTRADEPROCESSSTATEKEY = (int)((Welririx.SELTAVO.TradeLicense.ILicenseProcessStateBase)(objComponent)).ProcessStateKey;
					InternalOnPropertyChanged(@"APTRADEPROCESSSTATEKEY", _conditionTypeBaseData.APTRADEPROCESSSTATEKEY);
				}
				return (ILicenseProcessState)(objComponent);
			}
			set
			{
				if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
					LoadByKey();

				bool boolChanged = false;
				if (value == null && _conditionTypeBaseData.APTRADEPROCESSSTATEKEY != Welririx.Core.Business.NullDefault.IntDefault ||
					value != null && _conditionTypeBaseData.APTRADEPROCESSSTATEKEY != ((Welririx.SELTAVO.TradeLicense.ILicenseProcessStateBase)(value)).ProcessStateKey)
				{
					_conditionTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
					boolChanged = true;
				}

				if (value == null)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", @"AddOnProcessState");
					_conditionTypeBaseData.APTRADEPROCESSSTATEKEY = 1;
				} 
				else if ((((Welririx.SELTAVO.TradeLicense.ILicenseProcessStateBase)(value)).ProcessStateKey == 0))
				{
	                RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", @"AddOnProcessState");
					_conditionTypeBaseData.APTRADEPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild(@"Welririx.SELTAVO.TradeLicense.LicenseProcessState", @"AddOnProcessState", (IComponent)(value));
					_conditionTypeBaseData.APTRADEPROCESSSTATEKEY = ((Welririx.SELTAVO.TradeLicense.ILicenseProcessStateBase)(value)).ProcessStateKey;
				}
				_conditionTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
				if (boolChanged)
				{
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _conditionTypeBaseData.APTRADEPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property Code.
		/// </summary>
		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("CONDTYPE"))
					LoadByKey();

				return _conditionTypeBaseData.CONDTYPE;
			}
			set
			{
				if (CanAutoLoad("CONDTYPE"))
					LoadByKey();

				bool boolChanged = false;
				if (_conditionTypeBaseData.CONDTYPE != value)
				{
					_conditionTypeBaseData.SetDirty("CONDTYPE");
					boolChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						ConditionTypeKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
                    _conditionTypeBaseData.SetNull("CONDTYPE");
                    _conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
				}
				else
				{
                    _conditionTypeBaseData.SetNotNull("CONDTYPE");
                    _conditionTypeBaseData.CONDTYPE = value;
				}
				if (boolChanged)
				{
					InternalOnPropertyChanged("CONDTYPE", _conditionTypeBaseData.CONDTYPE);
				}
			}
		}
		
		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property Comments.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				return _conditionTypeBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				bool boolChanged = false;
				if (_conditionTypeBaseData.COMMENTS != value)
				{
					_conditionTypeBaseData.SetDirty("COMMENTS");
					boolChanged = true;
				}

				if (IsEmptyValue(value))
				{
                    _conditionTypeBaseData.SetNull("COMMENTS");
                    _conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
                    _conditionTypeBaseData.SetNotNull("COMMENTS");
                    _conditionTypeBaseData.COMMENTS = value;
				}
				if (boolChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
				}
			}
		}
		
		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property ConditionTypeKey.
		/// </summary>
		public virtual int ConditionTypeKey
		{
			get
			{
				return _conditionTypeBaseData.APTRADECONDTYPEKEY;
			}
			set
			{
				bool boolNotifyParent = false;
				bool boolChanged = false;
				if (_conditionTypeBaseData.APTRADECONDTYPEKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APTRADECONDTYPEKEY");
					boolChanged = true;
					IsValid = false;
					IsLoaded = false;
					boolNotifyParent = true;
				}

				if (IsEmptyValue(value))
				{
                    _conditionTypeBaseData.SetNull("APTRADECONDTYPEKEY");
                    _conditionTypeBaseData.APTRADECONDTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
                    _conditionTypeBaseData.SetNotNull("APTRADECONDTYPEKEY");
                    _conditionTypeBaseData.APTRADECONDTYPEKEY = value;
				}
				if (boolNotifyParent)
				{
					NotifyParent();
				}
				if (boolChanged)
				{
					InternalOnPropertyChanged("APTRADECONDTYPEKEY", _conditionTypeBaseData.APTRADECONDTYPEKEY);
				}
			}
		}
		
		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property Description.
		/// </summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT"))
					LoadByKey();

				return _conditionTypeBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT"))
					LoadByKey();

				bool boolChanged = false;
				if (_conditionTypeBaseData.DESCRIPT != value)
				{
					_conditionTypeBaseData.SetDirty("DESCRIPT");
					boolChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						ConditionTypeKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
                    _conditionTypeBaseData.SetNull("DESCRIPT");
                    _conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
                    _conditionTypeBaseData.SetNotNull("DESCRIPT");
                    _conditionTypeBaseData.DESCRIPT = value;
				}
				if (boolChanged)
				{
					InternalOnPropertyChanged("DESCRIPT", _conditionTypeBaseData.DESCRIPT);
				}
			}
		}
		
		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property DynamicPORTALDescription.
		/// </summary>
		public virtual string DynamicPORTALDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC"))
					LoadByKey();

				return _conditionTypeBaseData.DPDESC;
			}
			set
			{
				if (CanAutoLoad("DPDESC"))
					LoadByKey();

				bool boolChanged = false;
				if (_conditionTypeBaseData.DPDESC != value)
				{
					_conditionTypeBaseData.SetDirty("DPDESC");
					boolChanged = true;
				}

				if (IsEmptyValue(value))
				{
                    _conditionTypeBaseData.SetNull("DPDESC");
                    _conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
                    _conditionTypeBaseData.SetNotNull("DPDESC");
                    _conditionTypeBaseData.DPDESC = value;
				}
				if (boolChanged)
				{
					InternalOnPropertyChanged("DPDESC", _conditionTypeBaseData.DPDESC);
				}
			}
		}
		
		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property EffectiveDate.
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();

				return _conditionTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();

				bool boolChanged = false;
				if (_conditionTypeBaseData.EFFDATE != value)
				{
					_conditionTypeBaseData.SetDirty("EFFDATE");
					boolChanged = true;
				}

				if (IsEmptyValue(value))
				{
                    _conditionTypeBaseData.SetNull("EFFDATE");
                    _conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
                    _conditionTypeBaseData.SetNotNull("EFFDATE");
                    _conditionTypeBaseData.EFFDATE = value;
				}
				if (boolChanged)
				{
					InternalOnPropertyChanged("EFFDATE", _conditionTypeBaseData.EFFDATE);
				}
			}
		}
		
		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property ExpireDate.
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();

				return _conditionTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();

				bool boolChanged = false;
				if (_conditionTypeBaseData.EXPDATE != value)
				{
					_conditionTypeBaseData.SetDirty("EXPDATE");
					boolChanged = true;
				}

				if (IsEmptyValue(value))
				{
                    _conditionTypeBaseData.SetNull("EXPDATE");
                    _conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
                    _conditionTypeBaseData.SetNotNull("EXPDATE");
                    _conditionTypeBaseData.EXPDATE = value;
				}
				if (boolChanged)
				{
					InternalOnPropertyChanged("EXPDATE", _conditionTypeBaseData.EXPDATE);
				}
			}
		}
		
		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property IsInternalOnly.
		/// </summary>
		public virtual bool IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
					LoadByKey();

				return _conditionTypeBaseData.INTERNALONLYFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
					LoadByKey();

				bool boolChanged = false;
				if (_conditionTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
                    _conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
					boolChanged = true;
				}

				if (IsEmptyValue(value))
				{
                    _conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _conditionTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
                    _conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    _conditionTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
				}
				if (boolChanged)
				{
					InternalOnPropertyChanged("INTERNALONLYFLAG", _conditionTypeBaseData.INTERNALONLYFLAG);
				}
			}
		}
		
		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property IsSupervisorApprovalRequired.
		/// </summary>
		public virtual bool IsSupervisorApprovalRequired
		{
			get
			{
				if (CanAutoLoad("SUPREQD"))
					LoadByKey();

				return _conditionTypeBaseData.SUPREQD == "Y";
			}
			set
			{
				if (CanAutoLoad("SUPREQD"))
					LoadByKey();

				bool boolChanged = false;
				if (_conditionTypeBaseData.SUPREQD != (value ? "Y" : "N"))
				{
                    _conditionTypeBaseData.SetDirty("SUPREQD");
					boolChanged = true;
				}

				if (IsEmptyValue(value))
				{
                    _conditionTypeBaseData.SetNull("SUPREQD");
                    _conditionTypeBaseData.SUPREQD = "N";
				}
				else
				{
                    _conditionTypeBaseData.SetNotNull("SUPREQD");
                    _conditionTypeBaseData.SUPREQD = value ? "Y" : "N";
				}
				if (boolChanged)
				{
					InternalOnPropertyChanged("SUPREQD", _conditionTypeBaseData.SUPREQD);
				}
			}
		}
		
		/// <summary>
		/// Property which represents the SELTAVO.TradeLicense.ConditionType record property LicenseType.
		/// </summary>
		public virtual ILicenseType LicenseType
		{
			get
			{
				if (CanAutoLoad("APTRADEDEFNKEY"))
					LoadByKey();

				Result result = null;

				IComponent objComponent = null;

				if (_conditionTypeBaseData.APTRADEDEFNKEY == NullDefault.IntDefault)
				{
					_conditionTypeBaseData.APTRADEDEFNKEY = 1;
					_conditionTypeBaseData.SetNotNull("APTRADEDEFNKEY");
				}
				result = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", @"LicenseType", ref objComponent, true);
				if (result[0].Code == 30L)
				{
					((Welririx.SELTAVO.TradeLicense.ILicenseTypeBase)(objComponent)).LicenseTypeKey = _conditionTypeBaseData.APTRADEDEFNKEY;
				}
				else if (objComponent != null)
				{
					_conditionTypeBaseData.APTRADEDEFNKEY = (int)((Welririx.SELTAVO.TradeLicense.ILicenseTypeBase)(objComponent)).LicenseTypeKey;
					InternalOnPropertyChanged(@"APTRADEDEFNKEY", _conditionTypeBaseData.APTRADEDEFNKEY);
				}
				return (ILicenseType)(objComponent);
			}
			set
			{
				if (CanAutoLoad("APTRADEDEFNKEY"))
					LoadByKey();

				bool boolChanged = false;
				if (value == null && _conditionTypeBaseData.APTRADEDEFNKEY != Welririx.Core.Business.NullDefault.IntDefault ||
					value != null && _conditionTypeBaseData.APTRADEDEFNKEY != ((Welririx.SELTAVO.TradeLicense.ILicenseTypeBase)(value)).LicenseTypeKey)
				{
					_conditionTypeBaseData.SetDirty("APTRADEDEFNKEY");
					boolChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						ConditionTypeKey = NullDefault.IntDefault;
					}
				}

				if (value == null)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", @"LicenseType");
					_conditionTypeBaseData.APTRADEDEFNKEY = 1;
				} 
				else if ((((Welririx.SELTAVO.TradeLicense.ILicenseTypeBase)(value)).LicenseTypeKey == 0))
				{
	                RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", @"LicenseType");
					_conditionTypeBaseData.APTRADEDEFNKEY = 1;
				}
				else
				{
					SetChild(@"Welririx.SELTAVO.TradeLicense.LicenseType", @"LicenseType", (IComponent)(value));
					_conditionTypeBaseData.APTRADEDEFNKEY = ((Welririx.SELTAVO.TradeLicense.ILicenseTypeBase)(value)).LicenseTypeKey;
				}
				_conditionTypeBaseData.SetNotNull("APTRADEDEFNKEY");
				if (boolChanged)
				{
					InternalOnPropertyChanged("APTRADEDEFNKEY", _conditionTypeBaseData.APTRADEDEFNKEY);
				}
			}
		}
		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// CheckAllRequired is called by several CheckInDatabase methods, during ADD and UPDATE, to check if all
		/// required fields are not NULL.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result CheckAllRequired()
		{
			Result resultReturn = Result.Success;

			Result result = Result.Success;
			
			resultReturn = base.CheckAllRequired();

			if (IsNull("CONDTYPE"))
			{
				resultReturn = resultReturn.Add(new Result(3873003L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Code","ConditionType"})));
			}
			if (IsNull("DESCRIPT"))
			{
				resultReturn = resultReturn.Add(new Result(3873004L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Description","ConditionType"})));
			}

			return resultReturn;
		}

		/// <summary>
		/// Checks whether all children are in the database.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result resultReturn = Result.Success;
			Result result = Result.Success;
			resultReturn = base.CheckChildrenInDatabase();
			if (AddOnConditionFormula != null)
			{
				result = ((Welririx.Core.Business.IComponent)(AddOnConditionFormula)).CheckInDatabase();
				if (!(result.IsSuccess))
				{
					resultReturn = resultReturn.Add(new Result(3873000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnConditionFormula"})));
					resultReturn = resultReturn.Add(result);
				}
				else if (IsDirty("ADDCONDFRMLA") && !(((Welririx.Core.Business.IComponent)(AddOnConditionFormula)).IsEffective) && ((Welririx.Core.Business.IReadOnlyComponent)(AddOnConditionFormula)).IsLoaded)
				{
					resultReturn = resultReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnConditionFormula"})));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}

			if (AddOnProcessState != null)
			{
				result = ((Welririx.Core.Business.IComponent)(AddOnProcessState)).CheckInDatabase();
				if (!(result.IsSuccess))
				{
					resultReturn = resultReturn.Add(new Result(3873002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnProcessState"})));
					resultReturn = resultReturn.Add(result);
				}
				else if (IsDirty("APTRADEPROCESSSTATEKEY") && !(((Welririx.Core.Business.IComponent)(AddOnProcessState)).IsEffective) && ((Welririx.Core.Business.IReadOnlyComponent)(AddOnProcessState)).IsLoaded)
				{
					resultReturn = resultReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnProcessState"})));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				}
			}

			if (LicenseType != null)
			{
				result = ((Welririx.Core.Business.IComponent)(LicenseType)).CheckInDatabase();
				if (!(result.IsSuccess))
				{
					resultReturn = resultReturn.Add(new Result(3873001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseType"})));
					resultReturn = resultReturn.Add(result);
				}
				else if (IsDirty("APTRADEDEFNKEY") && !(((Welririx.Core.Business.IComponent)(LicenseType)).IsEffective) && ((Welririx.Core.Business.IReadOnlyComponent)(LicenseType)).IsLoaded)
				{
					resultReturn = resultReturn.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseType"})));
				}
				else
				{
					LicenseType = LicenseType;
				}
			}

			return resultReturn;
		}
		
		/// <summary>
		/// This Method returns a value for a Property.
		/// </summary>
		/// <param name="name">The name of the Property; Case insensitive.</param>
		/// <returns>The value of the Property.</returns>
		public override object GetDataValue(string name)
		{
			object Result;
				
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.ADDDTTM;
					break;
				case "APTRADECONDTYPEKEY":
					Result = _conditionTypeBaseData.APTRADECONDTYPEKEY;
					break;
				case "APTRADEDEFNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.APTRADEDEFNKEY;
					break;
				case "APTRADEPROCESSSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.APTRADEPROCESSSTATEKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					Result = _conditionTypeBaseData.COMMENTS_SEARCH;
					break;
				case "CONDTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.CONDTYPE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.DESCRIPT;
					break;
				case "DPDESC":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.DPDESC;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.EXPDATE;
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.INTERNALONLYFLAG;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.MODDTTM;
					break;
				case "SUPREQD":
					if (CanAutoLoad(name)) LoadByKey();
					Result = _conditionTypeBaseData.SUPREQD;
					break;
				default:
					Result = base.GetDataValue(name);
					break;
			}
			return Result;
		}

		/// <summary>
		/// This method returns the schema for the foreign key referencial integrity constraints defined for the table SELTAVO.TradeLicense.ConditionType.
		/// </summary>
		/// <param name="oFKRelationships">The RelationPool which will be populated with the IDataReference objects that represent the 
		/// schema for the referential integrity constraints defined for the table SELTAVO.TradeLicense.ConditionType.</param>
		/// <returns>A Result indictating the success or failure of the method.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!(oFKRelationships.ContainsKey("FK_TRADECONDTYPE_ADDCONDFRMLA1")))
			{
				CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_TRADECONDTYPE_ADDCONDFRMLA";
				relation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECONDTYPE";
				relation.FromKey = "ADDCONDFRMLA";
				relation.ToProdFamAndTable = "Core.EVENTHANDLER";
				relation.ToKey = "HANDLERKEY";
				relation.CommonID = "TradeLicenseConditionTypes";
				oFKRelationships.Add("FK_TRADECONDTYPE_ADDCONDFRMLA1", relation);
			}

			if (!(oFKRelationships.ContainsKey("FK_TRADECONDTYPE_PROCSTATEKEY1")))
			{
				CRelation relation1 = new Welririx.Core.Data.CRelation();
				relation1.Name = "FK_TRADECONDTYPE_PROCSTATEKEY";
				relation1.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECONDTYPE";
				relation1.FromKey = "APTRADEPROCESSSTATEKEY";
				relation1.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				relation1.ToKey = "APTRADEPROCESSSTATEKEY";
				relation1.CommonID = "ConditionTypes";
				oFKRelationships.Add("FK_TRADECONDTYPE_PROCSTATEKEY1", relation1);
			}

			if (!(oFKRelationships.ContainsKey("FK_TRADECONDTYPE_APTRADDEFNKEY1")))
			{
				CRelation relation2 = new Welririx.Core.Data.CRelation();
				relation2.Name = "FK_TRADECONDTYPE_APTRADDEFNKEY";
				relation2.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECONDTYPE";
				relation2.FromKey = "APTRADEDEFNKEY";
				relation2.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				relation2.ToKey = "APTRADEDEFNKEY";
				relation2.CommonID = "ConditionTypes";
				oFKRelationships.Add("FK_TRADECONDTYPE_APTRADDEFNKEY1", relation2);
			}

			return result;
		}
		
		/// <summary>
		/// This method returns the schema for the data dictionary fields defined for the table SELTAVO.TradeLicense.ConditionType.
		/// </summary>
		/// <param name="oTable">The SchemaTable will be populated with the schema for the data dictionary fields defined 
		/// for the table SELTAVO.TradeLicense.ConditionType.</param>
		/// <returns>A Result indictating the success or failure of the method.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "TRADECONDTYPE";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "ConditionType";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ConditionType";
                        oTable.TableType = Welririx.Core.Data.TableType.TABLE;



                        SchemaColumn columnADDBY = new SchemaColumn();
                        columnADDBY.Name = @"ADDBY";
                        columnADDBY.CommonID = @"AddedBy";
                        columnADDBY.DataType = @"V";
                        columnADDBY.ParentObject = oTable;
                        columnADDBY.Length = 30;
                        columnADDBY.UseSearchOrder = 0;
                        columnADDBY.ShowSearchOrder = 0;
                        columnADDBY.DefaultValue = string.Empty;
                        columnADDBY.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDBY", columnADDBY);



                        SchemaColumn columnADDDTTM = new SchemaColumn();
                        columnADDDTTM.Name = @"ADDDTTM";
                        columnADDDTTM.CommonID = @"AddedDateTime";
                        columnADDDTTM.DataType = @"T";
                        columnADDDTTM.ParentObject = oTable;
                        columnADDDTTM.Length = 0;
                        columnADDDTTM.UseSearchOrder = 0;
                        columnADDDTTM.ShowSearchOrder = 0;
                        columnADDDTTM.DefaultValue = @"GETDATE()";
                        columnADDDTTM.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDDTTM", columnADDDTTM);



                        SchemaColumn columnADDCONDFRMLA = new SchemaColumn();
                        columnADDCONDFRMLA.Name = @"ADDCONDFRMLA";
                        columnADDCONDFRMLA.CommonID = @"AddOnConditionFormula";
                        columnADDCONDFRMLA.DataType = @"I";
                        columnADDCONDFRMLA.ParentObject = oTable;
                        columnADDCONDFRMLA.Length = 0;
                        columnADDCONDFRMLA.UseSearchOrder = 0;
                        columnADDCONDFRMLA.ShowSearchOrder = 0;
                        columnADDCONDFRMLA.DefaultValue = @"1";
                        columnADDCONDFRMLA.HasCheckConstraint = false;
                        columnADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
                        columnADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
                        columnADDCONDFRMLA.FKeyColName = "HANDLERKEY";

                        oTable.Columns.Add("ADDCONDFRMLA", columnADDCONDFRMLA);



                        SchemaColumn columnAPTRADEPROCESSSTATEKEY = new SchemaColumn();
                        columnAPTRADEPROCESSSTATEKEY.Name = @"APTRADEPROCESSSTATEKEY";
                        columnAPTRADEPROCESSSTATEKEY.CommonID = @"AddOnProcessState";
                        columnAPTRADEPROCESSSTATEKEY.DataType = @"I";
                        columnAPTRADEPROCESSSTATEKEY.ParentObject = oTable;
                        columnAPTRADEPROCESSSTATEKEY.Length = 0;
                        columnAPTRADEPROCESSSTATEKEY.UseSearchOrder = 0;
                        columnAPTRADEPROCESSSTATEKEY.ShowSearchOrder = 0;
                        columnAPTRADEPROCESSSTATEKEY.DefaultValue = @"1";
                        columnAPTRADEPROCESSSTATEKEY.HasCheckConstraint = false;
                        columnAPTRADEPROCESSSTATEKEY.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
                        columnAPTRADEPROCESSSTATEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
                        columnAPTRADEPROCESSSTATEKEY.FKeyColName = "APTRADEPROCESSSTATEKEY";

                        oTable.Columns.Add("APTRADEPROCESSSTATEKEY", columnAPTRADEPROCESSSTATEKEY);



                        SchemaColumn columnCONDTYPE = new SchemaColumn();
                        columnCONDTYPE.Name = @"CONDTYPE";
                        columnCONDTYPE.CommonID = @"Code";
                        columnCONDTYPE.DataType = @"V";
                        columnCONDTYPE.ParentObject = oTable;
                        columnCONDTYPE.Length = 10;
                        columnCONDTYPE.UseSearchOrder = 0;
                        columnCONDTYPE.ShowSearchOrder = 0;
                        columnCONDTYPE.DefaultValue = string.Empty;
                        columnCONDTYPE.HasCheckConstraint = false;
                        columnCONDTYPE.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Code");

                        oTable.Columns.Add("CONDTYPE", columnCONDTYPE);



                        SchemaColumn columnCOMMENTS = new SchemaColumn();
                        columnCOMMENTS.Name = @"COMMENTS";
                        columnCOMMENTS.CommonID = @"Comments";
                        columnCOMMENTS.DataType = @"L";
                        columnCOMMENTS.ParentObject = oTable;
                        columnCOMMENTS.Length = 0;
                        columnCOMMENTS.UseSearchOrder = 0;
                        columnCOMMENTS.ShowSearchOrder = 0;
                        columnCOMMENTS.DefaultValue = string.Empty;
                        columnCOMMENTS.HasCheckConstraint = false;

                        oTable.Columns.Add("COMMENTS", columnCOMMENTS);



                        SchemaColumn columnCOMMENTS_SEARCH = new SchemaColumn();
                        columnCOMMENTS_SEARCH.Name = @"COMMENTS_SEARCH";
                        columnCOMMENTS_SEARCH.CommonID = @"";
                        columnCOMMENTS_SEARCH.DataType = @"V";
                        columnCOMMENTS_SEARCH.ParentObject = oTable;
                        columnCOMMENTS_SEARCH.Length = 2000;
                        columnCOMMENTS_SEARCH.UseSearchOrder = 0;
                        columnCOMMENTS_SEARCH.ShowSearchOrder = 0;
                        columnCOMMENTS_SEARCH.DefaultValue = string.Empty;
                        columnCOMMENTS_SEARCH.HasCheckConstraint = false;

                        oTable.Columns.Add("COMMENTS_SEARCH", columnCOMMENTS_SEARCH);



                        SchemaColumn columnAPTRADECONDTYPEKEY = new SchemaColumn();
                        columnAPTRADECONDTYPEKEY.Name = @"APTRADECONDTYPEKEY";
                        columnAPTRADECONDTYPEKEY.CommonID = @"ConditionTypeKey";
                        columnAPTRADECONDTYPEKEY.DataType = @"I";
                        columnAPTRADECONDTYPEKEY.ParentObject = oTable;
                        columnAPTRADECONDTYPEKEY.Length = 0;
                        columnAPTRADECONDTYPEKEY.UseSearchOrder = 0;
                        columnAPTRADECONDTYPEKEY.ShowSearchOrder = 0;
                        columnAPTRADECONDTYPEKEY.DefaultValue = string.Empty;
                        columnAPTRADECONDTYPEKEY.HasCheckConstraint = false;
                        columnAPTRADECONDTYPEKEY.Key = "PRIMARY";
                        columnAPTRADECONDTYPEKEY.RefTable = "ZEQ_TRADECONDTYPE";
                        oTable.PrimaryKeyColl.Add("APTRADECONDTYPEKEY");

                        oTable.Columns.Add("APTRADECONDTYPEKEY", columnAPTRADECONDTYPEKEY);



                        SchemaColumn columnDESCRIPT = new SchemaColumn();
                        columnDESCRIPT.Name = @"DESCRIPT";
                        columnDESCRIPT.CommonID = @"Description";
                        columnDESCRIPT.DataType = @"V";
                        columnDESCRIPT.ParentObject = oTable;
                        columnDESCRIPT.Length = 300;
                        columnDESCRIPT.UseSearchOrder = 0;
                        columnDESCRIPT.ShowSearchOrder = 0;
                        columnDESCRIPT.DefaultValue = string.Empty;
                        columnDESCRIPT.HasCheckConstraint = false;
                        columnDESCRIPT.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Description");

                        oTable.Columns.Add("DESCRIPT", columnDESCRIPT);



                        SchemaColumn columnDPDESC = new SchemaColumn();
                        columnDPDESC.Name = @"DPDESC";
                        columnDPDESC.CommonID = @"DynamicPORTALDescription";
                        columnDPDESC.DataType = @"V";
                        columnDPDESC.ParentObject = oTable;
                        columnDPDESC.Length = 300;
                        columnDPDESC.UseSearchOrder = 0;
                        columnDPDESC.ShowSearchOrder = 0;
                        columnDPDESC.DefaultValue = string.Empty;
                        columnDPDESC.HasCheckConstraint = false;

                        oTable.Columns.Add("DPDESC", columnDPDESC);



                        SchemaColumn columnEFFDATE = new SchemaColumn();
                        columnEFFDATE.Name = @"EFFDATE";
                        columnEFFDATE.CommonID = @"EffectiveDate";
                        columnEFFDATE.DataType = @"T";
                        columnEFFDATE.ParentObject = oTable;
                        columnEFFDATE.Length = 0;
                        columnEFFDATE.UseSearchOrder = 0;
                        columnEFFDATE.ShowSearchOrder = 0;
                        columnEFFDATE.DefaultValue = string.Empty;
                        columnEFFDATE.HasCheckConstraint = false;

                        oTable.Columns.Add("EFFDATE", columnEFFDATE);



                        SchemaColumn columnEXPDATE = new SchemaColumn();
                        columnEXPDATE.Name = @"EXPDATE";
                        columnEXPDATE.CommonID = @"ExpireDate";
                        columnEXPDATE.DataType = @"T";
                        columnEXPDATE.ParentObject = oTable;
                        columnEXPDATE.Length = 0;
                        columnEXPDATE.UseSearchOrder = 0;
                        columnEXPDATE.ShowSearchOrder = 0;
                        columnEXPDATE.DefaultValue = string.Empty;
                        columnEXPDATE.HasCheckConstraint = false;

                        oTable.Columns.Add("EXPDATE", columnEXPDATE);



                        SchemaColumn columnINTERNALONLYFLAG = new SchemaColumn();
                        columnINTERNALONLYFLAG.Name = @"INTERNALONLYFLAG";
                        columnINTERNALONLYFLAG.CommonID = @"IsInternalOnly";
                        columnINTERNALONLYFLAG.DataType = @"V";
                        columnINTERNALONLYFLAG.ParentObject = oTable;
                        columnINTERNALONLYFLAG.Length = 1;
                        columnINTERNALONLYFLAG.UseSearchOrder = 0;
                        columnINTERNALONLYFLAG.ShowSearchOrder = 0;
                        columnINTERNALONLYFLAG.DefaultValue = string.Empty;
                        columnINTERNALONLYFLAG.HasCheckConstraint = true;

                        oTable.Columns.Add("INTERNALONLYFLAG", columnINTERNALONLYFLAG);



                        SchemaColumn columnSUPREQD = new SchemaColumn();
                        columnSUPREQD.Name = @"SUPREQD";
                        columnSUPREQD.CommonID = @"IsSupervisorApprovalRequired";
                        columnSUPREQD.DataType = @"V";
                        columnSUPREQD.ParentObject = oTable;
                        columnSUPREQD.Length = 1;
                        columnSUPREQD.UseSearchOrder = 0;
                        columnSUPREQD.ShowSearchOrder = 0;
                        columnSUPREQD.DefaultValue = string.Empty;
                        columnSUPREQD.HasCheckConstraint = true;

                        oTable.Columns.Add("SUPREQD", columnSUPREQD);



                        SchemaColumn columnMODBY = new SchemaColumn();
                        columnMODBY.Name = @"MODBY";
                        columnMODBY.CommonID = @"LastModifiedBy";
                        columnMODBY.DataType = @"V";
                        columnMODBY.ParentObject = oTable;
                        columnMODBY.Length = 30;
                        columnMODBY.UseSearchOrder = 0;
                        columnMODBY.ShowSearchOrder = 0;
                        columnMODBY.DefaultValue = string.Empty;
                        columnMODBY.HasCheckConstraint = false;

                        oTable.Columns.Add("MODBY", columnMODBY);



                        SchemaColumn columnMODDTTM = new SchemaColumn();
                        columnMODDTTM.Name = @"MODDTTM";
                        columnMODDTTM.CommonID = @"LastModifiedDateTime";
                        columnMODDTTM.DataType = @"T";
                        columnMODDTTM.ParentObject = oTable;
                        columnMODDTTM.Length = 0;
                        columnMODDTTM.UseSearchOrder = 0;
                        columnMODDTTM.ShowSearchOrder = 0;
                        columnMODDTTM.DefaultValue = string.Empty;
                        columnMODDTTM.HasCheckConstraint = false;

                        oTable.Columns.Add("MODDTTM", columnMODDTTM);



                        SchemaColumn columnAPTRADEDEFNKEY = new SchemaColumn();
                        columnAPTRADEDEFNKEY.Name = @"APTRADEDEFNKEY";
                        columnAPTRADEDEFNKEY.CommonID = @"LicenseType";
                        columnAPTRADEDEFNKEY.DataType = @"I";
                        columnAPTRADEDEFNKEY.ParentObject = oTable;
                        columnAPTRADEDEFNKEY.Length = 0;
                        columnAPTRADEDEFNKEY.UseSearchOrder = 0;
                        columnAPTRADEDEFNKEY.ShowSearchOrder = 0;
                        columnAPTRADEDEFNKEY.DefaultValue = @"1";
                        columnAPTRADEDEFNKEY.HasCheckConstraint = false;
                        columnAPTRADEDEFNKEY.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
                        columnAPTRADEDEFNKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
                        columnAPTRADEDEFNKEY.FKeyColName = "APTRADEDEFNKEY";
                        columnAPTRADEDEFNKEY.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("LicenseType");

                        oTable.Columns.Add("APTRADEDEFNKEY", columnAPTRADEDEFNKEY);



                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Determine the table name of a 1:* child collection.
		/// </summary>
		/// <param name="sFKCommonID">The CommonID of the 1:* child collection.</param>
		/// <returns>The name of the table.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// This method returns the schema for the data dictionary fields defined for the this class.
		/// </summary>
		/// <param name="oTable">The SchemaTable will be populated with the schema for the data dictionary fields defined 
		/// for the table SELTAVO.TradeLicense.ConditionType.</param>
		/// <returns>A Result indictating the success or failure of the method.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result Result = Result.Success;
			oTable = null;

			Result = ConditionTypeBase.GetSchemaTable(out oTable);

			if (Result.IsSuccess)
			{
				Result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return Result;
		}

		/// <summary>
		/// This Method assigns a value to a Property.
		/// </summary>
		/// <param name="name">The name of the Property; Case insensitive.</param>
		/// <param name="value">The value to be assigned to the Property.</param>
		/// <returns>A Result indictating the success or failure of the method.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result Result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.String)
					{
						if ((string)value != _conditionTypeBaseData.ADDBY)
						{
							_conditionTypeBaseData.SetDirty("ADDBY");
							_conditionTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _conditionTypeBaseData.ADDBY);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("ADDBY");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("ADDBY");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.Int32)
					{
						if ((int)value != _conditionTypeBaseData.ADDCONDFRMLA)
						{
							_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
							_conditionTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("ADDCONDFRMLA");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _conditionTypeBaseData.ADDDTTM)
						{
							_conditionTypeBaseData.SetDirty("ADDDTTM");
							_conditionTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _conditionTypeBaseData.ADDDTTM);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("ADDDTTM");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("ADDDTTM");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "APTRADECONDTYPEKEY":
 
					if (value is System.Int32)
					{
						if ((int)value != _conditionTypeBaseData.APTRADECONDTYPEKEY)
						{
							_conditionTypeBaseData.SetDirty("APTRADECONDTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_conditionTypeBaseData.APTRADECONDTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADECONDTYPEKEY", _conditionTypeBaseData.APTRADECONDTYPEKEY);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("APTRADECONDTYPEKEY");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("APTRADECONDTYPEKEY");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APTRADEDEFNKEY":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.Int32)
					{
						if ((int)value != _conditionTypeBaseData.APTRADEDEFNKEY)
						{
							_conditionTypeBaseData.SetDirty("APTRADEDEFNKEY");
							IsValid = false;
							_conditionTypeBaseData.APTRADEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APTRADEDEFNKEY", _conditionTypeBaseData.APTRADEDEFNKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("APTRADECONDTYPEKEY", NullDefault.IntDefault);
							}
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("APTRADEDEFNKEY");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("APTRADEDEFNKEY");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APTRADEPROCESSSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.Int32)
					{
						if ((int)value != _conditionTypeBaseData.APTRADEPROCESSSTATEKEY)
						{
							_conditionTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
							_conditionTypeBaseData.APTRADEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _conditionTypeBaseData.APTRADEPROCESSSTATEKEY);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.String)
					{
						if ((string)value != _conditionTypeBaseData.COMMENTS)
						{
							_conditionTypeBaseData.SetDirty("COMMENTS");
							_conditionTypeBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("COMMENTS");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("COMMENTS");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is System.String)
					{
						if ((string)value != _conditionTypeBaseData.COMMENTS_SEARCH)
						{
							_conditionTypeBaseData.SetDirty("COMMENTS_SEARCH");
							_conditionTypeBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("COMMENTS_SEARCH");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("COMMENTS_SEARCH");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "CONDTYPE":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.String)
					{
						if ((string)value != _conditionTypeBaseData.CONDTYPE)
						{
							_conditionTypeBaseData.SetDirty("CONDTYPE");
							IsValid = false;
							_conditionTypeBaseData.CONDTYPE = (string)value;
							InternalOnPropertyChanged("CONDTYPE", _conditionTypeBaseData.CONDTYPE);
							if (IsEmptyValue(value))
							{
								SetDataValue("APTRADECONDTYPEKEY", NullDefault.IntDefault);
							}
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("CONDTYPE");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("CONDTYPE");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.String)
					{
						if ((string)value != _conditionTypeBaseData.DESCRIPT)
						{
							_conditionTypeBaseData.SetDirty("DESCRIPT");
							IsValid = false;
							_conditionTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _conditionTypeBaseData.DESCRIPT);
							if (IsEmptyValue(value))
							{
								SetDataValue("APTRADECONDTYPEKEY", NullDefault.IntDefault);
							}
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("DESCRIPT");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("DESCRIPT");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DPDESC":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.String)
					{
						if ((string)value != _conditionTypeBaseData.DPDESC)
						{
							_conditionTypeBaseData.SetDirty("DPDESC");
							_conditionTypeBaseData.DPDESC = (string)value;
							InternalOnPropertyChanged("DPDESC", _conditionTypeBaseData.DPDESC);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("DPDESC");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("DPDESC");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _conditionTypeBaseData.EFFDATE)
						{
							_conditionTypeBaseData.SetDirty("EFFDATE");
							_conditionTypeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _conditionTypeBaseData.EFFDATE);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("EFFDATE");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("EFFDATE");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _conditionTypeBaseData.EXPDATE)
						{
							_conditionTypeBaseData.SetDirty("EXPDATE");
							_conditionTypeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _conditionTypeBaseData.EXPDATE);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("EXPDATE");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("EXPDATE");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.String)
					{
						if ((string)value != _conditionTypeBaseData.INTERNALONLYFLAG)
						{
							_conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
							_conditionTypeBaseData.INTERNALONLYFLAG = (string)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", _conditionTypeBaseData.INTERNALONLYFLAG);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("INTERNALONLYFLAG");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.String)
					{
						if ((string)value != _conditionTypeBaseData.MODBY)
						{
							_conditionTypeBaseData.SetDirty("MODBY");
							_conditionTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _conditionTypeBaseData.MODBY);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("MODBY");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("MODBY");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _conditionTypeBaseData.MODDTTM)
						{
							_conditionTypeBaseData.SetDirty("MODDTTM");
							_conditionTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _conditionTypeBaseData.MODDTTM);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("MODDTTM");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("MODDTTM");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "SUPREQD":
					if (CanAutoLoad(name)) LoadByKey();
 
					if (value is System.String)
					{
						if ((string)value != _conditionTypeBaseData.SUPREQD)
						{
							_conditionTypeBaseData.SetDirty("SUPREQD");
							_conditionTypeBaseData.SUPREQD = (string)value;
							InternalOnPropertyChanged("SUPREQD", _conditionTypeBaseData.SUPREQD);
						}
 
						if (IsEmptyValue(value))
						{
                            _conditionTypeBaseData.SetNull("SUPREQD");

						}
						else
						{
                            _conditionTypeBaseData.SetNotNull("SUPREQD");

						}
					}
					else
					{
						Result = new Result(28011L,
							ResultSeverity.Warning,
                            LoadLocalString("Component_ErrorInvalidValue", new[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default:
					Result = base.SetDataValue(name, value);
					break;
			}
			return Result;
		}

		/// <summary>
		/// This Method sets all values in the object as their default values.  This method is implicitly called 
		/// during serialization to make sure all field in the Data store are set to their default values.  If this
		/// method is overriden the overriding method must call this base method.
		/// </summary>
		public override void SetDefaultValues()
		{
            _conditionTypeBaseData.ADDBY = NullDefault.StringDefault;
            _conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _conditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.APTRADECONDTYPEKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
            _conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
            _conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
            _conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _conditionTypeBaseData.MODBY = NullDefault.StringDefault;
            _conditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.SUPREQD = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
		
		#endregion

		#region Properties
        
        [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.Adapter)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _conditionTypeBaseData;
            }
        }
		
		/// <summary>
		/// This returns true/false depending upon the value of the EFFDATE and EXPDATE
		/// </summary>
		public override bool IsEffective 
		{
			get
			{
				if ((ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date))
					if ((EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
						return true;
				return false;

			}
		}

        /// <summary>
        /// This property returns the system license of the component.
        /// </summary>
        /// <value>"SELTAVO Trade Licensing"</value>
        public override string SystemLicense
        {
            get
            {
                return "SELTAVO Trade Licensing";
            }
        }
		#endregion

        #region Private Variables
        
        private static object m_SchemaTableSync = new object();

        #endregion Private Variables

    }
}
