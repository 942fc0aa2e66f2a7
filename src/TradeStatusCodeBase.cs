#region Header
///////////////////////////////////////////////////////////////////////////////
//
// $Workfile: TradeStatusCodeBase.cs $
//
// $Date: 8/10/11 12:37p $
//
///////////////////////////////////////////////////////////////////////////////
#endregion

namespace Welririx.SELTAVO.TradeLicense
{
	#region Imported Namespaces

	using System;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.ComponentCode;
	using Welririx.Core.AccessControl;
	using Welririx.Core.Logging;
	using Welririx.Core.Data;

	#endregion

	//--------------------------------------------------------------------------
	/// <summary>
	/// Component: Code Child
	/// </summary>
	/// <remarks>	
	/// <para>This is the TradeStatusCodeBase component.</para>
	/// </remarks>	

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class TradeStatusCodeBase : ComponentCode, ITradeStatusCodeBase
	{

		#region fields

		// Static variable to store reference to the schema table.
		
		//------------------------------------------------------------------
		protected static SchemaTable m_SchemaTable = null;

		//------------------------------------------------------------------
		private static object m_SchemaTableSync = new object();

		#endregion

		#region Constructors

		//------------------------------------------------------------------
		public TradeStatusCodeBase() 
		{
			this.Init("TRADESTATUSCODE", "TradeStatusCode", "CODE", "DESCRIPT", "EFFDATE"
				, "EXPDATE");
			this._componentCodeData = _tradeStatusCodeBaseData;

			this.SetDefaultValues();	
		}

		//------------------------------------------------------------------
		public TradeStatusCodeBase (SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("TRADESTATUSCODE", "TradeStatusCode", "CODE", "DESCRIPT", "EFFDATE"
				, "EXPDATE");
			this._componentCodeData = _tradeStatusCodeBaseData;

			this.SetDefaultValues();	
		}

		#endregion Constructors

		#region Data Members

		private TradeStatusCodeBaseData _tradeStatusCodeBaseData = new TradeStatusCodeBaseData();
		#endregion

		#region Data Properties
				
		//------------------------------------------------------------------
		public virtual IAccessItem AccessItem {
			get  {
			   	//  Don't check if value is EmptyValue because this may a parent
				//  relationship and therefore can be an empty value.
				if (CanAutoLoad("ACCESSID"))
				{
					this.LoadByKey();
				}
				Result oResult = null;
				IComponent child = null;
				//  Check to see if the defaults values were applied to the key
				if (this._tradeStatusCodeBaseData.ACCESSID == NullDefault.IntDefault)
				{
					this._tradeStatusCodeBaseData.ACCESSID = 1;
					this._tradeStatusCodeBaseData.SetNotNull("ACCESSID");
				}
				oResult = this.GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref child, true);
				if(oResult[0].Code == 30)
				{
					((IAccessItemBase)child).AccessId = _tradeStatusCodeBaseData.ACCESSID;
				}
				else if (child != null) 
				{
					_tradeStatusCodeBaseData.ACCESSID = ((IAccessItemBase)child).AccessId;
					InternalOnPropertyChanged("ACCESSID", _tradeStatusCodeBaseData.ACCESSID);
				}
				return (IAccessItem)child;
			}
			set {
				if (CanAutoLoad("ACCESSID"))
				{
					this.LoadByKey();
				}
				bool bChangeFound = false;
				if ((value == null && _tradeStatusCodeBaseData.ACCESSID != NullDefault.IntDefault)
					  || (value != null && _tradeStatusCodeBaseData.ACCESSID != ((IAccessItemBase)value).AccessId)) 
				{
					_tradeStatusCodeBaseData.SetDirty("ACCESSID");
					bChangeFound = true;
				}
				if (value == null || ((IAccessItemBase)value).AccessId == 0)
				{
					this.RemoveChild("Welririx.Core.AccessControl.AccessItem","AccessItem");
					_tradeStatusCodeBaseData.ACCESSID = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.AccessControl.AccessItem","AccessItem", (IComponent)value);
					_tradeStatusCodeBaseData.ACCESSID = ((IAccessItemBase)value).AccessId;
				}
				_tradeStatusCodeBaseData.SetNotNull("ACCESSID");
				if (bChangeFound)
				{
					InternalOnPropertyChanged("ACCESSID", _tradeStatusCodeBaseData.ACCESSID);
				}
			}
		}

		//-----------------------------------------------------------------------
		public virtual System.String SystemLicenseValue
		{
			get 
			{
				if (CanAutoLoad("SYSTEMLICENSE"))
				{
					this.LoadByKey();
				}
				return _tradeStatusCodeBaseData.SYSTEMLICENSE; 
			}
			set 
			{
				if (CanAutoLoad("SYSTEMLICENSE"))
				{
					this.LoadByKey();
				}
				bool bChangeFound = false;
				if(this._tradeStatusCodeBaseData.SYSTEMLICENSE != value)
				{
					this._tradeStatusCodeBaseData.SetDirty("SYSTEMLICENSE");
					bChangeFound = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._tradeStatusCodeBaseData.SetNull("SYSTEMLICENSE");
					this._tradeStatusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;
				}
				else
				{
					this._tradeStatusCodeBaseData.SetNotNull("SYSTEMLICENSE");
					this._tradeStatusCodeBaseData.SYSTEMLICENSE = value;
				}
				if (bChangeFound)
				{
					InternalOnPropertyChanged("SYSTEMLICENSE", this._tradeStatusCodeBaseData.SYSTEMLICENSE);
				}
			}
		}

		public override bool IsEffective
		{
			get
			{
			    if (!  (this.ExpireDate == NullDefault.DateTimeDefault  ||   this.ExpireDate.Date >=   System.DateTime.Now.Date  ) )
					return false;
				if (!  (this.EffectiveDate == NullDefault.DateTimeDefault  ||   this.EffectiveDate.Date <=   System.DateTime.Now.Date  ) )
					return false;
				return true;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.System)]
		public override IComponentData UnderlyingDataStore	
		{
			get { return _tradeStatusCodeBaseData; }
		}
		#endregion Data Properties 
		
		#region Methods
		
		//------------------------------------------------------------------
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oTempResult = Result.Success;
			oResult = base.CheckAllRequired();
			return oResult;
		}
					
		//-----------------------------------------------------------------------
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oTempResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();
			if (this.AccessItem != null) 
			{
				oTempResult = ((IComponent)this.AccessItem).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6886000, ResultSeverity.Error
						, LoadLocalString("Component_ErrorInvalidRecord", "AccessItem")));
					oResult = oResult.Add(oTempResult);
				}
				else if(this.IsDirty("ACCESSID") && !((IComponent)this.AccessItem).IsEffective && ((IReadOnlyComponent)this.AccessItem).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective","AccessItem")));
				}
				else
				{
					AccessItem = AccessItem;
				}
			}

			return oResult;
		}

		//------------------------------------------------------------------
		public override object GetDataValue(string name) 
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ACCESSID" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue =  this._tradeStatusCodeBaseData.ACCESSID;
					break;
				}
				case "ADDBY" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue =  this._tradeStatusCodeBaseData.ADDBY;
					break;
				}
				case "ADDDTTM" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue =  this._tradeStatusCodeBaseData.ADDDTTM;
					break;
				}
				case "CODE" :
				{
					oValue =  this._tradeStatusCodeBaseData.CODE;
					break;
				}
				case "DESCRIPT" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue =  this._tradeStatusCodeBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue =  this._tradeStatusCodeBaseData.EFFDATE;
					break;
				}
				case "EXPDATE" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue =  this._tradeStatusCodeBaseData.EXPDATE;
					break;
				}
				case "MODBY" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue =  this._tradeStatusCodeBaseData.MODBY;
					break;
				}
				case "MODDTTM" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue =  this._tradeStatusCodeBaseData.MODDTTM;
					break;
				}
				case "SYSTEMLICENSE" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue =  this._tradeStatusCodeBaseData.SYSTEMLICENSE;
					break;
				}
				default:
				{
					oValue =  base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}

		//-----------------------------------------------------------------------
		static public Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_TRADESTATUSCODE_ACCESS1"))
			{
				CRelation fk = new CRelation();
				fk.Name = "FK_TRADESTATUSCODE_ACCESS";
				fk.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADESTATUSCODE";
				fk.FromKey = "ACCESSID";
				fk.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				fk.ToKey = "ACCESSID";
				fk.CommonID = "TradeAccessItem";
				oFKRelationships.Add("FK_TRADESTATUSCODE_ACCESS1", fk);
			}
			return oResult;
		}

		//------------------------------------------------------------------
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						
						oTable = new SchemaTable();
						oTable.Name = "TRADESTATUSCODE";
						oTable.Owner = "SELTAVO_TradeLicense";
						SchemaColumn col;

						oTable.CommonID = "TradeStatusCode";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.TradeStatusCode";
						oTable.TableType = TableType.TRHeader | TableType.STHeader;

						col = new SchemaColumn();
						col.Name = "ACCESSID";
						col.CommonID = "AccessItem";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Core.AccessControl.ACCESSITEMS";
						col.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						col.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID",col);

						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",col);

						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",col);

						col = new SchemaColumn();
						col.Name = "CODE";
						col.CommonID = "Code";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 1;
						col.ShowSearchOrder = 1;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key  ="PRIMARY" ;
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE",col);

						col = new SchemaColumn();
						col.Name = "DESCRIPT";
						col.CommonID = "Description";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 2;
						col.ShowSearchOrder = 2;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT",col);

						col = new SchemaColumn();
						col.Name = "EFFDATE";
						col.CommonID = "EffectiveDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 3;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE",col);

						col = new SchemaColumn();
						col.Name = "EXPDATE";
						col.CommonID = "ExpireDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 4;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE",col);

						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",col);

						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",col);

						col = new SchemaColumn();
						col.Name = "SYSTEMLICENSE";
						col.CommonID = "SystemLicenseValue";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 500;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("SYSTEMLICENSE",col);
					
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		//-----------------------------------------------------------------------
		static public string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null; 
		}
		//-----------------------------------------------------------------------
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null; 		
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess) 
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);		
			}
			return oResult;
		}

		//------------------------------------------------------------------
		public override Result SetDataValue(string name, object value) 
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ACCESSID" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != this._tradeStatusCodeBaseData.ACCESSID)
						{
							this._tradeStatusCodeBaseData.SetDirty("ACCESSID");
							this._tradeStatusCodeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID", this._tradeStatusCodeBaseData.ACCESSID);
						}
						if (Component.IsEmptyValue(value))
						{
							this._tradeStatusCodeBaseData.SetNull("ACCESSID");
						}
						else
						{
							this._tradeStatusCodeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Invalid
							, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "ADDBY" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._tradeStatusCodeBaseData.ADDBY)
						{
							this._tradeStatusCodeBaseData.SetDirty("ADDBY");
							this._tradeStatusCodeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._tradeStatusCodeBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._tradeStatusCodeBaseData.SetNull("ADDBY");
						}
						else
						{
							this._tradeStatusCodeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Invalid
							, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._tradeStatusCodeBaseData.ADDDTTM)
						{
							this._tradeStatusCodeBaseData.SetDirty("ADDDTTM");
							this._tradeStatusCodeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._tradeStatusCodeBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._tradeStatusCodeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._tradeStatusCodeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Invalid
							, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "CODE" :
				{
					if (value is string)
					{
						if ((string)value != this._tradeStatusCodeBaseData.CODE)
						{
							this._tradeStatusCodeBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							this._tradeStatusCodeBaseData.CODE = (string)value;
							this.NotifyParent();
							InternalOnPropertyChanged("CODE", this._tradeStatusCodeBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._tradeStatusCodeBaseData.SetNull("CODE");
						}
						else
						{
							this._tradeStatusCodeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Invalid
							, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "DESCRIPT" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._tradeStatusCodeBaseData.DESCRIPT)
						{
							this._tradeStatusCodeBaseData.SetDirty("DESCRIPT");
							this._tradeStatusCodeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", this._tradeStatusCodeBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
						{
							this._tradeStatusCodeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							this._tradeStatusCodeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Invalid
							, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "EFFDATE" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._tradeStatusCodeBaseData.EFFDATE)
						{
							this._tradeStatusCodeBaseData.SetDirty("EFFDATE");
							this._tradeStatusCodeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", this._tradeStatusCodeBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._tradeStatusCodeBaseData.SetNull("EFFDATE");
						}
						else
						{
							this._tradeStatusCodeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Invalid
							, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "EXPDATE" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._tradeStatusCodeBaseData.EXPDATE)
						{
							this._tradeStatusCodeBaseData.SetDirty("EXPDATE");
							this._tradeStatusCodeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", this._tradeStatusCodeBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._tradeStatusCodeBaseData.SetNull("EXPDATE");
						}
						else
						{
							this._tradeStatusCodeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Invalid
							, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._tradeStatusCodeBaseData.MODBY)
						{
							this._tradeStatusCodeBaseData.SetDirty("MODBY");
							this._tradeStatusCodeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._tradeStatusCodeBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._tradeStatusCodeBaseData.SetNull("MODBY");
						}
						else
						{
							this._tradeStatusCodeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Invalid
							, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._tradeStatusCodeBaseData.MODDTTM)
						{
							this._tradeStatusCodeBaseData.SetDirty("MODDTTM");
							this._tradeStatusCodeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._tradeStatusCodeBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._tradeStatusCodeBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._tradeStatusCodeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Invalid
							, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "SYSTEMLICENSE" :
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._tradeStatusCodeBaseData.SYSTEMLICENSE)
						{
							this._tradeStatusCodeBaseData.SetDirty("SYSTEMLICENSE");
							this._tradeStatusCodeBaseData.SYSTEMLICENSE = (string)value;
							InternalOnPropertyChanged("SYSTEMLICENSE", this._tradeStatusCodeBaseData.SYSTEMLICENSE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._tradeStatusCodeBaseData.SetNull("SYSTEMLICENSE");
						}
						else
						{
							this._tradeStatusCodeBaseData.SetNotNull("SYSTEMLICENSE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Invalid
							, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}
		//-----------------------------------------------------------------------
		public override void SetDefaultValues() 
		{
			this._tradeStatusCodeBaseData.ACCESSID = NullDefault.IntDefault;
			this._tradeStatusCodeBaseData.ADDBY = NullDefault.StringDefault;
			this._tradeStatusCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._tradeStatusCodeBaseData.CODE = NullDefault.StringDefault;
			this._tradeStatusCodeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._tradeStatusCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._tradeStatusCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._tradeStatusCodeBaseData.MODBY = NullDefault.StringDefault;
			this._tradeStatusCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._tradeStatusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion Methods

		#region TradeStatusCodeBaseData

		//-------------------------------------------------------------------
		[Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class TradeStatusCodeBaseData : ComponentCodeData<TradeStatusCodeBaseData>, IComponentCodeData
		{
			public int ACCESSID;
			public string SYSTEMLICENSE;

			#region Constructors

			//--------------------------------------------------------------------
			public TradeStatusCodeBaseData() : base(10)
			{}

			#endregion

			#region Methods

			//--------------------------------------------------------------------
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ACCESSID":
					{
						index = 0;
						break;
					}
					case "ADDBY":
					{
						index = 1;
						break;
					}
					case "ADDDTTM":
					{
						index = 2;
						break;
					}
					case "CODE":
					{
						index = 3;
						break;
					}
					case "DESCRIPT":
					{
						index = 4;
						break;
					}
					case "EFFDATE":
					{
						index = 5;
						break;
					}
					case "EXPDATE":
					{
						index = 6;
						break;
					}
					case "MODBY":
					{
						index = 7;
						break;
					}
					case "MODDTTM":
					{
						index = 8;
						break;
					}
					case "SYSTEMLICENSE":
					{
						index = 9;
						break;
					}
				}
				return index;
			}
			//----------------------------------------------------------------------
			protected override void Copy(TradeStatusCodeBaseData from, TradeStatusCodeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SYSTEMLICENSE = from.SYSTEMLICENSE;
			}

			#region IComponentCodeData Members

			//------------------------------------------------------------------
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return base.ADDDTTM;
				}
				set
				{
					base.ADDDTTM = value;
				}
			}
			
			//----------------------------------------------------------------------
			string IComponentCodeData.ADDBY
			{
				get
				{
					return base.ADDBY;
				}
				set
				{
					base.ADDBY = value;
				}
			}

			//-----------------------------------------------------------------------
			string IComponentCodeData.MODBY
			{
				get
				{
					return base.MODBY;
				}
				set
				{
					base.MODBY = value;
				}
			}

			//-----------------------------------------------------------------------
			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return base.MODDTTM;
				}
				set
				{
					base.MODDTTM = value;
				}
			}

			//-----------------------------------------------------------------------
			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return base.EFFDATE;
				}
				set
				{
					base.EFFDATE = value;
				}
			}

			//------------------------------------------------------------------
			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return base.EXPDATE;
				}
				set
				{
					base.EXPDATE = value;
				}
			}

			//------------------------------------------------------------------
			string IComponentCodeData.CODE
			{
				get
				{
					return base.CODE;
				}
				set
				{
					base.CODE = value;
				}
			}

			//------------------------------------------------------------------
			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return base.DESCRIPT;
				}
				set
				{
					base.DESCRIPT = value;
				}
			}

			#endregion

			#endregion //Methods
		}

		#endregion //TradeStatusCodeBaseData
	}
}
