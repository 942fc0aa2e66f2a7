using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
	///<summary>
	///This class serves as a base class for the Constraint class, defining the properties with a non-interface return type
	///This class, like the Constraint class, must be sub-classed by a concrete custom business class
	///</summary>
	[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ConstraintBase : Component, IConstraintBase
	{
		/// <summary>
		/// The one schema table to rule them all
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The internal structure to host all local component properties
		/// </summary>
		private ConstraintBaseData _constraintBaseData = new ConstraintBaseData();

		/// <summary>
		/// Constructor for ConstraintBase
		/// </summary>
		public ConstraintBase() : base()
		{
			m_sTableName = "TRADECONSTRAINTS";
			//set the parent key reference
			KeyColumns.Add(new DBRef(m_sTableName, "TRADECONSTRAINTSKEY"));//PrimaryKeyColl
			ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY","APTRADEDEFNKEY","TRADELICTYPE"));
			ParentLinkages.Add(new DBParentLinkage("MILESTONE","APTRADEPROCESSSTATEKEY","TRADEPROCESSSTATE"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for ConstraintBase
		/// </summary>
		public ConstraintBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADECONSTRAINTS";
			//set the parent key reference
			KeyColumns.Add(new DBRef(m_sTableName, "TRADECONSTRAINTSKEY"));//PrimaryKeyColl
			ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY","APTRADEDEFNKEY","TRADELICTYPE"));
			ParentLinkages.Add(new DBParentLinkage("MILESTONE","APTRADEPROCESSSTATEKEY","TRADEPROCESSSTATE"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// public method to get or set the ConstraintControlType property value
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.SELTAVOConstraintControlEnum ConstraintControlType
		{
			get 
			{
				if ( CanAutoLoad("CONSTRAINTCONTROLTYPE") )
				{
					LoadByKey();
				}
				return (Welririx.SELTAVO.TradeLicense.SELTAVOConstraintControlEnum)_constraintBaseData.CONSTRAINTCONTROLTYPE;
			}
			set 
			{
				bool isChanged = false;
				
				if ( CanAutoLoad("CONSTRAINTCONTROLTYPE") )
				{
					LoadByKey();
				}
				
				if ( _constraintBaseData.CONSTRAINTCONTROLTYPE != (int)value )
				{
					_constraintBaseData.SetDirty("CONSTRAINTCONTROLTYPE");
					isChanged = true;
				}

				if(value == SELTAVOConstraintControlEnum.All)
				{
					_constraintBaseData.SetNull("CONSTRAINTCONTROLTYPE");
					_constraintBaseData.CONSTRAINTCONTROLTYPE = NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("CONSTRAINTCONTROLTYPE");
					_constraintBaseData.CONSTRAINTCONTROLTYPE = (int)value;
				}
				
				if ( isChanged )
				{
					InternalOnPropertyChanged("CONSTRAINTCONTROLTYPE", _constraintBaseData.CONSTRAINTCONTROLTYPE);
				}
			}
		}
		/// <summary>
		/// public method to get or set the ConstraintKey property value
		/// </summary>
		public virtual int ConstraintKey
		{
			get 
			{
				return _constraintBaseData.TRADECONSTRAINTSKEY;
			}
			set 
			{
				bool isNotifyParent = false;
				bool isChanged = false;
				
				if ( _constraintBaseData.TRADECONSTRAINTSKEY != value )
				{
					_constraintBaseData.SetDirty("TRADECONSTRAINTSKEY");
					isNotifyParent = true;
					IsValid = false;
					IsLoaded = false;//field changed so it can/should be reloaded
					isChanged = true;
				}
				
				if ( IsEmptyValue(value) )
				{
					_constraintBaseData.SetNull("TRADECONSTRAINTSKEY");
					_constraintBaseData.TRADECONSTRAINTSKEY = NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("TRADECONSTRAINTSKEY");
					_constraintBaseData.TRADECONSTRAINTSKEY = value;
				}
				
				if (isNotifyParent)
				{
					NotifyParent();
				}

				if ( isChanged )
				{
					InternalOnPropertyChanged("TRADECONSTRAINTSKEY", _constraintBaseData.TRADECONSTRAINTSKEY);
				}
			}
		}
		/// <summary>
		/// public method to get or set the ConstraintName property value
		/// </summary>
		public virtual string ConstraintName
		{
			get 
			{
				if ( CanAutoLoad("CONSTRAINTNAME") )
				{
					LoadByKey();
				}
				return _constraintBaseData.CONSTRAINTNAME;
			}
			set 
			{
				if ( CanAutoLoad("CONSTRAINTNAME") )
				{
					LoadByKey();
				}
				bool isChanged = false;
				
				if ( _constraintBaseData.CONSTRAINTNAME != value )
				{
					_constraintBaseData.SetDirty("CONSTRAINTNAME");
					isChanged = true;
				}
				
				if ( IsEmptyValue(value) )
				{
					_constraintBaseData.SetNull("CONSTRAINTNAME");
					_constraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("CONSTRAINTNAME");
					_constraintBaseData.CONSTRAINTNAME = value;
				}

				if ( isChanged )
				{
					InternalOnPropertyChanged("CONSTRAINTNAME", _constraintBaseData.CONSTRAINTNAME);
				}
			}
		}
		/// <summary>
		/// public method to get or set the LicenseTypeKey property value
		/// </summary>
		public virtual ILicenseType LicenseTypeKey
		{
			get 
			{
				if ( CanAutoLoad("LICTYPEKEY") )
				{
					LoadByKey();
				}
				Result loadError = null;
				IComponent child = null;
				//Check for blank set contained key, and set default value for the key
				if(_constraintBaseData.LICTYPEKEY == NullDefault.IntDefault)
				{
					_constraintBaseData.LICTYPEKEY = 1;
					_constraintBaseData.SetNotNull("LICTYPEKEY");
				}
				loadError = GetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseTypeKey", out child, true);
				if (loadError[0].Code == (long)30 )
				{
					((ILicenseType)child).LicenseTypeKey = _constraintBaseData.LICTYPEKEY;
				}
				else
				{
					if(child != null)
					{
						_constraintBaseData.LICTYPEKEY = ((ILicenseType)child).LicenseTypeKey;
						InternalOnPropertyChanged("LICTYPEKEY", _constraintBaseData.LICTYPEKEY);
					}
				}
				return (ILicenseType)child;
			}
			set 
			{
				if ( CanAutoLoad("LICTYPEKEY") )
				{
					LoadByKey();
				}
				bool isChanged = false;
				
				if ( (value == null && _constraintBaseData.LICTYPEKEY != NullDefault.IntDefault) || (value != null && _constraintBaseData.LICTYPEKEY != value.LicenseTypeKey))
				{
					_constraintBaseData.SetDirty("LICTYPEKEY");
					isChanged = true;
				}
				
				if ( value == null || value.LicenseTypeKey == 0 )
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseTypeKey");
					_constraintBaseData.LICTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseType", "LicenseTypeKey", value);
					_constraintBaseData.LICTYPEKEY = value.LicenseTypeKey;
				}
				_constraintBaseData.SetNotNull("LICTYPEKEY");
				if ( isChanged )
				{
					InternalOnPropertyChanged("LICTYPEKEY", _constraintBaseData.LICTYPEKEY);
				}
			}
		}
public virtual ILicenseProcessState Milestone
		{
			get 
			{
				if ( CanAutoLoad("MILESTONE") )
				{
					LoadByKey();
				}
				Result loadError = null;
				IComponent child = null;
				//Check for blank set contained key, and set default value for the key
				if(_constraintBaseData.MILESTONE == NullDefault.IntDefault)
				{
					_constraintBaseData.MILESTONE = 1;
					_constraintBaseData.SetNotNull("MILESTONE");
				}
				loadError = GetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "Milestone", out child, true);
				if (loadError[0].Code == (long)30 )
				{
					((ILicenseProcessState)child).ProcessStateKey = _constraintBaseData.MILESTONE;
				}
				else
				{
					if(child != null)
					{
						_constraintBaseData.MILESTONE = ((ILicenseProcessState)child).ProcessStateKey;
						InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
					}
				}
				return (ILicenseProcessState)child;
			}
			set 
			{
				if ( CanAutoLoad("MILESTONE") )
				{
					LoadByKey();
				}
				bool isChanged = false;
				
				if ( (value == null && _constraintBaseData.MILESTONE != NullDefault.IntDefault) || (value != null && _constraintBaseData.MILESTONE != value.ProcessStateKey))
				{
					_constraintBaseData.SetDirty("MILESTONE");
					isChanged = true;
				}
				
				if ( value == null || value.ProcessStateKey == 0 )
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "Milestone");
					_constraintBaseData.MILESTONE = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.LicenseProcessState", "Milestone", value);
					_constraintBaseData.MILESTONE = value.ProcessStateKey;
				}
				_constraintBaseData.SetNotNull("MILESTONE");
				if ( isChanged )
				{
					InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
				}
			}
		}
		/// <summary>
		/// public method to get or set the Setting property value
		/// </summary>
		public virtual Welririx.SELTAVO.TradeLicense.SELTAVOConstraintsEnum Setting
		{
			get 
			{
				if ( CanAutoLoad("SETTING") )
				{
					LoadByKey();
				}
				return (Welririx.SELTAVO.TradeLicense.SELTAVOConstraintsEnum)_constraintBaseData.SETTING;
			}
			set 
			{
				bool isChanged = false;
				
				if ( CanAutoLoad("SETTING") )
				{
					LoadByKey();
				}
				
				if ( _constraintBaseData.SETTING != (int)value )
				{
					_constraintBaseData.SetDirty("SETTING");
					isChanged = true;
				}

				if(value == SELTAVOConstraintsEnum.All)
				{
					_constraintBaseData.SetNull("SETTING");
					_constraintBaseData.SETTING = NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("SETTING");
					_constraintBaseData.SETTING = (int)value;
				}
				
				if ( isChanged )
				{
					InternalOnPropertyChanged("SETTING", _constraintBaseData.SETTING);
				}
			}
		}
		/// <summary>
		/// property to reveal the package the business object belongs to
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "SELTAVO Trade Licensing";
			}
		}
		/// <summary>
		/// The required override for the UnderlyingDataStore property that supplies the business object with its global data
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Full )]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
				return _constraintBaseData;
			}
		}
		///<summary>
		///Check that all required fields have values.
		///</summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result r = Result.Success;
			
			result = base.CheckAllRequired();
				
			return result;	
		}
		///<summary>
		///Checks the validity of loaded child components.
		///</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result r = Result.Success;		
			
			result = base.CheckChildrenInDatabase();

			if(LicenseTypeKey != null)
			{
				r = LicenseTypeKey.CheckInDatabase();
				if(!r.IsSuccess)
				{
					result = result.Add(new Result(7430000L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseTypeKey"})));
					result = result.Add(r);
				}		
				else if(IsDirty("LICTYPEKEY") && !LicenseTypeKey.IsEffective && LicenseTypeKey.IsLoaded)
				{
					result = result.Add(new Result(2029L,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseTypeKey"})));
				}
				else
				{
					//reassigning itself resets the embedded value stored in the local copy of parent field.
					LicenseTypeKey = LicenseTypeKey;
				}
			}

			if(Milestone != null)
			{
				r = Milestone.CheckInDatabase();
				if(!r.IsSuccess)
				{
					result = result.Add(new Result(7430001L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Milestone"})));
					result = result.Add(r);
				}		
				else if(IsDirty("MILESTONE") && !Milestone.IsEffective && Milestone.IsLoaded)
				{
					result = result.Add(new Result(2029L,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective", new string[]{"Milestone"})));
				}
				else
				{
					//reassigning itself resets the embedded value stored in the local copy of parent field.
					Milestone = Milestone;
				}
			}
			return result;	
		}
		///<summary>
		///Returns the value of a named field (specified as a string - generally not recommended).
		///</summary>
		public override Object GetDataValue(string name)
		{
			Object dataObject = null;
			switch(name.ToUpper())
			{
				case "ADDBY": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					dataObject = _constraintBaseData.ADDBY;
				}
				break;
				
			case "ADDDTTM": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					dataObject = _constraintBaseData.ADDDTTM;
				}
				break;
				
			case "CONSTRAINTCONTROLTYPE": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					dataObject = _constraintBaseData.CONSTRAINTCONTROLTYPE;
				}
				break;
				
			case "CONSTRAINTNAME": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					dataObject = _constraintBaseData.CONSTRAINTNAME;
				}
				break;
				
			case "LICTYPEKEY": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					dataObject = _constraintBaseData.LICTYPEKEY;
				}
				break;
				
			case "MILESTONE": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					dataObject = _constraintBaseData.MILESTONE;
				}
				break;
				
			case "MODBY": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					dataObject = _constraintBaseData.MODBY;
				}
				break;
				
			case "MODDTTM": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					dataObject = _constraintBaseData.MODDTTM;
				}
				break;
				
			case "SETTING": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					dataObject = _constraintBaseData.SETTING;
				}
				break;
				
			case "TRADECONSTRAINTSKEY": 
					dataObject = _constraintBaseData.TRADECONSTRAINTSKEY;
				break;
				

			default:
					dataObject = base.GetDataValue(name);
				break;
			}
			return dataObject;
		}
		///<summary>
		///Return all foreign key relationships that Constraint has with other business objects.
		///</summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_TRADECONSTRAINTS_LICTYPE1"))//by design the unique key value for a relation always ends with "1"
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_TRADECONSTRAINTS_LICTYPE";
				relation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECONSTRAINTS";
				relation.FromKey = "LICTYPEKEY";
				relation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADELICTYPE";
				relation.ToKey = "APTRADEDEFNKEY";
				relation.CommonID = "Constraints";
				oFKRelationships.Add("FK_TRADECONSTRAINTS_LICTYPE1",relation);
			}
			if (!oFKRelationships.ContainsKey("FK_TRADECONSTRAINTS_MILESTONE1"))//by design the unique key value for a relation always ends with "1"
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_TRADECONSTRAINTS_MILESTONE";
				relation.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADECONSTRAINTS";
				relation.FromKey = "MILESTONE";
				relation.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
				relation.ToKey = "APTRADEPROCESSSTATEKEY";
				relation.CommonID = "Constraints";
				oFKRelationships.Add("FK_TRADECONSTRAINTS_MILESTONE1",relation);
			}
			return result;
		}
		///<summary>
		///Get the schematic structure of business object.
		///</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			//SchemaTable is specifically a shared object
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "TRADECONSTRAINTS";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "Constraint";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.Constraint";
						oTable.TableType = TableType.Main;
						
						//ADDBY column options
						SchemaColumn CADDBY = new SchemaColumn();
						CADDBY.Name = "ADDBY";
						CADDBY.CommonID = "AddedBy";
						CADDBY.DataType = "V";
						CADDBY.ParentObject = oTable;
						CADDBY.Length = 30;
						CADDBY.UseSearchOrder = 0;
						CADDBY.ShowSearchOrder = 0;
						CADDBY.DefaultValue = "";
						CADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", CADDBY);
						
						//ADDDTTM column options
						SchemaColumn CADDDTTM = new SchemaColumn();
						CADDDTTM.Name = "ADDDTTM";
						CADDDTTM.CommonID = "AddedDateTime";
						CADDDTTM.DataType = "T";
						CADDDTTM.ParentObject = oTable;
						CADDDTTM.Length = 0;
						CADDDTTM.UseSearchOrder = 0;
						CADDDTTM.ShowSearchOrder = 0;
						CADDDTTM.DefaultValue = "GETDATE()";
						CADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", CADDDTTM);
						
						//CONSTRAINTCONTROLTYPE column options
						SchemaColumn CCONSTRAINTCONTROLTYPE = new SchemaColumn();
						CCONSTRAINTCONTROLTYPE.Name = "CONSTRAINTCONTROLTYPE";
						CCONSTRAINTCONTROLTYPE.CommonID = "ConstraintControlType";
						CCONSTRAINTCONTROLTYPE.DataType = "I";
						CCONSTRAINTCONTROLTYPE.ParentObject = oTable;
						CCONSTRAINTCONTROLTYPE.Length = 0;
						CCONSTRAINTCONTROLTYPE.UseSearchOrder = 0;
						CCONSTRAINTCONTROLTYPE.ShowSearchOrder = 0;
						CCONSTRAINTCONTROLTYPE.DefaultValue = "";
						CCONSTRAINTCONTROLTYPE.HasCheckConstraint = true;
						oTable.Columns.Add("CONSTRAINTCONTROLTYPE", CCONSTRAINTCONTROLTYPE);
						
						//TRADECONSTRAINTSKEY column options
						SchemaColumn CTRADECONSTRAINTSKEY = new SchemaColumn();
						CTRADECONSTRAINTSKEY.Name = "TRADECONSTRAINTSKEY";
						CTRADECONSTRAINTSKEY.CommonID = "ConstraintKey";
						CTRADECONSTRAINTSKEY.DataType = "I";
						CTRADECONSTRAINTSKEY.ParentObject = oTable;
						CTRADECONSTRAINTSKEY.Length = 0;
						CTRADECONSTRAINTSKEY.UseSearchOrder = 0;
						CTRADECONSTRAINTSKEY.ShowSearchOrder = 0;
						CTRADECONSTRAINTSKEY.DefaultValue = "";
						CTRADECONSTRAINTSKEY.HasCheckConstraint = false;
						CTRADECONSTRAINTSKEY.Key = "PRIMARY";
						CTRADECONSTRAINTSKEY.RefTable = "ZEQ_TRADECONSTRAINTS";
						oTable.PrimaryKeyColl.Add("TRADECONSTRAINTSKEY");
						oTable.Columns.Add("TRADECONSTRAINTSKEY", CTRADECONSTRAINTSKEY);
						
						//CONSTRAINTNAME column options
						SchemaColumn CCONSTRAINTNAME = new SchemaColumn();
						CCONSTRAINTNAME.Name = "CONSTRAINTNAME";
						CCONSTRAINTNAME.CommonID = "ConstraintName";
						CCONSTRAINTNAME.DataType = "V";
						CCONSTRAINTNAME.ParentObject = oTable;
						CCONSTRAINTNAME.Length = 45;
						CCONSTRAINTNAME.UseSearchOrder = 0;
						CCONSTRAINTNAME.ShowSearchOrder = 0;
						CCONSTRAINTNAME.DefaultValue = "";
						CCONSTRAINTNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CONSTRAINTNAME", CCONSTRAINTNAME);
						
						//MODBY column options
						SchemaColumn CMODBY = new SchemaColumn();
						CMODBY.Name = "MODBY";
						CMODBY.CommonID = "LastModifiedBy";
						CMODBY.DataType = "V";
						CMODBY.ParentObject = oTable;
						CMODBY.Length = 30;
						CMODBY.UseSearchOrder = 0;
						CMODBY.ShowSearchOrder = 0;
						CMODBY.DefaultValue = "";
						CMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", CMODBY);
						
						//MODDTTM column options
						SchemaColumn CMODDTTM = new SchemaColumn();
						CMODDTTM.Name = "MODDTTM";
						CMODDTTM.CommonID = "LastModifiedDateTime";
						CMODDTTM.DataType = "T";
						CMODDTTM.ParentObject = oTable;
						CMODDTTM.Length = 0;
						CMODDTTM.UseSearchOrder = 0;
						CMODDTTM.ShowSearchOrder = 0;
						CMODDTTM.DefaultValue = "";
						CMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", CMODDTTM);
						
						//LICTYPEKEY column options
						SchemaColumn CLICTYPEKEY = new SchemaColumn();
						CLICTYPEKEY.Name = "LICTYPEKEY";
						CLICTYPEKEY.CommonID = "LicenseTypeKey";
						CLICTYPEKEY.DataType = "I";
						CLICTYPEKEY.ParentObject = oTable;
						CLICTYPEKEY.Length = 0;
						CLICTYPEKEY.UseSearchOrder = 0;
						CLICTYPEKEY.ShowSearchOrder = 0;
						CLICTYPEKEY.DefaultValue = "1";
						CLICTYPEKEY.HasCheckConstraint = false;
						CLICTYPEKEY.FKey = "SELTAVO.TradeLicense.TRADELICTYPE";
						CLICTYPEKEY.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseType";
						CLICTYPEKEY.FKeyColName = "APTRADEDEFNKEY";
						oTable.Columns.Add("LICTYPEKEY", CLICTYPEKEY);
						
						//MILESTONE column options
						SchemaColumn CMILESTONE = new SchemaColumn();
						CMILESTONE.Name = "MILESTONE";
						CMILESTONE.CommonID = "Milestone";
						CMILESTONE.DataType = "I";
						CMILESTONE.ParentObject = oTable;
						CMILESTONE.Length = 0;
						CMILESTONE.UseSearchOrder = 0;
						CMILESTONE.ShowSearchOrder = 0;
						CMILESTONE.DefaultValue = "1";
						CMILESTONE.HasCheckConstraint = false;
						CMILESTONE.FKey = "SELTAVO.TradeLicense.TRADEPROCESSSTATE";
						CMILESTONE.FKeyAsCommonID = "SELTAVO.TradeLicense.LicenseProcessState";
						CMILESTONE.FKeyColName = "APTRADEPROCESSSTATEKEY";
						oTable.Columns.Add("MILESTONE", CMILESTONE);
						
						//SETTING column options
						SchemaColumn CSETTING = new SchemaColumn();
						CSETTING.Name = "SETTING";
						CSETTING.CommonID = "Setting";
						CSETTING.DataType = "I";
						CSETTING.ParentObject = oTable;
						CSETTING.Length = 0;
						CSETTING.UseSearchOrder = 0;
						CSETTING.ShowSearchOrder = 0;
						CSETTING.DefaultValue = "1";
						CSETTING.HasCheckConstraint = true;
						oTable.Columns.Add("SETTING", CSETTING);
						
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		///<summary>
		///Return child collection name from the common id.
		///</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		///<summary>
		///Read object schema - standard method.
		///</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		///<summary>
		///Sets the value of a named field (specified as a string - generally not recommended).
		///</summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string strName = name.ToUpper();

			switch(strName)
			{
				case "ADDBY": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
				if ( value is string )
				{
					if ((string)value != _constraintBaseData.ADDBY)
					{
						_constraintBaseData.SetDirty("ADDBY");
						_constraintBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _constraintBaseData.ADDBY);
					}
					if(IsEmptyValue(value) )
					{
						_constraintBaseData.SetNull("ADDBY");
					}
					else
					{
						_constraintBaseData.SetNotNull("ADDBY");
					}
				}
				else 
				{ 
					result = new Result(28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
					break;
				}
				case "ADDDTTM": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
				if ( value is DateTime )
				{
					if ((DateTime)value != _constraintBaseData.ADDDTTM)
					{
						_constraintBaseData.SetDirty("ADDDTTM");
						_constraintBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _constraintBaseData.ADDDTTM);
					}
					if(IsEmptyValue(value) )
					{
						_constraintBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_constraintBaseData.SetNotNull("ADDDTTM");
					}
				}
				else 
				{ 
					result = new Result(28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				}
					break;
				}
				case "CONSTRAINTCONTROLTYPE": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
				if (value is SELTAVOConstraintControlEnum)
				{
					SetProperty("ConstraintControlType", value);
				}
				else if ( value is int )
				{
					if ((int)value != _constraintBaseData.CONSTRAINTCONTROLTYPE)
					{
						_constraintBaseData.SetDirty("CONSTRAINTCONTROLTYPE");
						_constraintBaseData.CONSTRAINTCONTROLTYPE = (int)value;
						InternalOnPropertyChanged("CONSTRAINTCONTROLTYPE", _constraintBaseData.CONSTRAINTCONTROLTYPE);
					}
					if(IsEmptyValue(value) )
					{
						_constraintBaseData.SetNull("CONSTRAINTCONTROLTYPE");
					}
					else
					{
						_constraintBaseData.SetNotNull("CONSTRAINTCONTROLTYPE");
					}
				}
				else 
				{ 
					result = new Result(28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
					break;
				}
				case "CONSTRAINTNAME": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
				if ( value is string )
				{
					if ((string)value != _constraintBaseData.CONSTRAINTNAME)
					{
						_constraintBaseData.SetDirty("CONSTRAINTNAME");
						_constraintBaseData.CONSTRAINTNAME = (string)value;
						InternalOnPropertyChanged("CONSTRAINTNAME", _constraintBaseData.CONSTRAINTNAME);
					}
					if(IsEmptyValue(value) )
					{
						_constraintBaseData.SetNull("CONSTRAINTNAME");
					}
					else
					{
						_constraintBaseData.SetNotNull("CONSTRAINTNAME");
					}
				}
				else 
				{ 
					result = new Result(28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
					break;
				}
				case "LICTYPEKEY": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
				if ( value is int )
				{
					if ((int)value != _constraintBaseData.LICTYPEKEY)
					{
						_constraintBaseData.SetDirty("LICTYPEKEY");
						_constraintBaseData.LICTYPEKEY = (int)value;
						InternalOnPropertyChanged("LICTYPEKEY", _constraintBaseData.LICTYPEKEY);
					}
					if(IsEmptyValue(value) )
					{
						_constraintBaseData.SetNull("LICTYPEKEY");
					}
					else
					{
						_constraintBaseData.SetNotNull("LICTYPEKEY");
					}
				}
				else 
				{ 
					result = new Result(28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
					break;
				}
				case "MILESTONE": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
				if ( value is int )
				{
					if ((int)value != _constraintBaseData.MILESTONE)
					{
						_constraintBaseData.SetDirty("MILESTONE");
						_constraintBaseData.MILESTONE = (int)value;
						InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
					}
					if(IsEmptyValue(value) )
					{
						_constraintBaseData.SetNull("MILESTONE");
					}
					else
					{
						_constraintBaseData.SetNotNull("MILESTONE");
					}
				}
				else 
				{ 
					result = new Result(28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
					break;
				}
				case "MODBY": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
				if ( value is string )
				{
					if ((string)value != _constraintBaseData.MODBY)
					{
						_constraintBaseData.SetDirty("MODBY");
						_constraintBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _constraintBaseData.MODBY);
					}
					if(IsEmptyValue(value) )
					{
						_constraintBaseData.SetNull("MODBY");
					}
					else
					{
						_constraintBaseData.SetNotNull("MODBY");
					}
				}
				else 
				{ 
					result = new Result(28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
					break;
				}
				case "MODDTTM": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
				if ( value is DateTime )
				{
					if ((DateTime)value != _constraintBaseData.MODDTTM)
					{
						_constraintBaseData.SetDirty("MODDTTM");
						_constraintBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _constraintBaseData.MODDTTM);
					}
					if(IsEmptyValue(value) )
					{
						_constraintBaseData.SetNull("MODDTTM");
					}
					else
					{
						_constraintBaseData.SetNotNull("MODDTTM");
					}
				}
				else 
				{ 
					result = new Result(28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				}
					break;
				}
				case "SETTING": 
				{
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
				if (value is SELTAVOConstraintsEnum)
				{
					SetProperty("Setting", value);
				}
				else if ( value is int )
				{
					if ((int)value != _constraintBaseData.SETTING)
					{
						_constraintBaseData.SetDirty("SETTING");
						_constraintBaseData.SETTING = (int)value;
						InternalOnPropertyChanged("SETTING", _constraintBaseData.SETTING);
					}
					if(IsEmptyValue(value) )
					{
						_constraintBaseData.SetNull("SETTING");
					}
					else
					{
						_constraintBaseData.SetNotNull("SETTING");
					}
				}
				else 
				{ 
					result = new Result(28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
					break;
				}
				case "TRADECONSTRAINTSKEY": 
					if ( value is int )
					{
					if ((int)value != _constraintBaseData.TRADECONSTRAINTSKEY)
					{
						_constraintBaseData.SetDirty("TRADECONSTRAINTSKEY");
						IsValid = false;
						IsLoaded = false;//field changed so it can/should be reloaded
						_constraintBaseData.TRADECONSTRAINTSKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("TRADECONSTRAINTSKEY", _constraintBaseData.TRADECONSTRAINTSKEY);
					}
					if(IsEmptyValue(value) )
					{
						_constraintBaseData.SetNull("TRADECONSTRAINTSKEY");
					}
					else
					{
						_constraintBaseData.SetNotNull("TRADECONSTRAINTSKEY");
					}
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
					

				default:
					result = base.SetDataValue(strName, value);
					break;
			}
			return result;
		}
		///<summary>
		///Set the defaults of the data object. Standard method.
		///</summary>
		public override void SetDefaultValues()
		{
			_constraintBaseData.ADDBY = NullDefault.StringDefault;
			_constraintBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_constraintBaseData.CONSTRAINTCONTROLTYPE = NullDefault.IntDefault;
			_constraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
			_constraintBaseData.LICTYPEKEY = NullDefault.IntDefault;
			_constraintBaseData.MILESTONE = NullDefault.IntDefault;
			_constraintBaseData.MODBY = NullDefault.StringDefault;
			_constraintBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_constraintBaseData.SETTING = 1;
			_constraintBaseData.TRADECONSTRAINTSKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	
	
		///<summary>
		///This internal structure used to host the object's properties.
		///</summary>
		[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ConstraintBaseData : ComponentData<ConstraintBaseData>
		{
			///<summary>
			///The value for the ADDBY System.String field
			///</summary>
			public string ADDBY;
			///<summary>
			///The value for the ADDDTTM System.DateTime field
			///</summary>
			public System.DateTime ADDDTTM;
			///<summary>
			///The value for the CONSTRAINTCONTROLTYPE System.Int32 field
			///</summary>
			public int CONSTRAINTCONTROLTYPE;
			///<summary>
			///The value for the CONSTRAINTNAME System.String field
			///</summary>
			public string CONSTRAINTNAME;
			///<summary>
			///The value for the LICTYPEKEY System.Int32 field
			///</summary>
			public int LICTYPEKEY;
			///<summary>
			///The value for the MILESTONE System.Int32 field
			///</summary>
			public int MILESTONE;
			///<summary>
			///The value for the MODBY System.String field
			///</summary>
			public string MODBY;
			///<summary>
			///The value for the MODDTTM System.DateTime field
			///</summary>
			public System.DateTime MODDTTM;
			///<summary>
			///The value for the SETTING System.Int32 field
			///</summary>
			public int SETTING;
			///<summary>
			///The value for the TRADECONSTRAINTSKEY System.Int32 field
			///</summary>
			public int TRADECONSTRAINTSKEY;
			
			///<summary>
			///The constructor builds the structure based on the column count of the data object's table.
			///</summary>
			public ConstraintBaseData() : base(10)
			{
			}
			///<summary>
			///Gets the index of a column name in data structure.
			///</summary>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY": 
						index = 0;
						break;
					case "ADDDTTM": 
						index = 1;
						break;
					case "CONSTRAINTCONTROLTYPE": 
						index = 2;
						break;
					case "CONSTRAINTNAME": 
						index = 3;
						break;
					case "LICTYPEKEY": 
						index = 4;
						break;
					case "MILESTONE": 
						index = 5;
						break;
					case "MODBY": 
						index = 6;
						break;
					case "MODDTTM": 
						index = 7;
						break;
					case "SETTING": 
						index = 8;
						break;
					case "TRADECONSTRAINTSKEY": 
						index = 9;
						break;
					

				}
				return index;
			}
			///<summary>
			///Copies the data from one instance of the data structire to another.
			///</summary>
			protected override void Copy(ConstraintBaseData from, ConstraintBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CONSTRAINTCONTROLTYPE = from.CONSTRAINTCONTROLTYPE;
				to.CONSTRAINTNAME = from.CONSTRAINTNAME;
				to.LICTYPEKEY = from.LICTYPEKEY;
				to.MILESTONE = from.MILESTONE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SETTING = from.SETTING;
				to.TRADECONSTRAINTSKEY = from.TRADECONSTRAINTSKEY;
			}
		}
	}
}
