using System;
using System.ComponentModel ;
using System.CodeDom.Compiler;
using System.Xml.Serialization ;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Utils;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// This class is the base class for the ReviewCollection class.
	/// </summary>
	[GeneratedCode("Northwind Codegen Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewCollectionBase : ComponentCollection , IReviewCollectionBase
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ReviewCollectionBase()
		{
			m_sTableName = "TRADEREVIEW";
            KeyColumns.Add (new DBRef (m_sTableName,"APTRADEREVIEWKEY"));
            ParentLinkages.Add (new DBParentLinkage ("APTRADEKEY","APTRADEKEY","TRADELICENSE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public ReviewCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEREVIEW";
			KeyColumns.Add (new DBRef (m_sTableName,"APTRADEREVIEWKEY"));
			ParentLinkages.Add (new DBParentLinkage ("APTRADEKEY","APTRADEKEY","TRADELICENSE"));

			SetDefaultValues();
		}

		/// <summary>
		/// This method overrides Component.ChildMoniker().
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.Review";
			}
		}

		/// <summary>
		/// This property returns the field value for the ASSIGNTO column.
		/// </summary>
		public virtual string AssignedTo
		{
			get 
			{
				if (CanAutoLoad("ASSIGNTO")) LoadByKey();
				return _reviewBaseData.ASSIGNTO;
			}
			set 
			{
				if (CanAutoLoad("ASSIGNTO")) LoadByKey();
				bool changed = false;
                if (_reviewBaseData.ASSIGNTO != value) 
				{
					_reviewBaseData.SetDirty("ASSIGNTO");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("ASSIGNTO");
                    _reviewBaseData.ASSIGNTO = NullDefault.StringDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("ASSIGNTO");
					_reviewBaseData.ASSIGNTO = value;
				}

				if (changed) InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
			}
		}

		/// <summary>
		/// This property returns the field value for the COMPBY column.
		/// </summary>
		public virtual string CompletedBy
		{
			get 
			{
				if (CanAutoLoad("COMPBY")) LoadByKey();
				return _reviewBaseData.COMPBY;
			}
			set 
			{
				if (CanAutoLoad("COMPBY")) LoadByKey();
				bool changed = false;
                if (_reviewBaseData.COMPBY != value) 
				{
					_reviewBaseData.SetDirty("COMPBY");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("COMPBY");
                    _reviewBaseData.COMPBY = NullDefault.StringDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("COMPBY");
					_reviewBaseData.COMPBY = value;
				}

				if (changed) InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
			}
		}

		/// <summary>
		/// This property returns the field value for the DEPT column.
		/// </summary>
		public virtual string Department
		{
			get 
			{
				if (CanAutoLoad("DEPT")) LoadByKey();
				return _reviewBaseData.DEPT;
			}
			set 
			{
				if (CanAutoLoad("DEPT")) LoadByKey();
				bool changed = false;
                if (_reviewBaseData.DEPT != value) 
				{
					_reviewBaseData.SetDirty("DEPT");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("DEPT");
                    _reviewBaseData.DEPT = NullDefault.StringDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("DEPT");
					_reviewBaseData.DEPT = value;
				}

				if (changed) InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
			}
		}

		/// <summary>
		/// This property returns the field value for the ISSBY column.
		/// </summary>
		public virtual string IssuedBy
		{
			get 
			{
				if (CanAutoLoad("ISSBY")) LoadByKey();
				return _reviewBaseData.ISSBY;
			}
			set 
			{
				if (CanAutoLoad("ISSBY")) LoadByKey();
				bool changed = false;
                if (_reviewBaseData.ISSBY != value) 
				{
					_reviewBaseData.SetDirty("ISSBY");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("ISSBY");
                    _reviewBaseData.ISSBY = NullDefault.StringDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("ISSBY");
					_reviewBaseData.ISSBY = value;
				}

				if (changed) InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
			}
		}

		/// <summary>
		/// This property returns the field value for the RESULTBY column.
		/// </summary>
		public virtual string ResultBy
		{
			get 
			{
				if (CanAutoLoad("RESULTBY")) LoadByKey();
				return _reviewBaseData.RESULTBY;
			}
			set 
			{
				if (CanAutoLoad("RESULTBY")) LoadByKey();
				bool changed = false;
                if (_reviewBaseData.RESULTBY != value) 
				{
					_reviewBaseData.SetDirty("RESULTBY");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("RESULTBY");
                    _reviewBaseData.RESULTBY = NullDefault.StringDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("RESULTBY");
					_reviewBaseData.RESULTBY = value;
				}

				if (changed) InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
			}
		}

		/// <summary>
		/// This property returns the field value for the APTRADEREVIEWKEY column.
		/// </summary>
		public virtual int ReviewKey
		{
			get 
			{
				return _reviewBaseData.APTRADEREVIEWKEY;
			}
			set 
			{
				bool changedStructure = false;
				bool changed = false;
                if (_reviewBaseData.APTRADEREVIEWKEY != value) 
				{
					_reviewBaseData.SetDirty("APTRADEREVIEWKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					changedStructure = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("APTRADEREVIEWKEY");
                    _reviewBaseData.APTRADEREVIEWKEY = NullDefault.IntDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("APTRADEREVIEWKEY");
					_reviewBaseData.APTRADEREVIEWKEY = value;
				}
				if (changedStructure) NotifyParent();

				if (changed) InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewBaseData.APTRADEREVIEWKEY);
			}
		}

		/// <summary>
		/// This property returns the field value for the RESULT column.
		/// </summary>
		public virtual string ReviewResult
		{
			get 
			{
				if (CanAutoLoad("RESULT")) LoadByKey();
				return _reviewBaseData.RESULT;
			}
			set 
			{
				if (CanAutoLoad("RESULT")) LoadByKey();
				bool changed = false;
                if (_reviewBaseData.RESULT != value) 
				{
					_reviewBaseData.SetDirty("RESULT");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("RESULT");
                    _reviewBaseData.RESULT = NullDefault.StringDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("RESULT");
					_reviewBaseData.RESULT = value;
				}

				if (changed) InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
			}
		}

		/// <summary>
		/// This property returns the field value for the APTRADEREVIEWTYPEKEY column.
		/// </summary>
		public virtual int ReviewType
		{
			get 
			{
				if (CanAutoLoad("APTRADEREVIEWTYPEKEY")) LoadByKey();
				return _reviewBaseData.APTRADEREVIEWTYPEKEY;
			}
			set 
			{
				if (CanAutoLoad("APTRADEREVIEWTYPEKEY")) LoadByKey();
				bool changed = false;
                if (_reviewBaseData.APTRADEREVIEWTYPEKEY != value) 
				{
					_reviewBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("APTRADEREVIEWTYPEKEY");
                    _reviewBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
					_reviewBaseData.APTRADEREVIEWTYPEKEY = value;
				}

				if (changed) InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewBaseData.APTRADEREVIEWTYPEKEY);
			}
		}

		/// <summary>
		/// This property returns the field value for the SCHEDBY column.
		/// </summary>
		public virtual string ScheduledBy
		{
			get 
			{
				if (CanAutoLoad("SCHEDBY")) LoadByKey();
				return _reviewBaseData.SCHEDBY;
			}
			set 
			{
				if (CanAutoLoad("SCHEDBY")) LoadByKey();
				bool changed = false;
                if (_reviewBaseData.SCHEDBY != value) 
				{
					_reviewBaseData.SetDirty("SCHEDBY");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("SCHEDBY");
                    _reviewBaseData.SCHEDBY = NullDefault.StringDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("SCHEDBY");
					_reviewBaseData.SCHEDBY = value;
				}

				if (changed) InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
			}
		}

		/// <summary>
		/// This property returns the field value for the STARTBY column.
		/// </summary>
		public virtual string StartedBy
		{
			get 
			{
				if (CanAutoLoad("STARTBY")) LoadByKey();
				return _reviewBaseData.STARTBY;
			}
			set 
			{
				if (CanAutoLoad("STARTBY")) LoadByKey();
				bool changed = false;
                if (_reviewBaseData.STARTBY != value) 
				{
					_reviewBaseData.SetDirty("STARTBY");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("STARTBY");
                    _reviewBaseData.STARTBY = NullDefault.StringDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("STARTBY");
					_reviewBaseData.STARTBY = value;
				}

				if (changed) InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
			}
		}

		/// <summary>
		/// This property returns the field value for the APTRADEKEY column.
		/// </summary>
		public virtual int TradeLicense
		{
			get 
			{
				if (CanAutoLoad("APTRADEKEY")) LoadByKey();
				return _reviewBaseData.APTRADEKEY;
			}
			set 
			{
				if (CanAutoLoad("APTRADEKEY")) LoadByKey();
				bool changed = false;
                if (_reviewBaseData.APTRADEKEY != value) 
				{
					_reviewBaseData.SetDirty("APTRADEKEY");
					changed = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_reviewBaseData.SetNull("APTRADEKEY");
                    _reviewBaseData.APTRADEKEY = NullDefault.IntDefault;
				}
				else 
				{
					_reviewBaseData.SetNotNull("APTRADEKEY");
					_reviewBaseData.APTRADEKEY = value;
				}

				if (changed) InternalOnPropertyChanged("APTRADEKEY", _reviewBaseData.APTRADEKEY);
			}
		}

		/// <summary>
		/// This property overrides Component.SystemLicense.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// This method overrides Component.UnderlyingDataStore().
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.External)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewBaseData;
			}
		}

		/// <summary>
		/// This method overrides Component.GetDataValue().
		/// </summary>
		public override object GetDataValue(string name)
		{
			object objReturn = null;
			switch (name.ToUpper())
			{
				case "APTRADEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = _reviewBaseData.APTRADEKEY;
					break;

				case "APTRADEREVIEWKEY":
					objReturn = _reviewBaseData.APTRADEREVIEWKEY;
					break;
		
				case "APTRADEREVIEWTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = _reviewBaseData.APTRADEREVIEWTYPEKEY;
					break;
		
				case "ASSIGNTO":
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = _reviewBaseData.ASSIGNTO;
					break;
		
				case "COMPBY":
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = _reviewBaseData.COMPBY;
					break;
		
				case "DEPT":
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = _reviewBaseData.DEPT;
					break;
		
				case "ISSBY":
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = _reviewBaseData.ISSBY;
					break;
		
				case "RESULT":
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = _reviewBaseData.RESULT;
					break;
		
				case "RESULTBY":
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = _reviewBaseData.RESULTBY;
					break;
		
				case "SCHEDBY":
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = _reviewBaseData.SCHEDBY;
					break;
		
				case "STARTBY":
					if (CanAutoLoad(name)) LoadByKey();
					objReturn = _reviewBaseData.STARTBY;
					break;
		
				default:
					objReturn = base.GetDataValue(name);
					break ;
			}

			return objReturn;
		}

		/// <summary>
		/// This method returns the schema properties of this component.
		/// </summary>
		/// <param name="oTable">The SchemaTable to return in.</param>
		/// <returns>The result.</returns>
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
			return ReviewBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method implements Component.GetTheSchemaTable().
		/// </summary>
		/// <param name="oTable">The SchemaTable to return in.</param>
		/// <returns>The result.</returns>
		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			oTable = null;
			return ReviewBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method overrides Component.SetDataValue().
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success ;

			switch (name.ToUpper())
			{
				case "APTRADEKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int) 
						{
							if ((int)value != _reviewBaseData.APTRADEKEY) 
							{
								_reviewBaseData.SetDirty("APTRADEKEY");
								_reviewBaseData.APTRADEKEY = (int)value;
								InternalOnPropertyChanged("APTRADEKEY", _reviewBaseData.APTRADEKEY);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", "" + Convert.ToString(value)}));
						}
					}
					break ;

				case "APTRADEREVIEWKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int) 
						{
							if ((int)value != _reviewBaseData.APTRADEREVIEWKEY) 
							{
								_reviewBaseData.SetDirty("APTRADEREVIEWKEY");
								IsValid = false;
								IsLoaded = false;
								_reviewBaseData.APTRADEREVIEWKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewBaseData.APTRADEREVIEWKEY);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", "" + Convert.ToString(value)}));
						}
					}
					break ;

				case "APTRADEREVIEWTYPEKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int) 
						{
							if ((int)value != _reviewBaseData.APTRADEREVIEWTYPEKEY) 
							{
								_reviewBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
								_reviewBaseData.APTRADEREVIEWTYPEKEY = (int)value;
								InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewBaseData.APTRADEREVIEWTYPEKEY);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", "" + Convert.ToString(value)}));
						}
					}
					break ;

				case "ASSIGNTO":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string) 
						{
							if ((string)value != _reviewBaseData.ASSIGNTO) 
							{
								_reviewBaseData.SetDirty("ASSIGNTO");
								_reviewBaseData.ASSIGNTO = (string)value;
								InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", "" + Convert.ToString(value)}));
						}
					}
					break ;

				case "COMPBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string) 
						{
							if ((string)value != _reviewBaseData.COMPBY) 
							{
								_reviewBaseData.SetDirty("COMPBY");
								_reviewBaseData.COMPBY = (string)value;
								InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", "" + Convert.ToString(value)}));
						}
					}
					break ;

				case "DEPT":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string) 
						{
							if ((string)value != _reviewBaseData.DEPT) 
							{
								_reviewBaseData.SetDirty("DEPT");
								_reviewBaseData.DEPT = (string)value;
								InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", "" + Convert.ToString(value)}));
						}
					}
					break ;

				case "ISSBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string) 
						{
							if ((string)value != _reviewBaseData.ISSBY) 
							{
								_reviewBaseData.SetDirty("ISSBY");
								_reviewBaseData.ISSBY = (string)value;
								InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", "" + Convert.ToString(value)}));
						}
					}
					break ;

				case "RESULT":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string) 
						{
							if ((string)value != _reviewBaseData.RESULT) 
							{
								_reviewBaseData.SetDirty("RESULT");
								_reviewBaseData.RESULT = (string)value;
								InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", "" + Convert.ToString(value)}));
						}
					}
					break ;

				case "RESULTBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string) 
						{
							if ((string)value != _reviewBaseData.RESULTBY) 
							{
								_reviewBaseData.SetDirty("RESULTBY");
								_reviewBaseData.RESULTBY = (string)value;
								InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", "" + Convert.ToString(value)}));
						}
					}
					break ;

				case "SCHEDBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string) 
						{
							if ((string)value != _reviewBaseData.SCHEDBY) 
							{
								_reviewBaseData.SetDirty("SCHEDBY");
								_reviewBaseData.SCHEDBY = (string)value;
								InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", "" + Convert.ToString(value)}));
						}
					}
					break ;

				case "STARTBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string) 
						{
							if ((string)value != _reviewBaseData.STARTBY) 
							{
								_reviewBaseData.SetDirty("STARTBY");
								_reviewBaseData.STARTBY = (string)value;
								InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
							}

							if (IsEmptyValue(value)) 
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
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", "" + Convert.ToString(value)}));
						}
					}
					break ;

				default:
					result = base.SetDataValue(name, value);
					break ;
			}

			return result;
		}

		/// <summary>
		/// This method overrides Component.SetDefaultValues().
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
			_reviewBaseData.ADDBY = NullDefault.StringDefault;
			_reviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.APTRADEKEY = NullDefault.IntDefault;
			_reviewBaseData.APTRADEREVIEWKEY = NullDefault.IntDefault;
			_reviewBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewBaseData.ASSIGNED = "N";
			_reviewBaseData.ASSIGNTO = NullDefault.StringDefault;
			_reviewBaseData.CMPTRGEN = "Y";
			_reviewBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewBaseData.COMP = NullDefault.StringDefault;
			_reviewBaseData.COMPBY = NullDefault.StringDefault;
			_reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.DEPT = NullDefault.StringDefault;
			_reviewBaseData.ISSBY = NullDefault.StringDefault;
			_reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.MODBY = NullDefault.StringDefault;
			_reviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RELEVANTREVIEW = NullDefault.StringDefault;
			_reviewBaseData.RESULT = NullDefault.StringDefault;
			_reviewBaseData.RESULTBY = NullDefault.StringDefault;
			_reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RESULTGEN = NullDefault.StringDefault;
			_reviewBaseData.SCHEDBY = NullDefault.StringDefault;
			_reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTBY = NullDefault.StringDefault;
			_reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTED = NullDefault.StringDefault;
			_reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
			_reviewBaseData.TYPENO = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		/// Data
		ReviewBase.ReviewBaseData _reviewBaseData = new ReviewBase.ReviewBaseData() ;
	}
}
