using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Exceptions;
using Welririx.Core.Utility.Encryption;
using Welririx.Core.Utility.Master;
using Welririx.Configuration;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PeriodicInspectionScheduleSetupBase : Component, IPeriodicInspectionScheduleSetupBase
	{
		private static object m_SchemaTableSync = new Object();
		protected static SchemaTable m_SchemaTable;

		private PeriodicInspectionScheduleSetupBaseData _periodicInspectionScheduleSetupBaseData = new PeriodicInspectionScheduleSetupBaseData();

		public PeriodicInspectionScheduleSetupBase()
		{
			m_sTableName = "TRADEPERIODICINSPSU";

			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDINSPSUKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));

			SetDefaultValues();

		}

		public PeriodicInspectionScheduleSetupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEPERIODICINSPSU";

			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEPERDINSPSUKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));

			SetDefaultValues();

		}

		/// <summary>
		///  <para>The data type of the underlying database column is "VARCHAR2".</para>
		///  <para>The length of the database column is "1"</para>
		/// </summary>
		/// <remarks>
		/// <para>A non-autoload property. Call <see cref="Component.LoadByKey">LoadByKey</see> before you access this property if property has not been manually assigned.</para>
		/// <para>PROPERTY LOCALMETHOD: { IsTrue, IsFalse }</para>
		/// </remarks>

		public virtual bool AddAsHold
		{
			get
			{
				if( CanAutoLoad("ADDASHOLD") ) { LoadByKey(); }

				return (_periodicInspectionScheduleSetupBaseData.ADDASHOLD == "Y");
			}
			set
			{
				if( CanAutoLoad("ADDASHOLD") ) { LoadByKey(); }

				bool bHasChanged = false;


				if( _periodicInspectionScheduleSetupBaseData.ADDASHOLD != (value == true ? "Y" : "N")) { _periodicInspectionScheduleSetupBaseData.SetDirty("ADDASHOLD"); bHasChanged = true; }

				if( Component.IsEmptyValue(value) )
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("ADDASHOLD");
					_periodicInspectionScheduleSetupBaseData.ADDASHOLD = "N";
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDASHOLD");
					_periodicInspectionScheduleSetupBaseData.ADDASHOLD = (value == true ? "Y" : "N");
				}


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("ADDASHOLD", _periodicInspectionScheduleSetupBaseData.ADDASHOLD);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "INTEGER".</para>
		/// </summary>
		/// <remarks>
		/// <para>Automatically fetches from the database if value is NULL.</para>
		/// <para>PROPERTY LOCALMETHOD: { LoadAddOnConditionFormula }</para>
		/// </remarks>

		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get
			{
				if( CanAutoLoad("ADDCONDFRMLA") ) { LoadByKey(); }

				Result oDBResult = null;
				IComponent oComponent = null;

				if( _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA == NullDefault.IntDefault )
				{
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = 1;
					_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDCONDFRMLA");
				}

				oDBResult = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", out oComponent, true);

				if( oDBResult[0].Code == 30/*30=Object_ChildComponentNotFound*/ )
				{
					((Welririx.Core.IEventHandler)oComponent).HandlerKey = _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA;
				}
				else if( oComponent != null )
				{
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandler)oComponent).HandlerKey;

					InternalOnPropertyChanged("ADDCONDFRMLA", _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA);
				}


				return ((Welririx.Core.IEventHandler)oComponent);
			}
			set
			{
				if( CanAutoLoad("ADDCONDFRMLA") ) { LoadByKey(); }

				bool bHasChanged = false;

				if( (value == null && _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA != value.HandlerKey) ) { _periodicInspectionScheduleSetupBaseData.SetDirty("ADDCONDFRMLA"); bHasChanged = true; }

				if( value == null || value.HandlerKey == 0 )
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = value.HandlerKey;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDCONDFRMLA");


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "INTEGER".</para>
		/// </summary>
		/// <remarks>
		/// <para>Automatically fetches from the database if value is NULL.</para>
		/// <para>PROPERTY LOCALMETHOD: { LoadAddOnProcessState }</para>
		/// </remarks>

		public virtual ILicenseProcessState AddOnProcessState
		{
			get
			{
				if( CanAutoLoad("APTRADEPROCESSSTATEKEY") ) { LoadByKey(); }

				Result oDBResult = null;
				IComponent oComponent = null;

				if( _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY == NullDefault.IntDefault )
				{
					_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY = 1;
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
				}

				oDBResult = GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", out oComponent, true);

				if( oDBResult[0].Code == 30/*30=Object_ChildComponentNotFound*/ )
				{
					((ILicenseProcessState)oComponent).ProcessStateKey = _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY;
				}
				else if( oComponent != null )
				{
					_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY = ((ILicenseProcessState)oComponent).ProcessStateKey;

					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY);
				}


				return ((ILicenseProcessState)oComponent);
			}
			set
			{
				if( CanAutoLoad("APTRADEPROCESSSTATEKEY") ) { LoadByKey(); }

				bool bHasChanged = false;

				if( (value == null && _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY != value.ProcessStateKey) ) { _periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEPROCESSSTATEKEY"); bHasChanged = true; }

				if( value == null || value.ProcessStateKey == 0 )
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState");
					_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "AddOnProcessState", value);
					_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY = value.ProcessStateKey;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "VARCHAR2".</para>
		///  <para>The length of the database column is "12"</para>
		/// </summary>
		/// <remarks>
		/// <para>Automatically fetches from the database if value is NULL.</para>
		/// <para>PROPERTY LOCALMETHOD: { LoadAssignTo }</para>
		/// </remarks>

		public virtual IEmployee AssignTo
		{
			get
			{
				if( CanAutoLoad("ASSIGNTO") ) { LoadByKey(); }

				Result oDBResult = null;
				IComponent oComponent = null;

				if( _periodicInspectionScheduleSetupBaseData.ASSIGNTO == NullDefault.StringDefault )
				{
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = " ";
					_periodicInspectionScheduleSetupBaseData.SetNotNull("ASSIGNTO");
				}

				oDBResult = GetChild("Welririx.Resources.Employee", "AssignTo", out oComponent, true);

				if( oDBResult[0].Code == 30/*30=Object_ChildComponentNotFound*/ )
				{
					((IEmployee)oComponent).EmployeeID = _periodicInspectionScheduleSetupBaseData.ASSIGNTO;
				}
				else if( oComponent != null )
				{
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = ((IEmployee)oComponent).EmployeeID;

					InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleSetupBaseData.ASSIGNTO);
				}


				return ((IEmployee)oComponent);
			}
			set
			{
				if( CanAutoLoad("ASSIGNTO") ) { LoadByKey(); }

				bool bHasChanged = false;

				if( (value == null && _periodicInspectionScheduleSetupBaseData.ASSIGNTO != NullDefault.StringDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.ASSIGNTO != value.EmployeeID) ) { _periodicInspectionScheduleSetupBaseData.SetDirty("ASSIGNTO"); bHasChanged = true; }

				if( value == null || value.EmployeeID == "" )
				{
					RemoveChild("Welririx.Resources.Employee", "AssignTo");
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssignTo", value);
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = value.EmployeeID;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("ASSIGNTO");


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleSetupBaseData.ASSIGNTO);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "LONG VARCHAR".</para>
		/// </summary>
		/// <remarks>
		/// <para>A non-autoload property. Call <see cref="Component.LoadByKey">LoadByKey</see> before you access this property if property has not been manually assigned.</para>
		/// </remarks>

		public virtual string Comments
		{
			get
			{
				if( CanAutoLoad("COMMENTS") ) { LoadByKey(); }

				return _periodicInspectionScheduleSetupBaseData.COMMENTS;
			}
			set
			{
				if( CanAutoLoad("COMMENTS") ) { LoadByKey(); }

				bool bHasChanged = false;


				if( _periodicInspectionScheduleSetupBaseData.COMMENTS != value ) { _periodicInspectionScheduleSetupBaseData.SetDirty("COMMENTS"); bHasChanged = true; }

				if( Component.IsEmptyValue(value) )
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("COMMENTS");
					_periodicInspectionScheduleSetupBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("COMMENTS");
					_periodicInspectionScheduleSetupBaseData.COMMENTS = value;
				}


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleSetupBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "TIMESTAMP(7)".</para>
		/// </summary>
		/// <remarks>
		/// <para>A non-autoload property. Call <see cref="Component.LoadByKey">LoadByKey</see> before you access this property if property has not been manually assigned.</para>
		/// </remarks>

		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if( CanAutoLoad("EFFDATE") ) { LoadByKey(); }

				return _periodicInspectionScheduleSetupBaseData.EFFDATE;
			}
			set
			{
				if( CanAutoLoad("EFFDATE") ) { LoadByKey(); }

				bool bHasChanged = false;


				if( _periodicInspectionScheduleSetupBaseData.EFFDATE != value ) { _periodicInspectionScheduleSetupBaseData.SetDirty("EFFDATE"); bHasChanged = true; }

				if( Component.IsEmptyValue(value) )
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("EFFDATE");
					_periodicInspectionScheduleSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("EFFDATE");
					_periodicInspectionScheduleSetupBaseData.EFFDATE = value;
				}


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleSetupBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "TIMESTAMP(7)".</para>
		/// </summary>
		/// <remarks>
		/// <para>A non-autoload property. Call <see cref="Component.LoadByKey">LoadByKey</see> before you access this property if property has not been manually assigned.</para>
		/// </remarks>

		public virtual System.DateTime ExpireDate
		{
			get
			{
				if( CanAutoLoad("EXPDATE") ) { LoadByKey(); }

				return _periodicInspectionScheduleSetupBaseData.EXPDATE;
			}
			set
			{
				if( CanAutoLoad("EXPDATE") ) { LoadByKey(); }

				bool bHasChanged = false;


				if( _periodicInspectionScheduleSetupBaseData.EXPDATE != value ) { _periodicInspectionScheduleSetupBaseData.SetDirty("EXPDATE"); bHasChanged = true; }

				if( Component.IsEmptyValue(value) )
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("EXPDATE");
					_periodicInspectionScheduleSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("EXPDATE");
					_periodicInspectionScheduleSetupBaseData.EXPDATE = value;
				}


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleSetupBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "INTEGER".</para>
		/// </summary>
		/// <remarks>
		/// <para>Automatically fetches from the database if value is NULL.</para>
		/// <para>PROPERTY LOCALMETHOD: { LoadInspectionType }</para>
		/// </remarks>

		public virtual IInspectionType InspectionType
		{
			get
			{
				if( CanAutoLoad("APTRADEINSPTYPEKEY") ) { LoadByKey(); }

				Result oDBResult = null;
				IComponent oComponent = null;

				if( _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY == NullDefault.IntDefault )
				{
					_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY = 1;
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEINSPTYPEKEY");
				}

				oDBResult = GetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", out oComponent, true);

				if( oDBResult[0].Code == 30/*30=Object_ChildComponentNotFound*/ )
				{
					((IInspectionType)oComponent).InspectionTypeKey = _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY;
				}
				else if( oComponent != null )
				{
					_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY = ((IInspectionType)oComponent).InspectionTypeKey;

					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY);
				}


				return ((IInspectionType)oComponent);
			}
			set
			{
				if( CanAutoLoad("APTRADEINSPTYPEKEY") ) { LoadByKey(); }

				bool bHasChanged = false;

				if( (value == null && _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY != value.InspectionTypeKey) ) { _periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEINSPTYPEKEY"); bHasChanged = true; }

				if( value == null || value.InspectionTypeKey == 0 )
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType");
					_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.InspectionType", "InspectionType", value);
					_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY = value.InspectionTypeKey;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEINSPTYPEKEY");


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "VARCHAR2".</para>
		///  <para>The length of the database column is "1"</para>
		/// </summary>
		/// <remarks>
		/// <para>A non-autoload property. Call <see cref="Component.LoadByKey">LoadByKey</see> before you access this property if property has not been manually assigned.</para>
		/// <para>PROPERTY LOCALMETHOD: { IsTrue, IsFalse }</para>
		/// </remarks>

		public virtual bool IsAutoAssigned
		{
			get
			{
				if( CanAutoLoad("AUTOASSIGNED") ) { LoadByKey(); }

				return (_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED == "Y");
			}
			set
			{
				if( CanAutoLoad("AUTOASSIGNED") ) { LoadByKey(); }

				bool bHasChanged = false;


				if( _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED != (value == true ? "Y" : "N")) { _periodicInspectionScheduleSetupBaseData.SetDirty("AUTOASSIGNED"); bHasChanged = true; }

				if( Component.IsEmptyValue(value) )
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("AUTOASSIGNED");
					_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = "N";
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("AUTOASSIGNED");
					_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = (value == true ? "Y" : "N");
				}


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "VARCHAR2".</para>
		///  <para>The length of the database column is "1"</para>
		/// </summary>
		/// <remarks>
		/// <para>A non-autoload property. Call <see cref="Component.LoadByKey">LoadByKey</see> before you access this property if property has not been manually assigned.</para>
		/// <para>PROPERTY LOCALMETHOD: { IsTrue, IsFalse }</para>
		/// </remarks>

		public virtual bool IsHold
		{
			get
			{
				if( CanAutoLoad("HOLD") ) { LoadByKey(); }

				return (_periodicInspectionScheduleSetupBaseData.HOLD == "Y");
			}
			set
			{
				if( CanAutoLoad("HOLD") ) { LoadByKey(); }

				bool bHasChanged = false;


				if( _periodicInspectionScheduleSetupBaseData.HOLD != (value == true ? "Y" : "N")) { _periodicInspectionScheduleSetupBaseData.SetDirty("HOLD"); bHasChanged = true; }

				if( Component.IsEmptyValue(value) )
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("HOLD");
					_periodicInspectionScheduleSetupBaseData.HOLD = "N";
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("HOLD");
					_periodicInspectionScheduleSetupBaseData.HOLD = (value == true ? "Y" : "N");
				}


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleSetupBaseData.HOLD);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "INTEGER".</para>
		/// </summary>
		/// <remarks>
		/// <para>Automatically fetches from the database if value is NULL.</para>
		/// <para>PROPERTY LOCALMETHOD: { LoadLicenseType }</para>
		/// </remarks>

		public virtual ILicenseType LicenseType
		{
			get
			{
				if( CanAutoLoad("APTRADEDEFNKEY") ) { LoadByKey(); }

				Result oDBResult = null;
				IComponent oComponent = null;

				if( _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY == NullDefault.IntDefault )
				{
					_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY = 1;
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEDEFNKEY");
				}

				oDBResult = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", out oComponent, true);

				if( oDBResult[0].Code == 30/*30=Object_ChildComponentNotFound*/ )
				{
					((ILicenseType)oComponent).LicenseTypeKey = _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY;
				}
				else if( oComponent != null )
				{
					_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY = ((ILicenseType)oComponent).LicenseTypeKey;

					InternalOnPropertyChanged("APTRADEDEFNKEY", _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY);
				}


				return ((ILicenseType)oComponent);
			}
			set
			{
				if( CanAutoLoad("APTRADEDEFNKEY") ) { LoadByKey(); }

				bool bHasChanged = false;

				if( (value == null && _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY != value.LicenseTypeKey) ) { _periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEDEFNKEY"); bHasChanged = true; }

				if( value == null || value.LicenseTypeKey == 0 )
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType");
					_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseType", value);
					_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY = value.LicenseTypeKey;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEDEFNKEY");


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("APTRADEDEFNKEY", _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "INTEGER".</para>
		///  <para>A unique ID of the column and, when used singularly, it uniquely identifies a record in this table.</para>
		/// </summary>
		/// <remarks>
		/// <para>A non-autoload property. Call <see cref="Component.LoadByKey">LoadByKey</see> before you access this property if property has not been manually assigned.</para>
		/// <para>Marks a record dirty when set.</para>
		/// </remarks>

		public virtual int PeriodicInspectionScheduleSetupKey
		{
			get
			{
				return _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bHasChanged = false;


				if( _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY != value )
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEPERDINSPSUKEY");
					bHasChanged = true;

					IsValid = false;
					IsLoaded = false;

					bNotifyParent = true;
				}

				if( Component.IsEmptyValue(value) )
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("APTRADEPERDINSPSUKEY");
					_periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEPERDINSPSUKEY");
					_periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY = value;
				}


				if( bNotifyParent == true )
				{
					NotifyParent();
				}

				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("APTRADEPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY);
				}
			}
		}

		/// <summary>
		///  <para>The data type of the underlying database column is "INTEGER".</para>
		/// </summary>
		/// <remarks>
		/// <para>Automatically fetches from the database if value is NULL.</para>
		/// <para>PROPERTY LOCALMETHOD: { LoadTimeSchedule }</para>
		/// </remarks>

		public virtual ITimeSchedule TimeSchedule
		{
			get
			{
				if( CanAutoLoad("TIMESCHEDKEY") ) { LoadByKey(); }

				Result oDBResult = null;
				IComponent oComponent = null;

				if( _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY == NullDefault.IntDefault )
				{
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = 1;
					_periodicInspectionScheduleSetupBaseData.SetNotNull("TIMESCHEDKEY");
				}

				oDBResult = GetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", out oComponent, true);

				if( oDBResult[0].Code == 30/*30=Object_ChildComponentNotFound*/ )
				{
					((ITimeSchedule)oComponent).TimeScheduleKey = _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY;
				}
				else if( oComponent != null )
				{
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = ((ITimeSchedule)oComponent).TimeScheduleKey;

					InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY);
				}


				return ((ITimeSchedule)oComponent);
			}
			set
			{
				if( CanAutoLoad("TIMESCHEDKEY") ) { LoadByKey(); }

				bool bHasChanged = false;

				if( (value == null && _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY != value.TimeScheduleKey) ) { _periodicInspectionScheduleSetupBaseData.SetDirty("TIMESCHEDKEY"); bHasChanged = true; }

				if( value == null || value.TimeScheduleKey == 0 )
				{
					RemoveChild("Welririx.Resources.TimeSchedule", "TimeSchedule");
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", value);
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = value.TimeScheduleKey;
				}

				_periodicInspectionScheduleSetupBaseData.SetNotNull("TIMESCHEDKEY");


				if( bHasChanged == true )
				{
					InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY);
				}
			}
		}

		/// <summary>
		///  <para>The owning SOLUTION/Inf-suite for this component.</para>
		/// </summary>

		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		///  Returns true if the current record is effective; otherwise returns false.
		/// </summary>

		public override bool IsEffective
		{
			get
			{
				if( ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date ) 
				if( EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date ) 
				return true; return false;
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Exposed)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _periodicInspectionScheduleSetupBaseData;
			}
		}

		/// <summary>
		/// 	Queries the existence of children in the database if the parent table contains RefChildTables and RecDetails children component information.
		/// </summary>
		/// <remarks>
		/// 	The reason for not making CheckChildrenInDatabase a sealed method is to allow the developer the option of overriding this method to disabling checking of children when necessary (for example - when inserting non-history enabled records upon component history translation).
		/// </remarks>
		/// <returns>
		/// 	SUCCESS if all children/grandchildren corresponds to a record in the database, otherwise returns an <see cref="DataValidationFailure" />.
		/// </returns>

		protected override Result CheckChildrenInDatabase()
		{
			Result oDBResult = Result.Success;
			Result fieldDBResult = Result.Success;

			oDBResult = base.CheckChildrenInDatabase();

			if( AddOnConditionFormula != null )
			{
				fieldDBResult = AddOnConditionFormula.CheckInDatabase();
				if( !fieldDBResult.IsSuccess )
				{
					oDBResult = oDBResult.Add( new Result( 4762000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnConditionFormula"}) ) );
					oDBResult = oDBResult.Add( fieldDBResult );
				}
				else if( IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && AddOnConditionFormula.IsLoaded )
				{
					oDBResult = oDBResult.Add( new Result( 2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnConditionFormula"}) ) );
				}
				else
				{ AddOnConditionFormula = AddOnConditionFormula; }
			}

			if( AddOnProcessState != null )
			{
				fieldDBResult = AddOnProcessState.CheckInDatabase();
				if( !fieldDBResult.IsSuccess )
				{
					oDBResult = oDBResult.Add( new Result( 4762003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnProcessState"}) ) );
					oDBResult = oDBResult.Add( fieldDBResult );
				}
				else if( IsDirty("APTRADEPROCESSSTATEKEY") && !AddOnProcessState.IsEffective && AddOnProcessState.IsLoaded )
				{
					oDBResult = oDBResult.Add( new Result( 2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnProcessState"}) ) );
				}
				else
				{ AddOnProcessState = AddOnProcessState; }
			}

			if( AssignTo != null )
			{
				fieldDBResult = AssignTo.CheckInDatabase();
				if( !fieldDBResult.IsSuccess )
				{
					oDBResult = oDBResult.Add( new Result( 4762004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AssignTo"}) ) );
					oDBResult = oDBResult.Add( fieldDBResult );
				}
				else if( IsDirty("ASSIGNTO") && !AssignTo.IsEffective && AssignTo.IsLoaded )
				{
					oDBResult = oDBResult.Add( new Result( 2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"AssignTo"}) ) );
				}
				else
				{ AssignTo = AssignTo; }
			}

			if( InspectionType != null )
			{
				fieldDBResult = InspectionType.CheckInDatabase();
				if( !fieldDBResult.IsSuccess )
				{
					oDBResult = oDBResult.Add( new Result( 4762002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"InspectionType"}) ) );
					oDBResult = oDBResult.Add( fieldDBResult );
				}
				else if( IsDirty("APTRADEINSPTYPEKEY") && !InspectionType.IsEffective && InspectionType.IsLoaded )
				{
					oDBResult = oDBResult.Add( new Result( 2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"InspectionType"}) ) );
				}
				else
				{ InspectionType = InspectionType; }
			}

			if( LicenseType != null )
			{
				fieldDBResult = LicenseType.CheckInDatabase();
				if( !fieldDBResult.IsSuccess )
				{
					oDBResult = oDBResult.Add( new Result( 4762001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LicenseType"}) ) );
					oDBResult = oDBResult.Add( fieldDBResult );
				}
				else if( IsDirty("APTRADEDEFNKEY") && !LicenseType.IsEffective && LicenseType.IsLoaded )
				{
					oDBResult = oDBResult.Add( new Result( 2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"LicenseType"}) ) );
				}
				else
				{ LicenseType = LicenseType; }
			}

			if( TimeSchedule != null )
			{
				fieldDBResult = TimeSchedule.CheckInDatabase();
				if( !fieldDBResult.IsSuccess )
				{
					oDBResult = oDBResult.Add( new Result( 4762005, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TimeSchedule"}) ) );
					oDBResult = oDBResult.Add( fieldDBResult );
				}
				else if( IsDirty("TIMESCHEDKEY") && !TimeSchedule.IsEffective && TimeSchedule.IsLoaded )
				{
					oDBResult = oDBResult.Add( new Result( 2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"TimeSchedule"}) ) );
				}
				else
				{ TimeSchedule = TimeSchedule; }
			}

			return oDBResult;
		}

		/// <summary>
		/// 	Checks to ensure that the current <see cref="UnderlyingDataStore" />'s Required columns are not null.
		/// </summary>
		/// <returns>
		/// 	Returns an <see cref="Welririx.Core.Result" /> container.
		/// 	<br /> If all Required columns have non-NULL values, returns <see cref="Welririx.Core.Result.Success">result.isSuccess</see> returns <b>true</b> (See result[30201L] for 'Successful validation. No missing required fields');
		/// 	<br /> else if missing values, returns <see cref="Welririx.Core.Result.Success">result.isSuccess</see> returns <b>false</b> (See result[2020L] for 'Missing required fields').
		/// </returns>

		protected override Result CheckAllRequired()
		{
			Result oDBResult = Result.Success;
			Result subResult = Result.Success;

			oDBResult = base.CheckAllRequired();


			return oDBResult;
		}

		/// <summary>
		/// 	Converts the value of an input string to the component's property type.
		/// </summary>
		/// <param name="name">
		/// 	The input string.
		/// </param>
		/// <param name="value">
		/// 	The component's value for the conversion.
		/// </param>
		/// <returns>
		/// 	SUCCESS if the property has been successfully set.
		/// </returns>

		public override Result SetDataValue(string name, object value)
		{
			Result oDBResult = Result.Success;

			switch( name.ToUpper() )
			{
				case "ADDASHOLD": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is String )
				{
					if( (string)value != _periodicInspectionScheduleSetupBaseData.ADDASHOLD )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("ADDASHOLD");
						_periodicInspectionScheduleSetupBaseData.ADDASHOLD = (string)value;

						InternalOnPropertyChanged("ADDASHOLD", _periodicInspectionScheduleSetupBaseData.ADDASHOLD);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("ADDASHOLD"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("ADDASHOLD"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); }
				
					break; 
				case "ADDBY": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is String )
				{
					if( (string)value != _periodicInspectionScheduleSetupBaseData.ADDBY )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("ADDBY");
						_periodicInspectionScheduleSetupBaseData.ADDBY = (string)value;

						InternalOnPropertyChanged("ADDBY", _periodicInspectionScheduleSetupBaseData.ADDBY);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("ADDBY"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("ADDBY"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); }
				
					break; 
				case "ADDCONDFRMLA": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is Int32 )
				{
					if( (int)value != _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("ADDCONDFRMLA");
						_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = (int)value;

						InternalOnPropertyChanged("ADDCONDFRMLA", _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("ADDCONDFRMLA"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("ADDCONDFRMLA"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
				
					break; 
				case "ADDDTTM": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is System.DateTime )
				{
					if( (DateTime)value != _periodicInspectionScheduleSetupBaseData.ADDDTTM )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("ADDDTTM");
						_periodicInspectionScheduleSetupBaseData.ADDDTTM = (DateTime)value;

						InternalOnPropertyChanged("ADDDTTM", _periodicInspectionScheduleSetupBaseData.ADDDTTM);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("ADDDTTM"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("ADDDTTM"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)})); }
				
					break; 
				case "APTRADEDEFNKEY": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is Int32 )
				{
					if( (int)value != _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEDEFNKEY");
						_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY = (int)value;

						InternalOnPropertyChanged("APTRADEDEFNKEY", _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("APTRADEDEFNKEY"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEDEFNKEY"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
				
					break; 
				case "APTRADEINSPTYPEKEY": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is Int32 )
				{
					if( (int)value != _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEINSPTYPEKEY");
						_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY = (int)value;

						InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("APTRADEINSPTYPEKEY"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEINSPTYPEKEY"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
				
					break; 
				case "APTRADEPERDINSPSUKEY": if( value is Int32 )
				{
					if( (int)value != _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEPERDINSPSUKEY");
						IsValid = false;
						IsLoaded = false;

						_periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY = (int)value;
						NotifyParent();

						InternalOnPropertyChanged("APTRADEPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("APTRADEPERDINSPSUKEY"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEPERDINSPSUKEY"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
				
					break; 
				case "APTRADEPROCESSSTATEKEY": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is Int32 )
				{
					if( (int)value != _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
						_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY = (int)value;

						InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("APTRADEPROCESSSTATEKEY"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("APTRADEPROCESSSTATEKEY"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
				
					break; 
				case "ASSIGNTO": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is String )
				{
					if( (string)value != _periodicInspectionScheduleSetupBaseData.ASSIGNTO )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("ASSIGNTO");
						_periodicInspectionScheduleSetupBaseData.ASSIGNTO = (string)value;

						InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleSetupBaseData.ASSIGNTO);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("ASSIGNTO"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("ASSIGNTO"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); }
				
					break; 
				case "AUTOASSIGNED": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is String )
				{
					if( (string)value != _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("AUTOASSIGNED");
						_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = (string)value;

						InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("AUTOASSIGNED"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("AUTOASSIGNED"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); }
				
					break; 
				case "COMMENTS": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is String )
				{
					if( (string)value != _periodicInspectionScheduleSetupBaseData.COMMENTS )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("COMMENTS");
						_periodicInspectionScheduleSetupBaseData.COMMENTS = (string)value;

						InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleSetupBaseData.COMMENTS);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("COMMENTS"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("COMMENTS"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); }
				
					break; 
				case "EFFDATE": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is System.DateTime )
				{
					if( (DateTime)value != _periodicInspectionScheduleSetupBaseData.EFFDATE )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("EFFDATE");
						_periodicInspectionScheduleSetupBaseData.EFFDATE = (DateTime)value;

						InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleSetupBaseData.EFFDATE);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("EFFDATE"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("EFFDATE"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)})); }
				
					break; 
				case "EXPDATE": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is System.DateTime )
				{
					if( (DateTime)value != _periodicInspectionScheduleSetupBaseData.EXPDATE )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("EXPDATE");
						_periodicInspectionScheduleSetupBaseData.EXPDATE = (DateTime)value;

						InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleSetupBaseData.EXPDATE);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("EXPDATE"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("EXPDATE"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)})); }
				
					break; 
				case "HOLD": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is String )
				{
					if( (string)value != _periodicInspectionScheduleSetupBaseData.HOLD )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("HOLD");
						_periodicInspectionScheduleSetupBaseData.HOLD = (string)value;

						InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleSetupBaseData.HOLD);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("HOLD"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("HOLD"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); }
				
					break; 
				case "MODBY": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is String )
				{
					if( (string)value != _periodicInspectionScheduleSetupBaseData.MODBY )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("MODBY");
						_periodicInspectionScheduleSetupBaseData.MODBY = (string)value;

						InternalOnPropertyChanged("MODBY", _periodicInspectionScheduleSetupBaseData.MODBY);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("MODBY"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("MODBY"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); }
				
					break; 
				case "MODDTTM": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is System.DateTime )
				{
					if( (DateTime)value != _periodicInspectionScheduleSetupBaseData.MODDTTM )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("MODDTTM");
						_periodicInspectionScheduleSetupBaseData.MODDTTM = (DateTime)value;

						InternalOnPropertyChanged("MODDTTM", _periodicInspectionScheduleSetupBaseData.MODDTTM);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("MODDTTM"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("MODDTTM"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)})); }
				
					break; 
				case "TIMESCHEDKEY": if( CanAutoLoad(name) ) { LoadByKey(); } if( value is Int32 )
				{
					if( (int)value != _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY )
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("TIMESCHEDKEY");
						_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = (int)value;

						InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY);
					}

					if( Component.IsEmptyValue(value) )
					{ _periodicInspectionScheduleSetupBaseData.SetNull("TIMESCHEDKEY"); }
					else
					{ _periodicInspectionScheduleSetupBaseData.SetNotNull("TIMESCHEDKEY"); }
				}
				else
				{ oDBResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); }
				
					break;
				default:
				oDBResult = base.SetDataValue(name, value);
					break;
			}

			return oDBResult;
		}

		/// <summary>
		/// 	<para>Retrieves the non-expanded value of a component property.</para>
		/// </summary>
		/// <param name="name">
		/// 	The component property (or expanded property) to fetch a value for.
		/// </param>
		/// <returns>
		/// 	The property value.
		/// </returns>

		public override object GetDataValue(string name)
		{
			object sValue = null;

			switch( name.ToUpper() )
			{
				case "ADDASHOLD": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.ADDASHOLD;
				
					break; 
				case "ADDBY": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.ADDBY;
				
					break; 
				case "ADDCONDFRMLA": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA;
				
					break; 
				case "ADDDTTM": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.ADDDTTM;
				
					break; 
				case "APTRADEDEFNKEY": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY;
				
					break; 
				case "APTRADEINSPTYPEKEY": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY;
				
					break; 
				case "APTRADEPERDINSPSUKEY": sValue = _periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY;
				
					break; 
				case "APTRADEPROCESSSTATEKEY": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY;
				
					break; 
				case "ASSIGNTO": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.ASSIGNTO;
				
					break; 
				case "AUTOASSIGNED": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED;
				
					break; 
				case "COMMENTS": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.COMMENTS;
				
					break; 
				case "EFFDATE": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.EFFDATE;
				
					break; 
				case "EXPDATE": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.EXPDATE;
				
					break; 
				case "HOLD": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.HOLD;
				
					break; 
				case "MODBY": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.MODBY;
				
					break; 
				case "MODDTTM": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.MODDTTM;
				
					break; 
				case "TIMESCHEDKEY": if( CanAutoLoad(name) ) { LoadByKey(); } sValue = _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY;
				
					break;
				default:
				sValue = base.GetDataValue(name);
					break;
			}
			return sValue;
		}

		/// <summary>
		/// 	<para>Sets component properties to their default values.</para>
		/// </summary>

		public override void SetDefaultValues()
		{
			_periodicInspectionScheduleSetupBaseData.ADDASHOLD = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.ADDBY = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.APTRADEDEFNKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.APTRADEPERDINSPSUKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.APTRADEPROCESSSTATEKEY = NullDefault.IntDefault;
			_periodicInspectionScheduleSetupBaseData.ASSIGNTO = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.COMMENTS = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.HOLD = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.MODBY = NullDefault.StringDefault;
			_periodicInspectionScheduleSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		/// <summary>
		/// 	Retrieves all the columns that form relationships with other tables.
		/// </summary>
		/// <param name="oFKRelationships">
		/// 	The <see cref="Welririx.Core.Data.RelationPool" /> of foreign key relationships.
		/// </param>
		/// <returns>
		/// 	A <see cref="Result" /> indicating the success of the operation.
		/// </returns>

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if( !oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSU_CF1") )
			{
				CRelation newFKRelationship = new CRelation();
				newFKRelationship.Name = "FK_TRADEPERIODICINSPSU_CF";
				newFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSU";
				newFKRelationship.FromKey = "ADDCONDFRMLA";
				newFKRelationship.ToProdFamAndTable = "Core.EVENTHANDLER";
				newFKRelationship.ToKey = "HANDLERKEY";
				newFKRelationship.CommonID = "ConditionFormula";

				oFKRelationships.Add( "FK_TRADEPERIODICINSPSU_CF1", newFKRelationship);
			}
			if( !oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSU_PS1") )
			{
				CRelation newFKRelationship = new CRelation();
				newFKRelationship.Name = "FK_TRADEPERIODICINSPSU_PS";
				newFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSU";
				newFKRelationship.FromKey = "APTRADEPROCESSSTATEKEY";
				newFKRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				newFKRelationship.ToKey = "APTRADEPROCESSSTATEKEY";
				newFKRelationship.CommonID = "ProcessState";

				oFKRelationships.Add( "FK_TRADEPERIODICINSPSU_PS1", newFKRelationship);
			}
			if( !oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSU_EMP1") )
			{
				CRelation newFKRelationship = new CRelation();
				newFKRelationship.Name = "FK_TRADEPERIODICINSPSU_EMP";
				newFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSU";
				newFKRelationship.FromKey = "ASSIGNTO";
				newFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
				newFKRelationship.ToKey = "EMPID";
				newFKRelationship.CommonID = "AssignTo";

				oFKRelationships.Add( "FK_TRADEPERIODICINSPSU_EMP1", newFKRelationship);
			}
			if( !oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSU_INSP1") )
			{
				CRelation newFKRelationship = new CRelation();
				newFKRelationship.Name = "FK_TRADEPERIODICINSPSU_INSP";
				newFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSU";
				newFKRelationship.FromKey = "APTRADEINSPTYPEKEY";
				newFKRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEINSPTYPE";
				newFKRelationship.ToKey = "APTRADEINSPTYPEKEY";
				newFKRelationship.CommonID = "InspectionType";

				oFKRelationships.Add( "FK_TRADEPERIODICINSPSU_INSP1", newFKRelationship);
			}
			if( !oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSU_TRADE1") )
			{
				CRelation newFKRelationship = new CRelation();
				newFKRelationship.Name = "FK_TRADEPERIODICINSPSU_TRADE";
				newFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSU";
				newFKRelationship.FromKey = "APTRADEDEFNKEY";
				newFKRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				newFKRelationship.ToKey = "APTRADEDEFNKEY";
				newFKRelationship.CommonID = "PeriodicInspectionScheduleSetups";

				oFKRelationships.Add( "FK_TRADEPERIODICINSPSU_TRADE1", newFKRelationship);
			}
			if( !oFKRelationships.ContainsKey("FK_TRADEPERIODICINSPSU_TS1") )
			{
				CRelation newFKRelationship = new CRelation();
				newFKRelationship.Name = "FK_TRADEPERIODICINSPSU_TS";
				newFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEPERIODICINSPSU";
				newFKRelationship.FromKey = "TIMESCHEDKEY";
				newFKRelationship.ToProdFamAndTable = "Resources.TIMESCHEDULE";
				newFKRelationship.ToKey = "TIMESCHEDKEY";
				newFKRelationship.CommonID = "TimeSchedule";

				oFKRelationships.Add( "FK_TRADEPERIODICINSPSU_TS1", newFKRelationship);
			}

			return result;
		}

		/// <summary>
		/// 	Retrieves the <see cref="Welririx.Core.Data.SchemaTable" /> of the tables related to this component.
		/// </summary>
		/// <param name="oTable">
		/// 	The <see cref="Welririx.Core.Data.SchemaTable" />.
		/// </param>
		/// <returns>
		/// 	SUCCESS or FAILURE indicating whether the operation succeeds.
		/// </returns>

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if( m_SchemaTable == null )
			{
				lock(m_SchemaTableSync)
				{
					if( m_SchemaTable == null )
					{
						oTable = new SchemaTable();

						oTable.Name = "TRADEPERIODICINSPSU";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "PeriodicInspectionScheduleSetup";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.PeriodicInspectionScheduleSetup";
						oTable.TableType = TableType.TransactionDriven;

						SchemaColumn newColumn = null;

						newColumn = new SchemaColumn();
						newColumn.Name = "ADDASHOLD";
						newColumn.CommonID = "AddAsHold";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = 1;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = true;
						oTable.Columns.Add( "ADDASHOLD", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "ADDBY";
						newColumn.CommonID = "AddedBy";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = 30;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDBY", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "ADDDTTM";
						newColumn.CommonID = "AddedDateTime";
						newColumn.DataType = "T";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "GETDATE()";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDDTTM", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "ADDCONDFRMLA";
						newColumn.CommonID = "AddOnConditionFormula";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "1";
						newColumn.HasCheckConstraint = false;
						newColumn.FKey = "Core.EVENTHANDLER";
						newColumn.FKeyAsCommonID = "Core.EventHandler";
						newColumn.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add( "ADDCONDFRMLA", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "APTRADEPROCESSSTATEKEY";
						newColumn.CommonID = "AddOnProcessState";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "1";
						newColumn.HasCheckConstraint = false;
						newColumn.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
						newColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
						newColumn.FKeyColName = "APTRADEPROCESSSTATEKEY";
						oTable.Columns.Add( "APTRADEPROCESSSTATEKEY", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "ASSIGNTO";
						newColumn.CommonID = "AssignTo";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = 12;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = " ";
						newColumn.HasCheckConstraint = false;
						newColumn.FKey = "Resources.EMPLOYEE";
						newColumn.FKeyAsCommonID = "Resources.Employee";
						newColumn.FKeyColName = "EMPID";
						oTable.Columns.Add( "ASSIGNTO", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "COMMENTS";
						newColumn.CommonID = "Comments";
						newColumn.DataType = "N";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "COMMENTS", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "EFFDATE";
						newColumn.CommonID = "EffectiveDate";
						newColumn.DataType = "T";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "EFFDATE", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "EXPDATE";
						newColumn.CommonID = "ExpireDate";
						newColumn.DataType = "T";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "EXPDATE", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "APTRADEINSPTYPEKEY";
						newColumn.CommonID = "InspectionType";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "1";
						newColumn.HasCheckConstraint = false;
						newColumn.FKey = "SELTAVO.TradeLicense.TRADEINSPTYPE";
						newColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.InspectionType";
						newColumn.FKeyColName = "APTRADEINSPTYPEKEY";
						oTable.Columns.Add( "APTRADEINSPTYPEKEY", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "AUTOASSIGNED";
						newColumn.CommonID = "IsAutoAssigned";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = 1;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = true;
						oTable.Columns.Add( "AUTOASSIGNED", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "HOLD";
						newColumn.CommonID = "IsHold";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = 1;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = true;
						oTable.Columns.Add( "HOLD", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "MODBY";
						newColumn.CommonID = "LastModifiedBy";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = 30;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "MODBY", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "MODDTTM";
						newColumn.CommonID = "LastModifiedDateTime";
						newColumn.DataType = "T";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "MODDTTM", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "APTRADEDEFNKEY";
						newColumn.CommonID = "LicenseType";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "1";
						newColumn.HasCheckConstraint = false;
						newColumn.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
						newColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
						newColumn.FKeyColName = "APTRADEDEFNKEY";
						oTable.Columns.Add( "APTRADEDEFNKEY", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "APTRADEPERDINSPSUKEY";
						newColumn.CommonID = "PeriodicInspectionScheduleSetupKey";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						newColumn.Key = "PRIMARY";
						newColumn.RefTable = "ZEQ_TRADEPERIODICINSPSU";
						oTable.PrimaryKeyColl.Add("APTRADEPERDINSPSUKEY");
						oTable.Columns.Add( "APTRADEPERDINSPSUKEY", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "TIMESCHEDKEY";
						newColumn.CommonID = "TimeSchedule";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "1";
						newColumn.HasCheckConstraint = false;
						newColumn.FKey = "Resources.TIMESCHEDULE";
						newColumn.FKeyAsCommonID = "Resources.TimeSchedule";
						newColumn.FKeyColName = "TIMESCHEDKEY";
						oTable.Columns.Add( "TIMESCHEDKEY", newColumn);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// 	<para>This method is a stub and does nothing.</para>
		/// </summary>
		/// <param name="sFKCommonID">
		/// 	Child Component Common Name.
		/// </param>
		/// <returns>
		/// 	Child Table Name.
		/// </returns>

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default : return null;
			}
		}

		/// <summary>
		/// 	<para>Call this method to append the Parent Datastore's columns to the current SchemaTable.</para>
		/// </summary>
		/// <param name="oTable">
		/// 	The SchemaTable to append the Parent Datastore's columns to.
		/// </param>
		/// <returns>
		/// 	A Result indicating the success of this operation.
		/// </returns>

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if( result.IsSuccess )
			{ result = AppendParentClassColumnsToSchema(ref oTable); }
			return result;
		}


		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PeriodicInspectionScheduleSetupBaseData : ComponentData<PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData>
		{
			public string ADDASHOLD;
			public string ADDBY;
			public int ADDCONDFRMLA;
			public DateTime ADDDTTM;
			public int APTRADEDEFNKEY;
			public int APTRADEINSPTYPEKEY;
			public int APTRADEPERDINSPSUKEY;
			public int APTRADEPROCESSSTATEKEY;
			public string ASSIGNTO;
			public string AUTOASSIGNED;
			public string COMMENTS;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string HOLD;
			public string MODBY;
			public DateTime MODDTTM;
			public int TIMESCHEDKEY;
			public PeriodicInspectionScheduleSetupBaseData() : base(17)
			{
			}

			protected override void Copy(PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData from, PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData to)
			{
				to.ADDASHOLD = from.ADDASHOLD;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEDEFNKEY = from.APTRADEDEFNKEY;
				to.APTRADEINSPTYPEKEY = from.APTRADEINSPTYPEKEY;
				to.APTRADEPERDINSPSUKEY = from.APTRADEPERDINSPSUKEY;
				to.APTRADEPROCESSSTATEKEY = from.APTRADEPROCESSSTATEKEY;
				to.ASSIGNTO = from.ASSIGNTO;
				to.AUTOASSIGNED = from.AUTOASSIGNED;
				to.COMMENTS = from.COMMENTS;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.HOLD = from.HOLD;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TIMESCHEDKEY = from.TIMESCHEDKEY;
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch( name.ToUpper() )
				{
					case "ADDASHOLD": index = 0; break;
					case "ADDBY": index = 1; break;
					case "ADDCONDFRMLA": index = 2; break;
					case "ADDDTTM": index = 3; break;
					case "APTRADEDEFNKEY": index = 4; break;
					case "APTRADEINSPTYPEKEY": index = 5; break;
					case "APTRADEPERDINSPSUKEY": index = 6; break;
					case "APTRADEPROCESSSTATEKEY": index = 7; break;
					case "ASSIGNTO": index = 8; break;
					case "AUTOASSIGNED": index = 9; break;
					case "COMMENTS": index = 10; break;
					case "EFFDATE": index = 11; break;
					case "EXPDATE": index = 12; break;
					case "HOLD": index = 13; break;
					case "MODBY": index = 14; break;
					case "MODDTTM": index = 15; break;
					case "TIMESCHEDKEY": index = 16; break;
				}

				return index;
			}
		}
	}
}
