using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security;
using Welririx.Core.Data.Paging;


namespace Welririx.SELTAVO.TradeLicense
{
#region Collection Base

	[GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateFeeStatusCheckCollectionBase : Welririx.Core.Business.ComponentCollection, IProcessStateFeeStatusCheckCollectionBase
	{
		ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData();

		#region Constructor

		public ProcessStateFeeStatusCheckCollectionBase(
			System.Runtime.Serialization.SerializationInfo info,
			StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEPROCSTATECHKFEE";
			KeyColumns.Add(new DBRef("TRADEPROCSTATECHKFEE", "APTRADEPROCSTATECHKFEEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));
			SetDefaultValues();
		}

		public ProcessStateFeeStatusCheckCollectionBase()
		{
			m_sTableName = "TRADEPROCSTATECHKFEE";
			KeyColumns.Add(new DBRef("TRADEPROCSTATECHKFEE", "APTRADEPROCSTATECHKFEEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEPROCSTATECHKKEY", "APTRADEPROCSTATECHKKEY", "TRADEPROCSTATECHECK"));
			SetDefaultValues();
		}

		#endregion

		#region Properties

		public virtual int FeeType
		{
			get
			{
				if (CanAutoLoad("APTRADEFEETYPEKEY")) LoadByKey();
				return _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADEFEETYPEKEY")) LoadByKey();
				bool doFire=false;

				if (_processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APTRADEFEETYPEKEY");
					doFire=true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APTRADEFEETYPEKEY");
					_processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEFEETYPEKEY");
					_processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY = value;
				}
				if (doFire)
					InternalOnPropertyChanged("APTRADEFEETYPEKEY", _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY);
			}
		}

		public virtual int ProcessStateFeeStatusCheckKey
		{
			get
			{
				return _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY;
			}
			set
			{

				bool doFire=false;
				bool doFire2=false;

				if (_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY!=value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKFEEKEY");
					doFire2=true;

					IsValid = false;
					IsLoaded = false;
					doFire=true;	

				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY = value;
				}
				if (doFire)
				{
				  NotifyParent();
				}
				if (doFire2)
					InternalOnPropertyChanged("APTRADEPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY);
			}
		}

		public virtual int ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("APTRADEPROCSTATECHKKEY")) LoadByKey();
				return _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
			}
			set
			{
				if (CanAutoLoad("APTRADEPROCSTATECHKKEY")) LoadByKey();
				bool doFire=false;

				if (_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
					doFire=true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
					_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
					_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY = value;
				}
				if (doFire)
					InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.ProcessStateFeeStatusCheck";
			}
		}

		#endregion

		#region Properties

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.CollectionItems)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateFeeStatusCheckBaseData;
			}
		}

		#endregion

		#region Functions

		/// <summary>
		/// Gets the value of the specified field.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <returns>The value of the field.</returns>
		public override Object GetDataValue(string name)
		{
			#region Setup
			Object retVal = null;
			#endregion Setup
			switch(name.ToUpper())
			{
			case "APTRADEFEETYPEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				retVal = _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY;
				break;
			case "APTRADEPROCSTATECHKFEEKEY":
				retVal = _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY;
				break;
			case "APTRADEPROCSTATECHKKEY":
				if (CanAutoLoad(name)) LoadByKey();
				retVal = _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY;
				break;

			default:
				retVal = base.GetDataValue(name);
				break;
			}
			return retVal;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the field MetaData for the current Component and returns it as a Datatable.
		/// </summary>
		/// <param name="oTable">The datatable for the current Component.</param>
		/// <returns>A result if successful.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// A helper method that takes a field name in the form of a string and the corEsponding value to set it 
		/// to and assigns it to the underlying data storage mechanism.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <param name="value">An object value representing the new value for the field.</param>
		/// <returns>A Result with a status and message indicating the outcome of the method call.</returns>
		public override Result SetDataValue(string name, object value)
		{
			#region Setup
			Result result = Result.Success;
			#endregion Setup
			switch(name.ToUpper())
			{
			case "APTRADEFEETYPEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if (((Int32)(value) != _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY))
					{
						_processStateFeeStatusCheckBaseData.SetDirty("APTRADEFEETYPEKEY");
						_processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY = (Int32)value;
						InternalOnPropertyChanged("APTRADEFEETYPEKEY", _processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_processStateFeeStatusCheckBaseData.SetNull("APTRADEFEETYPEKEY");
					else
						_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEFEETYPEKEY");
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APTRADEPROCSTATECHKFEEKEY":
				if (value is Int32)
				{
					if (((Int32)(value) != _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY))
					{
						_processStateFeeStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKFEEKEY");
						IsValid = false;
						IsLoaded = false;
						_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY = (Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("APTRADEPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_processStateFeeStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKFEEKEY");
					}
					else
						_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKFEEKEY");
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APTRADEPROCSTATECHKKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is Int32)
				{
					if (((Int32)(value) != _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY))
					{
						_processStateFeeStatusCheckBaseData.SetDirty("APTRADEPROCSTATECHKKEY");
						_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY = (Int32)value;
						InternalOnPropertyChanged("APTRADEPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_processStateFeeStatusCheckBaseData.SetNull("APTRADEPROCSTATECHKKEY");
					else
						_processStateFeeStatusCheckBaseData.SetNotNull("APTRADEPROCSTATECHKKEY");
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;

			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		/// <summary>
		/// Sets all fields back to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			#region Set Default  
			_processStateFeeStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateFeeStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateFeeStatusCheckBaseData.APTRADEFEETYPEKEY = NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKFEEKEY = NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.APTRADEPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateFeeStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateFeeStatusCheckBaseData.STAT = "U";
			#endregion Set Default  
			base.SetDefaultValues();
		}

		#endregion

	}
#endregion
}
