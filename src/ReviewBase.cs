#pragma warning disable 1591
using System;
using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	#region ReviewBase Component Partial Class
	
	[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator - Civic Suite Rev 8.4.0.0","8.4.0.0")]
	public abstract class ReviewBase : Welririx.Core.Business.Component, IReviewBase
	{
		#region Constructor Members

		/// <summary>
		/// Constructor used by SELTAVO.TradeLicense.Review
		/// </summary>
		public ReviewBase()
		{
			m_sTableName = "TRADEREVIEW";
			KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEREVIEWKEY"));
			ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor used by SELTAVO.TradeLicense.Review when deserializing
		/// </summary>
		public ReviewBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEREVIEW";
			KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEREVIEWKEY"));
			ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APTRADEKEY", "APTRADEKEY", "TRADELICENSE"));
			
			SetDefaultValues();
		}
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// ACTLTM
		/// </summary>
		public virtual double ActualTime
		{
			get
			{
				if( CanAutoLoad("ACTLTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.ACTLTM;
			}
			set
			{
				if( CanAutoLoad("ACTLTM") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.ACTLTM != value )
				{
					_reviewBaseData.SetDirty("ACTLTM");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("ACTLTM");
					_reviewBaseData.ACTLTM = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("ACTLTM");
					_reviewBaseData.ACTLTM = value;
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM);
				}
			}
		}
		
		
		/// <summary>
		/// ASSIGNTO
		/// </summary>
		public virtual Welririx.Resources.IEmployee AssignedTo
		{
			get
			{
				if( CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oComponent = null;
				
				if(_reviewBaseData.ASSIGNTO == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_reviewBaseData.ASSIGNTO = " ";
					_reviewBaseData.SetNotNull("ASSIGNTO");
				}
				
				result = GetChild("Welririx.Resources.Employee", "AssignedTo", ref oComponent, true);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID = _reviewBaseData.ASSIGNTO;
				}
				else if( oComponent != null)
				{
					_reviewBaseData.ASSIGNTO = ((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID;
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
				}
				return (Welririx.Resources.IEmployee)oComponent;
			}
			set
			{
				if( CanAutoLoad("ASSIGNTO") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				if( value == null && _reviewBaseData.ASSIGNTO != Welririx.Core.Business.NullDefault.StringDefault )
				{
					_reviewBaseData.SetDirty("ASSIGNTO");
					causeChangeEvent = true;
				}
				else if( value != null && _reviewBaseData.ASSIGNTO != ((Welririx.Resources.IEmployeeBase)value).EmployeeID )
				{
					_reviewBaseData.SetDirty("ASSIGNTO");
					causeChangeEvent = true;
				}
				

				if(value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					_reviewBaseData.ASSIGNTO = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssignedTo", value);
					_reviewBaseData.ASSIGNTO = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("ASSIGNTO");

				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
				}
			}
		}


		/// <summary>
		/// COMMENTS
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if( CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _reviewBaseData.COMMENTS;
			}
			set
			{
				if( CanAutoLoad("COMMENTS") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.COMMENTS != value )
				{
					_reviewBaseData.SetDirty("COMMENTS");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("COMMENTS");
					_reviewBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("COMMENTS");
					_reviewBaseData.COMMENTS = value;
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
				}
			}
		}
		
		
		/// <summary>
		/// COMPBY
		/// </summary>
		public virtual Welririx.Resources.IEmployee CompletedBy
		{
			get
			{
				if( CanAutoLoad("COMPBY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oComponent = null;
				
				if(_reviewBaseData.COMPBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_reviewBaseData.COMPBY = " ";
					_reviewBaseData.SetNotNull("COMPBY");
				}
				
				result = GetChild("Welririx.Resources.Employee", "CompletedBy", ref oComponent, true);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID = _reviewBaseData.COMPBY;
				}
				else if( oComponent != null)
				{
					_reviewBaseData.COMPBY = ((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID;
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
				}
				return (Welririx.Resources.IEmployee)oComponent;
			}
			set
			{
				if( CanAutoLoad("COMPBY") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				if( value == null && _reviewBaseData.COMPBY != Welririx.Core.Business.NullDefault.StringDefault )
				{
					_reviewBaseData.SetDirty("COMPBY");
					causeChangeEvent = true;
				}
				else if( value != null && _reviewBaseData.COMPBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID )
				{
					_reviewBaseData.SetDirty("COMPBY");
					causeChangeEvent = true;
				}
				

				if(value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "CompletedBy");
					_reviewBaseData.COMPBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "CompletedBy", value);
					_reviewBaseData.COMPBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("COMPBY");

				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
				}
			}
		}


		/// <summary>
		/// COMPDTTM
		/// </summary>
		public virtual System.DateTime CompletedDateTime
		{
			get
			{
				if( CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.COMPDTTM;
			}
			set
			{
				if( CanAutoLoad("COMPDTTM") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.COMPDTTM != value )
				{
					_reviewBaseData.SetDirty("COMPDTTM");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("COMPDTTM");
					_reviewBaseData.COMPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("COMPDTTM");
					_reviewBaseData.COMPDTTM = value;
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM);
				}
			}
		}
		
		
		/// <summary>
		/// DEPT
		/// </summary>
		public virtual IDepartment Department
		{
			get
			{
				if( CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oComponent = null;
				
				if(_reviewBaseData.DEPT == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_reviewBaseData.DEPT = " ";
					_reviewBaseData.SetNotNull("DEPT");
				}
				
				result = GetChild("Welririx.SELTAVO.TradeLicense.Department", "Department", ref oComponent, true);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((Welririx.Core.Business.IComponentCode) (IDepartment) oComponent).Code = _reviewBaseData.DEPT;
				}
				else if( oComponent != null)
				{
					_reviewBaseData.DEPT = ((Welririx.Core.Business.IComponentCode) (IDepartment) oComponent).Code;
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
				}
				return (IDepartment)oComponent;
			}
			set
			{
				if( CanAutoLoad("DEPT") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				if( value == null && _reviewBaseData.DEPT != Welririx.Core.Business.NullDefault.StringDefault )
				{
					_reviewBaseData.SetDirty("DEPT");
					causeChangeEvent = true;
				}
				else if( value != null && _reviewBaseData.DEPT != ((Welririx.Core.Business.IComponentCode)value).Code )
				{
					_reviewBaseData.SetDirty("DEPT");
					causeChangeEvent = true;
				}
				

				if(value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.Department", "Department");
					_reviewBaseData.DEPT = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.Department", "Department", value);
					_reviewBaseData.DEPT = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				_reviewBaseData.SetNotNull("DEPT");

				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
				}
			}
		}
		
		
		/// <summary>
		/// SUSPDT
		/// </summary>
		public virtual System.DateTime DueDate
		{
			get
			{
				if( CanAutoLoad("SUSPDT"))
				{
					LoadByKey();
				}
				return _reviewBaseData.SUSPDT;
			}
			set
			{
				if( CanAutoLoad("SUSPDT") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.SUSPDT != value )
				{
					_reviewBaseData.SetDirty("SUSPDT");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("SUSPDT");
					_reviewBaseData.SUSPDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("SUSPDT");
					_reviewBaseData.SUSPDT = value;
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT);
				}
			}
		}
		
		
		/// <summary>
		/// ASSIGNED
		/// </summary>
		public virtual bool IsAssigned
		{
			get
			{
				if( CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}
				return _reviewBaseData.ASSIGNED == "Y";
			}
			set
			{
				if( CanAutoLoad("ASSIGNED") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.ASSIGNED != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("ASSIGNED");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("ASSIGNED");
					_reviewBaseData.ASSIGNED = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("ASSIGNED");
					_reviewBaseData.ASSIGNED = value ? "Y" : "N";
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED);
				}
			}
		}
		
		
		/// <summary>
		/// COMP
		/// </summary>
		public virtual bool IsComplete
		{
			get
			{
				if( CanAutoLoad("COMP"))
				{
					LoadByKey();
				}
				return _reviewBaseData.COMP == "Y";
			}
			set
			{
				if( CanAutoLoad("COMP") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.COMP != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("COMP");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("COMP");
					_reviewBaseData.COMP = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("COMP");
					_reviewBaseData.COMP = value ? "Y" : "N";
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("COMP", _reviewBaseData.COMP);
				}
			}
		}
		
		
		/// <summary>
		/// CMPTRGEN
		/// </summary>
		public virtual bool IsComputerGenerated
		{
			get
			{
				if( CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}
				return _reviewBaseData.CMPTRGEN == "Y";
			}
			set
			{
				if( CanAutoLoad("CMPTRGEN") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.CMPTRGEN != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("CMPTRGEN");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("CMPTRGEN");
					_reviewBaseData.CMPTRGEN = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("CMPTRGEN");
					_reviewBaseData.CMPTRGEN = value ? "Y" : "N";
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN);
				}
			}
		}
		
		
		/// <summary>
		/// RESULTGEN
		/// </summary>
		public virtual bool IsGeneratedBasedOnResult
		{
			get
			{
				if( CanAutoLoad("RESULTGEN"))
				{
					LoadByKey();
				}
				return _reviewBaseData.RESULTGEN == "Y";
			}
			set
			{
				if( CanAutoLoad("RESULTGEN") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.RESULTGEN != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("RESULTGEN");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("RESULTGEN");
					_reviewBaseData.RESULTGEN = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("RESULTGEN");
					_reviewBaseData.RESULTGEN = value ? "Y" : "N";
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN);
				}
			}
		}
		
		
		/// <summary>
		/// RELEVANTREVIEW
		/// </summary>
		public virtual bool IsRelevantReview
		{
			get
			{
				if( CanAutoLoad("RELEVANTREVIEW"))
				{
					LoadByKey();
				}
				return _reviewBaseData.RELEVANTREVIEW == "Y";
			}
			set
			{
				if( CanAutoLoad("RELEVANTREVIEW") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.RELEVANTREVIEW != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("RELEVANTREVIEW");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("RELEVANTREVIEW");
					_reviewBaseData.RELEVANTREVIEW = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("RELEVANTREVIEW");
					_reviewBaseData.RELEVANTREVIEW = value ? "Y" : "N";
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW);
				}
			}
		}
		
		
		/// <summary>
		/// STARTED
		/// </summary>
		public virtual bool IsReviewStarted
		{
			get
			{
				if( CanAutoLoad("STARTED"))
				{
					LoadByKey();
				}
				return _reviewBaseData.STARTED == "Y";
			}
			set
			{
				if( CanAutoLoad("STARTED") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.STARTED != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("STARTED");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("STARTED");
					_reviewBaseData.STARTED = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("STARTED");
					_reviewBaseData.STARTED = value ? "Y" : "N";
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED);
				}
			}
		}
		
		
		/// <summary>
		/// ISSBY
		/// </summary>
		public virtual Welririx.Resources.IEmployee IssuedBy
		{
			get
			{
				if( CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oComponent = null;
				
				if(_reviewBaseData.ISSBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_reviewBaseData.ISSBY = " ";
					_reviewBaseData.SetNotNull("ISSBY");
				}
				
				result = GetChild("Welririx.Resources.Employee", "IssuedBy", ref oComponent, true);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID = _reviewBaseData.ISSBY;
				}
				else if( oComponent != null)
				{
					_reviewBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID;
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
				}
				return (Welririx.Resources.IEmployee)oComponent;
			}
			set
			{
				if( CanAutoLoad("ISSBY") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				if( value == null && _reviewBaseData.ISSBY != Welririx.Core.Business.NullDefault.StringDefault )
				{
					_reviewBaseData.SetDirty("ISSBY");
					causeChangeEvent = true;
				}
				else if( value != null && _reviewBaseData.ISSBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID )
				{
					_reviewBaseData.SetDirty("ISSBY");
					causeChangeEvent = true;
				}
				

				if(value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "IssuedBy");
					_reviewBaseData.ISSBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "IssuedBy", value);
					_reviewBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("ISSBY");

				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
				}
			}
		}


		/// <summary>
		/// ISSDTTM
		/// </summary>
		public virtual System.DateTime IssuedDateTime
		{
			get
			{
				if( CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.ISSDTTM;
			}
			set
			{
				if( CanAutoLoad("ISSDTTM") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.ISSDTTM != value )
				{
					_reviewBaseData.SetDirty("ISSDTTM");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("ISSDTTM");
					_reviewBaseData.ISSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("ISSDTTM");
					_reviewBaseData.ISSDTTM = value;
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM);
				}
			}
		}


		public virtual ILogCollection Log
		{
			get
			{
				Welririx.Core.Business.IComponent oComponent;
				Welririx.Core.Result result = GetChild("Welririx.SELTAVO.TradeLicense.LogCollection", "Log", out oComponent);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((ILogCollectionBase) (ILogCollection) oComponent).Review = _reviewBaseData.APTRADEREVIEWKEY;
				}
				return (ILogCollection)oComponent;
			}
		}
		
		
		/// <summary>
		/// RESULTBY
		/// </summary>
		public virtual Welririx.Resources.IEmployee ResultBy
		{
			get
			{
				if( CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oComponent = null;
				
				if(_reviewBaseData.RESULTBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_reviewBaseData.RESULTBY = " ";
					_reviewBaseData.SetNotNull("RESULTBY");
				}
				
				result = GetChild("Welririx.Resources.Employee", "ResultBy", ref oComponent, true);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID = _reviewBaseData.RESULTBY;
				}
				else if( oComponent != null)
				{
					_reviewBaseData.RESULTBY = ((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID;
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
				}
				return (Welririx.Resources.IEmployee)oComponent;
			}
			set
			{
				if( CanAutoLoad("RESULTBY") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				if( value == null && _reviewBaseData.RESULTBY != Welririx.Core.Business.NullDefault.StringDefault )
				{
					_reviewBaseData.SetDirty("RESULTBY");
					causeChangeEvent = true;
				}
				else if( value != null && _reviewBaseData.RESULTBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID )
				{
					_reviewBaseData.SetDirty("RESULTBY");
					causeChangeEvent = true;
				}
				

				if(value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ResultBy");
					_reviewBaseData.RESULTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ResultBy", value);
					_reviewBaseData.RESULTBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("RESULTBY");

				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
				}
			}
		}


		/// <summary>
		/// RESULTDTTM
		/// </summary>
		public virtual System.DateTime ResultDateTime
		{
			get
			{
				if( CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.RESULTDTTM;
			}
			set
			{
				if( CanAutoLoad("RESULTDTTM") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.RESULTDTTM != value )
				{
					_reviewBaseData.SetDirty("RESULTDTTM");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("RESULTDTTM");
					_reviewBaseData.RESULTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("RESULTDTTM");
					_reviewBaseData.RESULTDTTM = value;
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM);
				}
			}
		}
		public virtual IReviewAttachmentCollection ReviewAttachments
		{
			get
			{
				Welririx.Core.Business.IComponent oComponent;
				Welririx.Core.Result result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewAttachmentCollection", "ReviewAttachments", out oComponent);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((IReviewAttachmentCollectionBase) (IReviewAttachmentCollection) oComponent).Review = _reviewBaseData.APTRADEREVIEWKEY;
				}
				return (IReviewAttachmentCollection)oComponent;
			}
		}
		public virtual IReviewDetailCollection ReviewDetails
		{
			get
			{
				Welririx.Core.Business.IComponent oComponent;
				Welririx.Core.Result result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewDetailCollection", "ReviewDetails", out oComponent);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((IReviewDetailCollectionBase) (IReviewDetailCollection) oComponent).Review = _reviewBaseData.APTRADEREVIEWKEY;
				}
				return (IReviewDetailCollection)oComponent;
			}
		}
		
		
		/// <summary>
		/// APTRADEREVIEWKEY
		/// </summary>
		public virtual int ReviewKey
		{
			get
			{
				return _reviewBaseData.APTRADEREVIEWKEY;
			}
			set
			{
				bool causeParentNotify = false;
				bool causeChangeEvent  = false;

				
				if( _reviewBaseData.APTRADEREVIEWKEY != value )
				{
					_reviewBaseData.SetDirty("APTRADEREVIEWKEY");
					causeChangeEvent = true;

					IsValid  = false;
					IsLoaded = false;
					causeParentNotify = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("APTRADEREVIEWKEY");
					_reviewBaseData.APTRADEREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("APTRADEREVIEWKEY");
					_reviewBaseData.APTRADEREVIEWKEY = value;
				}
				
				if( causeParentNotify )
				{
					NotifyParent();
				}
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewBaseData.APTRADEREVIEWKEY);
				}
			}
		}
		public virtual IReviewProblemCollection ReviewProblems
		{
			get
			{
				Welririx.Core.Business.IComponent oComponent;
				Welririx.Core.Result result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewProblemCollection", "ReviewProblems", out oComponent);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((IReviewProblemCollectionBase) (IReviewProblemCollection) oComponent).Review = _reviewBaseData.APTRADEREVIEWKEY;
				}
				return (IReviewProblemCollection)oComponent;
			}
		}
		
		
		/// <summary>
		/// RESULT
		/// </summary>
		public virtual IReviewResult ReviewResult
		{
			get
			{
				if( CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oComponent = null;
				
				if(_reviewBaseData.RESULT == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_reviewBaseData.RESULT = " ";
					_reviewBaseData.SetNotNull("RESULT");
				}
				
				result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewResult", "ReviewResult", ref oComponent, true);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((Welririx.Core.Business.IComponentCode) (IReviewResult) oComponent).Code = _reviewBaseData.RESULT;
				}
				else if( oComponent != null)
				{
					_reviewBaseData.RESULT = ((Welririx.Core.Business.IComponentCode) (IReviewResult) oComponent).Code;
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
				}
				return (IReviewResult)oComponent;
			}
			set
			{
				if( CanAutoLoad("RESULT") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				if( value == null && _reviewBaseData.RESULT != Welririx.Core.Business.NullDefault.StringDefault )
				{
					_reviewBaseData.SetDirty("RESULT");
					causeChangeEvent = true;
				}
				else if( value != null && _reviewBaseData.RESULT != ((Welririx.Core.Business.IComponentCode)value).Code )
				{
					_reviewBaseData.SetDirty("RESULT");
					causeChangeEvent = true;
				}
				

				if(value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewResult", "ReviewResult");
					_reviewBaseData.RESULT = " ";
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ReviewResult", "ReviewResult", value);
					_reviewBaseData.RESULT = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				_reviewBaseData.SetNotNull("RESULT");

				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
				}
			}
		}
		
		
		/// <summary>
		/// APTRADEREVIEWTYPEKEY
		/// </summary>
		public virtual IReviewType ReviewType
		{
			get
			{
				if( CanAutoLoad("APTRADEREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oComponent = null;
				
				if(_reviewBaseData.APTRADEREVIEWTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_reviewBaseData.APTRADEREVIEWTYPEKEY = 1;
					_reviewBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
				}
				
				result = GetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", ref oComponent, true);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((IReviewTypeBase) (IReviewType) oComponent).ReviewTypeKey = _reviewBaseData.APTRADEREVIEWTYPEKEY;
				}
				else if( oComponent != null)
				{
					_reviewBaseData.APTRADEREVIEWTYPEKEY = ((IReviewTypeBase) (IReviewType) oComponent).ReviewTypeKey;
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewBaseData.APTRADEREVIEWTYPEKEY);
				}
				return (IReviewType)oComponent;
			}
			set
			{
				if( CanAutoLoad("APTRADEREVIEWTYPEKEY") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				if( value == null && _reviewBaseData.APTRADEREVIEWTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault )
				{
					_reviewBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					causeChangeEvent = true;
				}
				else if( value != null && _reviewBaseData.APTRADEREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey )
				{
					_reviewBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					causeChangeEvent = true;
				}
				

				if(value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType");
					_reviewBaseData.APTRADEREVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ReviewType", "ReviewType", value);
					_reviewBaseData.APTRADEREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}
				_reviewBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");

				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewBaseData.APTRADEREVIEWTYPEKEY);
				}
			}
		}
		
		
		/// <summary>
		/// TYPENO
		/// </summary>
		public virtual int ReviewTypeNumber
		{
			get
			{
				if( CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}
				return _reviewBaseData.TYPENO;
			}
			set
			{
				if( CanAutoLoad("TYPENO") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.TYPENO != value )
				{
					_reviewBaseData.SetDirty("TYPENO");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("TYPENO");
					_reviewBaseData.TYPENO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("TYPENO");
					_reviewBaseData.TYPENO = value;
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO);
				}
			}
		}
		
		
		/// <summary>
		/// SCHEDBY
		/// </summary>
		public virtual Welririx.Resources.IEmployee ScheduledBy
		{
			get
			{
				if( CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oComponent = null;
				
				if(_reviewBaseData.SCHEDBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_reviewBaseData.SCHEDBY = " ";
					_reviewBaseData.SetNotNull("SCHEDBY");
				}
				
				result = GetChild("Welririx.Resources.Employee", "ScheduledBy", ref oComponent, true);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID = _reviewBaseData.SCHEDBY;
				}
				else if( oComponent != null)
				{
					_reviewBaseData.SCHEDBY = ((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID;
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
				}
				return (Welririx.Resources.IEmployee)oComponent;
			}
			set
			{
				if( CanAutoLoad("SCHEDBY") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				if( value == null && _reviewBaseData.SCHEDBY != Welririx.Core.Business.NullDefault.StringDefault )
				{
					_reviewBaseData.SetDirty("SCHEDBY");
					causeChangeEvent = true;
				}
				else if( value != null && _reviewBaseData.SCHEDBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID )
				{
					_reviewBaseData.SetDirty("SCHEDBY");
					causeChangeEvent = true;
				}
				

				if(value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ScheduledBy");
					_reviewBaseData.SCHEDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ScheduledBy", value);
					_reviewBaseData.SCHEDBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("SCHEDBY");

				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
				}
			}
		}


		/// <summary>
		/// SCHEDDTTM
		/// </summary>
		public virtual System.DateTime ScheduledDateTime
		{
			get
			{
				if( CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.SCHEDDTTM;
			}
			set
			{
				if( CanAutoLoad("SCHEDDTTM") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.SCHEDDTTM != value )
				{
					_reviewBaseData.SetDirty("SCHEDDTTM");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("SCHEDDTTM");
					_reviewBaseData.SCHEDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("SCHEDDTTM");
					_reviewBaseData.SCHEDDTTM = value;
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM);
				}
			}
		}


		/// <summary>
		/// STARTDTTM
		/// </summary>
		public virtual System.DateTime StartDateTime
		{
			get
			{
				if( CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
				return _reviewBaseData.STARTDTTM;
			}
			set
			{
				if( CanAutoLoad("STARTDTTM") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				
				if( _reviewBaseData.STARTDTTM != value )
				{
					_reviewBaseData.SetDirty("STARTDTTM");
					causeChangeEvent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_reviewBaseData.SetNull("STARTDTTM");
					_reviewBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("STARTDTTM");
					_reviewBaseData.STARTDTTM = value;
				}
				
				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM);
				}
			}
		}
		
		
		/// <summary>
		/// STARTBY
		/// </summary>
		public virtual Welririx.Resources.IEmployee StartedBy
		{
			get
			{
				if( CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oComponent = null;
				
				if(_reviewBaseData.STARTBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_reviewBaseData.STARTBY = " ";
					_reviewBaseData.SetNotNull("STARTBY");
				}
				
				result = GetChild("Welririx.Resources.Employee", "StartedBy", ref oComponent, true);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID = _reviewBaseData.STARTBY;
				}
				else if( oComponent != null)
				{
					_reviewBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oComponent).EmployeeID;
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
				}
				return (Welririx.Resources.IEmployee)oComponent;
			}
			set
			{
				if( CanAutoLoad("STARTBY") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				if( value == null && _reviewBaseData.STARTBY != Welririx.Core.Business.NullDefault.StringDefault )
				{
					_reviewBaseData.SetDirty("STARTBY");
					causeChangeEvent = true;
				}
				else if( value != null && _reviewBaseData.STARTBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID )
				{
					_reviewBaseData.SetDirty("STARTBY");
					causeChangeEvent = true;
				}
				

				if(value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "StartedBy");
					_reviewBaseData.STARTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "StartedBy", value);
					_reviewBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("STARTBY");

				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
				}
			}
		}
		
		
		/// <summary>
		/// APTRADEKEY
		/// </summary>
		public virtual ITradeLicense TradeLicense
		{
			get
			{
				if( CanAutoLoad("APTRADEKEY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent oComponent = null;
				
				if(_reviewBaseData.APTRADEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_reviewBaseData.APTRADEKEY = 1;
					_reviewBaseData.SetNotNull("APTRADEKEY");
				}
				
				result = GetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", ref oComponent, true);
				if(result[0].Code == (int)Welririx.Core.Data.LifeCycle.New)
				{
					((ITradeLicenseBase) (ITradeLicense) oComponent).TradeLicenseKey = _reviewBaseData.APTRADEKEY;
				}
				else if( oComponent != null)
				{
					_reviewBaseData.APTRADEKEY = ((ITradeLicenseBase) (ITradeLicense) oComponent).TradeLicenseKey;
					InternalOnPropertyChanged("APTRADEKEY", _reviewBaseData.APTRADEKEY);
				}
				return (ITradeLicense)oComponent;
			}
			set
			{
				if( CanAutoLoad("APTRADEKEY") )
				{
					LoadByKey();
				}

				bool causeChangeEvent = false;

				if( value == null && _reviewBaseData.APTRADEKEY != Welririx.Core.Business.NullDefault.IntDefault )
				{
					_reviewBaseData.SetDirty("APTRADEKEY");
					causeChangeEvent = true;
				}
				else if( value != null && _reviewBaseData.APTRADEKEY != ((ITradeLicenseBase)value).TradeLicenseKey )
				{
					_reviewBaseData.SetDirty("APTRADEKEY");
					causeChangeEvent = true;
				}
				

				if(value == null || ((ITradeLicenseBase)value).TradeLicenseKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense");
					_reviewBaseData.APTRADEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.TradeLicense", "TradeLicense", value);
					_reviewBaseData.APTRADEKEY = ((ITradeLicenseBase)value).TradeLicenseKey;
				}
				_reviewBaseData.SetNotNull("APTRADEKEY");

				if( causeChangeEvent )
				{
					InternalOnPropertyChanged("APTRADEKEY", _reviewBaseData.APTRADEKEY);
				}
			}
		}
		
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected )]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewBaseData;
			}
		}
		
		#endregion
		
		#region Protected Methods
		
		/// <summary>
		/// Check for nullable primary/unique keys and all required properties.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result       = Welririx.Core.Result.Success;
			Welririx.Core.Result nestedResult = Welririx.Core.Result.Success;

			result = base.CheckAllRequired();
			
			if( IsNull("APTRADEREVIEWKEY") && (ComponentStatus !=  Welririx.Core.Data.ComponentProcessStatus.Detached) )
			{
				result = result.Add( new Welririx.Core.Result(3885002L,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewKey", "Review") ));
			}

			if( this.ReviewType != null )
			{
				nestedResult = this.ReviewType.CheckRequiredIDs();
			}
			if(this.ReviewType.IsNullRec || IsNull("APTRADEREVIEWTYPEKEY") || !nestedResult.IsSuccess)
			{
				result = result.Add(nestedResult);
				result = result.Add( new Welririx.Core.Result(3885003L,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewType", "Review") ));
			}


			if( this.TradeLicense != null )
			{
				nestedResult = this.TradeLicense.CheckRequiredIDs();
			}
			if(this.TradeLicense.IsNullRec || IsNull("APTRADEKEY") || !nestedResult.IsSuccess)
			{
				result = result.Add(nestedResult);
				result = result.Add( new Welririx.Core.Result(3885000L,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "TradeLicense", "Review") ));
			}


			return result;
		}
		
		/// <summary>
		/// Checks object's children for non-fkeys existing in database.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result res = Welririx.Core.Result.Success;
			Welririx.Core.Result resSub = Welririx.Core.Result.Success;

			res = base.CheckChildrenInDatabase();

			if( AssignedTo != null)
			{
				resSub = AssignedTo.CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					res = res.Add( new Welririx.Core.Result(3885005L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignedTo") ) );
					res = res.Add(resSub);
				}
				else if( IsDirty("ASSIGNTO") && !AssignedTo.IsEffective && AssignedTo.IsLoaded )
				{
					res = res.Add( new Welririx.Core.Result( 2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignedTo") ));
				}
				else
				{
					// Force parent component to recompute.
					AssignedTo = AssignedTo;
				}
			}

			if( CompletedBy != null)
			{
				resSub = CompletedBy.CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					res = res.Add( new Welririx.Core.Result(3885006L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CompletedBy") ) );
					res = res.Add(resSub);
				}
				else if( IsDirty("COMPBY") && !CompletedBy.IsEffective && CompletedBy.IsLoaded )
				{
					res = res.Add( new Welririx.Core.Result( 2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CompletedBy") ));
				}
				else
				{
					// Force parent component to recompute.
					CompletedBy = CompletedBy;
				}
			}

			if( this.Department != null)
			{
				resSub = this.Department.CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					res = res.Add( new Welririx.Core.Result(3885007L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Department") ) );
					res = res.Add(resSub);
				}
				else if( IsDirty("DEPT") && !this.Department.IsEffective && this.Department.IsLoaded )
				{
					res = res.Add( new Welririx.Core.Result( 2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Department") ));
				}
				else
				{
					// Force parent component to recompute.
					this.Department = this.Department;
				}
			}

			if( IssuedBy != null)
			{
				resSub = IssuedBy.CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					res = res.Add( new Welririx.Core.Result(3885008L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "IssuedBy") ) );
					res = res.Add(resSub);
				}
				else if( IsDirty("ISSBY") && !IssuedBy.IsEffective && IssuedBy.IsLoaded )
				{
					res = res.Add( new Welririx.Core.Result( 2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "IssuedBy") ));
				}
				else
				{
					// Force parent component to recompute.
					IssuedBy = IssuedBy;
				}
			}

			if( ResultBy != null)
			{
				resSub = ResultBy.CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					res = res.Add( new Welririx.Core.Result(3885010L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ResultBy") ) );
					res = res.Add(resSub);
				}
				else if( IsDirty("RESULTBY") && !ResultBy.IsEffective && ResultBy.IsLoaded )
				{
					res = res.Add( new Welririx.Core.Result( 2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ResultBy") ));
				}
				else
				{
					// Force parent component to recompute.
					ResultBy = ResultBy;
				}
			}

			if( this.ReviewResult != null)
			{
				resSub = this.ReviewResult.CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					res = res.Add( new Welririx.Core.Result(3885009L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewResult") ) );
					res = res.Add(resSub);
				}
				else if( IsDirty("RESULT") && !this.ReviewResult.IsEffective && this.ReviewResult.IsLoaded )
				{
					res = res.Add( new Welririx.Core.Result( 2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewResult") ));
				}
				else
				{
					// Force parent component to recompute.
					this.ReviewResult = this.ReviewResult;
				}
			}

			if( this.ReviewType != null)
			{
				resSub = this.ReviewType.CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					res = res.Add( new Welririx.Core.Result(3885004L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType") ) );
					res = res.Add(resSub);
				}
				else if( IsDirty("APTRADEREVIEWTYPEKEY") && !this.ReviewType.IsEffective && this.ReviewType.IsLoaded )
				{
					res = res.Add( new Welririx.Core.Result( 2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewType") ));
				}
				else
				{
					// Force parent component to recompute.
					this.ReviewType = this.ReviewType;
				}
			}

			if( ScheduledBy != null)
			{
				resSub = ScheduledBy.CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					res = res.Add( new Welririx.Core.Result(161271372945744L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ScheduledBy") ) );
					res = res.Add(resSub);
				}
				else if( IsDirty("SCHEDBY") && !ScheduledBy.IsEffective && ScheduledBy.IsLoaded )
				{
					res = res.Add( new Welririx.Core.Result( 2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ScheduledBy") ));
				}
				else
				{
					// Force parent component to recompute.
					ScheduledBy = ScheduledBy;
				}
			}

			if( StartedBy != null)
			{
				resSub = StartedBy.CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					res = res.Add( new Welririx.Core.Result(3885011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "StartedBy") ) );
					res = res.Add(resSub);
				}
				else if( IsDirty("STARTBY") && !StartedBy.IsEffective && StartedBy.IsLoaded )
				{
					res = res.Add( new Welririx.Core.Result( 2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "StartedBy") ));
				}
				else
				{
					// Force parent component to recompute.
					StartedBy = StartedBy;
				}
			}

			if( this.TradeLicense != null)
			{
				resSub = this.TradeLicense.CheckInDatabase();
				if(!resSub.IsSuccess)
				{
					res = res.Add( new Welririx.Core.Result(3885001L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "TradeLicense") ) );
					res = res.Add(resSub);
				}
				else if( IsDirty("APTRADEKEY") && !this.TradeLicense.IsEffective && this.TradeLicense.IsLoaded )
				{
					res = res.Add( new Welririx.Core.Result( 2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "TradeLicense") ));
				}
				else
				{
					// Force parent component to recompute.
					this.TradeLicense = this.TradeLicense;
				}
			}

			return res;
		}
		
		#endregion
		
		#region Public Methods



		/// <summary>
		/// Get the value of the given property
		/// </summary>
		public override object GetDataValue (string name)
		{
			object result = null;
			
			switch(name.ToUpper())
			{
				case "ACTLTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.ACTLTM;
					break;
				}
				case "ADDBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.ADDDTTM;
					break;
				}
				case "APTRADEKEY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.APTRADEKEY;
					break;
				}
				case "APTRADEREVIEWKEY":
				{
					result = _reviewBaseData.APTRADEREVIEWKEY;
					break;
				}
				case "APTRADEREVIEWTYPEKEY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.APTRADEREVIEWTYPEKEY;
					break;
				}
				case "ASSIGNED":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.ASSIGNED;
					break;
				}
				case "ASSIGNTO":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.ASSIGNTO;
					break;
				}
				case "CMPTRGEN":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.CMPTRGEN;
					break;
				}
				case "COMMENTS":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.COMMENTS;
					break;
				}
				case "COMMENTS_SEARCH":
				{
					result = _reviewBaseData.COMMENTS_SEARCH;
					break;
				}
				case "COMP":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.COMP;
					break;
				}
				case "COMPBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.COMPBY;
					break;
				}
				case "COMPDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.COMPDTTM;
					break;
				}
				case "DEPT":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.DEPT;
					break;
				}
				case "ISSBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.ISSBY;
					break;
				}
				case "ISSDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.ISSDTTM;
					break;
				}
				case "MODBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.MODDTTM;
					break;
				}
				case "RELEVANTREVIEW":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.RELEVANTREVIEW;
					break;
				}
				case "RESULT":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.RESULT;
					break;
				}
				case "RESULTBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.RESULTBY;
					break;
				}
				case "RESULTDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.RESULTDTTM;
					break;
				}
				case "RESULTGEN":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.RESULTGEN;
					break;
				}
				case "SCHEDBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.SCHEDBY;
					break;
				}
				case "SCHEDDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.SCHEDDTTM;
					break;
				}
				case "STARTBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.STARTBY;
					break;
				}
				case "STARTDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.STARTDTTM;
					break;
				}
				case "STARTED":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.STARTED;
					break;
				}
				case "SUSPDT":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.SUSPDT;
					break;
				}
				case "TYPENO":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _reviewBaseData.TYPENO;
					break;
				}
				default:
				{
					result = base.GetDataValue( name );
					break;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns a <see cref="Welririx.Core.Data.RelationPool"/> containing the foreign key constraints
		/// </summary>
		public static Welririx.Core.Result GetFKRelationships(ref  Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if ( ! oFKRelationships.ContainsKey("FK_TRADEREVIEW_ASSIGNTO1") )
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_TRADEREVIEW_ASSIGNTO";
				oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				oFKRelationship.FromKey = "ASSIGNTO";
				oFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFKRelationship.ToKey = "EMPID";
				oFKRelationship.CommonID = "AssignedTradeLicenseReviews";
				oFKRelationships.Add( "FK_TRADEREVIEW_ASSIGNTO1" , oFKRelationship);
			}
			if ( ! oFKRelationships.ContainsKey("FK_TRADEREVIEW_COMPBY1") )
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_TRADEREVIEW_COMPBY";
				oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				oFKRelationship.FromKey = "COMPBY";
				oFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFKRelationship.ToKey = "EMPID";
				oFKRelationship.CommonID = "CompletedTradeLicenseReviews";
				oFKRelationships.Add( "FK_TRADEREVIEW_COMPBY1" , oFKRelationship);
			}
			if ( ! oFKRelationships.ContainsKey("FK_TRADEREVIEW_DEPT1") )
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_TRADEREVIEW_DEPT";
				oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				oFKRelationship.FromKey = "DEPT";
				oFKRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEDEPTCODE";
				oFKRelationship.ToKey = "CODE";
				oFKRelationship.CommonID = "TradeLicenseReviews";
				oFKRelationships.Add( "FK_TRADEREVIEW_DEPT1" , oFKRelationship);
			}
			if ( ! oFKRelationships.ContainsKey("FK_TRADEREVIEW_ISSBY1") )
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_TRADEREVIEW_ISSBY";
				oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				oFKRelationship.FromKey = "ISSBY";
				oFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFKRelationship.ToKey = "EMPID";
				oFKRelationship.CommonID = "IssuedTradeLicenseReviews";
				oFKRelationships.Add( "FK_TRADEREVIEW_ISSBY1" , oFKRelationship);
			}
			if ( ! oFKRelationships.ContainsKey("FK_TRADEREVIEW_RESULTBY1") )
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_TRADEREVIEW_RESULTBY";
				oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				oFKRelationship.FromKey = "RESULTBY";
				oFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFKRelationship.ToKey = "EMPID";
				oFKRelationship.CommonID = "TradeLicenseReviewResults";
				oFKRelationships.Add( "FK_TRADEREVIEW_RESULTBY1" , oFKRelationship);
			}
			if ( ! oFKRelationships.ContainsKey("FK_TRADEREVIEW_RESULT1") )
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_TRADEREVIEW_RESULT";
				oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				oFKRelationship.FromKey = "RESULT";
				oFKRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWRESULT";
				oFKRelationship.ToKey = "CODE";
				oFKRelationship.CommonID = "Reviews";
				oFKRelationships.Add( "FK_TRADEREVIEW_RESULT1" , oFKRelationship);
			}
			if ( ! oFKRelationships.ContainsKey("FK_TRADEREVIEW_TRADEREVIEWTYPE1") )
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_TRADEREVIEW_TRADEREVIEWTYPE";
				oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				oFKRelationship.FromKey = "APTRADEREVIEWTYPEKEY";
				oFKRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
				oFKRelationship.ToKey = "APTRADEREVIEWTYPEKEY";
				oFKRelationship.CommonID = "Reviews";
				oFKRelationships.Add( "FK_TRADEREVIEW_TRADEREVIEWTYPE1" , oFKRelationship);
			}
			if ( ! oFKRelationships.ContainsKey("FK_TRADEREVIEW_SCHEDBY1") )
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_TRADEREVIEW_SCHEDBY";
				oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				oFKRelationship.FromKey = "SCHEDBY";
				oFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFKRelationship.ToKey = "EMPID";
				oFKRelationship.CommonID = "Review";
				oFKRelationships.Add( "FK_TRADEREVIEW_SCHEDBY1" , oFKRelationship);
			}
			if ( ! oFKRelationships.ContainsKey("FK_TRADEREVIEW_STARTBY1") )
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_TRADEREVIEW_STARTBY";
				oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				oFKRelationship.FromKey = "STARTBY";
				oFKRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFKRelationship.ToKey = "EMPID";
				oFKRelationship.CommonID = "StartedTradeLicenseReviews";
				oFKRelationships.Add( "FK_TRADEREVIEW_STARTBY1" , oFKRelationship);
			}
			if ( ! oFKRelationships.ContainsKey("FK_TRADEREVIEW_APTRADEKEY1") )
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_TRADEREVIEW_APTRADEKEY";
				oFKRelationship.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				oFKRelationship.FromKey = "APTRADEKEY";
				oFKRelationship.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICENSE";
				oFKRelationship.ToKey = "APTRADEKEY";
				oFKRelationship.CommonID = "Reviews";
				oFKRelationships.Add( "FK_TRADEREVIEW_APTRADEKEY1" , oFKRelationship);
			}
			return oResult;
		}
		
		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		/// <summary>
		/// Returns a <see cref="Welririx.Core.Data.SchemaTable"/> containing the metadata of the database table
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
	
			if (m_SchemaTable == null) 
			{
				lock (m_SchemaTableSync) 
				{
					if (m_SchemaTable == null) 
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "TRADEREVIEW";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "Review";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.Review";
						oTable.TableType = Welririx.Core.Data.TableType.LogTable;
						Welririx.Core.Data.SchemaColumn oColumn = null;
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ACTLTM";
						oColumn.CommonID = "ActualTime";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "ACTLTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDBY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ASSIGNTO";
						oColumn.CommonID = "AssignedTo";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add( "ASSIGNTO", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "COMMENTS", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "COMMENTS_SEARCH", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMPBY";
						oColumn.CommonID = "CompletedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add( "COMPBY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMPDTTM";
						oColumn.CommonID = "CompletedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "COMPDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "DEPT";
						oColumn.CommonID = "Department";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADEDEPTCODE";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.Department";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add( "DEPT", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "SUSPDT";
						oColumn.CommonID = "DueDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "SUSPDT", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ASSIGNED";
						oColumn.CommonID = "IsAssigned";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add( "ASSIGNED", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMP";
						oColumn.CommonID = "IsComplete";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add( "COMP", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "CMPTRGEN";
						oColumn.CommonID = "IsComputerGenerated";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "Y";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add( "CMPTRGEN", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "RESULTGEN";
						oColumn.CommonID = "IsGeneratedBasedOnResult";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add( "RESULTGEN", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "RELEVANTREVIEW";
						oColumn.CommonID = "IsRelevantReview";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add( "RELEVANTREVIEW", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "STARTED";
						oColumn.CommonID = "IsReviewStarted";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add( "STARTED", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ISSBY";
						oColumn.CommonID = "IssuedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add( "ISSBY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ISSDTTM";
						oColumn.CommonID = "IssuedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "ISSDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "MODBY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "MODDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "RESULTBY";
						oColumn.CommonID = "ResultBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add( "RESULTBY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "RESULTDTTM";
						oColumn.CommonID = "ResultDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "RESULTDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "APTRADEREVIEWKEY";
						oColumn.CommonID = "ReviewKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_TRADEREVIEW";
						oTable.PrimaryKeyColl.Add("APTRADEREVIEWKEY");
						oTable.Columns.Add( "APTRADEREVIEWKEY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "RESULT";
						oColumn.CommonID = "ReviewResult";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADEREVIEWRESULT";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.ReviewResult";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add( "RESULT", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "APTRADEREVIEWTYPEKEY";
						oColumn.CommonID = "ReviewType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADEREVIEWTYPE";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.ReviewType";
						oColumn.FKeyColName = "APTRADEREVIEWTYPEKEY";
						oTable.Columns.Add( "APTRADEREVIEWTYPEKEY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "TYPENO";
						oColumn.CommonID = "ReviewTypeNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "TYPENO", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "SCHEDBY";
						oColumn.CommonID = "ScheduledBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add( "SCHEDBY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "SCHEDDTTM";
						oColumn.CommonID = "ScheduledDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "SCHEDDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "STARTDTTM";
						oColumn.CommonID = "StartDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "STARTDTTM", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "STARTBY";
						oColumn.CommonID = "StartedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add( "STARTBY", oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "APTRADEKEY";
						oColumn.CommonID = "TradeLicense";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "SELTAVO.TradeLicense.TRADELICENSE";
						oColumn.FKeyAsCommonID = "SELTAVO.TradeLicense.TradeLicense";
						oColumn.FKeyColName = "APTRADEKEY";
						oTable.Columns.Add( "APTRADEKEY", oColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		
		/// <summary>
		/// Checks if a Collection property has a late binding vector.
		/// and returns it's tablename.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("Log") == 0)
			{
				return "SELTAVO.TradeLicense.Log";
			}
			if(sFKCommonID.CompareTo("ReviewAttachments") == 0)
			{
				return "SELTAVO.TradeLicense.ReviewAttachment";
			}
			if(sFKCommonID.CompareTo("ReviewDetails") == 0)
			{
				return "SELTAVO.TradeLicense.ReviewDetail";
			}
			if(sFKCommonID.CompareTo("ReviewProblems") == 0)
			{
				return "SELTAVO.TradeLicense.ReviewProblem";
			}
			return null;
		}
		
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);
			if( result.IsSuccess )
			{
                result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		/// <summary>
		/// Set the value of the given property
		/// </summary>
		public override Welririx.Core.Result SetDataValue (string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			switch(name.ToUpper())
			{
				case "ACTLTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is double)
					{
						if((double) value != _reviewBaseData.ACTLTM)
						{
							_reviewBaseData.SetDirty("ACTLTM");
							_reviewBaseData.ACTLTM = (double)value;
							InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("ACTLTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ACTLTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				}
				case "ADDBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.ADDBY)
						{
							_reviewBaseData.SetDirty("ADDBY");
							_reviewBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewBaseData.ADDBY);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is System.DateTime)
					{
						if((System.DateTime) value != _reviewBaseData.ADDDTTM)
						{
							_reviewBaseData.SetDirty("ADDDTTM");
							_reviewBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewBaseData.ADDDTTM);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "APTRADEKEY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is int)
					{
						if((int) value != _reviewBaseData.APTRADEKEY)
						{
							_reviewBaseData.SetDirty("APTRADEKEY");
							_reviewBaseData.APTRADEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEKEY", _reviewBaseData.APTRADEKEY);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("APTRADEKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APTRADEKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APTRADEREVIEWKEY":
				{
					if(value is int)
					{
						if((int) value != _reviewBaseData.APTRADEREVIEWKEY)
						{
							_reviewBaseData.SetDirty("APTRADEREVIEWKEY");
							IsValid  = false;
							IsLoaded = false;
							_reviewBaseData.APTRADEREVIEWKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewBaseData.APTRADEREVIEWKEY);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("APTRADEREVIEWKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APTRADEREVIEWKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APTRADEREVIEWTYPEKEY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is int)
					{
						if((int) value != _reviewBaseData.APTRADEREVIEWTYPEKEY)
						{
							_reviewBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
							_reviewBaseData.APTRADEREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewBaseData.APTRADEREVIEWTYPEKEY);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("APTRADEREVIEWTYPEKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "ASSIGNED":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.ASSIGNED)
						{
							_reviewBaseData.SetDirty("ASSIGNED");
							_reviewBaseData.ASSIGNED = (string)value;
							InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("ASSIGNED");
						}
						else
						{
							_reviewBaseData.SetNotNull("ASSIGNED");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ASSIGNTO":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.ASSIGNTO)
						{
							_reviewBaseData.SetDirty("ASSIGNTO");
							_reviewBaseData.ASSIGNTO = (string)value;
							InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("ASSIGNTO");
						}
						else
						{
							_reviewBaseData.SetNotNull("ASSIGNTO");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "CMPTRGEN":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.CMPTRGEN)
						{
							_reviewBaseData.SetDirty("CMPTRGEN");
							_reviewBaseData.CMPTRGEN = (string)value;
							InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("CMPTRGEN");
						}
						else
						{
							_reviewBaseData.SetNotNull("CMPTRGEN");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "COMMENTS":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.COMMENTS)
						{
							_reviewBaseData.SetDirty("COMMENTS");
							_reviewBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "COMMENTS_SEARCH":
				{
					if(value is string)
					{
						if((string) value != _reviewBaseData.COMMENTS_SEARCH)
						{
							_reviewBaseData.SetDirty("COMMENTS_SEARCH");
							_reviewBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "COMP":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.COMP)
						{
							_reviewBaseData.SetDirty("COMP");
							_reviewBaseData.COMP = (string)value;
							InternalOnPropertyChanged("COMP", _reviewBaseData.COMP);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("COMP");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMP");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "COMPBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.COMPBY)
						{
							_reviewBaseData.SetDirty("COMPBY");
							_reviewBaseData.COMPBY = (string)value;
							InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("COMPBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMPBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "COMPDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is System.DateTime)
					{
						if((System.DateTime) value != _reviewBaseData.COMPDTTM)
						{
							_reviewBaseData.SetDirty("COMPDTTM");
							_reviewBaseData.COMPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("COMPDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMPDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "DEPT":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.DEPT)
						{
							_reviewBaseData.SetDirty("DEPT");
							_reviewBaseData.DEPT = (string)value;
							InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("DEPT");
						}
						else
						{
							_reviewBaseData.SetNotNull("DEPT");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ISSBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.ISSBY)
						{
							_reviewBaseData.SetDirty("ISSBY");
							_reviewBaseData.ISSBY = (string)value;
							InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("ISSBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("ISSBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ISSDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is System.DateTime)
					{
						if((System.DateTime) value != _reviewBaseData.ISSDTTM)
						{
							_reviewBaseData.SetDirty("ISSDTTM");
							_reviewBaseData.ISSDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("ISSDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ISSDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.MODBY)
						{
							_reviewBaseData.SetDirty("MODBY");
							_reviewBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewBaseData.MODBY);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is System.DateTime)
					{
						if((System.DateTime) value != _reviewBaseData.MODDTTM)
						{
							_reviewBaseData.SetDirty("MODDTTM");
							_reviewBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewBaseData.MODDTTM);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "RELEVANTREVIEW":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.RELEVANTREVIEW)
						{
							_reviewBaseData.SetDirty("RELEVANTREVIEW");
							_reviewBaseData.RELEVANTREVIEW = (string)value;
							InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("RELEVANTREVIEW");
						}
						else
						{
							_reviewBaseData.SetNotNull("RELEVANTREVIEW");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "RESULT":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.RESULT)
						{
							_reviewBaseData.SetDirty("RESULT");
							_reviewBaseData.RESULT = (string)value;
							InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("RESULT");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULT");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "RESULTBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.RESULTBY)
						{
							_reviewBaseData.SetDirty("RESULTBY");
							_reviewBaseData.RESULTBY = (string)value;
							InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("RESULTBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "RESULTDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is System.DateTime)
					{
						if((System.DateTime) value != _reviewBaseData.RESULTDTTM)
						{
							_reviewBaseData.SetDirty("RESULTDTTM");
							_reviewBaseData.RESULTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("RESULTDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "RESULTGEN":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.RESULTGEN)
						{
							_reviewBaseData.SetDirty("RESULTGEN");
							_reviewBaseData.RESULTGEN = (string)value;
							InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("RESULTGEN");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTGEN");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "SCHEDBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.SCHEDBY)
						{
							_reviewBaseData.SetDirty("SCHEDBY");
							_reviewBaseData.SCHEDBY = (string)value;
							InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("SCHEDBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("SCHEDBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "SCHEDDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is System.DateTime)
					{
						if((System.DateTime) value != _reviewBaseData.SCHEDDTTM)
						{
							_reviewBaseData.SetDirty("SCHEDDTTM");
							_reviewBaseData.SCHEDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("SCHEDDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("SCHEDDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "STARTBY":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.STARTBY)
						{
							_reviewBaseData.SetDirty("STARTBY");
							_reviewBaseData.STARTBY = (string)value;
							InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("STARTBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "STARTDTTM":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is System.DateTime)
					{
						if((System.DateTime) value != _reviewBaseData.STARTDTTM)
						{
							_reviewBaseData.SetDirty("STARTDTTM");
							_reviewBaseData.STARTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("STARTDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "STARTED":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is string)
					{
						if((string) value != _reviewBaseData.STARTED)
						{
							_reviewBaseData.SetDirty("STARTED");
							_reviewBaseData.STARTED = (string)value;
							InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("STARTED");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTED");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "SUSPDT":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is System.DateTime)
					{
						if((System.DateTime) value != _reviewBaseData.SUSPDT)
						{
							_reviewBaseData.SetDirty("SUSPDT");
							_reviewBaseData.SUSPDT = (System.DateTime)value;
							InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("SUSPDT");
						}
						else
						{
							_reviewBaseData.SetNotNull("SUSPDT");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "TYPENO":
				{
					if( CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if(value is int)
					{
						if((int) value != _reviewBaseData.TYPENO)
						{
							_reviewBaseData.SetDirty("TYPENO");
							_reviewBaseData.TYPENO = (int)value;
							InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO);
						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_reviewBaseData.SetNull("TYPENO");
						}
						else
						{
							_reviewBaseData.SetNotNull("TYPENO");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default: 
				{
					result = base.SetDataValue (name, value );
					break;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Set the object properties to their default values from the database schema.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewBaseData.ACTLTM = Welririx.Core.Business.NullDefault.DoubleDefault;
			_reviewBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.APTRADEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewBaseData.APTRADEREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewBaseData.APTRADEREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewBaseData.ASSIGNED = "N";
			_reviewBaseData.ASSIGNTO = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.CMPTRGEN = "Y";
			_reviewBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.COMP = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.COMPBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.COMPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.DEPT = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.ISSBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.ISSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.RELEVANTREVIEW = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.RESULT = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.RESULTBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.RESULTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.RESULTGEN = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.SCHEDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.SCHEDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.STARTBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.STARTED = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.SUSPDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.TYPENO = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		
		#endregion
		
		#region Protected members

		private Welririx.SELTAVO.TradeLicense.ReviewBase.ReviewBaseData _reviewBaseData = new Welririx.SELTAVO.TradeLicense.ReviewBase.ReviewBaseData();
		
		/// <summary>
		/// Holds a set of the data properties used for Review
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator - Civic Suite Rev 8.4.0.0","8.4.0.0")]
		public class ReviewBaseData : Welririx.Core.Business.ComponentData<Welririx.SELTAVO.TradeLicense.ReviewBase.ReviewBaseData>
		{
			
			#region Constructor
			
			public ReviewBaseData() : base (31)
			{
			}
			
			#endregion
			
			#region Protected Methods
			
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				
				switch ( name.ToUpper() )
				{
					case "ACTLTM":
					{
						result = 0;
						break;
					}
					case "ADDBY":
					{
						result = 1;
						break;
					}
					case "ADDDTTM":
					{
						result = 2;
						break;
					}
					case "APTRADEKEY":
					{
						result = 3;
						break;
					}
					case "APTRADEREVIEWKEY":
					{
						result = 4;
						break;
					}
					case "APTRADEREVIEWTYPEKEY":
					{
						result = 5;
						break;
					}
					case "ASSIGNED":
					{
						result = 6;
						break;
					}
					case "ASSIGNTO":
					{
						result = 7;
						break;
					}
					case "CMPTRGEN":
					{
						result = 8;
						break;
					}
					case "COMMENTS":
					{
						result = 9;
						break;
					}
					case "COMMENTS_SEARCH":
					{
						result = 10;
						break;
					}
					case "COMP":
					{
						result = 11;
						break;
					}
					case "COMPBY":
					{
						result = 12;
						break;
					}
					case "COMPDTTM":
					{
						result = 13;
						break;
					}
					case "DEPT":
					{
						result = 14;
						break;
					}
					case "ISSBY":
					{
						result = 15;
						break;
					}
					case "ISSDTTM":
					{
						result = 16;
						break;
					}
					case "MODBY":
					{
						result = 17;
						break;
					}
					case "MODDTTM":
					{
						result = 18;
						break;
					}
					case "RELEVANTREVIEW":
					{
						result = 19;
						break;
					}
					case "RESULT":
					{
						result = 20;
						break;
					}
					case "RESULTBY":
					{
						result = 21;
						break;
					}
					case "RESULTDTTM":
					{
						result = 22;
						break;
					}
					case "RESULTGEN":
					{
						result = 23;
						break;
					}
					case "SCHEDBY":
					{
						result = 24;
						break;
					}
					case "SCHEDDTTM":
					{
						result = 25;
						break;
					}
					case "STARTBY":
					{
						result = 26;
						break;
					}
					case "STARTDTTM":
					{
						result = 27;
						break;
					}
					case "STARTED":
					{
						result = 28;
						break;
					}
					case "SUSPDT":
					{
						result = 29;
						break;
					}
					case "TYPENO":
					{
						result = 30;
						break;
					}
				}
				return result;
			}
			
			protected override void Copy ( Welririx.SELTAVO.TradeLicense.ReviewBase.ReviewBaseData from , Welririx.SELTAVO.TradeLicense.ReviewBase.ReviewBaseData to )
			{
				to.ACTLTM = from.ACTLTM;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEKEY = from.APTRADEKEY;
				to.APTRADEREVIEWKEY = from.APTRADEREVIEWKEY;
				to.APTRADEREVIEWTYPEKEY = from.APTRADEREVIEWTYPEKEY;
				to.ASSIGNED = from.ASSIGNED;
				to.ASSIGNTO = from.ASSIGNTO;
				to.CMPTRGEN = from.CMPTRGEN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMP = from.COMP;
				to.COMPBY = from.COMPBY;
				to.COMPDTTM = from.COMPDTTM;
				to.DEPT = from.DEPT;
				to.ISSBY = from.ISSBY;
				to.ISSDTTM = from.ISSDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RELEVANTREVIEW = from.RELEVANTREVIEW;
				to.RESULT = from.RESULT;
				to.RESULTBY = from.RESULTBY;
				to.RESULTDTTM = from.RESULTDTTM;
				to.RESULTGEN = from.RESULTGEN;
				to.SCHEDBY = from.SCHEDBY;
				to.SCHEDDTTM = from.SCHEDDTTM;
				to.STARTBY = from.STARTBY;
				to.STARTDTTM = from.STARTDTTM;
				to.STARTED = from.STARTED;
				to.SUSPDT = from.SUSPDT;
				to.TYPENO = from.TYPENO;
			}
			
			#endregion
			
			#region Public Fields

			public double ACTLTM;

			public string ADDBY;

			public System.DateTime ADDDTTM;

			public int APTRADEKEY;

			public int APTRADEREVIEWKEY;

			public int APTRADEREVIEWTYPEKEY;

			public string ASSIGNED;

			public string ASSIGNTO;

			public string CMPTRGEN;

			public string COMMENTS;

			public string COMMENTS_SEARCH;

			public string COMP;

			public string COMPBY;

			public System.DateTime COMPDTTM;

			public string DEPT;

			public string ISSBY;

			public System.DateTime ISSDTTM;

			public string MODBY;

			public System.DateTime MODDTTM;

			public string RELEVANTREVIEW;

			public string RESULT;

			public string RESULTBY;

			public System.DateTime RESULTDTTM;

			public string RESULTGEN;

			public string SCHEDBY;

			public System.DateTime SCHEDDTTM;

			public string STARTBY;

			public System.DateTime STARTDTTM;

			public string STARTED;

			public System.DateTime SUSPDT;

			public int TYPENO;
			#endregion
		}
		#endregion
	}
	#endregion
}
#pragma warning restore 1591
