using System;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business.Validation;
using Welririx.Core.Client.UserInterface;
using Welririx.Core.Utils;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <include file='DocExamples.xml' path='doc/members/member[@name="T:ComponentDocs.XMLDocExampleBase"]' />
	[Serializable]
	public class SupervisorApproval : SupervisorApprovalBase, ISupervisorApproval
	{
		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:Constructors.CtorSerialization"]/*' />
		public SupervisorApproval( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:Constructors.Ctor"]/*' />
		public SupervisorApproval() : base() {}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:ComponentDocs.Add"]/*' />
		public override Result Add()
		{
			Result result = Result.Success;

			result = BeginTransaction ( "A_1023_3890" );

			if ( result.IsSuccess )
			{
				try
				{
					result = AddInternal();

					if ( result.IsSuccess )
					{
						result = CommitTransaction ( "A_1023_3890" );
					}
					else
					{
						result += RollBackTransaction ( "A_1023_3890" );
					}
				}
				catch ( Exception e )
				{
					result += RollBackTransaction ( "A_1023_3890" );
					result += new Result ( 2031, ResultSeverity.Critical, e );
				}
			}
			return result;
		}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:ComponentDocs.Update"]/*' />
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction ( "U_1023_3890" );

			if ( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();

					if ( result.IsSuccess )
					{
						result = CommitTransaction ( "U_1023_3890" );
					}
					else
					{
						result += RollBackTransaction ( "U_1023_3890" );
					}
				}
				catch ( Exception e )
				{
					result += RollBackTransaction ( "U_1023_3890" );
					result += new Result ( 2032, ResultSeverity.Critical, e );
				}
			}
			return result;
		}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:ComponentDocs.Delete"]/*' />
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction ( "D_1023_3890" );

			if ( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();

					if ( result.IsSuccess )
					{
						result = CommitTransaction ( "D_1023_3890" );
					}
					else
					{
						result += RollBackTransaction ( "D_1023_3890" );
					}
				}
				catch ( Exception e )
				{
					result += RollBackTransaction ( "D_1023_3890" );
					result += new Result ( 2033, ResultSeverity.Critical, e );
				}
			}
			return result;
		}
	}

	/// <summary>
	/// The <c>SupervisorApprovalCollectionBase</c> type exposes the base functionality available for a collection of SupervisorApproval Business Components.
	/// This type must be inherited.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class SupervisorApprovalCollectionBase : ComponentCollection, ISupervisorApprovalCollectionBase
	{
		private SupervisorApprovalBase.SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBase.SupervisorApprovalBaseData();
		#region Constructors
		/// <summary>Initializes a new instance of the <see cref="SupervisorApprovalCollectionBase"/> class.</summary>
		public SupervisorApprovalCollectionBase() : base()
		{
			m_sTableName = "TRADESUPOVR";
			this.KeyColumns.Add (new  DBRef( this.m_sTableName, "APTRADESUPOVRKEY" ));
			this.ParentLinkages.Add (new  DBParentLinkage( "APTRADEKEY", "APTRADEKEY", "TRADELICENSE" ));

			
			this.SetDefaultValues();
		}
		/// <summary>Initializes a new instance of the <see cref="SupervisorApprovalCollectionBase"/> class.</summary>
		/// <param name="info">A <see cref="SerializationInfo" /> object containing the information required to serialize the <see cref="SupervisorApprovalCollectionBase" />.</param>
		/// <param name="context">A <see cref="StreamingContext" /> object containing the source and destination of the serialized stream associated with the <see cref="SupervisorApprovalCollectionBase" />.</param>
		public SupervisorApprovalCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADESUPOVR";
			this.KeyColumns.Add (new  DBRef( this.m_sTableName, "APTRADESUPOVRKEY" ));
			this.ParentLinkages.Add (new  DBParentLinkage( "APTRADEKEY", "APTRADEKEY", "TRADELICENSE" ));

			
			this.SetDefaultValues();
		}
		#endregion

		
		/// <summary>Gets the type of <see cref="Component" />s that this <see cref="SupervisorApprovalCollectionBase"/> contains.</summary>
		protected override string ChildMoniker { get { return "Welririx.SELTAVO.TradeLicense.SupervisorApproval";} }
		#region Properties
		/// <include file='DocExamples.xml' path='doc/members/member[@name="P:PropertyDocs.BillingPayment"]/*' />
		public virtual int BillingPayment
		{
			get
			{
				if (CanAutoLoad("BILLPAYKEY")) LoadByKey();
				return _supervisorApprovalBaseData.BILLPAYKEY;
			}
			set
			{
				if (CanAutoLoad("BILLPAYKEY")) LoadByKey();
				bool changed = false;
				if (_supervisorApprovalBaseData.BILLPAYKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
					changed = true;
				}



				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("BILLPAYKEY");
					_supervisorApprovalBaseData.BILLPAYKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
					_supervisorApprovalBaseData.BILLPAYKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged ("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
				}
			}
		}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="P:PropertyDocs.Condition"]/*' />
		public virtual int Condition
		{
			get
			{
				if (CanAutoLoad("APTRADECONDKEY")) LoadByKey();
				return _supervisorApprovalBaseData.APTRADECONDKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADECONDKEY")) LoadByKey();
				bool changed = false;
				if (_supervisorApprovalBaseData.APTRADECONDKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APTRADECONDKEY");
					changed = true;
				}



				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APTRADECONDKEY");
					_supervisorApprovalBaseData.APTRADECONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APTRADECONDKEY");
					_supervisorApprovalBaseData.APTRADECONDKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged ("APTRADECONDKEY", _supervisorApprovalBaseData.APTRADECONDKEY);
				}
			}
		}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="P:PropertyDocs.Fee"]/*' />
		public virtual int Fee
		{
			get
			{
				if (CanAutoLoad("APFEEKEY")) LoadByKey();
				return _supervisorApprovalBaseData.APFEEKEY;
			}
			set
			{
				if (CanAutoLoad("APFEEKEY")) LoadByKey();
				bool changed = false;
				if (_supervisorApprovalBaseData.APFEEKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APFEEKEY");
					changed = true;
				}



				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APFEEKEY");
					_supervisorApprovalBaseData.APFEEKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
					_supervisorApprovalBaseData.APFEEKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged ("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
				}
			}
		}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="P:PropertyDocs.FeePayment"]/*' />
		public virtual int FeePayment
		{
			get
			{
				if (CanAutoLoad("APPAYKEY")) LoadByKey();
				return _supervisorApprovalBaseData.APPAYKEY;
			}
			set
			{
				if (CanAutoLoad("APPAYKEY")) LoadByKey();
				bool changed = false;
				if (_supervisorApprovalBaseData.APPAYKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APPAYKEY");
					changed = true;
				}



				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APPAYKEY");
					_supervisorApprovalBaseData.APPAYKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
					_supervisorApprovalBaseData.APPAYKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged ("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
				}
			}
		}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="P:PropertyDocs.LicenseType"]/*' />
		public virtual int LicenseType
		{
			get
			{
				if (CanAutoLoad("APTRADEDEFNKEY")) LoadByKey();
				return _supervisorApprovalBaseData.APTRADEDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADEDEFNKEY")) LoadByKey();
				bool changed = false;
				if (_supervisorApprovalBaseData.APTRADEDEFNKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APTRADEDEFNKEY");
					changed = true;
				}



				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APTRADEDEFNKEY");
					_supervisorApprovalBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APTRADEDEFNKEY");
					_supervisorApprovalBaseData.APTRADEDEFNKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged ("APTRADEDEFNKEY", _supervisorApprovalBaseData.APTRADEDEFNKEY);
				}
			}
		}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="P:PropertyDocs.RefundTransaction"]/*' />
		public virtual int RefundTransaction
		{
			get
			{
				if (CanAutoLoad("APRFNDTRNNO")) LoadByKey();
				return _supervisorApprovalBaseData.APRFNDTRNNO;
			}
			set
			{
				if (CanAutoLoad("APRFNDTRNNO")) LoadByKey();
				bool changed = false;
				if (_supervisorApprovalBaseData.APRFNDTRNNO != value)
				{
					_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
					changed = true;
				}



				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
					_supervisorApprovalBaseData.APRFNDTRNNO = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
					_supervisorApprovalBaseData.APRFNDTRNNO = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged ("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
				}
			}
		}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="P:PropertyDocs.Supervisor"]/*' />
		public virtual int Supervisor
		{
			get
			{
				if (CanAutoLoad("SUPERVISOR")) LoadByKey();
				return _supervisorApprovalBaseData.SUPERVISOR;
			}
			set
			{
				if (CanAutoLoad("SUPERVISOR")) LoadByKey();
				bool changed = false;
				if (_supervisorApprovalBaseData.SUPERVISOR != value)
				{
					_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
					changed = true;
				}



				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("SUPERVISOR");
					_supervisorApprovalBaseData.SUPERVISOR = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
					_supervisorApprovalBaseData.SUPERVISOR = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged ("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
				}
			}
		}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="P:PropertyDocs.SupervisorApprovalKey"]/*' />
		public virtual int SupervisorApprovalKey
		{
			get
			{
				return _supervisorApprovalBaseData.APTRADESUPOVRKEY;
			}
			set
			{
				bool notifyParent = false;
				bool changed = false;
				if (_supervisorApprovalBaseData.APTRADESUPOVRKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APTRADESUPOVRKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}



				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APTRADESUPOVRKEY");
					_supervisorApprovalBaseData.APTRADESUPOVRKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APTRADESUPOVRKEY");
					_supervisorApprovalBaseData.APTRADESUPOVRKEY = value;
				}
				if (notifyParent)
				{
					this.NotifyParent( );
				}
				if (changed)
				{
					InternalOnPropertyChanged ("APTRADESUPOVRKEY", _supervisorApprovalBaseData.APTRADESUPOVRKEY);
				}
			}
		}

		/// <include file='DocExamples.xml' path='doc/members/member[@name="P:PropertyDocs.TradeLicense"]/*' />
		public virtual int TradeLicense
		{
			get
			{
				if (CanAutoLoad("APTRADEKEY")) LoadByKey();
				return _supervisorApprovalBaseData.APTRADEKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADEKEY")) LoadByKey();
				bool changed = false;
				if (_supervisorApprovalBaseData.APTRADEKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APTRADEKEY");
					changed = true;
				}



				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APTRADEKEY");
					_supervisorApprovalBaseData.APTRADEKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APTRADEKEY");
					_supervisorApprovalBaseData.APTRADEKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged ("APTRADEKEY", _supervisorApprovalBaseData.APTRADEKEY);
				}
			}
		}
		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:ComponentDocs.IComponent_SystemLicense"]/*' />
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility (Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
		/// <include file='DocExamples.xml' path='doc/members/member[@name="P:PropertyCollectionDocs.UnderlyingDataStore"]/*' />
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _supervisorApprovalBaseData;
			}
		}
		#endregion
		#region GetDataValue
		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:ComponentDocs.IComponent_GetDataValue_Property"]/*' />
		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch (name.ToUpper())
			{
				case "APFEEKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					oResult = _supervisorApprovalBaseData.APFEEKEY;
					break;
				case "APPAYKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					oResult = _supervisorApprovalBaseData.APPAYKEY;
					break;
				case "APRFNDTRNNO" :
					if (CanAutoLoad(name)) LoadByKey();
					oResult = _supervisorApprovalBaseData.APRFNDTRNNO;
					break;
				case "APTRADECONDKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					oResult = _supervisorApprovalBaseData.APTRADECONDKEY;
					break;
				case "APTRADEDEFNKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					oResult = _supervisorApprovalBaseData.APTRADEDEFNKEY;
					break;
				case "APTRADEKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					oResult = _supervisorApprovalBaseData.APTRADEKEY;
					break;
				case "APTRADESUPOVRKEY" :
					oResult = _supervisorApprovalBaseData.APTRADESUPOVRKEY;
					break;
				case "BILLPAYKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					oResult = _supervisorApprovalBaseData.BILLPAYKEY;
					break;
				case "SUPERVISOR" :
					if (CanAutoLoad(name)) LoadByKey();
					oResult = _supervisorApprovalBaseData.SUPERVISOR;
					break;
				default :
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}
		#endregion

		#region Schema
		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:ComponentDocs.GetSchemaTable"]/*' />
		public static new  Result GetSchemaTable ( out SchemaTable oTable )
		{
			return SupervisorApprovalBase.GetSchemaTable(out oTable);
		}
		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:ComponentDocs.GetTheSchemaTable"]/*' />
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return SupervisorApprovalBase.GetSchemaTable(out oTable);
		}
		#endregion
		#region SetDataValue
		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:ComponentDocs.IComponent_SetDataValue_Property"]/*' />
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APFEEKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ( ((int)value) != _supervisorApprovalBaseData.APFEEKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APFEEKEY");
							_supervisorApprovalBaseData.APFEEKEY = (int) value;
							InternalOnPropertyChanged ("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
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
						result += new Result( 28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value)));
					}
					break;
				case "APPAYKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ( ((int)value) != _supervisorApprovalBaseData.APPAYKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APPAYKEY");
							_supervisorApprovalBaseData.APPAYKEY = (int) value;
							InternalOnPropertyChanged ("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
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
						result += new Result( 28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value)));
					}
					break;
				case "APRFNDTRNNO" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ( ((int)value) != _supervisorApprovalBaseData.APRFNDTRNNO)
						{
							_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
							_supervisorApprovalBaseData.APRFNDTRNNO = (int) value;
							InternalOnPropertyChanged ("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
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
						result += new Result( 28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value)));
					}
					break;
				case "APTRADECONDKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ( ((int)value) != _supervisorApprovalBaseData.APTRADECONDKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APTRADECONDKEY");
							_supervisorApprovalBaseData.APTRADECONDKEY = (int) value;
							InternalOnPropertyChanged ("APTRADECONDKEY", _supervisorApprovalBaseData.APTRADECONDKEY);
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
						result += new Result( 28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value)));
					}
					break;
				case "APTRADEDEFNKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ( ((int)value) != _supervisorApprovalBaseData.APTRADEDEFNKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APTRADEDEFNKEY");
							_supervisorApprovalBaseData.APTRADEDEFNKEY = (int) value;
							InternalOnPropertyChanged ("APTRADEDEFNKEY", _supervisorApprovalBaseData.APTRADEDEFNKEY);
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
						result += new Result( 28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value)));
					}
					break;
				case "APTRADEKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ( ((int)value) != _supervisorApprovalBaseData.APTRADEKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APTRADEKEY");
							_supervisorApprovalBaseData.APTRADEKEY = (int) value;
							InternalOnPropertyChanged ("APTRADEKEY", _supervisorApprovalBaseData.APTRADEKEY);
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
						result += new Result( 28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value)));
					}
					break;
				case "APTRADESUPOVRKEY" :
					if (value is int)
					{
						if ( ((int)value) != _supervisorApprovalBaseData.APTRADESUPOVRKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APTRADESUPOVRKEY");
							IsValid = false;
							IsLoaded = false;
							_supervisorApprovalBaseData.APTRADESUPOVRKEY = (int) value;
							NotifyParent( );
							InternalOnPropertyChanged ("APTRADESUPOVRKEY", _supervisorApprovalBaseData.APTRADESUPOVRKEY);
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
						result += new Result( 28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value)));
					}
					break;
				case "BILLPAYKEY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ( ((int)value) != _supervisorApprovalBaseData.BILLPAYKEY)
						{
							_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
							_supervisorApprovalBaseData.BILLPAYKEY = (int) value;
							InternalOnPropertyChanged ("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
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
						result += new Result( 28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value)));
					}
					break;
				case "SUPERVISOR" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ( ((int)value) != _supervisorApprovalBaseData.SUPERVISOR)
						{
							_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
							_supervisorApprovalBaseData.SUPERVISOR = (int) value;
							InternalOnPropertyChanged ("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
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
						result += new Result( 28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value)));
					}
					break;
				default :
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion

		#region SetDefaultValues
		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:ComponentDocs.IComponent_SetDefaultValues"]/*' />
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

	/// <summary>
	/// The <c>SupervisorApproval</c> type represents a collection of SupervisorApproval components.
	/// Use this type to process and find multiple
	/// instances of the SupervisorApproval type.
	/// </summary>
	[Serializable]
	public class SupervisorApprovalCollection : SupervisorApprovalCollectionBase, ISupervisorApprovalCollection
	{
		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:Constructors.CtorSerialization"]/*' />
		public SupervisorApprovalCollection( SerializationInfo info, StreamingContext context )
			: base( info, context ) {}
		/// <include file='DocExamples.xml' path='doc/members/member[@name="M:Constructors.Ctor"]/*' />
		public SupervisorApprovalCollection() : base() {}
	}
}
