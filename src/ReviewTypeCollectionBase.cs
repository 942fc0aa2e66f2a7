using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Search.Logging;
using Welririx.Core.Data.Paging;

using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense 
{
	[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeCollectionBase : ComponentCollection, IReviewTypeCollectionBase
	{
	
		private ReviewTypeBase.ReviewTypeBaseData _reviewTypeBaseData = new ReviewTypeBase.ReviewTypeBaseData();
		
		#region Constructors / Destructors
		
		public ReviewTypeCollectionBase() : base()
		{
			m_sTableName = "TRADEREVIEWTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
			SetDefaultValues();
		}
		
		public ReviewTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEREVIEWTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTRADEDEFNKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEPROCESSSTATEKEY", "APTRADEPROCESSSTATEKEY", "TRADEPROCESSSTATE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
			SetDefaultValues();
		}		
		
		#endregion
		
		#region Overriden Functions
		
		/// <summary>
		/// Returns the Base Collection Moniker
		/// </summary>
		protected override string ChildMoniker
		{
			get{ return "Welririx.SELTAVO.TradeLicense.ReviewType"; }
		}		
		
		public virtual System.Int32 AddOnConditionFormula
		{
			get
			{	
				if(CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				return _reviewTypeBaseData.ADDCONDFRMLA;
			}
			set
			{
				if(CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_reviewTypeBaseData.ADDCONDFRMLA != value)
				{
					_reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
					isChanged = true; 
				}
				
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("ADDCONDFRMLA");
					_reviewTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_reviewTypeBaseData.ADDCONDFRMLA = value;
				}
				
				if (isChanged)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
				} 
			}
		}
		
		public virtual System.Int32 AddOnProcessState
		{
			get
			{	
				if(CanAutoLoad("APTRADEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				return _reviewTypeBaseData.APTRADEPROCESSSTATEKEY;
			}
			set
			{
				if(CanAutoLoad("APTRADEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_reviewTypeBaseData.APTRADEPROCESSSTATEKEY != value)
				{
					_reviewTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
					isChanged = true; 
				}
				
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
					_reviewTypeBaseData.APTRADEPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
					_reviewTypeBaseData.APTRADEPROCESSSTATEKEY = value;
				}
				
				if (isChanged)
				{
					InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _reviewTypeBaseData.APTRADEPROCESSSTATEKEY);
				} 
			}
		}
		
		public virtual System.Int32 AssignmentGroupFormula
		{
			get
			{	
				if(CanAutoLoad("ASSGNGRPFRMLA"))
				{
					LoadByKey();
				}
				return _reviewTypeBaseData.ASSGNGRPFRMLA;
			}
			set
			{
				if(CanAutoLoad("ASSGNGRPFRMLA"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_reviewTypeBaseData.ASSGNGRPFRMLA != value)
				{
					_reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
					isChanged = true; 
				}
				
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
					_reviewTypeBaseData.ASSGNGRPFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
					_reviewTypeBaseData.ASSGNGRPFRMLA = value;
				}
				
				if (isChanged)
				{
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
				} 
			}
		}
		
		public virtual System.String Department
		{
			get
			{	
				if(CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}
				return _reviewTypeBaseData.DEPT;
			}
			set
			{
				if(CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_reviewTypeBaseData.DEPT != value)
				{
					_reviewTypeBaseData.SetDirty("DEPT");
					isChanged = true; 
				}
				
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("DEPT");
					_reviewTypeBaseData.DEPT = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("DEPT");
					_reviewTypeBaseData.DEPT = value;
				}
				
				if (isChanged)
				{
					InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
				} 
			}
		}
		
		public virtual System.Int32 LicenseType
		{
			get
			{	
				if(CanAutoLoad("APTRADEDEFNKEY"))
				{
					LoadByKey();
				}
				return _reviewTypeBaseData.APTRADEDEFNKEY;
			}
			set
			{
				if(CanAutoLoad("APTRADEDEFNKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_reviewTypeBaseData.APTRADEDEFNKEY != value)
				{
					_reviewTypeBaseData.SetDirty("APTRADEDEFNKEY");
					isChanged = true; 
					IsValid = false;					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{	
						ReviewTypeKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("APTRADEDEFNKEY");
					_reviewTypeBaseData.APTRADEDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("APTRADEDEFNKEY");
					_reviewTypeBaseData.APTRADEDEFNKEY = value;
				}
				
				if (isChanged)
				{
					InternalOnPropertyChanged("APTRADEDEFNKEY", _reviewTypeBaseData.APTRADEDEFNKEY);
				} 
			}
		}
		
		public virtual System.Int32 ReviewTypeKey
		{
			get
			{	
				return _reviewTypeBaseData.APTRADEREVIEWTYPEKEY;
			}
			set
			{
				bool parentNotify = false;
				bool isChanged = false;
				if(_reviewTypeBaseData.APTRADEREVIEWTYPEKEY != value)
				{
					_reviewTypeBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					isChanged = true; 
					IsValid = false;
					IsLoaded = false;
					
					parentNotify = true;
				}
				
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("APTRADEREVIEWTYPEKEY");
					_reviewTypeBaseData.APTRADEREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
					_reviewTypeBaseData.APTRADEREVIEWTYPEKEY = value;
				}
				
				//we have to notify the parent that one of our fields its key field has changed 
				//we need to do this for deletion to work properly 
				if (parentNotify)
				{
					NotifyParent();
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewTypeBaseData.APTRADEREVIEWTYPEKEY);
				} 
			}
		}

		/// <summary>
		/// Determines what System Level License would need to be present in
		/// order for an aspect of this business component to operate.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		
		/// <summary>
		/// Returns a reference to the data store which backs the business component. 
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewTypeBaseData;
			}
		}
		
		public override object GetDataValue(string name)
		{
			object obj = null;
			switch(name.ToUpper())
			{
				
				case "ADDCONDFRMLA":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _reviewTypeBaseData.ADDCONDFRMLA;
					break;
				}
				case "APTRADEDEFNKEY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _reviewTypeBaseData.APTRADEDEFNKEY;
					break;
				}
				case "APTRADEPROCESSSTATEKEY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _reviewTypeBaseData.APTRADEPROCESSSTATEKEY;
					break;
				}
				case "APTRADEREVIEWTYPEKEY":
				{
					obj = _reviewTypeBaseData.APTRADEREVIEWTYPEKEY;
					break;
				}
				case "ASSGNGRPFRMLA":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _reviewTypeBaseData.ASSGNGRPFRMLA;
					break;
				}
				case "DEPT":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = _reviewTypeBaseData.DEPT;
					break;
				}
				default:
				{
					obj = base.GetDataValue(name);
					break;
				}
			}
			return obj;
		}
		
		public new static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return ReviewTypeBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;

			return ReviewTypeBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch(name.ToUpper())
			{
				
				case "ADDCONDFRMLA": 
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _reviewTypeBaseData.ADDCONDFRMLA)
						{
							_reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
							_reviewTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						res = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32",Convert.ToString(value)));
					}	
					break;
				}
				case "APTRADEDEFNKEY": 
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _reviewTypeBaseData.APTRADEDEFNKEY)
						{
							_reviewTypeBaseData.SetDirty("APTRADEDEFNKEY");
							IsValid = false;							
							_reviewTypeBaseData.APTRADEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APTRADEDEFNKEY", _reviewTypeBaseData.APTRADEDEFNKEY);
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("APTRADEREVIEWTYPEKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("APTRADEDEFNKEY");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("APTRADEDEFNKEY");
						}
					}
					else
					{
						res = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32",Convert.ToString(value)));
					}	
					break;
				}
				case "APTRADEPROCESSSTATEKEY": 
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _reviewTypeBaseData.APTRADEPROCESSSTATEKEY)
						{
							_reviewTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
							_reviewTypeBaseData.APTRADEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", _reviewTypeBaseData.APTRADEPROCESSSTATEKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
						}
					}
					else
					{
						res = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32",Convert.ToString(value)));
					}	
					break;
				}
				case "APTRADEREVIEWTYPEKEY": 
				{
					if (value is System.Int32)
					{
						if ((int)value != _reviewTypeBaseData.APTRADEREVIEWTYPEKEY)
						{
							_reviewTypeBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewTypeBaseData.APTRADEREVIEWTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewTypeBaseData.APTRADEREVIEWTYPEKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("APTRADEREVIEWTYPEKEY");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
						}
					}
					else
					{
						res = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32",Convert.ToString(value)));
					}	
					break;
				}
				case "ASSGNGRPFRMLA": 
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _reviewTypeBaseData.ASSGNGRPFRMLA)
						{
							_reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
							_reviewTypeBaseData.ASSGNGRPFRMLA = (int)value;
							InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
						}
					}
					else
					{
						res = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32",Convert.ToString(value)));
					}	
					break;
				}
				case "DEPT": 
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _reviewTypeBaseData.DEPT)
						{
							_reviewTypeBaseData.SetDirty("DEPT");
							_reviewTypeBaseData.DEPT = (string)value;
							InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("DEPT");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("DEPT");
						}
					}
					else
					{
						res = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name, "System.String",Convert.ToString(value)));
					}	
					break;
				}
				
				default:
				{
					res = base.SetDataValue(name, value);
					break;
				}
			}
			return res;
		}
		
		/// <summary>
		/// Sets default values on the Data Object
		/// </summary>
		public override void SetDefaultValues()
		{
		
			_reviewTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewTypeBaseData.APTRADEDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewTypeBaseData.APTRADEPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewTypeBaseData.APTRADEREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewTypeBaseData.ASSGNGRPFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewTypeBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewTypeBaseData.DEPT = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewTypeBaseData.DPDESC = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewTypeBaseData.INTERNALONLYFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewTypeBaseData.REVIEWTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewTypeBaseData.SUSPDAYS = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewTypeBaseData.WORKDAY = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
