namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Utility;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.AccessControl;
	using Welririx.Core.Attributes;
	using Welririx.Billing;
	using Welririx.SELTAVO.TradeLicense;

	/// <summary>
	/// The base version of the <see cref="SupervisorApproval" /> component.
	/// </summary>
	[GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class SupervisorApprovalBase
		: Component, ISupervisorApprovalBase
	{
		
		#region Schema

		/// <summary>
		/// The static <see cref="SchemaTable" /> instance that represents the RDBMS schema that the
		/// underlying <see cref="Component" /> data would ever be persisted to.
		/// </summary>
		protected static SchemaTable	m_SchemaTable;
		
		// the object by which the m_SchemaTable should be synchronized on to ensure that just one instance is ever created and used
		private static object			m_SchemaTableSync = new object();

		#endregion
		
		#region Data

		/// <summary>
		/// The internal struct which holds all of the data for all of the properties directly defined by this class and serves as
		/// the storage mechanism for the <see cref="Component.UnderlyingDataStore" /> for this class.
		/// </summary>
		[GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
		public class SupervisorApprovalBaseData
			: ComponentData<SupervisorApproval.SupervisorApprovalBaseData>
		{
		
			#region Public Variables

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named AddedBy instead!
			/// </summary>
			public string								ADDBY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named AddedDateTime instead!
			/// </summary>
			public System.DateTime						ADDDTTM;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named ApplicationAccountChangeLog instead!
			/// </summary>
			public int									APBILLACCTCHNGLOGKEY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named Fee instead!
			/// </summary>
			public int									APFEEKEY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named FeePayment instead!
			/// </summary>
			public int									APPAYKEY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named RefundTransaction instead!
			/// </summary>
			public int									APRFNDTRNNO;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named Condition instead!
			/// </summary>
			public int									APTRADECONDKEY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named LicenseType instead!
			/// </summary>
			public int									APTRADEDEFNKEY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named TradeLicense instead!
			/// </summary>
			public int									APTRADEKEY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named SupervisorApprovalKey instead!
			/// </summary>
			public int									APTRADESUPOVRKEY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named BillingPayment instead!
			/// </summary>
			public int									BILLPAYKEY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named Comments instead!
			/// </summary>
			public string								COMMENTS;

			public string								COMMENTS_SEARCH;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named LastModifiedBy instead!
			/// </summary>
			public string								MODBY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named LastModifiedDateTime instead!
			/// </summary>
			public System.DateTime						MODDTTM;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named MilestoneFrom instead!
			/// </summary>
			public int									MSFROMKEY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named MilestoneTo instead!
			/// </summary>
			public int									MSTOKEY;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named Supervisor instead!
			/// </summary>
			public int									SUPERVISOR;

			/// <summary>
			/// IPS GUI Programmer Warning: Do not use this member to get/set the property value of the same name;
			/// use the corresponding public property named ApprovalType instead!
			/// </summary>
			public short								SUPOVRTYPE;

			#endregion

			/// <summary>
			/// Constructor for the <see cref="SupervisorApprovalBaseData" />, which ensures that the array used to record a c
			/// leared/set/read status for a given value is properly initialized.
			/// </summary>
			public SupervisorApprovalBaseData() : base(19)
			{
			}

			#region Methods
			
			/// <summary>
			/// Override the implementation of this method to return the proper index into the DataInfo array.
			/// </summary>
			/// <param name="name">
			/// The name of the attribute whose corresponding index into the DataInfo array
			/// is to be returned. Must not be null.
			/// </param>
			/// <returns>
			/// Returns an int containing the zero-based index into the DataInfo array
			/// corresponding to the passed-in attribute name.
			/// </returns>
			public override int GetColumnIndex( string name )
			{
				int nIndex = -1;
				
				switch ( name.ToUpper() )
				{
					case "ADDBY":
						nIndex = 0;
						break;
					case "ADDDTTM":
						nIndex = 1;
						break;
					case "APBILLACCTCHNGLOGKEY":
						nIndex = 2;
						break;
					case "APFEEKEY":
						nIndex = 3;
						break;
					case "APPAYKEY":
						nIndex = 4;
						break;
					case "APRFNDTRNNO":
						nIndex = 5;
						break;
					case "APTRADECONDKEY":
						nIndex = 6;
						break;
					case "APTRADEDEFNKEY":
						nIndex = 7;
						break;
					case "APTRADEKEY":
						nIndex = 8;
						break;
					case "APTRADESUPOVRKEY":
						nIndex = 9;
						break;
					case "BILLPAYKEY":
						nIndex = 10;
						break;
					case "COMMENTS":
						nIndex = 11;
						break;
					case "COMMENTS_SEARCH":
						nIndex = 12;
						break;
					case "MODBY":
						nIndex = 13;
						break;
					case "MODDTTM":
						nIndex = 14;
						break;
					case "MSFROMKEY":
						nIndex = 15;
						break;
					case "MSTOKEY":
						nIndex = 16;
						break;
					case "SUPERVISOR":
						nIndex = 17;
						break;
					case "SUPOVRTYPE":
						nIndex = 18;
						break;
				}

				return nIndex;
			}

			/// <summary>
			/// Perform a deep copy from the source instance to the target instance.
			/// </summary>
			/// <param name="from">The source instance from which to copy.</param>
			/// <param name="to">The target instance to which to copy.</param>
			protected override void Copy( SupervisorApproval.SupervisorApprovalBaseData from, SupervisorApproval.SupervisorApprovalBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBILLACCTCHNGLOGKEY = from.APBILLACCTCHNGLOGKEY;
				to.APFEEKEY = from.APFEEKEY;
				to.APPAYKEY = from.APPAYKEY;
				to.APRFNDTRNNO = from.APRFNDTRNNO;
				to.APTRADECONDKEY = from.APTRADECONDKEY;
				to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
				to.APTRADEKEY = from.APTRADEKEY;
				to.APTRADESUPOVRKEY = from.APTRADESUPOVRKEY;
				to.BILLPAYKEY = from.BILLPAYKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MSFROMKEY = from.MSFROMKEY;
				to.MSTOKEY = from.MSTOKEY;
				to.SUPERVISOR = from.SUPERVISOR;
				to.SUPOVRTYPE = from.SUPOVRTYPE;
			}
			
			#endregion
		}

		/// <summary>
		/// The data store that holds the values of all of the properties directly defined by this class.
		/// </summary>
		private SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBaseData();

		#endregion

		#region Constructors

        /// <summary>
        /// Construct a new, empty instance.
        /// </summary>
        public SupervisorApprovalBase()
		{
			m_sTableName = "TRADESUPOVR";
			KeyColumns.Add( new DBRef(m_sTableName, "APTRADESUPOVRKEY"));
			ParentLinkages.Add( new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

			SetDefaultValues();
		}
		
		/// <summary>
		/// A constructor of a custom type used by .NET Remoting.  This is basically the
		/// same as a copy-constructor, except the copying is performed by the .NET framework
		/// itself from the mashaled byte[] that is received over the remoting channel.
		/// </summary>
		/// <param name="info">Serialization metadata for the instance to construct.</param>
		/// <param name="context">Context for the streaming performed during serialization (also known as marshaling).</param>
        public SupervisorApprovalBase(SerializationInfo info, StreamingContext context)
        :	base (info, context)
		{
			m_sTableName = "TRADESUPOVR";
			KeyColumns.Add( new DBRef(m_sTableName, "APTRADESUPOVRKEY"));
			ParentLinkages.Add( new DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));

			SetDefaultValues();
		}

		#endregion
		
		#region Properties and their related methods, if any
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="SELTAVO.IApplicationAccountChangeLog" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="IApplicationAccountChangeLog.ApplicationAccountChangeLogKey" /> property.
		/// </summary>
		/// <seealso cref="IApplicationAccountChangeLog.ApplicationAccountChangeLogKey" />
		public virtual IApplicationAccountChangeLog ApplicationAccountChangeLog
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "APBILLACCTCHNGLOGKEY" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
				}

				oResult = GetChild( "Welririx.SELTAVO.ApplicationAccountChangeLog", "ApplicationAccountChangeLog", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((IApplicationAccountChangeLog)oIComponent).ApplicationAccountChangeLogKey = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = ((IApplicationAccountChangeLog)oIComponent).ApplicationAccountChangeLogKey;
					InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
				}
				return (IApplicationAccountChangeLog)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "APBILLACCTCHNGLOGKEY" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != value.ApplicationAccountChangeLogKey)))
				{
					_supervisorApprovalBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
					bValueChanged = true;
				}

				if ( value == null || value.ApplicationAccountChangeLogKey == 0 )
				{
					RemoveChild( "Welririx.SELTAVO.ApplicationAccountChangeLog", "ApplicationAccountChangeLog" );
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
				}
				else
				{				
					SetChild( "Welririx.SELTAVO.ApplicationAccountChangeLog", "ApplicationAccountChangeLog", (IComponent)value );
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = value.ApplicationAccountChangeLogKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
				}
				
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the approval type.
		/// </summary>
		public virtual SupervisorOverType ApprovalType
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "SUPOVRTYPE" ) ) LoadByKey();
				return (SupervisorOverType)_supervisorApprovalBaseData.SUPOVRTYPE;
			}
			set
			{
				bool bValueChanged = false;
				if ( CanAutoLoad( "SUPOVRTYPE" ) ) LoadByKey();

				if (_supervisorApprovalBaseData.SUPOVRTYPE != (short)value)
				{
					_supervisorApprovalBaseData.SetDirty("SUPOVRTYPE");
					bValueChanged = true;
				}

				if (value == 0)
				{
					_supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
					_supervisorApprovalBaseData.SUPOVRTYPE = NullDefault.ShortDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
					_supervisorApprovalBaseData.SUPOVRTYPE = (short)value;
				}

				if ( bValueChanged ) InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="Billing.IPayment" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="IPayment.PaymentKey" /> property.
		/// </summary>
		/// <seealso cref="IPayment.PaymentKey" />
		public virtual IPayment BillingPayment
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "BILLPAYKEY" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.BILLPAYKEY == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.BILLPAYKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
				}

				oResult = GetChild( "Welririx.Billing.Payment", "BillingPayment", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((IPayment)oIComponent).PaymentKey = _supervisorApprovalBaseData.BILLPAYKEY;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.BILLPAYKEY = ((IPayment)oIComponent).PaymentKey;
					InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
				}
				return (IPayment)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "BILLPAYKEY" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.BILLPAYKEY != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.BILLPAYKEY != value.PaymentKey)))
				{
					_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
					bValueChanged = true;
				}

				if ( value == null || value.PaymentKey == 0 )
				{
					RemoveChild( "Welririx.Billing.Payment", "BillingPayment" );
					_supervisorApprovalBaseData.BILLPAYKEY = 1;
				}
				else
				{				
					SetChild( "Welririx.Billing.Payment", "BillingPayment", (IComponent)value );
					_supervisorApprovalBaseData.BILLPAYKEY = value.PaymentKey;
				}
				_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
				}
				
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the comments.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "COMMENTS" ) ) LoadByKey();
				return _supervisorApprovalBaseData.COMMENTS;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "COMMENTS" ) ) LoadByKey();
				bool bValueChanged = false;
				if (_supervisorApprovalBaseData.COMMENTS != value)
				{
					_supervisorApprovalBaseData.SetDirty("COMMENTS");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("COMMENTS");
					_supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("COMMENTS");
					_supervisorApprovalBaseData.COMMENTS = value;
				}

				if ( bValueChanged ) InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="SELTAVO.TradeLicense.ICondition" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="ICondition.ConditionKey" /> property.
		/// </summary>
		/// <seealso cref="ICondition.ConditionKey" />
		public virtual ICondition Condition
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "APTRADECONDKEY" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.APTRADECONDKEY == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.APTRADECONDKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APTRADECONDKEY");
				}

				oResult = GetChild( "Welririx.SELTAVO.TradeLicense.Condition", "Condition", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((ICondition)oIComponent).ConditionKey = _supervisorApprovalBaseData.APTRADECONDKEY;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.APTRADECONDKEY = ((ICondition)oIComponent).ConditionKey;
					InternalOnPropertyChanged("APTRADECONDKEY", _supervisorApprovalBaseData.APTRADECONDKEY);
				}
				return (ICondition)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "APTRADECONDKEY" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.APTRADECONDKEY != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.APTRADECONDKEY != value.ConditionKey)))
				{
					_supervisorApprovalBaseData.SetDirty("APTRADECONDKEY");
					bValueChanged = true;
				}

				if ( value == null || value.ConditionKey == 0 )
				{
					RemoveChild( "Welririx.SELTAVO.TradeLicense.Condition", "Condition" );
					_supervisorApprovalBaseData.APTRADECONDKEY = 1;
				}
				else
				{				
					SetChild( "Welririx.SELTAVO.TradeLicense.Condition", "Condition", (IComponent)value );
					_supervisorApprovalBaseData.APTRADECONDKEY = value.ConditionKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APTRADECONDKEY");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("APTRADECONDKEY", _supervisorApprovalBaseData.APTRADECONDKEY);
				}
				
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="SELTAVO.IFee" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="IFee.ApplicationFeeKey" /> property.
		/// </summary>
		/// <seealso cref="IFee.ApplicationFeeKey" />
		public virtual IFee Fee
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "APFEEKEY" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.APFEEKEY == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.APFEEKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
				}

				oResult = GetChild( "Welririx.SELTAVO.Fee", "Fee", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((IFee)oIComponent).ApplicationFeeKey = _supervisorApprovalBaseData.APFEEKEY;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.APFEEKEY = ((IFee)oIComponent).ApplicationFeeKey;
					InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
				}
				return (IFee)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "APFEEKEY" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.APFEEKEY != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.APFEEKEY != value.ApplicationFeeKey)))
				{
					_supervisorApprovalBaseData.SetDirty("APFEEKEY");
					bValueChanged = true;
				}

				if ( value == null || value.ApplicationFeeKey == 0 )
				{
					RemoveChild( "Welririx.SELTAVO.Fee", "Fee" );
					_supervisorApprovalBaseData.APFEEKEY = 1;
				}
				else
				{				
					SetChild( "Welririx.SELTAVO.Fee", "Fee", (IComponent)value );
					_supervisorApprovalBaseData.APFEEKEY = value.ApplicationFeeKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APFEEKEY");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
				}
				
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="SELTAVO.IFeePayment" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="IFeePayment.PaymentKey" /> property.
		/// </summary>
		/// <seealso cref="IFeePayment.PaymentKey" />
		public virtual IFeePayment FeePayment
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "APPAYKEY" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.APPAYKEY == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.APPAYKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
				}

				oResult = GetChild( "Welririx.SELTAVO.FeePayment", "FeePayment", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((IFeePayment)oIComponent).PaymentKey = _supervisorApprovalBaseData.APPAYKEY;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.APPAYKEY = ((IFeePayment)oIComponent).PaymentKey;
					InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
				}
				return (IFeePayment)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "APPAYKEY" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.APPAYKEY != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.APPAYKEY != value.PaymentKey)))
				{
					_supervisorApprovalBaseData.SetDirty("APPAYKEY");
					bValueChanged = true;
				}

				if ( value == null || value.PaymentKey == 0 )
				{
					RemoveChild( "Welririx.SELTAVO.FeePayment", "FeePayment" );
					_supervisorApprovalBaseData.APPAYKEY = 1;
				}
				else
				{				
					SetChild( "Welririx.SELTAVO.FeePayment", "FeePayment", (IComponent)value );
					_supervisorApprovalBaseData.APPAYKEY = value.PaymentKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APPAYKEY");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
				}
				
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="SELTAVO.TradeLicense.ILicenseType" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="ILicenseType.LicenseTypeKey" /> property.
		/// </summary>
		/// <seealso cref="ILicenseType.LicenseTypeKey" />
		public virtual ILicenseType LicenseType
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "APTRADEDEFNKEY" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.APTRADEDEFNKEY == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.APTRADEDEFNKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APTRADEDEFNKEY");
				}

				oResult = GetChild( "Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((ILicenseType)oIComponent).LicenseTypeKey = _supervisorApprovalBaseData.APTRADEDEFNKEY;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.APTRADEDEFNKEY = ((ILicenseType)oIComponent).LicenseTypeKey;
					InternalOnPropertyChanged("APTRADEDEFNKEY", _supervisorApprovalBaseData.APTRADEDEFNKEY);
				}
				return (ILicenseType)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "APTRADEDEFNKEY" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.APTRADEDEFNKEY != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.APTRADEDEFNKEY != value.LicenseTypeKey)))
				{
					_supervisorApprovalBaseData.SetDirty("APTRADEDEFNKEY");
					bValueChanged = true;
				}

				if ( value == null || value.LicenseTypeKey == 0 )
				{
					RemoveChild( "Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType" );
					_supervisorApprovalBaseData.APTRADEDEFNKEY = 1;
				}
				else
				{				
					SetChild( "Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", (IComponent)value );
					_supervisorApprovalBaseData.APTRADEDEFNKEY = value.LicenseTypeKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APTRADEDEFNKEY");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("APTRADEDEFNKEY", _supervisorApprovalBaseData.APTRADEDEFNKEY);
				}
				
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="SELTAVO.TradeLicense.ILicenseProcessState" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="ILicenseProcessState.ProcessStateKey" /> property.
		/// </summary>
		/// <seealso cref="ILicenseProcessState.ProcessStateKey" />
		public virtual ILicenseProcessState MilestoneFrom
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "MSFROMKEY" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.MSFROMKEY == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.MSFROMKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
				}

				oResult = GetChild( "Welririx.SELTAVO.TradeLicense.LicenseProcessState", "MilestoneFrom", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((ILicenseProcessState)oIComponent).ProcessStateKey = _supervisorApprovalBaseData.MSFROMKEY;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.MSFROMKEY = ((ILicenseProcessState)oIComponent).ProcessStateKey;
					InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
				}
				return (ILicenseProcessState)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "MSFROMKEY" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.MSFROMKEY != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.MSFROMKEY != value.ProcessStateKey)))
				{
					_supervisorApprovalBaseData.SetDirty("MSFROMKEY");
					bValueChanged = true;
				}

				if ( value == null || value.ProcessStateKey == 0 )
				{
					RemoveChild( "Welririx.SELTAVO.TradeLicense.LicenseProcessState", "MilestoneFrom" );
					_supervisorApprovalBaseData.MSFROMKEY = 1;
				}
				else
				{				
					SetChild( "Welririx.SELTAVO.TradeLicense.LicenseProcessState", "MilestoneFrom", (IComponent)value );
					_supervisorApprovalBaseData.MSFROMKEY = value.ProcessStateKey;
				}
				_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
				}
				
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="SELTAVO.TradeLicense.ILicenseProcessState" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="ILicenseProcessState.ProcessStateKey" /> property.
		/// </summary>
		/// <seealso cref="ILicenseProcessState.ProcessStateKey" />
		public virtual ILicenseProcessState MilestoneTo
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "MSTOKEY" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.MSTOKEY == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.MSTOKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
				}

				oResult = GetChild( "Welririx.SELTAVO.TradeLicense.LicenseProcessState", "MilestoneTo", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((ILicenseProcessState)oIComponent).ProcessStateKey = _supervisorApprovalBaseData.MSTOKEY;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.MSTOKEY = ((ILicenseProcessState)oIComponent).ProcessStateKey;
					InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
				}
				return (ILicenseProcessState)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "MSTOKEY" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.MSTOKEY != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.MSTOKEY != value.ProcessStateKey)))
				{
					_supervisorApprovalBaseData.SetDirty("MSTOKEY");
					bValueChanged = true;
				}

				if ( value == null || value.ProcessStateKey == 0 )
				{
					RemoveChild( "Welririx.SELTAVO.TradeLicense.LicenseProcessState", "MilestoneTo" );
					_supervisorApprovalBaseData.MSTOKEY = 1;
				}
				else
				{				
					SetChild( "Welririx.SELTAVO.TradeLicense.LicenseProcessState", "MilestoneTo", (IComponent)value );
					_supervisorApprovalBaseData.MSTOKEY = value.ProcessStateKey;
				}
				_supervisorApprovalBaseData.SetNotNull("MSTOKEY");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
				}
				
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="SELTAVO.IRefundTransaction" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="IRefundTransaction.RefundTransactionNumber" /> property.
		/// </summary>
		/// <seealso cref="IRefundTransaction.RefundTransactionNumber" />
		public virtual IRefundTransaction RefundTransaction
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "APRFNDTRNNO" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.APRFNDTRNNO == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.APRFNDTRNNO = 1;
					_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
				}

				oResult = GetChild( "Welririx.SELTAVO.RefundTransaction", "RefundTransaction", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((IRefundTransaction)oIComponent).RefundTransactionNumber = _supervisorApprovalBaseData.APRFNDTRNNO;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.APRFNDTRNNO = ((IRefundTransaction)oIComponent).RefundTransactionNumber;
					InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
				}
				return (IRefundTransaction)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "APRFNDTRNNO" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.APRFNDTRNNO != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.APRFNDTRNNO != value.RefundTransactionNumber)))
				{
					_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
					bValueChanged = true;
				}

				if ( value == null || value.RefundTransactionNumber == 0 )
				{
					RemoveChild( "Welririx.SELTAVO.RefundTransaction", "RefundTransaction" );
					_supervisorApprovalBaseData.APRFNDTRNNO = 1;
				}
				else
				{				
					SetChild( "Welririx.SELTAVO.RefundTransaction", "RefundTransaction", (IComponent)value );
					_supervisorApprovalBaseData.APRFNDTRNNO = value.RefundTransactionNumber;
				}
				_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
				}
				
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="Core.AccessControl.IAccessUser" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="IAccessUser.UserKey" /> property.
		/// </summary>
		/// <seealso cref="IAccessUser.UserKey" />
		public virtual IAccessUser Supervisor
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "SUPERVISOR" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.SUPERVISOR == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.SUPERVISOR = 1;
					_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
				}

				oResult = GetChild( "Welririx.Core.AccessControl.AccessUser", "Supervisor", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((IAccessUser)oIComponent).UserKey = _supervisorApprovalBaseData.SUPERVISOR;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.SUPERVISOR = ((IAccessUser)oIComponent).UserKey;
					InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
				}
				return (IAccessUser)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "SUPERVISOR" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.SUPERVISOR != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.SUPERVISOR != value.UserKey)))
				{
					_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
					bValueChanged = true;
				}

				if ( value == null || value.UserKey == 0 )
				{
					RemoveChild( "Welririx.Core.AccessControl.AccessUser", "Supervisor" );
					_supervisorApprovalBaseData.SUPERVISOR = 1;
				}
				else
				{				
					SetChild( "Welririx.Core.AccessControl.AccessUser", "Supervisor", (IComponent)value );
					_supervisorApprovalBaseData.SUPERVISOR = value.UserKey;
				}
				_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
				}
				
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the supervisor approval key.
		/// </summary>
		public virtual int SupervisorApprovalKey
		{
			get
			{
				return _supervisorApprovalBaseData.APTRADESUPOVRKEY;
			}
			set
			{
				bool bNotify = false;
				bool bValueChanged = false;
				if (_supervisorApprovalBaseData.APTRADESUPOVRKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APTRADESUPOVRKEY");
					bValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APTRADESUPOVRKEY");
					_supervisorApprovalBaseData.APTRADESUPOVRKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APTRADESUPOVRKEY");
					_supervisorApprovalBaseData.APTRADESUPOVRKEY = value;
				}

				if ( bNotify ) NotifyParent();

				if ( bValueChanged ) InternalOnPropertyChanged("APTRADESUPOVRKEY", _supervisorApprovalBaseData.APTRADESUPOVRKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the <see cref="SELTAVO.TradeLicense.ITradeLicense" /> component that is
		/// associated with this component as referenced by the
		/// <see cref="ITradeLicense.TradeLicenseKey" /> property.
		/// </summary>
		/// <seealso cref="ITradeLicense.TradeLicenseKey" />
		public virtual ITradeLicense TradeLicense
		{
			get
			{
				// Check Load Status
				if ( CanAutoLoad( "APTRADEKEY" ) ) LoadByKey();
				Result oResult = null;

				IComponent oIComponent = null;

				if ( _supervisorApprovalBaseData.APTRADEKEY == NullDefault.IntDefault )
				{
					_supervisorApprovalBaseData.APTRADEKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APTRADEKEY");
				}

				oResult = GetChild( "Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", ref oIComponent, true );

				if (oResult[0].Code == 30)
				{
					((ITradeLicense)oIComponent).TradeLicenseKey = _supervisorApprovalBaseData.APTRADEKEY;
				}
				else if ( oIComponent != null )
				{
					_supervisorApprovalBaseData.APTRADEKEY = ((ITradeLicense)oIComponent).TradeLicenseKey;
					InternalOnPropertyChanged("APTRADEKEY", _supervisorApprovalBaseData.APTRADEKEY);
				}
				return (ITradeLicense)oIComponent;
			}
			set
			{
				// Check Load Status
				if ( CanAutoLoad( "APTRADEKEY" ) ) LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_supervisorApprovalBaseData.APTRADEKEY != NullDefault.IntDefault))
					|| ((value != null) && (_supervisorApprovalBaseData.APTRADEKEY != value.TradeLicenseKey)))
				{
					_supervisorApprovalBaseData.SetDirty("APTRADEKEY");
					bValueChanged = true;
				}

				if ( value == null || value.TradeLicenseKey == 0 )
				{
					RemoveChild( "Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense" );
					_supervisorApprovalBaseData.APTRADEKEY = 1;
				}
				else
				{				
					SetChild( "Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", (IComponent)value );
					_supervisorApprovalBaseData.APTRADEKEY = value.TradeLicenseKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APTRADEKEY");

				if ( bValueChanged )
				{
					InternalOnPropertyChanged("APTRADEKEY", _supervisorApprovalBaseData.APTRADEKEY);
				}
				
			}
		}
	
		/// <summary>
		/// Gets the string name of the commerce system that this class is a licensed part of.
		/// </summary>
		/// <returns>
		/// The string name of the commerce system this class is part of.
		/// </returns>
		public override string SystemLicense
		{
			get
			{ 
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Gets the underlying transmogrified data store for this component.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Public )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _supervisorApprovalBaseData;
			}
		}
		
		#endregion

		#region Methods
		
		/// <summary>
		/// Check that a value for each required field (i.e., each property subsumed by the unique
		/// index for this component except the standard AddedBy, AddedDateTime, LastModifiedBy,
		/// and LastModifiedDateTime properties) exists.  This check is done according to the
		/// current state of the component.
		/// </summary>
		/// <returns>
		/// A <see cref="Result" />
		/// with an appropriate failure code and error if one or more of the required properties
		/// does not have a value according to the applicable business logic, otherwise the
		/// success result is returned.
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oCurResult = Result.Success;
			
			oResult = base.CheckAllRequired();

			if ( IsNull( "SUPOVRTYPE" ) )
				oResult = oResult.Add( new Result( 3920011, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string [] { "ApprovalType"
				, "SupervisorApproval"
 } ) ) );
				

			if ( IsNull( "APTRADESUPOVRKEY" ) && ComponentStatus != ComponentProcessStatus.Add )
				oResult = oResult.Add( new Result( 3920007, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string [] { "SupervisorApprovalKey"
				, "SupervisorApproval"
 } ) ) );
				
				
			return oResult;
		}


		/// <summary>
		/// Check that a child component collection for all of the optional and mandatory relationships
		/// defined for this component that correspond to data stored in the underlying persistence
		/// mechanism (i.e., according to the current state of the child component collection) all point
		/// to existing and effective (as of the effective date of this component) child components.
		/// This method is expected to page in the child component instances from the persistence
		/// mechanism if necessary.
		/// </summary>
		/// <returns>
		/// A <see cref="Result" />
		/// with an appropriate failure code corresponding to an applicable error message if one
		/// or more of the relationships is broken such that it points to a child record that does
		/// not exist or is not effective anymore with respect to the effective date of this
		/// component, otherwise the success result is returned.
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oCurResult = Result.Success;
			
			oResult = base.CheckChildrenInDatabase();

			if ( ApplicationAccountChangeLog != null )
			{
				oCurResult = ((IComponent)ApplicationAccountChangeLog).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920000, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "ApplicationAccountChangeLog" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("APBILLACCTCHNGLOGKEY") && ! ((IComponent)ApplicationAccountChangeLog).IsEffective && ((IReadOnlyComponent)ApplicationAccountChangeLog).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "ApplicationAccountChangeLog" } ) ) );
				}
				else 
				{
					ApplicationAccountChangeLog = ApplicationAccountChangeLog;
				}
			}

			if ( BillingPayment != null )
			{
				oCurResult = ((IComponent)BillingPayment).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920012, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "BillingPayment" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("BILLPAYKEY") && ! ((IComponent)BillingPayment).IsEffective && ((IReadOnlyComponent)BillingPayment).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "BillingPayment" } ) ) );
				}
				else 
				{
					BillingPayment = BillingPayment;
				}
			}

			if ( Condition != null )
			{
				oCurResult = ((IComponent)Condition).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920004, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "Condition" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("APTRADECONDKEY") && ! ((IComponent)Condition).IsEffective && ((IReadOnlyComponent)Condition).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "Condition" } ) ) );
				}
				else 
				{
					Condition = Condition;
				}
			}

			if ( Fee != null )
			{
				oCurResult = ((IComponent)Fee).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920001, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "Fee" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("APFEEKEY") && ! ((IComponent)Fee).IsEffective && ((IReadOnlyComponent)Fee).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "Fee" } ) ) );
				}
				else 
				{
					Fee = Fee;
				}
			}

			if ( FeePayment != null )
			{
				oCurResult = ((IComponent)FeePayment).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920002, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "FeePayment" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("APPAYKEY") && ! ((IComponent)FeePayment).IsEffective && ((IReadOnlyComponent)FeePayment).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "FeePayment" } ) ) );
				}
				else 
				{
					FeePayment = FeePayment;
				}
			}

			if ( LicenseType != null )
			{
				oCurResult = ((IComponent)LicenseType).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920005, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "LicenseType" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("APTRADEDEFNKEY") && ! ((IComponent)LicenseType).IsEffective && ((IReadOnlyComponent)LicenseType).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "LicenseType" } ) ) );
				}
				else 
				{
					LicenseType = LicenseType;
				}
			}

			if ( MilestoneFrom != null )
			{
				oCurResult = ((IComponent)MilestoneFrom).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920008, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "MilestoneFrom" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("MSFROMKEY") && ! ((IComponent)MilestoneFrom).IsEffective && ((IReadOnlyComponent)MilestoneFrom).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "MilestoneFrom" } ) ) );
				}
				else 
				{
					MilestoneFrom = MilestoneFrom;
				}
			}

			if ( MilestoneTo != null )
			{
				oCurResult = ((IComponent)MilestoneTo).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920009, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "MilestoneTo" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("MSTOKEY") && ! ((IComponent)MilestoneTo).IsEffective && ((IReadOnlyComponent)MilestoneTo).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "MilestoneTo" } ) ) );
				}
				else 
				{
					MilestoneTo = MilestoneTo;
				}
			}

			if ( RefundTransaction != null )
			{
				oCurResult = ((IComponent)RefundTransaction).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920003, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "RefundTransaction" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("APRFNDTRNNO") && ! ((IComponent)RefundTransaction).IsEffective && ((IReadOnlyComponent)RefundTransaction).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "RefundTransaction" } ) ) );
				}
				else 
				{
					RefundTransaction = RefundTransaction;
				}
			}

			if ( Supervisor != null )
			{
				oCurResult = ((IComponent)Supervisor).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920010, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "Supervisor" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("SUPERVISOR") && ! ((IComponent)Supervisor).IsEffective && ((IReadOnlyComponent)Supervisor).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "Supervisor" } ) ) );
				}
				else 
				{
					Supervisor = Supervisor;
				}
			}

			if ( TradeLicense != null )
			{
				oCurResult = ((IComponent)TradeLicense).CheckInDatabase();

				if ( ! oCurResult.IsSuccess )
				{
					oResult = oResult.Add( new Result( 3920006, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string [] { "TradeLicense" } ) ) );

					oResult = oResult.Add( oCurResult );
				}
				else if ( IsDirty("APTRADEKEY") && ! ((IComponent)TradeLicense).IsEffective && ((IReadOnlyComponent)TradeLicense).IsLoaded )
				{
					oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string [] { "TradeLicense" } ) ) );
				}
				else 
				{
					TradeLicense = TradeLicense;
				}
			}

			return oResult;
		}
		
		/// <summary>
		/// Get the value of the named data item.  This function understands
		/// all of the available property names; any other name is passed on to
		/// the base implementation.
		/// </summary>
		/// <param name="name">
		/// The name of the data item to get.  May not be null.
		/// </param>
		/// <returns>
		/// An object containing the value for the data item.
		/// </returns>
		public override object GetDataValue( string name )
		{
			object oValue = null;

			switch ( name.ToUpper() )
			{
				case "ADDBY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.ADDDTTM;
					break;
				case "APBILLACCTCHNGLOGKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
					break;
				case "APFEEKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.APFEEKEY;
					break;
				case "APPAYKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.APPAYKEY;
					break;
				case "APRFNDTRNNO":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.APRFNDTRNNO;
					break;
				case "APTRADECONDKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.APTRADECONDKEY;
					break;
				case "APTRADEDEFNKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.APTRADEDEFNKEY;
					break;
				case "APTRADEKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.APTRADEKEY;
					break;
				case "APTRADESUPOVRKEY":
					oValue = _supervisorApprovalBaseData.APTRADESUPOVRKEY;
					break;
				case "BILLPAYKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.BILLPAYKEY;
					break;
				case "COMMENTS":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oValue = _supervisorApprovalBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.MODDTTM;
					break;
				case "MSFROMKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.MSFROMKEY;
					break;
				case "MSTOKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.MSTOKEY;
					break;
				case "SUPERVISOR":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.SUPERVISOR;
					break;
				case "SUPOVRTYPE":
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _supervisorApprovalBaseData.SUPOVRTYPE;
					break;
				default:
					oValue = base.GetDataValue( name );
					break;
			}
			return oValue;
		}

		/// <summary>
		/// Adds to the given <see cref="RelationPool" /> all of the foreign key relationships
		/// defined for this component that it does not already contain.
		/// </summary>
		/// <returns>
		/// A Result containing the Success Result if the relationships are successfully added,
		/// otherwise it contains an appropriate non-Success Result.
		/// </returns>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result oResult = Result.Success;
			
			if ( ! oFKRelationships.ContainsKey( "FK_TRADESUPOVR_APBLACCTCHNGKEY1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADESUPOVR_APBLACCTCHNGKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "APBILLACCTCHNGLOGKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.APBILLACCTCHNGLOG";
				oRelation.ToKey = "APBILLACCTCHNGLOGKEY";
				oRelation.CommonID = "SupervisorApprovals";
				
				oFKRelationships.Add( "FK_TRADESUPOVR_APBLACCTCHNGKEY1", oRelation );
			}

			if ( ! oFKRelationships.ContainsKey( "CDRTRADESUPERVISORAPPROVALS1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "CDRTRADESUPERVISORAPPROVALS";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "BILLPAYKEY";
				oRelation.ToProdFamAndTable = "Billing.PAYMENT";
				oRelation.ToKey = "PAYKEY";
				oRelation.CommonID = "SELTAVOTradeSupervisorApprovals";
				
				oFKRelationships.Add( "CDRTRADESUPERVISORAPPROVALS1", oRelation );
			}

			if ( ! oFKRelationships.ContainsKey( "FK_TRADESUPOVR_APTRADECONDKEY1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADESUPOVR_APTRADECONDKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "APTRADECONDKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADECOND";
				oRelation.ToKey = "APTRADECONDKEY";
				oRelation.CommonID = "SupervisorApprovals";
				
				oFKRelationships.Add( "FK_TRADESUPOVR_APTRADECONDKEY1", oRelation );
			}

			if ( ! oFKRelationships.ContainsKey( "FK_TRADESUPOVR_APFEEKEY1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADESUPOVR_APFEEKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "APFEEKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.APFEE";
				oRelation.ToKey = "APFEEKEY";
				oRelation.CommonID = "SupervisorApprovals";
				
				oFKRelationships.Add( "FK_TRADESUPOVR_APFEEKEY1", oRelation );
			}

			if ( ! oFKRelationships.ContainsKey( "FK_TRADESUPOVR_APPAYKEY1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADESUPOVR_APPAYKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "APPAYKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.APPAYMENT";
				oRelation.ToKey = "APPAYKEY";
				oRelation.CommonID = "SupervisorApprovals";
				
				oFKRelationships.Add( "FK_TRADESUPOVR_APPAYKEY1", oRelation );
			}

			if ( ! oFKRelationships.ContainsKey( "FK_TRADESUPOVR_APTRADEDEFNKEY1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADESUPOVR_APTRADEDEFNKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "APTRADEDEFNKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				oRelation.ToKey = "APTRADEDEFNKEY";
				oRelation.CommonID = "SupervisorApprovals";
				
				oFKRelationships.Add( "FK_TRADESUPOVR_APTRADEDEFNKEY1", oRelation );
			}

			if ( ! oFKRelationships.ContainsKey( "FK_TRADESUPOVR_MSFROM1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADESUPOVR_MSFROM";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "MSFROMKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oRelation.ToKey = "APTRADEPROCESSSTATEKEY";
				oRelation.CommonID = "MilestoneFrom";
				
				oFKRelationships.Add( "FK_TRADESUPOVR_MSFROM1", oRelation );
			}

			if ( ! oFKRelationships.ContainsKey( "FK_TRADESUPOVR_MSTO1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADESUPOVR_MSTO";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "MSTOKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				oRelation.ToKey = "APTRADEPROCESSSTATEKEY";
				oRelation.CommonID = "MilestoneTo";
				
				oFKRelationships.Add( "FK_TRADESUPOVR_MSTO1", oRelation );
			}

			if ( ! oFKRelationships.ContainsKey( "FK_TRADESUPOVR_APRFNDTRNNO1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADESUPOVR_APRFNDTRNNO";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "APRFNDTRNNO";
				oRelation.ToProdFamAndTable = "SELTAVO.APREFUNDTRN";
				oRelation.ToKey = "APRFNDTRNNO";
				oRelation.CommonID = "SupervisorApprovals";
				
				oFKRelationships.Add( "FK_TRADESUPOVR_APRFNDTRNNO1", oRelation );
			}

			if ( ! oFKRelationships.ContainsKey( "FK_TRADESUPOVR_USERNAME1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADESUPOVR_USERNAME";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "SUPERVISOR";
				oRelation.ToProdFamAndTable = "Core.AccessControl.ZACCUSR";
				oRelation.ToKey = "USRKEY";
				oRelation.CommonID = "SupervisorApprovalUserName";
				
				oFKRelationships.Add( "FK_TRADESUPOVR_USERNAME1", oRelation );
			}

			if ( ! oFKRelationships.ContainsKey( "FK_TRADESUPOVR_APTRADEKEY1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_TRADESUPOVR_APTRADEKEY";
				oRelation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESUPOVR";
				oRelation.FromKey = "APTRADEKEY";
				oRelation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oRelation.ToKey = "APTRADEKEY";
				oRelation.CommonID = "SupervisorApprovals";
				
				oFKRelationships.Add( "FK_TRADESUPOVR_APTRADEKEY1", oRelation );
			}

			return oResult;	
		}
		
		/// <summary>
		/// Gets the in-memory table structure that represents the relational schema that this
		/// component is persisted to.
		/// </summary>
		/// <param name="oTable">The object into which to place the <see cref="SchemaTable" />.</param>
		/// <returns>
		/// The <see cref="Result" /> of the operation.
		/// </returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result oResult = Result.Success;
			
			if ( m_SchemaTable == null )
			{
                lock ( m_SchemaTableSync )
                {
                    if ( m_SchemaTable == null )
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "TRADESUPOVR";
                        oTable.Owner = "SELTAVO_TradeLicense";
                        oTable.CommonID = "SupervisorApproval";
                        oTable.ProductFamily = "SELTAVO.TradeLicense";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.SELTAVO.TradeLicense.SupervisorApproval";
						oTable.TableType = TableType.System;


						SchemaColumn oSchemaColumnADDBY = new SchemaColumn(); 
						oSchemaColumnADDBY.Name = "ADDBY";
						oSchemaColumnADDBY.CommonID = "AddedBy";
						oSchemaColumnADDBY.DataType = "V";
						oSchemaColumnADDBY.ParentObject = oTable;
						oSchemaColumnADDBY.Length = (short)30;
						oSchemaColumnADDBY.UseSearchOrder = (short)0;
						oSchemaColumnADDBY.ShowSearchOrder = (short)0;
						oSchemaColumnADDBY.DefaultValue = @"";
						oSchemaColumnADDBY.HasCheckConstraint = false;
												                            
						oTable.Columns.Add( "ADDBY", oSchemaColumnADDBY );
												                            

						SchemaColumn oSchemaColumnADDDTTM = new SchemaColumn(); 
						oSchemaColumnADDDTTM.Name = "ADDDTTM";
						oSchemaColumnADDDTTM.CommonID = "AddedDateTime";
						oSchemaColumnADDDTTM.DataType = "T";
						oSchemaColumnADDDTTM.ParentObject = oTable;
						oSchemaColumnADDDTTM.Length = (short)0;
						oSchemaColumnADDDTTM.UseSearchOrder = (short)0;
						oSchemaColumnADDDTTM.ShowSearchOrder = (short)0;
						oSchemaColumnADDDTTM.DefaultValue = @"GETDATE()";
						oSchemaColumnADDDTTM.HasCheckConstraint = false;
												                            
						oTable.Columns.Add( "ADDDTTM", oSchemaColumnADDDTTM );
												                            

						SchemaColumn oSchemaColumnAPBILLACCTCHNGLOGKEY = new SchemaColumn(); 
						oSchemaColumnAPBILLACCTCHNGLOGKEY.Name = "APBILLACCTCHNGLOGKEY";
						oSchemaColumnAPBILLACCTCHNGLOGKEY.CommonID = "ApplicationAccountChangeLog";
						oSchemaColumnAPBILLACCTCHNGLOGKEY.DataType = "I";
						oSchemaColumnAPBILLACCTCHNGLOGKEY.ParentObject = oTable;
						oSchemaColumnAPBILLACCTCHNGLOGKEY.Length = (short)0;
						oSchemaColumnAPBILLACCTCHNGLOGKEY.UseSearchOrder = (short)0;
						oSchemaColumnAPBILLACCTCHNGLOGKEY.ShowSearchOrder = (short)0;
						oSchemaColumnAPBILLACCTCHNGLOGKEY.DefaultValue = @"1";
						oSchemaColumnAPBILLACCTCHNGLOGKEY.HasCheckConstraint = false;
												                    	
						oSchemaColumnAPBILLACCTCHNGLOGKEY.FKey = "SELTAVO.APBILLACCTCHNGLOG";
						oSchemaColumnAPBILLACCTCHNGLOGKEY.FKeyAsCommonID = "SELTAVO.ApplicationAccountChangeLog";
						oSchemaColumnAPBILLACCTCHNGLOGKEY.FKeyColName = "APBILLACCTCHNGLOGKEY";

						oTable.Columns.Add( "APBILLACCTCHNGLOGKEY", oSchemaColumnAPBILLACCTCHNGLOGKEY );
												                            

						SchemaColumn oSchemaColumnSUPOVRTYPE = new SchemaColumn(); 
						oSchemaColumnSUPOVRTYPE.Name = "SUPOVRTYPE";
						oSchemaColumnSUPOVRTYPE.CommonID = "ApprovalType";
						oSchemaColumnSUPOVRTYPE.DataType = "S";
						oSchemaColumnSUPOVRTYPE.ParentObject = oTable;
						oSchemaColumnSUPOVRTYPE.Length = (short)0;
						oSchemaColumnSUPOVRTYPE.UseSearchOrder = (short)0;
						oSchemaColumnSUPOVRTYPE.ShowSearchOrder = (short)0;
						oSchemaColumnSUPOVRTYPE.DefaultValue = @"1";
						oSchemaColumnSUPOVRTYPE.HasCheckConstraint = true;
						oTable.Columns.Add( "SUPOVRTYPE", oSchemaColumnSUPOVRTYPE );
												                            

						SchemaColumn oSchemaColumnBILLPAYKEY = new SchemaColumn(); 
						oSchemaColumnBILLPAYKEY.Name = "BILLPAYKEY";
						oSchemaColumnBILLPAYKEY.CommonID = "BillingPayment";
						oSchemaColumnBILLPAYKEY.DataType = "I";
						oSchemaColumnBILLPAYKEY.ParentObject = oTable;
						oSchemaColumnBILLPAYKEY.Length = (short)0;
						oSchemaColumnBILLPAYKEY.UseSearchOrder = (short)0;
						oSchemaColumnBILLPAYKEY.ShowSearchOrder = (short)0;
						oSchemaColumnBILLPAYKEY.DefaultValue = @"1";
						oSchemaColumnBILLPAYKEY.HasCheckConstraint = false;
												                    	
						oSchemaColumnBILLPAYKEY.FKey = "Billing.PAYMENT";
						oSchemaColumnBILLPAYKEY.FKeyAsCommonID = "Billing.Payment";
						oSchemaColumnBILLPAYKEY.FKeyColName = "PAYKEY";

						oTable.Columns.Add( "BILLPAYKEY", oSchemaColumnBILLPAYKEY );
												                            

						SchemaColumn oSchemaColumnCOMMENTS = new SchemaColumn(); 
						oSchemaColumnCOMMENTS.Name = "COMMENTS";
						oSchemaColumnCOMMENTS.CommonID = "Comments";
						oSchemaColumnCOMMENTS.DataType = "L";
						oSchemaColumnCOMMENTS.ParentObject = oTable;
						oSchemaColumnCOMMENTS.Length = (short)0;
						oSchemaColumnCOMMENTS.UseSearchOrder = (short)0;
						oSchemaColumnCOMMENTS.ShowSearchOrder = (short)0;
						oSchemaColumnCOMMENTS.DefaultValue = @"";
						oSchemaColumnCOMMENTS.HasCheckConstraint = false;
												                            
						oTable.Columns.Add( "COMMENTS", oSchemaColumnCOMMENTS );
												                            

						SchemaColumn oSchemaColumnCOMMENTS_SEARCH = new SchemaColumn(); 
						oSchemaColumnCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						oSchemaColumnCOMMENTS_SEARCH.CommonID = "";
						oSchemaColumnCOMMENTS_SEARCH.DataType = "V";
						oSchemaColumnCOMMENTS_SEARCH.ParentObject = oTable;
						oSchemaColumnCOMMENTS_SEARCH.Length = (short)2000;
						oSchemaColumnCOMMENTS_SEARCH.UseSearchOrder = (short)0;
						oSchemaColumnCOMMENTS_SEARCH.ShowSearchOrder = (short)0;
						oSchemaColumnCOMMENTS_SEARCH.DefaultValue = @"";
						oSchemaColumnCOMMENTS_SEARCH.HasCheckConstraint = false;
												                            
						oTable.Columns.Add( "COMMENTS_SEARCH", oSchemaColumnCOMMENTS_SEARCH );
												                            

						SchemaColumn oSchemaColumnAPTRADECONDKEY = new SchemaColumn(); 
						oSchemaColumnAPTRADECONDKEY.Name = "APTRADECONDKEY";
						oSchemaColumnAPTRADECONDKEY.CommonID = "Condition";
						oSchemaColumnAPTRADECONDKEY.DataType = "I";
						oSchemaColumnAPTRADECONDKEY.ParentObject = oTable;
						oSchemaColumnAPTRADECONDKEY.Length = (short)0;
						oSchemaColumnAPTRADECONDKEY.UseSearchOrder = (short)0;
						oSchemaColumnAPTRADECONDKEY.ShowSearchOrder = (short)0;
						oSchemaColumnAPTRADECONDKEY.DefaultValue = @"1";
						oSchemaColumnAPTRADECONDKEY.HasCheckConstraint = false;
												                    	
						oSchemaColumnAPTRADECONDKEY.FKey = "SELTAVO.TradeLicense.TRADECOND";
						oSchemaColumnAPTRADECONDKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.Condition";
						oSchemaColumnAPTRADECONDKEY.FKeyColName = "APTRADECONDKEY";

						oTable.Columns.Add( "APTRADECONDKEY", oSchemaColumnAPTRADECONDKEY );
												                            

						SchemaColumn oSchemaColumnAPFEEKEY = new SchemaColumn(); 
						oSchemaColumnAPFEEKEY.Name = "APFEEKEY";
						oSchemaColumnAPFEEKEY.CommonID = "Fee";
						oSchemaColumnAPFEEKEY.DataType = "I";
						oSchemaColumnAPFEEKEY.ParentObject = oTable;
						oSchemaColumnAPFEEKEY.Length = (short)0;
						oSchemaColumnAPFEEKEY.UseSearchOrder = (short)0;
						oSchemaColumnAPFEEKEY.ShowSearchOrder = (short)0;
						oSchemaColumnAPFEEKEY.DefaultValue = @"1";
						oSchemaColumnAPFEEKEY.HasCheckConstraint = false;
												                    	
						oSchemaColumnAPFEEKEY.FKey = "SELTAVO.APFEE";
						oSchemaColumnAPFEEKEY.FKeyAsCommonID = "SELTAVO.Fee";
						oSchemaColumnAPFEEKEY.FKeyColName = "APFEEKEY";

						oTable.Columns.Add( "APFEEKEY", oSchemaColumnAPFEEKEY );
												                            

						SchemaColumn oSchemaColumnAPPAYKEY = new SchemaColumn(); 
						oSchemaColumnAPPAYKEY.Name = "APPAYKEY";
						oSchemaColumnAPPAYKEY.CommonID = "FeePayment";
						oSchemaColumnAPPAYKEY.DataType = "I";
						oSchemaColumnAPPAYKEY.ParentObject = oTable;
						oSchemaColumnAPPAYKEY.Length = (short)0;
						oSchemaColumnAPPAYKEY.UseSearchOrder = (short)0;
						oSchemaColumnAPPAYKEY.ShowSearchOrder = (short)0;
						oSchemaColumnAPPAYKEY.DefaultValue = @"1";
						oSchemaColumnAPPAYKEY.HasCheckConstraint = false;
												                    	
						oSchemaColumnAPPAYKEY.FKey = "SELTAVO.APPAYMENT";
						oSchemaColumnAPPAYKEY.FKeyAsCommonID = "SELTAVO.FeePayment";
						oSchemaColumnAPPAYKEY.FKeyColName = "APPAYKEY";

						oTable.Columns.Add( "APPAYKEY", oSchemaColumnAPPAYKEY );
												                            

						SchemaColumn oSchemaColumnMODBY = new SchemaColumn(); 
						oSchemaColumnMODBY.Name = "MODBY";
						oSchemaColumnMODBY.CommonID = "LastModifiedBy";
						oSchemaColumnMODBY.DataType = "V";
						oSchemaColumnMODBY.ParentObject = oTable;
						oSchemaColumnMODBY.Length = (short)30;
						oSchemaColumnMODBY.UseSearchOrder = (short)0;
						oSchemaColumnMODBY.ShowSearchOrder = (short)0;
						oSchemaColumnMODBY.DefaultValue = @"";
						oSchemaColumnMODBY.HasCheckConstraint = false;
												                            
						oTable.Columns.Add( "MODBY", oSchemaColumnMODBY );
												                            

						SchemaColumn oSchemaColumnMODDTTM = new SchemaColumn(); 
						oSchemaColumnMODDTTM.Name = "MODDTTM";
						oSchemaColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oSchemaColumnMODDTTM.DataType = "T";
						oSchemaColumnMODDTTM.ParentObject = oTable;
						oSchemaColumnMODDTTM.Length = (short)0;
						oSchemaColumnMODDTTM.UseSearchOrder = (short)0;
						oSchemaColumnMODDTTM.ShowSearchOrder = (short)0;
						oSchemaColumnMODDTTM.DefaultValue = @"";
						oSchemaColumnMODDTTM.HasCheckConstraint = false;
												                            
						oTable.Columns.Add( "MODDTTM", oSchemaColumnMODDTTM );
												                            

						SchemaColumn oSchemaColumnAPTRADEDEFNKEY = new SchemaColumn(); 
						oSchemaColumnAPTRADEDEFNKEY.Name = "APTRADEDEFNKEY";
						oSchemaColumnAPTRADEDEFNKEY.CommonID = "LicenseType";
						oSchemaColumnAPTRADEDEFNKEY.DataType = "I";
						oSchemaColumnAPTRADEDEFNKEY.ParentObject = oTable;
						oSchemaColumnAPTRADEDEFNKEY.Length = (short)0;
						oSchemaColumnAPTRADEDEFNKEY.UseSearchOrder = (short)0;
						oSchemaColumnAPTRADEDEFNKEY.ShowSearchOrder = (short)0;
						oSchemaColumnAPTRADEDEFNKEY.DefaultValue = @"1";
						oSchemaColumnAPTRADEDEFNKEY.HasCheckConstraint = false;
												                    	
						oSchemaColumnAPTRADEDEFNKEY.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
						oSchemaColumnAPTRADEDEFNKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
						oSchemaColumnAPTRADEDEFNKEY.FKeyColName = "APTRADEDEFNKEY";

						oTable.Columns.Add( "APTRADEDEFNKEY", oSchemaColumnAPTRADEDEFNKEY );
												                            

						SchemaColumn oSchemaColumnMSFROMKEY = new SchemaColumn(); 
						oSchemaColumnMSFROMKEY.Name = "MSFROMKEY";
						oSchemaColumnMSFROMKEY.CommonID = "MilestoneFrom";
						oSchemaColumnMSFROMKEY.DataType = "I";
						oSchemaColumnMSFROMKEY.ParentObject = oTable;
						oSchemaColumnMSFROMKEY.Length = (short)0;
						oSchemaColumnMSFROMKEY.UseSearchOrder = (short)0;
						oSchemaColumnMSFROMKEY.ShowSearchOrder = (short)0;
						oSchemaColumnMSFROMKEY.DefaultValue = @"1";
						oSchemaColumnMSFROMKEY.HasCheckConstraint = false;
												                    	
						oSchemaColumnMSFROMKEY.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
						oSchemaColumnMSFROMKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
						oSchemaColumnMSFROMKEY.FKeyColName = "APTRADEPROCESSSTATEKEY";

						oTable.Columns.Add( "MSFROMKEY", oSchemaColumnMSFROMKEY );
												                            

						SchemaColumn oSchemaColumnMSTOKEY = new SchemaColumn(); 
						oSchemaColumnMSTOKEY.Name = "MSTOKEY";
						oSchemaColumnMSTOKEY.CommonID = "MilestoneTo";
						oSchemaColumnMSTOKEY.DataType = "I";
						oSchemaColumnMSTOKEY.ParentObject = oTable;
						oSchemaColumnMSTOKEY.Length = (short)0;
						oSchemaColumnMSTOKEY.UseSearchOrder = (short)0;
						oSchemaColumnMSTOKEY.ShowSearchOrder = (short)0;
						oSchemaColumnMSTOKEY.DefaultValue = @"1";
						oSchemaColumnMSTOKEY.HasCheckConstraint = false;
												                    	
						oSchemaColumnMSTOKEY.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
						oSchemaColumnMSTOKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
						oSchemaColumnMSTOKEY.FKeyColName = "APTRADEPROCESSSTATEKEY";

						oTable.Columns.Add( "MSTOKEY", oSchemaColumnMSTOKEY );
												                            

						SchemaColumn oSchemaColumnAPRFNDTRNNO = new SchemaColumn(); 
						oSchemaColumnAPRFNDTRNNO.Name = "APRFNDTRNNO";
						oSchemaColumnAPRFNDTRNNO.CommonID = "RefundTransaction";
						oSchemaColumnAPRFNDTRNNO.DataType = "I";
						oSchemaColumnAPRFNDTRNNO.ParentObject = oTable;
						oSchemaColumnAPRFNDTRNNO.Length = (short)0;
						oSchemaColumnAPRFNDTRNNO.UseSearchOrder = (short)0;
						oSchemaColumnAPRFNDTRNNO.ShowSearchOrder = (short)0;
						oSchemaColumnAPRFNDTRNNO.DefaultValue = @"1";
						oSchemaColumnAPRFNDTRNNO.HasCheckConstraint = false;
												                    	
						oSchemaColumnAPRFNDTRNNO.FKey = "SELTAVO.APREFUNDTRN";
						oSchemaColumnAPRFNDTRNNO.FKeyAsCommonID = "SELTAVO.RefundTransaction";
						oSchemaColumnAPRFNDTRNNO.FKeyColName = "APRFNDTRNNO";

						oTable.Columns.Add( "APRFNDTRNNO", oSchemaColumnAPRFNDTRNNO );
												                            

						SchemaColumn oSchemaColumnSUPERVISOR = new SchemaColumn(); 
						oSchemaColumnSUPERVISOR.Name = "SUPERVISOR";
						oSchemaColumnSUPERVISOR.CommonID = "Supervisor";
						oSchemaColumnSUPERVISOR.DataType = "I";
						oSchemaColumnSUPERVISOR.ParentObject = oTable;
						oSchemaColumnSUPERVISOR.Length = (short)0;
						oSchemaColumnSUPERVISOR.UseSearchOrder = (short)0;
						oSchemaColumnSUPERVISOR.ShowSearchOrder = (short)0;
						oSchemaColumnSUPERVISOR.DefaultValue = @"1";
						oSchemaColumnSUPERVISOR.HasCheckConstraint = false;
												                    	
						oSchemaColumnSUPERVISOR.FKey = "Core.AccessControl.ZACCUSR";
						oSchemaColumnSUPERVISOR.FKeyAsCommonID = "Core.AccessControl.AccessUser";
						oSchemaColumnSUPERVISOR.FKeyColName = "USRKEY";

						oTable.Columns.Add( "SUPERVISOR", oSchemaColumnSUPERVISOR );

						SchemaColumn oSchemaColumnAPTRADESUPOVRKEY = new SchemaColumn(); 
						oSchemaColumnAPTRADESUPOVRKEY.Name = "APTRADESUPOVRKEY";
						oSchemaColumnAPTRADESUPOVRKEY.CommonID = "SupervisorApprovalKey";
						oSchemaColumnAPTRADESUPOVRKEY.DataType = "I";
						oSchemaColumnAPTRADESUPOVRKEY.ParentObject = oTable;
						oSchemaColumnAPTRADESUPOVRKEY.Length = (short)0;
						oSchemaColumnAPTRADESUPOVRKEY.UseSearchOrder = (short)0;
						oSchemaColumnAPTRADESUPOVRKEY.ShowSearchOrder = (short)0;
						oSchemaColumnAPTRADESUPOVRKEY.DefaultValue = @"";
						oSchemaColumnAPTRADESUPOVRKEY.HasCheckConstraint = false;
						oSchemaColumnAPTRADESUPOVRKEY.Key = "PRIMARY";
						oSchemaColumnAPTRADESUPOVRKEY.RefTable = "ZEQ_TRADESUPOVR";
						oTable.PrimaryKeyColl.Add( "APTRADESUPOVRKEY" );
												                            
						oTable.Columns.Add( "APTRADESUPOVRKEY", oSchemaColumnAPTRADESUPOVRKEY );
												                            

						SchemaColumn oSchemaColumnAPTRADEKEY = new SchemaColumn(); 
						oSchemaColumnAPTRADEKEY.Name = "APTRADEKEY";
						oSchemaColumnAPTRADEKEY.CommonID = "TradeLicense";
						oSchemaColumnAPTRADEKEY.DataType = "I";
						oSchemaColumnAPTRADEKEY.ParentObject = oTable;
						oSchemaColumnAPTRADEKEY.Length = (short)0;
						oSchemaColumnAPTRADEKEY.UseSearchOrder = (short)0;
						oSchemaColumnAPTRADEKEY.ShowSearchOrder = (short)0;
						oSchemaColumnAPTRADEKEY.DefaultValue = @"1";
						oSchemaColumnAPTRADEKEY.HasCheckConstraint = false;
												                    	
						oSchemaColumnAPTRADEKEY.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
						oSchemaColumnAPTRADEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
						oSchemaColumnAPTRADEKEY.FKeyColName = "APTRADEKEY";

						oTable.Columns.Add( "APTRADEKEY", oSchemaColumnAPTRADEKEY );

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Gets the name of the table that contains the child components that are related to this
		/// component via the child component collection identified by the given foreign key
		/// common id.
		/// </summary>
		/// <param name="sFKCommonID">
		/// The common id of the FK relationship from the child component to which a relationship
		/// is to be ascertained.
		/// </param>
		/// <returns>
		/// A string containing the name of the table that contains the child components that
		/// are related to this component via the child component collection identified by the
		/// given foreign key common id.
		/// </returns>
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			string sTableName = null;

			return sTableName;
		}
		
		/// <summary>
		/// Get the schema table for this instance.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>The success or failure of the operation.</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable( out oTable );
			if ( oResult.IsSuccess )
			{
				oResult = AppendParentClassColumnsToSchema( ref oTable );
			}
			return oResult;
		}
		
		/// <summary>
		/// Sets the value of the named data item, returning an error result if the operation fails.
		/// All property set methods call this method.  This method understands all valid
		/// property names; any other name is passed on to the base implementation.
		/// Trying to set a column in the underlying schema table via its column name (as opposed
		/// to its property name) does not work as the names of the entities stored in the data
		/// dictionary structures are with respect to the universe of the property names.
		/// </summary>
		/// <remarks>
		/// NOTE: This functionality is for use by the core framework only.
		/// </remarks>
		/// <param name="name">
		/// The <see cref="String" /> name of the property whose value is to be set.  May not be null.
		/// </param>
		/// <param name="value">
		/// An <b>Object</b>
		/// containing the value to which to set the property with the given name.
		/// </param>
		/// <returns>
		/// A <see cref="Result" />
		/// that explains the failure if the value could not be set, otherwise the
		/// <see cref="F:Result.ResultSuccess" />
		/// instance is returned.
		/// </returns>
		public override Result SetDataValue( string name, object value )
		{
			Result oResult = Result.Success;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is String )
						{
							if ( (string)value != _supervisorApprovalBaseData.ADDBY )
							{
								_supervisorApprovalBaseData.SetDirty("ADDBY");
								_supervisorApprovalBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", _supervisorApprovalBaseData.ADDBY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("ADDBY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.String", Convert.ToString(value) } ) );
						}
					}
					break;
				case "ADDDTTM":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is DateTime )
						{
							if ( (DateTime)value != _supervisorApprovalBaseData.ADDDTTM )
							{
								_supervisorApprovalBaseData.SetDirty("ADDDTTM");
								_supervisorApprovalBaseData.ADDDTTM = (DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _supervisorApprovalBaseData.ADDDTTM);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.DateTime", Convert.ToString(value) } ) );
						}
					}
					break;
				case "APBILLACCTCHNGLOGKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY )
							{
								_supervisorApprovalBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
								_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = (int)value;
								InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("APBILLACCTCHNGLOGKEY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "APFEEKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.APFEEKEY )
							{
								_supervisorApprovalBaseData.SetDirty("APFEEKEY");
								_supervisorApprovalBaseData.APFEEKEY = (int)value;
								InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("APFEEKEY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "APPAYKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.APPAYKEY )
							{
								_supervisorApprovalBaseData.SetDirty("APPAYKEY");
								_supervisorApprovalBaseData.APPAYKEY = (int)value;
								InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("APPAYKEY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "APRFNDTRNNO":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.APRFNDTRNNO )
							{
								_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
								_supervisorApprovalBaseData.APRFNDTRNNO = (int)value;
								InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "APTRADECONDKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.APTRADECONDKEY )
							{
								_supervisorApprovalBaseData.SetDirty("APTRADECONDKEY");
								_supervisorApprovalBaseData.APTRADECONDKEY = (int)value;
								InternalOnPropertyChanged("APTRADECONDKEY", _supervisorApprovalBaseData.APTRADECONDKEY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("APTRADECONDKEY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("APTRADECONDKEY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "APTRADEDEFNKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.APTRADEDEFNKEY )
							{
								_supervisorApprovalBaseData.SetDirty("APTRADEDEFNKEY");
								_supervisorApprovalBaseData.APTRADEDEFNKEY = (int)value;
								InternalOnPropertyChanged("APTRADEDEFNKEY", _supervisorApprovalBaseData.APTRADEDEFNKEY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("APTRADEDEFNKEY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("APTRADEDEFNKEY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "APTRADEKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.APTRADEKEY )
							{
								_supervisorApprovalBaseData.SetDirty("APTRADEKEY");
								_supervisorApprovalBaseData.APTRADEKEY = (int)value;
								InternalOnPropertyChanged("APTRADEKEY", _supervisorApprovalBaseData.APTRADEKEY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("APTRADEKEY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("APTRADEKEY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "APTRADESUPOVRKEY":
					if ( value is Int32 )
					{
						if ( (int)value != _supervisorApprovalBaseData.APTRADESUPOVRKEY )
						{
							_supervisorApprovalBaseData.SetDirty("APTRADESUPOVRKEY");
							IsValid = false;
					        IsLoaded = false;	
							_supervisorApprovalBaseData.APTRADESUPOVRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADESUPOVRKEY", _supervisorApprovalBaseData.APTRADESUPOVRKEY);
						}

						if (IsEmptyValue(value))
						{
							_supervisorApprovalBaseData.SetNull("APTRADESUPOVRKEY");
						}
						else
						{
							_supervisorApprovalBaseData.SetNotNull("APTRADESUPOVRKEY");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
					}
					break;
				case "BILLPAYKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.BILLPAYKEY )
							{
								_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
								_supervisorApprovalBaseData.BILLPAYKEY = (int)value;
								InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("BILLPAYKEY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "COMMENTS":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is String )
						{
							if ( (string)value != _supervisorApprovalBaseData.COMMENTS )
							{
								_supervisorApprovalBaseData.SetDirty("COMMENTS");
								_supervisorApprovalBaseData.COMMENTS = (string)value;
								InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("COMMENTS");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("COMMENTS");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.String", Convert.ToString(value) } ) );
						}
					}
					break;
				case "COMMENTS_SEARCH":
					if ( value is String )
					{
						if ( (string)value != _supervisorApprovalBaseData.COMMENTS_SEARCH )
						{
							_supervisorApprovalBaseData.SetDirty("COMMENTS_SEARCH");
							_supervisorApprovalBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							_supervisorApprovalBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_supervisorApprovalBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.String", Convert.ToString(value) } ) );
					}
					break;
				case "MODBY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is String )
						{
							if ( (string)value != _supervisorApprovalBaseData.MODBY )
							{
								_supervisorApprovalBaseData.SetDirty("MODBY");
								_supervisorApprovalBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", _supervisorApprovalBaseData.MODBY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("MODBY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.String", Convert.ToString(value) } ) );
						}
					}
					break;
				case "MODDTTM":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is DateTime )
						{
							if ( (DateTime)value != _supervisorApprovalBaseData.MODDTTM )
							{
								_supervisorApprovalBaseData.SetDirty("MODDTTM");
								_supervisorApprovalBaseData.MODDTTM = (DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _supervisorApprovalBaseData.MODDTTM);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("MODDTTM");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.DateTime", Convert.ToString(value) } ) );
						}
					}
					break;
				case "MSFROMKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.MSFROMKEY )
							{
								_supervisorApprovalBaseData.SetDirty("MSFROMKEY");
								_supervisorApprovalBaseData.MSFROMKEY = (int)value;
								InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("MSFROMKEY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "MSTOKEY":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.MSTOKEY )
							{
								_supervisorApprovalBaseData.SetDirty("MSTOKEY");
								_supervisorApprovalBaseData.MSTOKEY = (int)value;
								InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("MSTOKEY");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "SUPERVISOR":
					if ( CanAutoLoad( name ) ) LoadByKey();
					{
						if ( value is Int32 )
						{
							if ( (int)value != _supervisorApprovalBaseData.SUPERVISOR )
							{
								_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
								_supervisorApprovalBaseData.SUPERVISOR = (int)value;
								InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
							}

							if (IsEmptyValue(value))
							{
								_supervisorApprovalBaseData.SetNull("SUPERVISOR");
							}
							else
							{
								_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) } ) );
						}
					}
					break;
				case "SUPOVRTYPE":
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is Welririx.SELTAVO.TradeLicense.SupervisorOverType )
					{
						SetProperty( "ApprovalType", value );
					}
					else if ( value is Int16 )
					{
						if ( (short)value != _supervisorApprovalBaseData.SUPOVRTYPE )
						{
							_supervisorApprovalBaseData.SetDirty("SUPOVRTYPE");
							_supervisorApprovalBaseData.SUPOVRTYPE = (short)value;
							InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
						}

						if (IsEmptyValue(value))
						{
							_supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
						}
						else
						{
							_supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string [] { name, "System.Int16", Convert.ToString(value) } ) );
					}
					break;
				default:
					oResult = base.SetDataValue( name, value );
					break;
			}
			return oResult;
		}
		
		/// <summary>
		/// Sets default values for any applicable data members.
		/// </summary>
		public override void SetDefaultValues()
		{
			_supervisorApprovalBaseData.ADDBY = NullDefault.StringDefault;
			_supervisorApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APFEEKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPAYKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APRFNDTRNNO = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APTRADECONDKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APTRADEKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APTRADESUPOVRKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.BILLPAYKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
			_supervisorApprovalBaseData.MODBY = NullDefault.StringDefault;
			_supervisorApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_supervisorApprovalBaseData.MSFROMKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.MSTOKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.SUPERVISOR = NullDefault.IntDefault;
			_supervisorApprovalBaseData.SUPOVRTYPE = 1;

			base.SetDefaultValues();
		}
		
		#endregion
	}
}
