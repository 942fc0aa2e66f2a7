using System;
namespace Welririx.SELTAVO.TradeLicense
{
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

	/// <summary>
	/// The ConditionType collection Component in the SELTAVO.TradeLicense project.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class ConditionTypeCollectionBase
		: Welririx.Core.Business.ComponentCollection,
	Welririx.SELTAVO.TradeLicense.IConditionTypeCollectionBase
	{
		#region declarations
		private ConditionTypeBase.ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBase.ConditionTypeBaseData();
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public ConditionTypeCollectionBase( )
			: base()
		{
			this.m_sTableName = "TRADECONDTYPE";

			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADECONDTYPEKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "CONDTYPE"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "DESCRIPT"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "APTRADEDEFNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
			this.SetDefaultValues();
		}
		
		
		/// <summary>
		/// Constructor intended for Serialization.
		/// </summary>
		public ConditionTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "TRADECONDTYPE";

			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APTRADECONDTYPEKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "CONDTYPE"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "DESCRIPT"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "APTRADEDEFNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEDEFNKEY", "APTRADEDEFNKEY", "TRADELICTYPE"));
			this.SetDefaultValues();
		}


		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.ConditionType";
			}
		}

		public virtual int AddOnConditionFormula
		{
			get
			{
				if(CanAutoLoad("ADDCONDFRMLA") == true)
				{
					this.LoadByKey();
				}
				return _conditionTypeBaseData.ADDCONDFRMLA;
			}
			set
			{
				if(CanAutoLoad("ADDCONDFRMLA") == true)
				{
					this.LoadByKey();
				}
				bool notify = false;

				// Set the Dirty Flag on this property.
				if (this._conditionTypeBaseData.ADDCONDFRMLA != value)
				{
					this._conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
					notify = true;
				}
				// additional operations for Nullable properties
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true) 
				{
					_conditionTypeBaseData.SetNull("ADDCONDFRMLA");
					this._conditionTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
					this._conditionTypeBaseData.ADDCONDFRMLA = value;
				}
				
				// Notify of PropertyChanged
				if(notify == true)
				{
					this.InternalOnPropertyChanged("ADDCONDFRMLA", this._conditionTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		public virtual int AddOnProcessState
		{
			get
			{
				if(CanAutoLoad("APTRADEPROCESSSTATEKEY") == true)
				{
					this.LoadByKey();
				}
				return _conditionTypeBaseData.APTRADEPROCESSSTATEKEY;
			}
			set
			{
				if(CanAutoLoad("APTRADEPROCESSSTATEKEY") == true)
				{
					this.LoadByKey();
				}
				bool notify = false;

				// Set the Dirty Flag on this property.
				if (this._conditionTypeBaseData.APTRADEPROCESSSTATEKEY != value)
				{
					this._conditionTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
					notify = true;
				}
				// additional operations for Nullable properties
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true) 
				{
					_conditionTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
					this._conditionTypeBaseData.APTRADEPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
					this._conditionTypeBaseData.APTRADEPROCESSSTATEKEY = value;
				}
				
				// Notify of PropertyChanged
				if(notify == true)
				{
					this.InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", this._conditionTypeBaseData.APTRADEPROCESSSTATEKEY);
				}
			}
		}

		public virtual int ConditionTypeKey
		{
			get
			{
				return _conditionTypeBaseData.APTRADECONDTYPEKEY;
			}
			set
			{
				bool notifyParent = false;
				bool notifyThisChange = false;

				// Set the Dirty Flag on this property.
				if (this._conditionTypeBaseData.APTRADECONDTYPEKEY != value)
				{
					this._conditionTypeBaseData.SetDirty("APTRADECONDTYPEKEY");

					notifyThisChange = true;

					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true; //Notify the parent of this KEY change. He needs to remove this component from his collection now.
				}
				// additional operations for Nullable properties
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true) 
				{
					_conditionTypeBaseData.SetNull("APTRADECONDTYPEKEY");
					this._conditionTypeBaseData.APTRADECONDTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APTRADECONDTYPEKEY");
					this._conditionTypeBaseData.APTRADECONDTYPEKEY = value;
				}
				// Notify the parent.
				if(notifyParent == true)
				{
					this.NotifyParent();
				}
				// Notify of PropertyChanged
				if(notifyThisChange == true)
				{
					this.InternalOnPropertyChanged("APTRADECONDTYPEKEY", this._conditionTypeBaseData.APTRADECONDTYPEKEY);
				}
			}
		}

/// <summary>
/// Get/Set the LicenseType property.
/// </summary>
		
		public virtual int LicenseType
		{
			get
			{
				if(CanAutoLoad("APTRADEDEFNKEY") == true)
				{
					this.LoadByKey();
				}
				return _conditionTypeBaseData.APTRADEDEFNKEY;
			}
			set
			{
				if(CanAutoLoad("APTRADEDEFNKEY") == true)
				{
					this.LoadByKey();
				}
				bool notify = false;

				// Set the Dirty Flag on this property.
				if (this._conditionTypeBaseData.APTRADEDEFNKEY != value)
				{
					this._conditionTypeBaseData.SetDirty("APTRADEDEFNKEY");
					notify = true;

					IsValid = false;
					if(IsEmptyValue(value) == true)
						this.ConditionTypeKey = Welririx.Core.Business.NullDefault.IntDefault;
				}
				// additional operations for Nullable properties
				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true) 
				{
					_conditionTypeBaseData.SetNull("APTRADEDEFNKEY");
					this._conditionTypeBaseData.APTRADEDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APTRADEDEFNKEY");
					this._conditionTypeBaseData.APTRADEDEFNKEY = value;
				}
				
				// Notify of PropertyChanged
				if(notify == true)
				{
					this.InternalOnPropertyChanged("APTRADEDEFNKEY", this._conditionTypeBaseData.APTRADEDEFNKEY);
				}
			}
		}
		

		/// <summary>
		/// The license this component belongs to.
		/// </summary> 
		public override string SystemLicense
		{
			get
			{
				return @"SELTAVO Trade Licensing";
			}
		}
		/// <summary>
		/// Returns the underlying DataStore specific for this Component.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Protected )]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
                return _conditionTypeBaseData;
			}
		}
		/// <summary>
		/// Returns the value of a database field specific to this class.
		/// A check will be done to to see if this field needs to be lazy-loaded. If it does then it will be loaded 
		/// and the value will reflect the instance values.
		/// </summary>
		/// <param name="name">The value of the database field.</param>
		/// <returns>Any object that matches a defined type.</returns>
		public override object GetDataValue(string name)
		{
			object retValue = null;

			switch(name.ToUpper())
			{
				case "ADDCONDFRMLA":
//----------------------------------
					if(CanAutoLoad(name) == true) this.LoadByKey();
					retValue = this._conditionTypeBaseData.ADDCONDFRMLA;
					break;
				case "APTRADECONDTYPEKEY":
//----------------------------------
					retValue = this._conditionTypeBaseData.APTRADECONDTYPEKEY;
					break;
				case "APTRADEDEFNKEY":
//----------------------------------
					if(CanAutoLoad(name) == true) this.LoadByKey();
					retValue = this._conditionTypeBaseData.APTRADEDEFNKEY;
					break;
				case "APTRADEPROCESSSTATEKEY":
//----------------------------------
					if(CanAutoLoad(name) == true) this.LoadByKey();
					retValue = this._conditionTypeBaseData.APTRADEPROCESSSTATEKEY;
					break;
				default:
					retValue = base.GetDataValue(name);
					break;
			}
			return retValue;
		}

		/// <summary>
		/// Returns the schema information for this Component.
		/// </summary>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConditionTypeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
		{
			oTable = null;
			return ConditionTypeBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Allows a value to be set to a corresponding database field.
		/// </summary>
		/// <param name="name">The property name of the data point being set.</param>
		/// <param name="value">The value of the data point being set.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result retResult = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDCONDFRMLA":
//----------------------------------
					if(CanAutoLoad(name) == true) this.LoadByKey();
					if (value is System.Int32)
					{
						if( !((int)value == this._conditionTypeBaseData.ADDCONDFRMLA) )
						{
							this._conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
							this._conditionTypeBaseData.ADDCONDFRMLA = (System.Int32)value;
							this.InternalOnPropertyChanged("ADDCONDFRMLA", this._conditionTypeBaseData.ADDCONDFRMLA);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value) == true)
						{
							this._conditionTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						retResult = new Result(28011, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APTRADECONDTYPEKEY":
//----------------------------------
					if (value is System.Int32)
					{
						if( !((int)value == this._conditionTypeBaseData.APTRADECONDTYPEKEY) )
						{
							this._conditionTypeBaseData.SetDirty("APTRADECONDTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._conditionTypeBaseData.APTRADECONDTYPEKEY = (System.Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APTRADECONDTYPEKEY", this._conditionTypeBaseData.APTRADECONDTYPEKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value) == true)
						{
							this._conditionTypeBaseData.SetNull("APTRADECONDTYPEKEY");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("APTRADECONDTYPEKEY");
						}
					}
					else
					{
						retResult = new Result(28011, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APTRADEDEFNKEY":
//----------------------------------
					if(CanAutoLoad(name) == true) this.LoadByKey();
					if (value is System.Int32)
					{
						if( !((int)value == this._conditionTypeBaseData.APTRADEDEFNKEY) )
						{
							this._conditionTypeBaseData.SetDirty("APTRADEDEFNKEY");
							this.IsValid = false;
							this._conditionTypeBaseData.APTRADEDEFNKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("APTRADEDEFNKEY", this._conditionTypeBaseData.APTRADEDEFNKEY);
							if(Welririx.Core.Business.Component.IsEmptyValue(value) == true)
								this.SetDataValue("APTRADECONDTYPEKEY",Welririx.Core.Business.NullDefault.IntDefault);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value) == true)
						{
							this._conditionTypeBaseData.SetNull("APTRADEDEFNKEY");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("APTRADEDEFNKEY");
						}
					}
					else
					{
						retResult = new Result(28011, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APTRADEPROCESSSTATEKEY":
//----------------------------------
					if(CanAutoLoad(name) == true) this.LoadByKey();
					if (value is System.Int32)
					{
						if( !((int)value == this._conditionTypeBaseData.APTRADEPROCESSSTATEKEY) )
						{
							this._conditionTypeBaseData.SetDirty("APTRADEPROCESSSTATEKEY");
							this._conditionTypeBaseData.APTRADEPROCESSSTATEKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("APTRADEPROCESSSTATEKEY", this._conditionTypeBaseData.APTRADEPROCESSSTATEKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value) == true)
						{
							this._conditionTypeBaseData.SetNull("APTRADEPROCESSSTATEKEY");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("APTRADEPROCESSSTATEKEY");
						}
					}
					else
					{
						retResult = new Result(28011, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					retResult = base.SetDataValue(name, value);
					break;
			}
			return retResult;
		}
		/// <summary>
		/// Sets the properties of this class to their default values. 
		/// </summary>
		public override void SetDefaultValues()
		{
			this._conditionTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			this._conditionTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionTypeBaseData.APTRADECONDTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._conditionTypeBaseData.APTRADEDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._conditionTypeBaseData.APTRADEPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._conditionTypeBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.CONDTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.DPDESC = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionTypeBaseData.INTERNALONLYFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionTypeBaseData.SUPREQD = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	
	}
}
