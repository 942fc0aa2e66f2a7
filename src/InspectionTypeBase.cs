using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler; 
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business; 
using Welririx.Core.Data; 
using Welririx.Core.Utility;
using Welririx.Foundation.Criteria;
using Welririx.MessageBoard;
using Welririx.Navigation;
using Welririx.Notify;
using Welririx.Security;
using Welririx.Workflow;
using Welririx.Navigation.ConstrainedCommand;

namespace Welririx.SELTAVO.TradeLicense
{
#region Base Class

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeBase : Component, IInspectionTypeBase
	{
		protected static SchemaTable m_SchemaTable;
		private InspectionTypeBaseData m_oBaseData = new InspectionTypeBaseData();

		public InspectionTypeBase()
		{
			m_sTableName = "TRADEINSPTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));

			ParentLinkages.Add(new DBParentLinkage("APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));

			SetDefaultValues();
		}

		public InspectionTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEINSPTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));

			ParentLinkages.Add(new DBParentLinkage("APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));

			SetDefaultValues();
		}

		///<summary>
		/// The AddOnConditionFormula is an EventHandler component, which is specified by its HANDLERKEY.
		///</summary>
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent oStartObj = null;
				if (m_oBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					m_oBaseData.ADDCONDFRMLA = 1;
					m_oBaseData.SetNotNull("ADDCONDFRMLA");
				}
				oRes = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref oStartObj, true);
				if (oRes[0].Code == 30) //'cannot find the matching record
				{
					((IEventHandler)oStartObj).HandlerKey = m_oBaseData.ADDCONDFRMLA;
				}
				else if (oStartObj != null)
				{
					m_oBaseData.ADDCONDFRMLA = ((IEventHandler)oStartObj).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", m_oBaseData.ADDCONDFRMLA);
				}
				return (IEventHandler)oStartObj;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if ((value == null && m_oBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && m_oBaseData.ADDCONDFRMLA != value.HandlerKey))
				{
				    m_oBaseData.SetDirty("ADDCONDFRMLA");
				    flagValChanged = true;
				}

				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					m_oBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
				
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					m_oBaseData.ADDCONDFRMLA = value.HandlerKey;
				}
				m_oBaseData.SetNotNull("ADDCONDFRMLA");

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("ADDCONDFRMLA", m_oBaseData.ADDCONDFRMLA);
                }
			}
		}

		///<summary>
		/// The AddOnProcessState is a Licensing Process State component, which is specified by its LICPROCESSSTATEKEY.
		///</summary>
		public virtual ILicenseProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent oStartObj = null;
				if (m_oBaseData.APTRADEPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					m_oBaseData.APTRADEPROCESSSTATEKEY = 1;
					m_oBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
				}
				oRes = GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", ref oStartObj, true);
				if (oRes[0].Code == 30) //'cannot find the matching record
				{
					((ILicenseProcessState)oStartObj).ProcessStateKey = m_oBaseData.APTRADEPROCESSSTATEKEY;
				}
				else if (oStartObj != null)
				{
					m_oBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessState)oStartObj).ProcessStateKey;
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", m_oBaseData.APTRADEPROCESSSTATEKEY);
				}
				return (ILicenseProcessState)oStartObj;
			}
			set
			{
				if (CanAutoLoad("APTRADEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if ((value == null && m_oBaseData.APTRADEPROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && m_oBaseData.APTRADEPROCESSSTATEKEY != value.ProcessStateKey))
				{
				    m_oBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
				    flagValChanged = true;
				}

                if (value == null || value.ProcessStateKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState");
					m_oBaseData.APTRADEPROCESSSTATEKEY = 1;
				}
				else
				{
				
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", value);
					m_oBaseData.APTRADEPROCESSSTATEKEY = value.ProcessStateKey;
				}
				m_oBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", m_oBaseData.APTRADEPROCESSSTATEKEY);
                }
			}
		}

		///<summary>
		/// The AssignmentGroupFormula is an EventHandler component, which is specified by its HANDLERKEY.
		///</summary>
		public virtual IEventHandler AssignmentGroupFormula
		{
			get
			{
				if (CanAutoLoad("ASSGNGRPFRMLA"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent oStartObj = null;
				if (m_oBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault)
				{
					m_oBaseData.ASSGNGRPFRMLA = 1;
					m_oBaseData.SetNotNull("ASSGNGRPFRMLA");
				}
				oRes = GetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", ref oStartObj, true);
				if (oRes[0].Code == 30) //'cannot find the matching record
				{
					((IEventHandler)oStartObj).HandlerKey = m_oBaseData.ASSGNGRPFRMLA;
				}
				else if (oStartObj != null)
				{
					m_oBaseData.ASSGNGRPFRMLA = ((IEventHandler)oStartObj).HandlerKey;
					InternalOnPropertyChanged("ASSGNGRPFRMLA", m_oBaseData.ASSGNGRPFRMLA);
				}
				return (IEventHandler)oStartObj;
			}
			set
			{
				if (CanAutoLoad("ASSGNGRPFRMLA"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if ((value == null && m_oBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault) || (value != null && m_oBaseData.ASSGNGRPFRMLA != value.HandlerKey))
				{
				    m_oBaseData.SetDirty("ASSGNGRPFRMLA");
				    flagValChanged = true;
				}

				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AssignmentGroupFormula");
					m_oBaseData.ASSGNGRPFRMLA = 1;
				}
				else
				{
				
					SetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", value);
					m_oBaseData.ASSGNGRPFRMLA = value.HandlerKey;
				}
				m_oBaseData.SetNotNull("ASSGNGRPFRMLA");

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("ASSGNGRPFRMLA", m_oBaseData.ASSGNGRPFRMLA);
                }
			}
		}

		///<summary>
		/// The Code is a Nullable of String, which has a Min Length = 0, Max Length = 10, and is Optional.
		///</summary>
		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("INSPTYPE"))
				{
					LoadByKey();
				}

				return m_oBaseData.INSPTYPE;
			}
			set
			{
				if (CanAutoLoad("INSPTYPE"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if (m_oBaseData.INSPTYPE != value)
				{
					m_oBaseData.SetDirty("INSPTYPE");
				    flagValChanged = true;

					IsValid = false;
					if (IsEmptyValue(value))
					{
						InspectionTypeKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					m_oBaseData.SetNull("INSPTYPE");
					m_oBaseData.INSPTYPE = NullDefault.StringDefault;
				}
				else
				{
					m_oBaseData.SetNotNull("INSPTYPE");
					m_oBaseData.INSPTYPE = value;
				}

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("INSPTYPE", m_oBaseData.INSPTYPE);
                }
			}
		}

		///<summary>
		/// The Comments is a Nullable of String, which has a Min Length = 0, Max Length = 2147483647, and is Optional.
		///</summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				return m_oBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if (m_oBaseData.COMMENTS != value)
				{
					m_oBaseData.SetDirty("COMMENTS");
				    flagValChanged = true;

				}

				if (IsEmptyValue(value))
				{
					m_oBaseData.SetNull("COMMENTS");
					m_oBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					m_oBaseData.SetNotNull("COMMENTS");
					m_oBaseData.COMMENTS = value;
				}

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("COMMENTS", m_oBaseData.COMMENTS);
                }
			}
		}

		///<summary>
		/// The Description is a Nullable of String, which has a Min Length = 0, Max Length = 300, and is Optional.
		///</summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}

				return m_oBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if (m_oBaseData.DESCRIPT != value)
				{
					m_oBaseData.SetDirty("DESCRIPT");
				    flagValChanged = true;

					IsValid = false;
					if (IsEmptyValue(value))
					{
						InspectionTypeKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					m_oBaseData.SetNull("DESCRIPT");
					m_oBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					m_oBaseData.SetNotNull("DESCRIPT");
					m_oBaseData.DESCRIPT = value;
				}

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("DESCRIPT", m_oBaseData.DESCRIPT);
                }
			}
		}

		///<summary>
		/// The DynamicPORTALDescription is a Nullable of String, which has a Min Length = 0, Max Length = 300, and is Optional.
		///</summary>
		public virtual string DynamicPORTALDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}

				return m_oBaseData.DPDESC;
			}
			set
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if (m_oBaseData.DPDESC != value)
				{
					m_oBaseData.SetDirty("DPDESC");
				    flagValChanged = true;

				}

				if (IsEmptyValue(value))
				{
					m_oBaseData.SetNull("DPDESC");
					m_oBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					m_oBaseData.SetNotNull("DPDESC");
					m_oBaseData.DPDESC = value;
				}

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("DPDESC", m_oBaseData.DPDESC);
                }
			}
		}

		///<summary>
		/// The EffectiveDate is a Nullable of DateTime, which has a Min Value = 1/1/1754 12:00:00 AM, Max Value = 12/31/9998 11:59:59 PM, and is Optional.
		///</summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}

				return m_oBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if (m_oBaseData.EFFDATE != value)
				{
					m_oBaseData.SetDirty("EFFDATE");
				    flagValChanged = true;

				}

				if (IsEmptyValue(value))
				{
					m_oBaseData.SetNull("EFFDATE");
					m_oBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					m_oBaseData.SetNotNull("EFFDATE");
					m_oBaseData.EFFDATE = value;
				}

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("EFFDATE", m_oBaseData.EFFDATE);
                }
			}
		}

		///<summary>
		/// The ExpireDate is a Nullable of DateTime, which has a Min Value = 1/1/1754 12:00:00 AM, Max Value = 12/31/9998 11:59:59 PM, and is Optional.
		///</summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

				return m_oBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if (m_oBaseData.EXPDATE != value)
				{
					m_oBaseData.SetDirty("EXPDATE");
				    flagValChanged = true;

				}

				if (IsEmptyValue(value))
				{
					m_oBaseData.SetNull("EXPDATE");
					m_oBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					m_oBaseData.SetNotNull("EXPDATE");
					m_oBaseData.EXPDATE = value;
				}

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("EXPDATE", m_oBaseData.EXPDATE);
                }
			}
		}

		///<summary>
		/// The FeeInspectionTypeLinkCollection is a composite relationship.
		///</summary>
		public virtual IFeeInspectionTypeLinkCollection FeeTypes
		{
			get
			{
				IComponent oChild;
				Result res = GetChild("Welririx.SELTAVO.TradeLicense.FeeInspectionTypeLinkCollection", "FeeTypes", out oChild);
				if (res[0].Code == 30) //'cannot find the matching record
				{
				    ((IFeeInspectionTypeLinkCollection)oChild).InspectionType = m_oBaseData.APTRADEINSPTYPEKEY;
				}
				return (IFeeInspectionTypeLinkCollection)oChild;
			}
		}

		///<summary>
		/// The InspectionTypeGroupLinkCollection is a composite relationship.
		///</summary>
		public virtual IInspectionTypeGroupLinkCollection FilterGroupLinks
		{
			get
			{
				IComponent oChild;
				Result res = GetChild("Welririx.SELTAVO.TradeLicense.InspectionTypeGroupLinkCollection", "FilterGroupLinks", out oChild);
				if (res[0].Code == 30) //'cannot find the matching record
				{
			       ((IInspectionTypeGroupLinkCollection)oChild).InspectionType = m_oBaseData.APTRADEINSPTYPEKEY;
				}
				return (IInspectionTypeGroupLinkCollection)oChild;
			}
		}

		///<summary>
		/// The InspectionDetailTypeCollection is a composite relationship.
		///</summary>
		public virtual IInspectionDetailTypeCollection InspectionDetailTypes
		{
			get
			{
				IComponent oChild;
				Result res = GetChild("Welririx.SELTAVO.TradeLicense.InspectionDetailTypeCollection", "InspectionDetailTypes", out oChild);
				if (res[0].Code == 30) //'cannot find the matching record
				{
				    ((IInspectionDetailTypeCollection)oChild).InspectionType = m_oBaseData.APTRADEINSPTYPEKEY;
				}
				return (IInspectionDetailTypeCollection)oChild;
			}
		}

		///<summary>
		/// The InspectionTypeKey is a Non-nullable of Int32, which has a Min Value = -2147483648, Max Value = 2147483647, and is Optional.
		///</summary>
		public virtual int InspectionTypeKey
		{
			get
			{
				return m_oBaseData.APTRADEINSPTYPEKEY;
			}
			set
			{
			    bool flagKeyChanged = false;
                bool flagValChanged = false;
				if (m_oBaseData.APTRADEINSPTYPEKEY != value)
				{
					m_oBaseData.SetDirty("APTRADEINSPTYPEKEY");
				    flagValChanged = true;

					IsValid = false;
					IsLoaded = false;
				    flagKeyChanged = true;

				}

				if (IsEmptyValue(value))
				{
					m_oBaseData.SetNull("APTRADEINSPTYPEKEY");
					m_oBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					m_oBaseData.SetNotNull("APTRADEINSPTYPEKEY");
					m_oBaseData.APTRADEINSPTYPEKEY = value;
				}

			    if (flagKeyChanged)
				{
				    NotifyParent();
				}

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("APTRADEINSPTYPEKEY", m_oBaseData.APTRADEINSPTYPEKEY);
                }
			}
		}

		///<summary>
		/// The IsInternalOnly is a Non-nullable of Boolean, and is Optional.
		///</summary>
		public virtual bool IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}

				return m_oBaseData.INTERNALONLYFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if (m_oBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
					m_oBaseData.SetDirty("INTERNALONLYFLAG");
				    flagValChanged = true;

				}

				if (IsEmptyValue(value))
				{
					m_oBaseData.SetNull("INTERNALONLYFLAG");
					m_oBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					m_oBaseData.SetNotNull("INTERNALONLYFLAG");
					m_oBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
				}

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("INTERNALONLYFLAG", m_oBaseData.INTERNALONLYFLAG);
                }
			}
		}

		///<summary>
		/// The LicenseType is a Licensing TradeLicenseType component, which is specified by its APTRADEDEFNKEY.
		///</summary>
		public virtual ILicenseType LicenseType
		{
			get
			{
				if (CanAutoLoad("APTRADEDEFNKEY"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent oStartObj = null;
				if (m_oBaseData.APTRADEDEFNKEY == NullDefault.IntDefault)
				{
					m_oBaseData.APTRADEDEFNKEY = 1;
					m_oBaseData.SetNotNull("APTRADEDEFNKEY");
				}
				oRes = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", ref oStartObj, true);
				if (oRes[0].Code == 30) //'cannot find the matching record
				{
					((ILicenseType)oStartObj).LicenseTypeKey = m_oBaseData.APTRADEDEFNKEY;
				}
				else if (oStartObj != null)
				{
					m_oBaseData.APTRADEDEFNKEY = ((ILicenseType)oStartObj).LicenseTypeKey;
					InternalOnPropertyChanged("APTRADEDEFNKEY", m_oBaseData.APTRADEDEFNKEY);
				}
				return (ILicenseType)oStartObj;
			}
			set
			{
				if (CanAutoLoad("APTRADEDEFNKEY"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if ((value == null && m_oBaseData.APTRADEDEFNKEY != NullDefault.IntDefault) || (value != null && m_oBaseData.APTRADEDEFNKEY != value.LicenseTypeKey))
				{
				    m_oBaseData.SetDirty("APTRADEDEFNKEY");
				    flagValChanged = true;

					IsValid = false;
					if (IsEmptyValue(value))
					{
						InspectionTypeKey = NullDefault.IntDefault;
					}
				}

                if (value == null || value.LicenseTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType");
					m_oBaseData.APTRADEDEFNKEY = 1;
				}
				else
				{
				
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", value);
					m_oBaseData.APTRADEDEFNKEY = value.LicenseTypeKey;
				}
				m_oBaseData.SetNotNull("APTRADEDEFNKEY");

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("APTRADEDEFNKEY", m_oBaseData.APTRADEDEFNKEY);
                }
			}
		}

		///<summary>
		/// The MaximumInspectionFee is a Licensing FeeType component, which is specified by its MAXINSPFEETYPEKEY.
		///</summary>
		public virtual IFeeType MaximumInspectionFee
		{
			get
			{
				if (CanAutoLoad("MAXINSPFEETYPEKEY"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent oStartObj = null;
				if (m_oBaseData.MAXINSPFEETYPEKEY == NullDefault.IntDefault)
				{
					m_oBaseData.MAXINSPFEETYPEKEY = 1;
					m_oBaseData.SetNotNull("MAXINSPFEETYPEKEY");
				}
				oRes = GetChild("Welririx.SELTAVO.TradeLicense.FeeType", "MaximumInspectionFee", ref oStartObj, true);
				if (oRes[0].Code == 30) //'cannot find the matching record
				{
					((IFeeType)oStartObj).FeeTypeKey = m_oBaseData.MAXINSPFEETYPEKEY;
				}
				else if (oStartObj != null)
				{
					m_oBaseData.MAXINSPFEETYPEKEY = ((IFeeType)oStartObj).FeeTypeKey;
					InternalOnPropertyChanged("MAXINSPFEETYPEKEY", m_oBaseData.MAXINSPFEETYPEKEY);
				}
				return (IFeeType)oStartObj;
			}
			set
			{
				if (CanAutoLoad("MAXINSPFEETYPEKEY"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if ((value == null && m_oBaseData.MAXINSPFEETYPEKEY != NullDefault.IntDefault) || (value != null && m_oBaseData.MAXINSPFEETYPEKEY != value.FeeTypeKey))
				{
				    m_oBaseData.SetDirty("MAXINSPFEETYPEKEY");
				    flagValChanged = true;

				}

                if (value == null || value.FeeTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.FeeType", "MaximumInspectionFee");
					m_oBaseData.MAXINSPFEETYPEKEY = 1;
				}
				else
				{
				
					SetChild("Welririx.SELTAVO.TradeLicense.FeeType", "MaximumInspectionFee", value);
					m_oBaseData.MAXINSPFEETYPEKEY = value.FeeTypeKey;
				}
				m_oBaseData.SetNotNull("MAXINSPFEETYPEKEY");

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("MAXINSPFEETYPEKEY", m_oBaseData.MAXINSPFEETYPEKEY);
                }
			}
		}

		///<summary>
		/// The MaximumInspectionFormula is an EventHandler component, which is specified by its HANDLERKEY.
		///</summary>
		public virtual IEventHandler MaximumInspectionFormula
		{
			get
			{
				if (CanAutoLoad("MAXINSPFRMLA"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent oStartObj = null;
				if (m_oBaseData.MAXINSPFRMLA == NullDefault.IntDefault)
				{
					m_oBaseData.MAXINSPFRMLA = 1;
					m_oBaseData.SetNotNull("MAXINSPFRMLA");
				}
				oRes = GetChild("Welririx.Core.EventHandler", "MaximumInspectionFormula", ref oStartObj, true);
				if (oRes[0].Code == 30) //'cannot find the matching record
				{
					((IEventHandler)oStartObj).HandlerKey = m_oBaseData.MAXINSPFRMLA;
				}
				else if (oStartObj != null)
				{
					m_oBaseData.MAXINSPFRMLA = ((IEventHandler)oStartObj).HandlerKey;
					InternalOnPropertyChanged("MAXINSPFRMLA", m_oBaseData.MAXINSPFRMLA);
				}
				return (IEventHandler)oStartObj;
			}
			set
			{
				if (CanAutoLoad("MAXINSPFRMLA"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if ((value == null && m_oBaseData.MAXINSPFRMLA != NullDefault.IntDefault) || (value != null && m_oBaseData.MAXINSPFRMLA != value.HandlerKey))
				{
				    m_oBaseData.SetDirty("MAXINSPFRMLA");
				    flagValChanged = true;

				}

				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "MaximumInspectionFormula");
					m_oBaseData.MAXINSPFRMLA = 1;
				}
				else
				{
				
					SetChild("Welririx.Core.EventHandler", "MaximumInspectionFormula", value);
					m_oBaseData.MAXINSPFRMLA = value.HandlerKey;
				}
				m_oBaseData.SetNotNull("MAXINSPFRMLA");

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("MAXINSPFRMLA", m_oBaseData.MAXINSPFRMLA);
                }
			}
		}

		///<summary>
		/// The ReInspectionFee is a Licensing FeeType component, which is specified by its REINSPFEE.
		///</summary>
		public virtual IFeeType ReInspectionFee
		{
			get
			{
				if (CanAutoLoad("REINSPFEE"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent oStartObj = null;
				if (m_oBaseData.REINSPFEE == NullDefault.IntDefault)
				{
					m_oBaseData.REINSPFEE = 1;
					m_oBaseData.SetNotNull("REINSPFEE");
				}
				oRes = GetChild("Welririx.SELTAVO.TradeLicense.FeeType", "ReInspectionFee", ref oStartObj, true);
				if (oRes[0].Code == 30) //'cannot find the matching record
				{
					((IFeeType)oStartObj).FeeTypeKey = m_oBaseData.REINSPFEE;
				}
				else if (oStartObj != null)
				{
					m_oBaseData.REINSPFEE = ((IFeeType)oStartObj).FeeTypeKey;
					InternalOnPropertyChanged("REINSPFEE", m_oBaseData.REINSPFEE);
				}
				return (IFeeType)oStartObj;
			}
			set
			{
				if (CanAutoLoad("REINSPFEE"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if ((value == null && m_oBaseData.REINSPFEE != NullDefault.IntDefault) || (value != null && m_oBaseData.REINSPFEE != value.FeeTypeKey))
				{
				    m_oBaseData.SetDirty("REINSPFEE");
				    flagValChanged = true;

				}

                if (value == null || value.FeeTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.FeeType", "ReInspectionFee");
					m_oBaseData.REINSPFEE = 1;
				}
				else
				{
				
					SetChild("Welririx.SELTAVO.TradeLicense.FeeType", "ReInspectionFee", value);
					m_oBaseData.REINSPFEE = value.FeeTypeKey;
				}
				m_oBaseData.SetNotNull("REINSPFEE");

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("REINSPFEE", m_oBaseData.REINSPFEE);
                }
			}
		}

		///<summary>
		/// The ReInspectionFeeFormula is an EventHandler component, which is specified by its HANDLERKEY.
		///</summary>
		public virtual IEventHandler ReInspectionFeeFormula
		{
			get
			{
				if (CanAutoLoad("REINSPFEEFRMLA"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent oStartObj = null;
				if (m_oBaseData.REINSPFEEFRMLA == NullDefault.IntDefault)
				{
					m_oBaseData.REINSPFEEFRMLA = 1;
					m_oBaseData.SetNotNull("REINSPFEEFRMLA");
				}
				oRes = GetChild("Welririx.Core.EventHandler", "ReInspectionFeeFormula", ref oStartObj, true);
				if (oRes[0].Code == 30) //'cannot find the matching record
				{
					((IEventHandler)oStartObj).HandlerKey = m_oBaseData.REINSPFEEFRMLA;
				}
				else if (oStartObj != null)
				{
					m_oBaseData.REINSPFEEFRMLA = ((IEventHandler)oStartObj).HandlerKey;
					InternalOnPropertyChanged("REINSPFEEFRMLA", m_oBaseData.REINSPFEEFRMLA);
				}
				return (IEventHandler)oStartObj;
			}
			set
			{
				if (CanAutoLoad("REINSPFEEFRMLA"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if ((value == null && m_oBaseData.REINSPFEEFRMLA != NullDefault.IntDefault) || (value != null && m_oBaseData.REINSPFEEFRMLA != value.HandlerKey))
				{
				    m_oBaseData.SetDirty("REINSPFEEFRMLA");
				    flagValChanged = true;

				}

				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "ReInspectionFeeFormula");
					m_oBaseData.REINSPFEEFRMLA = 1;
				}
				else
				{
				
					SetChild("Welririx.Core.EventHandler", "ReInspectionFeeFormula", value);
					m_oBaseData.REINSPFEEFRMLA = value.HandlerKey;
				}
				m_oBaseData.SetNotNull("REINSPFEEFRMLA");

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("REINSPFEEFRMLA", m_oBaseData.REINSPFEEFRMLA);
                }
			}
		}

		///<summary>
		/// The ScheduleConditionFormula is an EventHandler component, which is specified by its HANDLERKEY.
		///</summary>
		public virtual IEventHandler ScheduleConditionFormula
		{
			get
			{
				if (CanAutoLoad("INSPSCHEDCONDFRMLA"))
				{
					LoadByKey();
				}

				Result oRes = null;
				IComponent oStartObj = null;
				if (m_oBaseData.INSPSCHEDCONDFRMLA == NullDefault.IntDefault)
				{
					m_oBaseData.INSPSCHEDCONDFRMLA = 1;
					m_oBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
				}
				oRes = GetChild("Welririx.Core.EventHandler", "ScheduleConditionFormula", ref oStartObj, true);
				if (oRes[0].Code == 30) //'cannot find the matching record
				{
					((IEventHandler)oStartObj).HandlerKey = m_oBaseData.INSPSCHEDCONDFRMLA;
				}
				else if (oStartObj != null)
				{
					m_oBaseData.INSPSCHEDCONDFRMLA = ((IEventHandler)oStartObj).HandlerKey;
					InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", m_oBaseData.INSPSCHEDCONDFRMLA);
				}
				return (IEventHandler)oStartObj;
			}
			set
			{
				if (CanAutoLoad("INSPSCHEDCONDFRMLA"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if ((value == null && m_oBaseData.INSPSCHEDCONDFRMLA != NullDefault.IntDefault) || (value != null && m_oBaseData.INSPSCHEDCONDFRMLA != value.HandlerKey))
				{
				    m_oBaseData.SetDirty("INSPSCHEDCONDFRMLA");
				    flagValChanged = true;

				}

				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "ScheduleConditionFormula");
					m_oBaseData.INSPSCHEDCONDFRMLA = 1;
				}
				else
				{
				
					SetChild("Welririx.Core.EventHandler", "ScheduleConditionFormula", value);
					m_oBaseData.INSPSCHEDCONDFRMLA = value.HandlerKey;
				}
				m_oBaseData.SetNotNull("INSPSCHEDCONDFRMLA");

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", m_oBaseData.INSPSCHEDCONDFRMLA);
                }
			}
		}

		///<summary>
		/// The SchedulingOrder is a Nullable of Int16, which has a Min Value = -32768, Max Value = 32767, and is Optional.
		///</summary>
		public virtual short SchedulingOrder
		{
			get
			{
				if (CanAutoLoad("ORD"))
				{
					LoadByKey();
				}

				return m_oBaseData.ORD;
			}
			set
			{
				if (CanAutoLoad("ORD"))
				{
					LoadByKey();
				}

			    bool flagValChanged = false;
				if (m_oBaseData.ORD != value)
				{
					m_oBaseData.SetDirty("ORD");
				    flagValChanged = true;

				}

				if (IsEmptyValue(value))
				{
					m_oBaseData.SetNull("ORD");
					m_oBaseData.ORD = NullDefault.ShortDefault;
				}
				else
				{
					m_oBaseData.SetNotNull("ORD");
					m_oBaseData.ORD = value;
				}

			    if (flagValChanged)
				{
				    InternalOnPropertyChanged("ORD", m_oBaseData.ORD);
                }
			}
		}

		///<summary>
		/// The IsEffective property is a Welririx.Core.Business.IComponent Required Member
		///</summary>
		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault && ExpireDate.Date < System.DateTime.Now.Date)
					return false;
				if (EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault && EffectiveDate.Date > System.DateTime.Now.Date)
					return false;
				return true;
			}
		}

		///<summary>
		/// The SystemLicense property is a Welririx.Core.Business.IComponent Required Member
		///</summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		///<summary>
		/// The UnderlyingDataStore property will provide the underlying data object for this 
		/// component.
		///</summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Technical )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_oBaseData;
			}
		}

		protected override Result CheckAllRequired() 
		{
			Result oRes = Result.Success;
			oRes = base.CheckAllRequired();
			if (IsNull("INSPTYPE"))
			{
				oRes = oRes.Add(new Result(4756006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",     new string[]{"Code", "InspectionType"})));
			}
			if (IsNull("DESCRIPT"))
			{
				oRes = oRes.Add(new Result(4756004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",     new string[]{"Description", "InspectionType"})));
			}
			return oRes;
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result oRes = Result.Success;
			Result res = Result.Success;
			oRes = base.CheckChildrenInDatabase();
			if (AddOnConditionFormula != null)
			{
				res = ((IComponent)AddOnConditionFormula).CheckInDatabase();
				if (!res.IsSuccess)
				{
				    oRes = oRes.Add(new Result(4756000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",     new string[]{"AddOnConditionFormula"})));
					oRes = oRes.Add(res);
				}
				else if (IsDirty("ADDCONDFRMLA") && !((IComponent)AddOnConditionFormula).IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",     new string[]{"AddOnConditionFormula"})));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}
			if (AddOnProcessState != null)
			{
				res = ((IComponent)AddOnProcessState).CheckInDatabase();
				if (!res.IsSuccess)
				{
				    oRes = oRes.Add(new Result(4756002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",     new string[]{"AddOnProcessState"})));
					oRes = oRes.Add(res);
				}
				else if (IsDirty("APTRADEPROCESSSTATEKEY") && !((IComponent)AddOnProcessState).IsEffective && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",     new string[]{"AddOnProcessState"})));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				}
			}
			if (AssignmentGroupFormula != null)
			{
				res = ((IComponent)AssignmentGroupFormula).CheckInDatabase();
				if (!res.IsSuccess)
				{
				    oRes = oRes.Add(new Result(4756003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",     new string[]{"AssignmentGroupFormula"})));
					oRes = oRes.Add(res);
				}
				else if (IsDirty("ASSGNGRPFRMLA") && !((IComponent)AssignmentGroupFormula).IsEffective && ((IReadOnlyComponent)AssignmentGroupFormula).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",     new string[]{"AssignmentGroupFormula"})));
				}
				else
				{
					AssignmentGroupFormula = AssignmentGroupFormula;
				}
			}
			if (LicenseType != null)
			{
				res = ((IComponent)LicenseType).CheckInDatabase();
				if (!res.IsSuccess)
				{
				    oRes = oRes.Add(new Result(4756001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",     new string[]{"LicenseType"})));
					oRes = oRes.Add(res);
				}
				else if (IsDirty("APTRADEDEFNKEY") && !((IComponent)LicenseType).IsEffective && ((IReadOnlyComponent)LicenseType).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",     new string[]{"LicenseType"})));
				}
				else
				{
					LicenseType = LicenseType;
				}
			}
			if (MaximumInspectionFee != null)
			{
				res = ((IComponent)MaximumInspectionFee).CheckInDatabase();
				if (!res.IsSuccess)
				{
				    oRes = oRes.Add(new Result(4756007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",     new string[]{"MaximumInspectionFee"})));
					oRes = oRes.Add(res);
				}
				else if (IsDirty("MAXINSPFEETYPEKEY") && !((IComponent)MaximumInspectionFee).IsEffective && ((IReadOnlyComponent)MaximumInspectionFee).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",     new string[]{"MaximumInspectionFee"})));
				}
				else
				{
					MaximumInspectionFee = MaximumInspectionFee;
				}
			}
			if (MaximumInspectionFormula != null)
			{
				res = ((IComponent)MaximumInspectionFormula).CheckInDatabase();
				if (!res.IsSuccess)
				{
				    oRes = oRes.Add(new Result(4756008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",     new string[]{"MaximumInspectionFormula"})));
					oRes = oRes.Add(res);
				}
				else if (IsDirty("MAXINSPFRMLA") && !((IComponent)MaximumInspectionFormula).IsEffective && ((IReadOnlyComponent)MaximumInspectionFormula).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",     new string[]{"MaximumInspectionFormula"})));
				}
				else
				{
					MaximumInspectionFormula = MaximumInspectionFormula;
				}
			}
			if (ReInspectionFee != null)
			{
				res = ((IComponent)ReInspectionFee).CheckInDatabase();
				if (!res.IsSuccess)
				{
				    oRes = oRes.Add(new Result(4756009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",     new string[]{"ReInspectionFee"})));
					oRes = oRes.Add(res);
				}
				else if (IsDirty("REINSPFEE") && !((IComponent)ReInspectionFee).IsEffective && ((IReadOnlyComponent)ReInspectionFee).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",     new string[]{"ReInspectionFee"})));
				}
				else
				{
					ReInspectionFee = ReInspectionFee;
				}
			}
			if (ReInspectionFeeFormula != null)
			{
				res = ((IComponent)ReInspectionFeeFormula).CheckInDatabase();
				if (!res.IsSuccess)
				{
				    oRes = oRes.Add(new Result(4756010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",     new string[]{"ReInspectionFeeFormula"})));
					oRes = oRes.Add(res);
				}
				else if (IsDirty("REINSPFEEFRMLA") && !((IComponent)ReInspectionFeeFormula).IsEffective && ((IReadOnlyComponent)ReInspectionFeeFormula).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",     new string[]{"ReInspectionFeeFormula"})));
				}
				else
				{
					ReInspectionFeeFormula = ReInspectionFeeFormula;
				}
			}
			if (ScheduleConditionFormula != null)
			{
				res = ((IComponent)ScheduleConditionFormula).CheckInDatabase();
				if (!res.IsSuccess)
				{
				    oRes = oRes.Add(new Result(4756005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",     new string[]{"ScheduleConditionFormula"})));
					oRes = oRes.Add(res);
				}
				else if (IsDirty("INSPSCHEDCONDFRMLA") && !((IComponent)ScheduleConditionFormula).IsEffective && ((IReadOnlyComponent)ScheduleConditionFormula).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",     new string[]{"ScheduleConditionFormula"})));
				}
				else
				{
					ScheduleConditionFormula = ScheduleConditionFormula;
				}
			}
			return oRes;
		}

	    public override object GetDataValue(string name)
		{
			object res = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.ADDDTTM;
					break;
				case "APTRADEDEFNKEY":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.APTRADEDEFNKEY;
					break;
				case "APTRADEINSPTYPEKEY":
					res = m_oBaseData.APTRADEINSPTYPEKEY;
					break;
				case "APTRADEPROCESSSTATEKEY":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.APTRADEPROCESSSTATEKEY;
					break;
				case "ASSGNGRPFRMLA":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.ASSGNGRPFRMLA;
					break;
				case "COMMENTS":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					res = m_oBaseData.COMMENTS_SEARCH;
					break;
				case "DESCRIPT":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.DESCRIPT;
					break;
				case "DPDESC":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.DPDESC;
					break;
				case "EFFDATE":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.EFFDATE;
					break;
				case "EXPDATE":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.EXPDATE;
					break;
				case "INSPSCHEDCONDFRMLA":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.INSPSCHEDCONDFRMLA;
					break;
				case "INSPTYPE":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.INSPTYPE;
					break;
				case "INTERNALONLYFLAG":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.INTERNALONLYFLAG;
					break;
				case "MAXINSPFEETYPEKEY":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.MAXINSPFEETYPEKEY;
					break;
				case "MAXINSPFRMLA":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.MAXINSPFRMLA;
					break;
				case "MODBY":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.MODBY;
					break;
				case "MODDTTM":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.MODDTTM;
					break;
				case "ORD":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.ORD;
					break;
				case "REINSPFEE":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.REINSPFEE;
					break;
				case "REINSPFEEFRMLA":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					res = m_oBaseData.REINSPFEEFRMLA;
					break;
				default:
					res = base.GetDataValue(name);
					break;
			}
			return res;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)  
		{
			Result oRes = Result.Success;

			// 1. FK_TRADEINSPTYPE_ADDCONDFR1
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPTYPE_ADDCONDFR1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEINSPTYPE_ADDCONDFR";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.FromKey = "ADDCONDFRMLA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "TradeInspectionTypes";
				oFKRelationships.Add("FK_TRADEINSPTYPE_ADDCONDFR1", oRelation);
			}
			// 2. FK_TRADEINSPTYPE_PROCSTATE1
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPTYPE_PROCSTATE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEINSPTYPE_PROCSTATE";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.FromKey = "APTRADEPROCESSSTATEKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oRelation.ToKey = "APTRADEPROCESSSTATEKEY";
				oRelation.CommonID = "TradeInspectionTypes";
				oFKRelationships.Add("FK_TRADEINSPTYPE_PROCSTATE1", oRelation);
			}
			// 3. FK_TRADEINSPTYPE_ASSGNGRPFRML1
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPTYPE_ASSGNGRPFRML1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEINSPTYPE_ASSGNGRPFRML";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.FromKey = "ASSGNGRPFRMLA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "TradeInspectionTypes";
				oFKRelationships.Add("FK_TRADEINSPTYPE_ASSGNGRPFRML1", oRelation);
			}
			// 4. FK_TRADEINSPTYPE_APTRADEDEFN1
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPTYPE_APTRADEDEFN1"))
            {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEINSPTYPE_APTRADEDEFN";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.FromKey = "APTRADEDEFNKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				oRelation.ToKey = "APTRADEDEFNKEY";
				oRelation.CommonID = "TradeInspectionTypes";
				oFKRelationships.Add("FK_TRADEINSPTYPE_APTRADEDEFN1", oRelation);
			}
			// 5. FK_TRADEINSPTYPE_MAXINSPFEE1
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPTYPE_MAXINSPFEE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEINSPTYPE_MAXINSPFEE";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.FromKey = "MAXINSPFEETYPEKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
				oRelation.ToKey = "APTRADEFEETYPEKEY";
				oRelation.CommonID = "TradeInspectionTypes";
				oFKRelationships.Add("FK_TRADEINSPTYPE_MAXINSPFEE1", oRelation);
			}
			// 6. FK_TRADEINSPTYPE_MAXINSPFRM1
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPTYPE_MAXINSPFRM1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEINSPTYPE_MAXINSPFRM";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.FromKey = "MAXINSPFRMLA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "TradeInspectionTypes";
				oFKRelationships.Add("FK_TRADEINSPTYPE_MAXINSPFRM1", oRelation);
			}
			// 7. FK_TRADEINSPTYPE_REINSPFEE1
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPTYPE_REINSPFEE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEINSPTYPE_REINSPFEE";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.FromKey = "REINSPFEE";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEFEETYPE";
				oRelation.ToKey = "APTRADEFEETYPEKEY";
				oRelation.CommonID = "InspectionTypes";
				oFKRelationships.Add("FK_TRADEINSPTYPE_REINSPFEE1", oRelation);
			}
			// 8. FK_TRADEINSPTYPE_REINSPFR1
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPTYPE_REINSPFR1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEINSPTYPE_REINSPFR";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.FromKey = "REINSPFEEFRMLA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "InspectionTypes";
				oFKRelationships.Add("FK_TRADEINSPTYPE_REINSPFR1", oRelation);
			}
			// 9. FK_TRADEINSPTYPE_INSCHCNDFR1
			if (!oFKRelationships.ContainsKey("FK_TRADEINSPTYPE_INSCHCNDFR1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADEINSPTYPE_INSCHCNDFR";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				oRelation.FromKey = "INSPSCHEDCONDFRMLA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "ScheduleConditionFormula";
				oFKRelationships.Add("FK_TRADEINSPTYPE_INSCHCNDFR1", oRelation);
			}
			return oRes;
		}

		private static object m_SchemaTableSync = new object();
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			if (m_SchemaTable == null)
			{
			lock (m_SchemaTableSync)
			{
			if (m_SchemaTable == null)
            {
				oTable = new SchemaTable();
				oTable.Name = "TRADEINSPTYPE";
				oTable.Owner = "SELTAVO_TradeLicense";
				oTable.CommonID = "InspectionType";
				oTable.ProductFamily = "SELTAVO.TradeLicense";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.SELTAVO.TradeLicense.InspectionType";
				oTable.TableType = TableType.BaseTable;

				SchemaColumn oColumn_ADDBY = new SchemaColumn();
				oColumn_ADDBY.Name = "ADDBY";
				oColumn_ADDBY.CommonID = "AddedBy";
				oColumn_ADDBY.DataType = "V";
				oColumn_ADDBY.ParentObject = oTable;
				oColumn_ADDBY.Length = 30;
				oColumn_ADDBY.UseSearchOrder = 0;
				oColumn_ADDBY.ShowSearchOrder = 0;
				oColumn_ADDBY.DefaultValue = "";
				oColumn_ADDBY.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", oColumn_ADDBY);

				SchemaColumn oColumn_ADDDTTM = new SchemaColumn();
				oColumn_ADDDTTM.Name = "ADDDTTM";
				oColumn_ADDDTTM.CommonID = "AddedDateTime";
				oColumn_ADDDTTM.DataType = "T";
				oColumn_ADDDTTM.ParentObject = oTable;
				oColumn_ADDDTTM.Length = 0;
				oColumn_ADDDTTM.UseSearchOrder = 0;
				oColumn_ADDDTTM.ShowSearchOrder = 0;
				oColumn_ADDDTTM.DefaultValue = "GETDATE()";
				oColumn_ADDDTTM.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", oColumn_ADDDTTM);

				SchemaColumn oColumn_ADDCONDFRMLA = new SchemaColumn();
				oColumn_ADDCONDFRMLA.Name = "ADDCONDFRMLA";
				oColumn_ADDCONDFRMLA.CommonID = "AddOnConditionFormula";
				oColumn_ADDCONDFRMLA.DataType = "I";
				oColumn_ADDCONDFRMLA.ParentObject = oTable;
				oColumn_ADDCONDFRMLA.Length = 0;
				oColumn_ADDCONDFRMLA.UseSearchOrder = 0;
				oColumn_ADDCONDFRMLA.ShowSearchOrder = 0;
				oColumn_ADDCONDFRMLA.DefaultValue = "1";
				oColumn_ADDCONDFRMLA.HasCheckConstraint = false;
				oColumn_ADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
				oColumn_ADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
				oColumn_ADDCONDFRMLA.FKeyColName = "HANDLERKEY";
				oTable.Columns.Add("ADDCONDFRMLA", oColumn_ADDCONDFRMLA);

				SchemaColumn oColumn_APTRADEPROCESSSTATEKEY = new SchemaColumn();
				oColumn_APTRADEPROCESSSTATEKEY.Name = "APTRADEPROCESSSTATEKEY";
				oColumn_APTRADEPROCESSSTATEKEY.CommonID = "AddOnProcessState";
				oColumn_APTRADEPROCESSSTATEKEY.DataType = "I";
				oColumn_APTRADEPROCESSSTATEKEY.ParentObject = oTable;
				oColumn_APTRADEPROCESSSTATEKEY.Length = 0;
				oColumn_APTRADEPROCESSSTATEKEY.UseSearchOrder = 0;
				oColumn_APTRADEPROCESSSTATEKEY.ShowSearchOrder = 0;
				oColumn_APTRADEPROCESSSTATEKEY.DefaultValue = "1";
				oColumn_APTRADEPROCESSSTATEKEY.HasCheckConstraint = false;
				oColumn_APTRADEPROCESSSTATEKEY.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oColumn_APTRADEPROCESSSTATEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
				oColumn_APTRADEPROCESSSTATEKEY.FKeyColName = "APTRADEPROCESSSTATEKEY";
				oTable.Columns.Add("APTRADEPROCESSSTATEKEY", oColumn_APTRADEPROCESSSTATEKEY);

				SchemaColumn oColumn_ASSGNGRPFRMLA = new SchemaColumn();
				oColumn_ASSGNGRPFRMLA.Name = "ASSGNGRPFRMLA";
				oColumn_ASSGNGRPFRMLA.CommonID = "AssignmentGroupFormula";
				oColumn_ASSGNGRPFRMLA.DataType = "I";
				oColumn_ASSGNGRPFRMLA.ParentObject = oTable;
				oColumn_ASSGNGRPFRMLA.Length = 0;
				oColumn_ASSGNGRPFRMLA.UseSearchOrder = 0;
				oColumn_ASSGNGRPFRMLA.ShowSearchOrder = 0;
				oColumn_ASSGNGRPFRMLA.DefaultValue = "1";
				oColumn_ASSGNGRPFRMLA.HasCheckConstraint = false;
				oColumn_ASSGNGRPFRMLA.FKey = "Core.EVENTHANDLER";
				oColumn_ASSGNGRPFRMLA.FKeyAsCommonID = "Core.EventHandler";
				oColumn_ASSGNGRPFRMLA.FKeyColName = "HANDLERKEY";
				oTable.Columns.Add("ASSGNGRPFRMLA", oColumn_ASSGNGRPFRMLA);

				SchemaColumn oColumn_INSPTYPE = new SchemaColumn();
				oColumn_INSPTYPE.Name = "INSPTYPE";
				oColumn_INSPTYPE.CommonID = "Code";
				oColumn_INSPTYPE.DataType = "V";
				oColumn_INSPTYPE.ParentObject = oTable;
				oColumn_INSPTYPE.Length = 10;
				oColumn_INSPTYPE.UseSearchOrder = 1;
				oColumn_INSPTYPE.ShowSearchOrder = 1;
				oColumn_INSPTYPE.DefaultValue = "";
				oColumn_INSPTYPE.HasCheckConstraint = false;
				oColumn_INSPTYPE.Key = "UNIQUE";
				oTable.UniqueConstraintColl.Add("Code");
				oTable.Columns.Add("INSPTYPE", oColumn_INSPTYPE);

				SchemaColumn oColumn_COMMENTS = new SchemaColumn();
				oColumn_COMMENTS.Name = "COMMENTS";
				oColumn_COMMENTS.CommonID = "Comments";
				oColumn_COMMENTS.DataType = "L";
				oColumn_COMMENTS.ParentObject = oTable;
				oColumn_COMMENTS.Length = 0;
				oColumn_COMMENTS.UseSearchOrder = 0;
				oColumn_COMMENTS.ShowSearchOrder = 4;
				oColumn_COMMENTS.DefaultValue = "";
				oColumn_COMMENTS.HasCheckConstraint = false;
				oTable.Columns.Add("COMMENTS", oColumn_COMMENTS);

				SchemaColumn oColumn_COMMENTS_SEARCH = new SchemaColumn();
				oColumn_COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
				oColumn_COMMENTS_SEARCH.CommonID = "";
				oColumn_COMMENTS_SEARCH.DataType = "V";
				oColumn_COMMENTS_SEARCH.ParentObject = oTable;
				oColumn_COMMENTS_SEARCH.Length = 2000;
				oColumn_COMMENTS_SEARCH.UseSearchOrder = 0;
				oColumn_COMMENTS_SEARCH.ShowSearchOrder = 0;
				oColumn_COMMENTS_SEARCH.DefaultValue = "";
				oColumn_COMMENTS_SEARCH.HasCheckConstraint = false;
				oTable.Columns.Add("COMMENTS_SEARCH", oColumn_COMMENTS_SEARCH);

				SchemaColumn oColumn_DESCRIPT = new SchemaColumn();
				oColumn_DESCRIPT.Name = "DESCRIPT";
				oColumn_DESCRIPT.CommonID = "Description";
				oColumn_DESCRIPT.DataType = "V";
				oColumn_DESCRIPT.ParentObject = oTable;
				oColumn_DESCRIPT.Length = 300;
				oColumn_DESCRIPT.UseSearchOrder = 0;
				oColumn_DESCRIPT.ShowSearchOrder = 0;
				oColumn_DESCRIPT.DefaultValue = "";
				oColumn_DESCRIPT.HasCheckConstraint = false;
				oColumn_DESCRIPT.Key = "UNIQUE";
				oTable.UniqueConstraintColl.Add("Description");
				oTable.Columns.Add("DESCRIPT", oColumn_DESCRIPT);

				SchemaColumn oColumn_DPDESC = new SchemaColumn();
				oColumn_DPDESC.Name = "DPDESC";
				oColumn_DPDESC.CommonID = "DynamicPORTALDescription";
				oColumn_DPDESC.DataType = "V";
				oColumn_DPDESC.ParentObject = oTable;
				oColumn_DPDESC.Length = 300;
				oColumn_DPDESC.UseSearchOrder = 0;
				oColumn_DPDESC.ShowSearchOrder = 0;
				oColumn_DPDESC.DefaultValue = "";
				oColumn_DPDESC.HasCheckConstraint = false;
				oTable.Columns.Add("DPDESC", oColumn_DPDESC);

				SchemaColumn oColumn_EFFDATE = new SchemaColumn();
				oColumn_EFFDATE.Name = "EFFDATE";
				oColumn_EFFDATE.CommonID = "EffectiveDate";
				oColumn_EFFDATE.DataType = "T";
				oColumn_EFFDATE.ParentObject = oTable;
				oColumn_EFFDATE.Length = 0;
				oColumn_EFFDATE.UseSearchOrder = 0;
				oColumn_EFFDATE.ShowSearchOrder = 2;
				oColumn_EFFDATE.DefaultValue = "";
				oColumn_EFFDATE.HasCheckConstraint = false;
				oTable.Columns.Add("EFFDATE", oColumn_EFFDATE);

				SchemaColumn oColumn_EXPDATE = new SchemaColumn();
				oColumn_EXPDATE.Name = "EXPDATE";
				oColumn_EXPDATE.CommonID = "ExpireDate";
				oColumn_EXPDATE.DataType = "T";
				oColumn_EXPDATE.ParentObject = oTable;
				oColumn_EXPDATE.Length = 0;
				oColumn_EXPDATE.UseSearchOrder = 0;
				oColumn_EXPDATE.ShowSearchOrder = 3;
				oColumn_EXPDATE.DefaultValue = "";
				oColumn_EXPDATE.HasCheckConstraint = false;
				oTable.Columns.Add("EXPDATE", oColumn_EXPDATE);

				SchemaColumn oColumn_APTRADEINSPTYPEKEY = new SchemaColumn();
				oColumn_APTRADEINSPTYPEKEY.Name = "APTRADEINSPTYPEKEY";
				oColumn_APTRADEINSPTYPEKEY.CommonID = "InspectionTypeKey";
				oColumn_APTRADEINSPTYPEKEY.DataType = "I";
				oColumn_APTRADEINSPTYPEKEY.ParentObject = oTable;
				oColumn_APTRADEINSPTYPEKEY.Length = 0;
				oColumn_APTRADEINSPTYPEKEY.UseSearchOrder = 0;
				oColumn_APTRADEINSPTYPEKEY.ShowSearchOrder = 0;
				oColumn_APTRADEINSPTYPEKEY.DefaultValue = "";
				oColumn_APTRADEINSPTYPEKEY.HasCheckConstraint = false;
				oColumn_APTRADEINSPTYPEKEY.Key = "PRIMARY";
				oColumn_APTRADEINSPTYPEKEY.RefTable = "ZEQ_TRADEINSPTYPE";
				oTable.PrimaryKeyColl.Add("APTRADEINSPTYPEKEY");
				oTable.Columns.Add("APTRADEINSPTYPEKEY", oColumn_APTRADEINSPTYPEKEY);

				SchemaColumn oColumn_INTERNALONLYFLAG = new SchemaColumn();
				oColumn_INTERNALONLYFLAG.Name = "INTERNALONLYFLAG";
				oColumn_INTERNALONLYFLAG.CommonID = "IsInternalOnly";
				oColumn_INTERNALONLYFLAG.DataType = "V";
				oColumn_INTERNALONLYFLAG.ParentObject = oTable;
				oColumn_INTERNALONLYFLAG.Length = 1;
				oColumn_INTERNALONLYFLAG.UseSearchOrder = 0;
				oColumn_INTERNALONLYFLAG.ShowSearchOrder = 0;
				oColumn_INTERNALONLYFLAG.DefaultValue = "";
				oColumn_INTERNALONLYFLAG.HasCheckConstraint = true;
				oTable.Columns.Add("INTERNALONLYFLAG", oColumn_INTERNALONLYFLAG);

				SchemaColumn oColumn_MODBY = new SchemaColumn();
				oColumn_MODBY.Name = "MODBY";
				oColumn_MODBY.CommonID = "LastModifiedBy";
				oColumn_MODBY.DataType = "V";
				oColumn_MODBY.ParentObject = oTable;
				oColumn_MODBY.Length = 30;
				oColumn_MODBY.UseSearchOrder = 0;
				oColumn_MODBY.ShowSearchOrder = 0;
				oColumn_MODBY.DefaultValue = "";
				oColumn_MODBY.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", oColumn_MODBY);

				SchemaColumn oColumn_MODDTTM = new SchemaColumn();
				oColumn_MODDTTM.Name = "MODDTTM";
				oColumn_MODDTTM.CommonID = "LastModifiedDateTime";
				oColumn_MODDTTM.DataType = "T";
				oColumn_MODDTTM.ParentObject = oTable;
				oColumn_MODDTTM.Length = 0;
				oColumn_MODDTTM.UseSearchOrder = 0;
				oColumn_MODDTTM.ShowSearchOrder = 0;
				oColumn_MODDTTM.DefaultValue = "";
				oColumn_MODDTTM.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", oColumn_MODDTTM);

				SchemaColumn oColumn_APTRADEDEFNKEY = new SchemaColumn();
				oColumn_APTRADEDEFNKEY.Name = "APTRADEDEFNKEY";
				oColumn_APTRADEDEFNKEY.CommonID = "LicenseType";
				oColumn_APTRADEDEFNKEY.DataType = "I";
				oColumn_APTRADEDEFNKEY.ParentObject = oTable;
				oColumn_APTRADEDEFNKEY.Length = 0;
				oColumn_APTRADEDEFNKEY.UseSearchOrder = 0;
				oColumn_APTRADEDEFNKEY.ShowSearchOrder = 0;
				oColumn_APTRADEDEFNKEY.DefaultValue = "1";
				oColumn_APTRADEDEFNKEY.HasCheckConstraint = false;
				oColumn_APTRADEDEFNKEY.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
				oColumn_APTRADEDEFNKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
				oColumn_APTRADEDEFNKEY.FKeyColName = "APTRADEDEFNKEY";
				oColumn_APTRADEDEFNKEY.Key = "UNIQUE";
				oTable.UniqueConstraintColl.Add("LicenseType");
				oTable.Columns.Add("APTRADEDEFNKEY", oColumn_APTRADEDEFNKEY);

				SchemaColumn oColumn_MAXINSPFEETYPEKEY = new SchemaColumn();
				oColumn_MAXINSPFEETYPEKEY.Name = "MAXINSPFEETYPEKEY";
				oColumn_MAXINSPFEETYPEKEY.CommonID = "MaximumInspectionFee";
				oColumn_MAXINSPFEETYPEKEY.DataType = "I";
				oColumn_MAXINSPFEETYPEKEY.ParentObject = oTable;
				oColumn_MAXINSPFEETYPEKEY.Length = 0;
				oColumn_MAXINSPFEETYPEKEY.UseSearchOrder = 0;
				oColumn_MAXINSPFEETYPEKEY.ShowSearchOrder = 0;
				oColumn_MAXINSPFEETYPEKEY.DefaultValue = "1";
				oColumn_MAXINSPFEETYPEKEY.HasCheckConstraint = false;
				oColumn_MAXINSPFEETYPEKEY.FKey = "SELTAVO.TradeLicense.TRADEFEETYPE";
				oColumn_MAXINSPFEETYPEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.FeeType";
				oColumn_MAXINSPFEETYPEKEY.FKeyColName = "APTRADEFEETYPEKEY";
				oTable.Columns.Add("MAXINSPFEETYPEKEY", oColumn_MAXINSPFEETYPEKEY);

				SchemaColumn oColumn_MAXINSPFRMLA = new SchemaColumn();
				oColumn_MAXINSPFRMLA.Name = "MAXINSPFRMLA";
				oColumn_MAXINSPFRMLA.CommonID = "MaximumInspectionFormula";
				oColumn_MAXINSPFRMLA.DataType = "I";
				oColumn_MAXINSPFRMLA.ParentObject = oTable;
				oColumn_MAXINSPFRMLA.Length = 0;
				oColumn_MAXINSPFRMLA.UseSearchOrder = 0;
				oColumn_MAXINSPFRMLA.ShowSearchOrder = 0;
				oColumn_MAXINSPFRMLA.DefaultValue = "1";
				oColumn_MAXINSPFRMLA.HasCheckConstraint = false;
				oColumn_MAXINSPFRMLA.FKey = "Core.EVENTHANDLER";
				oColumn_MAXINSPFRMLA.FKeyAsCommonID = "Core.EventHandler";
				oColumn_MAXINSPFRMLA.FKeyColName = "HANDLERKEY";
				oTable.Columns.Add("MAXINSPFRMLA", oColumn_MAXINSPFRMLA);

				SchemaColumn oColumn_REINSPFEE = new SchemaColumn();
				oColumn_REINSPFEE.Name = "REINSPFEE";
				oColumn_REINSPFEE.CommonID = "ReInspectionFee";
				oColumn_REINSPFEE.DataType = "I";
				oColumn_REINSPFEE.ParentObject = oTable;
				oColumn_REINSPFEE.Length = 0;
				oColumn_REINSPFEE.UseSearchOrder = 0;
				oColumn_REINSPFEE.ShowSearchOrder = 0;
				oColumn_REINSPFEE.DefaultValue = "1";
				oColumn_REINSPFEE.HasCheckConstraint = false;
				oColumn_REINSPFEE.FKey = "SELTAVO.TradeLicense.TRADEFEETYPE";
				oColumn_REINSPFEE.FKeyAsCommonID = "SELTAVO.TradeLicense.FeeType";
				oColumn_REINSPFEE.FKeyColName = "APTRADEFEETYPEKEY";
				oTable.Columns.Add("REINSPFEE", oColumn_REINSPFEE);

				SchemaColumn oColumn_REINSPFEEFRMLA = new SchemaColumn();
				oColumn_REINSPFEEFRMLA.Name = "REINSPFEEFRMLA";
				oColumn_REINSPFEEFRMLA.CommonID = "ReInspectionFeeFormula";
				oColumn_REINSPFEEFRMLA.DataType = "I";
				oColumn_REINSPFEEFRMLA.ParentObject = oTable;
				oColumn_REINSPFEEFRMLA.Length = 0;
				oColumn_REINSPFEEFRMLA.UseSearchOrder = 0;
				oColumn_REINSPFEEFRMLA.ShowSearchOrder = 0;
				oColumn_REINSPFEEFRMLA.DefaultValue = "1";
				oColumn_REINSPFEEFRMLA.HasCheckConstraint = false;
				oColumn_REINSPFEEFRMLA.FKey = "Core.EVENTHANDLER";
				oColumn_REINSPFEEFRMLA.FKeyAsCommonID = "Core.EventHandler";
				oColumn_REINSPFEEFRMLA.FKeyColName = "HANDLERKEY";
				oTable.Columns.Add("REINSPFEEFRMLA", oColumn_REINSPFEEFRMLA);

				SchemaColumn oColumn_INSPSCHEDCONDFRMLA = new SchemaColumn();
				oColumn_INSPSCHEDCONDFRMLA.Name = "INSPSCHEDCONDFRMLA";
				oColumn_INSPSCHEDCONDFRMLA.CommonID = "ScheduleConditionFormula";
				oColumn_INSPSCHEDCONDFRMLA.DataType = "I";
				oColumn_INSPSCHEDCONDFRMLA.ParentObject = oTable;
				oColumn_INSPSCHEDCONDFRMLA.Length = 0;
				oColumn_INSPSCHEDCONDFRMLA.UseSearchOrder = 0;
				oColumn_INSPSCHEDCONDFRMLA.ShowSearchOrder = 0;
				oColumn_INSPSCHEDCONDFRMLA.DefaultValue = "1";
				oColumn_INSPSCHEDCONDFRMLA.HasCheckConstraint = false;
				oColumn_INSPSCHEDCONDFRMLA.FKey = "Core.EVENTHANDLER";
				oColumn_INSPSCHEDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
				oColumn_INSPSCHEDCONDFRMLA.FKeyColName = "HANDLERKEY";
				oTable.Columns.Add("INSPSCHEDCONDFRMLA", oColumn_INSPSCHEDCONDFRMLA);

				SchemaColumn oColumn_ORD = new SchemaColumn();
				oColumn_ORD.Name = "ORD";
				oColumn_ORD.CommonID = "SchedulingOrder";
				oColumn_ORD.DataType = "S";
				oColumn_ORD.ParentObject = oTable;
				oColumn_ORD.Length = 0;
				oColumn_ORD.UseSearchOrder = 0;
				oColumn_ORD.ShowSearchOrder = 0;
				oColumn_ORD.DefaultValue = "";
				oColumn_ORD.HasCheckConstraint = false;
				oTable.Columns.Add("ORD", oColumn_ORD);

				m_SchemaTable = oTable;
			}
			}
			}
			oTable = m_SchemaTable;
			return oRes;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("FeeTypes") == 0)
			{
				return "SELTAVO.TradeLicense.FeeInspectionTypeLink";
			}
			if (sFKCommonID.CompareTo("InspectionDetailTypes") == 0)
			{
				return "SELTAVO.TradeLicense.InspectionDetailType";
			}
			if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
			{
				return "SELTAVO.TradeLicense.InspectionTypeGroupLink";
			}
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			oTable = null;
			oRes = GetSchemaTable(out oTable);
			if (oRes.IsSuccess)
			{
				oRes = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oRes;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;
			switch (name.ToUpper())
			{	
				case "ADDBY":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is string)
					{				
						if ((string)value != m_oBaseData.ADDBY)
						{
						    m_oBaseData.SetDirty("ADDBY");
							m_oBaseData.ADDBY = (string)value;
						    InternalOnPropertyChanged("ADDBY", m_oBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("ADDBY");
						}
						else
						{
							m_oBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.String", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "ADDCONDFRMLA":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is int)
					{				
						if ((int)value != m_oBaseData.ADDCONDFRMLA)
						{
						    m_oBaseData.SetDirty("ADDCONDFRMLA");
							m_oBaseData.ADDCONDFRMLA = (int)value;
						    InternalOnPropertyChanged("ADDCONDFRMLA", m_oBaseData.ADDCONDFRMLA);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							m_oBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int32", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "ADDDTTM":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is DateTime)
					{				
						if ((DateTime)value != m_oBaseData.ADDDTTM)
						{
						    m_oBaseData.SetDirty("ADDDTTM");
							m_oBaseData.ADDDTTM = (DateTime)value;
						    InternalOnPropertyChanged("ADDDTTM", m_oBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("ADDDTTM");
						}
						else
						{
							m_oBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.DateTime", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "APTRADEDEFNKEY":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is int)
					{				
						if ((int)value != m_oBaseData.APTRADEDEFNKEY)
						{
						    m_oBaseData.SetDirty("APTRADEDEFNKEY");

							IsValid = false;
							m_oBaseData.APTRADEDEFNKEY = (int)value;
						    InternalOnPropertyChanged("APTRADEDEFNKEY", m_oBaseData.APTRADEDEFNKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("APTRADEINSPTYPEKEY", NullDefault.IntDefault);
							}
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("APTRADEDEFNKEY");
						}
						else
						{
							m_oBaseData.SetNotNull("APTRADEDEFNKEY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int32", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "APTRADEINSPTYPEKEY":
					if (value is int)
					{				
						if ((int)value != m_oBaseData.APTRADEINSPTYPEKEY)
						{
						    m_oBaseData.SetDirty("APTRADEINSPTYPEKEY");

							IsValid = false;
							IsLoaded = false;
							m_oBaseData.APTRADEINSPTYPEKEY = (int)value;
						    NotifyParent();
						    InternalOnPropertyChanged("APTRADEINSPTYPEKEY", m_oBaseData.APTRADEINSPTYPEKEY);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("APTRADEINSPTYPEKEY");
						}
						else
						{
							m_oBaseData.SetNotNull("APTRADEINSPTYPEKEY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int32", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "APTRADEPROCESSSTATEKEY":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is int)
					{				
						if ((int)value != m_oBaseData.APTRADEPROCESSSTATEKEY)
						{
						    m_oBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
							m_oBaseData.APTRADEPROCESSSTATEKEY = (int)value;
						    InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", m_oBaseData.APTRADEPROCESSSTATEKEY);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("APTRADEPROCESSSTATEKEY");
						}
						else
						{
							m_oBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int32", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "ASSGNGRPFRMLA":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is int)
					{				
						if ((int)value != m_oBaseData.ASSGNGRPFRMLA)
						{
						    m_oBaseData.SetDirty("ASSGNGRPFRMLA");
							m_oBaseData.ASSGNGRPFRMLA = (int)value;
						    InternalOnPropertyChanged("ASSGNGRPFRMLA", m_oBaseData.ASSGNGRPFRMLA);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("ASSGNGRPFRMLA");
						}
						else
						{
							m_oBaseData.SetNotNull("ASSGNGRPFRMLA");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int32", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "COMMENTS":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is string)
					{				
						if ((string)value != m_oBaseData.COMMENTS)
						{
						    m_oBaseData.SetDirty("COMMENTS");
							m_oBaseData.COMMENTS = (string)value;
						    InternalOnPropertyChanged("COMMENTS", m_oBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("COMMENTS");
						}
						else
						{
							m_oBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.String", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "COMMENTS_SEARCH":
					if (value is string)
					{				
						if ((string)value != m_oBaseData.COMMENTS_SEARCH)
						{
						    m_oBaseData.SetDirty("COMMENTS_SEARCH");
							m_oBaseData.COMMENTS_SEARCH = (string)value;
						    InternalOnPropertyChanged("COMMENTS", m_oBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							m_oBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.String", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "DESCRIPT":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is string)
					{				
						if ((string)value != m_oBaseData.DESCRIPT)
						{
						    m_oBaseData.SetDirty("DESCRIPT");

							IsValid = false;
							m_oBaseData.DESCRIPT = (string)value;
						    InternalOnPropertyChanged("DESCRIPT", m_oBaseData.DESCRIPT);
							if (IsEmptyValue(value))
							{
								SetDataValue("APTRADEINSPTYPEKEY", NullDefault.IntDefault);
							}
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("DESCRIPT");
						}
						else
						{
							m_oBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.String", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "DPDESC":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is string)
					{				
						if ((string)value != m_oBaseData.DPDESC)
						{
						    m_oBaseData.SetDirty("DPDESC");
							m_oBaseData.DPDESC = (string)value;
						    InternalOnPropertyChanged("DPDESC", m_oBaseData.DPDESC);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("DPDESC");
						}
						else
						{
							m_oBaseData.SetNotNull("DPDESC");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.String", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "EFFDATE":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is DateTime)
					{				
						if ((DateTime)value != m_oBaseData.EFFDATE)
						{
						    m_oBaseData.SetDirty("EFFDATE");
							m_oBaseData.EFFDATE = (DateTime)value;
						    InternalOnPropertyChanged("EFFDATE", m_oBaseData.EFFDATE);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("EFFDATE");
						}
						else
						{
							m_oBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.DateTime", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "EXPDATE":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is DateTime)
					{				
						if ((DateTime)value != m_oBaseData.EXPDATE)
						{
						    m_oBaseData.SetDirty("EXPDATE");
							m_oBaseData.EXPDATE = (DateTime)value;
						    InternalOnPropertyChanged("EXPDATE", m_oBaseData.EXPDATE);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("EXPDATE");
						}
						else
						{
							m_oBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.DateTime", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "INSPSCHEDCONDFRMLA":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is int)
					{				
						if ((int)value != m_oBaseData.INSPSCHEDCONDFRMLA)
						{
						    m_oBaseData.SetDirty("INSPSCHEDCONDFRMLA");
							m_oBaseData.INSPSCHEDCONDFRMLA = (int)value;
						    InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", m_oBaseData.INSPSCHEDCONDFRMLA);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("INSPSCHEDCONDFRMLA");
						}
						else
						{
							m_oBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int32", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "INSPTYPE":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is string)
					{				
						if ((string)value != m_oBaseData.INSPTYPE)
						{
						    m_oBaseData.SetDirty("INSPTYPE");

							IsValid = false;
							m_oBaseData.INSPTYPE = (string)value;
						    InternalOnPropertyChanged("INSPTYPE", m_oBaseData.INSPTYPE);
							if (IsEmptyValue(value))
							{
								SetDataValue("APTRADEINSPTYPEKEY", NullDefault.IntDefault);
							}
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("INSPTYPE");
						}
						else
						{
							m_oBaseData.SetNotNull("INSPTYPE");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.String", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "INTERNALONLYFLAG":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is string)
					{				
						if ((string)value != m_oBaseData.INTERNALONLYFLAG)
						{
						    m_oBaseData.SetDirty("INTERNALONLYFLAG");
							m_oBaseData.INTERNALONLYFLAG = (string)value;
						    InternalOnPropertyChanged("INTERNALONLYFLAG", m_oBaseData.INTERNALONLYFLAG);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("INTERNALONLYFLAG");
						}
						else
						{
							m_oBaseData.SetNotNull("INTERNALONLYFLAG");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.String", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "MAXINSPFEETYPEKEY":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is int)
					{				
						if ((int)value != m_oBaseData.MAXINSPFEETYPEKEY)
						{
						    m_oBaseData.SetDirty("MAXINSPFEETYPEKEY");
							m_oBaseData.MAXINSPFEETYPEKEY = (int)value;
						    InternalOnPropertyChanged("MAXINSPFEETYPEKEY", m_oBaseData.MAXINSPFEETYPEKEY);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("MAXINSPFEETYPEKEY");
						}
						else
						{
							m_oBaseData.SetNotNull("MAXINSPFEETYPEKEY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int32", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "MAXINSPFRMLA":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is int)
					{				
						if ((int)value != m_oBaseData.MAXINSPFRMLA)
						{
						    m_oBaseData.SetDirty("MAXINSPFRMLA");
							m_oBaseData.MAXINSPFRMLA = (int)value;
						    InternalOnPropertyChanged("MAXINSPFRMLA", m_oBaseData.MAXINSPFRMLA);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("MAXINSPFRMLA");
						}
						else
						{
							m_oBaseData.SetNotNull("MAXINSPFRMLA");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int32", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "MODBY":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is string)
					{				
						if ((string)value != m_oBaseData.MODBY)
						{
						    m_oBaseData.SetDirty("MODBY");
							m_oBaseData.MODBY = (string)value;
						    InternalOnPropertyChanged("MODBY", m_oBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("MODBY");
						}
						else
						{
							m_oBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.String", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "MODDTTM":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is DateTime)
					{				
						if ((DateTime)value != m_oBaseData.MODDTTM)
						{
						    m_oBaseData.SetDirty("MODDTTM");
							m_oBaseData.MODDTTM = (DateTime)value;
						    InternalOnPropertyChanged("MODDTTM", m_oBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("MODDTTM");
						}
						else
						{
							m_oBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.DateTime", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "ORD":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is Int16)
					{				
						if ((short)value != m_oBaseData.ORD)
						{
						    m_oBaseData.SetDirty("ORD");
							m_oBaseData.ORD = (short)value;
						    InternalOnPropertyChanged("ORD", m_oBaseData.ORD);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("ORD");
						}
						else
						{
							m_oBaseData.SetNotNull("ORD");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int16", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "REINSPFEE":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is int)
					{				
						if ((int)value != m_oBaseData.REINSPFEE)
						{
						    m_oBaseData.SetDirty("REINSPFEE");
							m_oBaseData.REINSPFEE = (int)value;
						    InternalOnPropertyChanged("REINSPFEE", m_oBaseData.REINSPFEE);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("REINSPFEE");
						}
						else
						{
							m_oBaseData.SetNotNull("REINSPFEE");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int32", value == null ? "null" : value.ToString() }) );
					}
					break;		
				case "REINSPFEEFRMLA":
				    if (CanAutoLoad(name))  { LoadByKey(); }
					if (value is int)
					{				
						if ((int)value != m_oBaseData.REINSPFEEFRMLA)
						{
						    m_oBaseData.SetDirty("REINSPFEEFRMLA");
							m_oBaseData.REINSPFEEFRMLA = (int)value;
						    InternalOnPropertyChanged("REINSPFEEFRMLA", m_oBaseData.REINSPFEEFRMLA);
						}

						if (IsEmptyValue(value))
						{
							m_oBaseData.SetNull("REINSPFEEFRMLA");
						}
						else
						{
							m_oBaseData.SetNotNull("REINSPFEEFRMLA");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",					new string[]{ name, "System.Int32", value == null ? "null" : value.ToString() }) );
					}
					break;		
				default:
					oRes = base.SetDataValue(name, value);
					break;
			}
			return oRes;
		}

		public override void SetDefaultValues()
		{
			m_oBaseData.ADDBY = NullDefault.StringDefault;
			m_oBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			m_oBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			m_oBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
			m_oBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
			m_oBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
			m_oBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
			m_oBaseData.COMMENTS = NullDefault.StringDefault;
			m_oBaseData.DESCRIPT = NullDefault.StringDefault;
			m_oBaseData.DPDESC = NullDefault.StringDefault;
			m_oBaseData.EFFDATE = NullDefault.DateTimeDefault;
			m_oBaseData.EXPDATE = NullDefault.DateTimeDefault;
			m_oBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
			m_oBaseData.INSPTYPE = NullDefault.StringDefault;
			m_oBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			m_oBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
			m_oBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
			m_oBaseData.MODBY = NullDefault.StringDefault;
			m_oBaseData.MODDTTM = NullDefault.DateTimeDefault;
			m_oBaseData.ORD = NullDefault.ShortDefault;
			m_oBaseData.REINSPFEE = NullDefault.IntDefault;
			m_oBaseData.REINSPFEEFRMLA = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionTypeBaseData : ComponentData<InspectionTypeBase.InspectionTypeBaseData> {
			public string ADDBY;
			public int ADDCONDFRMLA;
			public DateTime ADDDTTM;
			public int APTRADEDEFNKEY;
			public int APTRADEINSPTYPEKEY;
			public int APTRADEPROCESSSTATEKEY;
			public int ASSGNGRPFRMLA;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string DESCRIPT;
			public string DPDESC;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public int INSPSCHEDCONDFRMLA;
			public string INSPTYPE;
			public string INTERNALONLYFLAG;
			public int MAXINSPFEETYPEKEY;
			public int MAXINSPFRMLA;
			public string MODBY;
			public DateTime MODDTTM;
			public short ORD;
			public int REINSPFEE;
			public int REINSPFEEFRMLA;

			public InspectionTypeBaseData() : base(23)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDBY":
						return 0;
					case "ADDCONDFRMLA":
						return 1;
					case "ADDDTTM":
						return 2;
					case "APTRADEDEFNKEY":
						return 3;
					case "APTRADEINSPTYPEKEY":
						return 4;
					case "APTRADEPROCESSSTATEKEY":
						return 5;
					case "ASSGNGRPFRMLA":
						return 6;
					case "COMMENTS":
						return 7;
					case "COMMENTS_SEARCH":
						return 8;
					case "DESCRIPT":
						return 9;
					case "DPDESC":
						return 10;
					case "EFFDATE":
						return 11;
					case "EXPDATE":
						return 12;
					case "INSPSCHEDCONDFRMLA":
						return 13;
					case "INSPTYPE":
						return 14;
					case "INTERNALONLYFLAG":
						return 15;
					case "MAXINSPFEETYPEKEY":
						return 16;
					case "MAXINSPFRMLA":
						return 17;
					case "MODBY":
						return 18;
					case "MODDTTM":
						return 19;
					case "ORD":
						return 20;
					case "REINSPFEE":
						return 21;
					case "REINSPFEEFRMLA":
						return 22;
				}
				return -1;
			}

			protected override void Copy(InspectionTypeBaseData from, InspectionTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
				to.APTRADEINSPTYPEKEY = from.APTRADEINSPTYPEKEY;
				to.APTRADEPROCESSSTATEKEY = from.APTRADEPROCESSSTATEKEY;
				to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INSPSCHEDCONDFRMLA = from.INSPSCHEDCONDFRMLA;
				to.INSPTYPE = from.INSPTYPE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MAXINSPFEETYPEKEY = from.MAXINSPFEETYPEKEY;
				to.MAXINSPFRMLA = from.MAXINSPFRMLA;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ORD = from.ORD;
				to.REINSPFEE = from.REINSPFEE;
				to.REINSPFEEFRMLA = from.REINSPFEEFRMLA;
			}
		}
	}
#endregion
}
