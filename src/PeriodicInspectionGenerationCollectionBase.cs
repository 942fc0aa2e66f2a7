using System;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{	// Welririx.SELTAVO.TradeLicense
	/// <summary>
	/// Represents a <see cref="PeriodicInspectionGenerationCollectionBase"/> business component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PeriodicInspectionGenerationCollectionBase : ComponentCollection, IPeriodicInspectionGenerationCollectionBase
	{
		#region Private Member Variables ...
		private PeriodicInspectionGenerationBase.PeriodicInspectionGenerationBaseData _periodicInspectionGenerationBaseData = new PeriodicInspectionGenerationBase.PeriodicInspectionGenerationBaseData();
		#endregion Private Member Variables ...

		/// <summary>
		/// Constructs a new instance of the <see cref="PeriodicInspectionGenerationCollectionBase"/>.
		/// </summary>
		public PeriodicInspectionGenerationCollectionBase()
		{
			m_sTableName = "TRADEPERDINSPGEN";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEPERDGENKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for deserialization.
		/// </summary>
		/// <param name="info">Serialization information for use in deserialization of the component.</param>
		/// <param name="context">Contextual information for use in deserialization of the component.</param>
		public PeriodicInspectionGenerationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "TRADEPERDINSPGEN";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTRADEPERDGENKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Gets the moniker of the child component in this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.PeriodicInspectionGeneration";
			}
		}
		
		#region Properties ... 
		/// <summary>
		/// Gets or sets the component's unique identifier.
		/// </summary>
		/// <value>A <see cref="System.Int32"/> value that contains the <c>Key</c> property of the component.</value>
		public virtual int PeriodicInspectionGenerationKey 
		{
			get { return _periodicInspectionGenerationBaseData.APTRADEPERDGENKEY; }
			set
			{
				bool changed = false;
				bool notify = false;
				if (_periodicInspectionGenerationBaseData.APTRADEPERDGENKEY != value)
				{
					_periodicInspectionGenerationBaseData.SetDirty("APTRADEPERDGENKEY");
					notify = true;
					base.IsValid = false; 
					base.IsLoaded = false;
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("APTRADEPERDGENKEY");
					_periodicInspectionGenerationBaseData.APTRADEPERDGENKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull("APTRADEPERDGENKEY");
					_periodicInspectionGenerationBaseData.APTRADEPERDGENKEY = value;
				}
				if (changed)
					NotifyParent();
				if (notify)
					base.InternalOnPropertyChanged("APTRADEPERDGENKEY", _periodicInspectionGenerationBaseData.APTRADEPERDGENKEY);
			}
		}

		/// <summary>
		/// Gets the system licence that the component is licenced under.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Gets the component's underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _periodicInspectionGenerationBaseData; }
		}
		#endregion Properties ...

		/// <summary>
		/// Returns the data value of the given data field.
		/// </summary>
		/// <param name="name">The name of the data field whose value is required.</param>
		/// <returns>The value of the data in the data field. If the data field name is invalid an exception is raised.</returns>
		public override object GetDataValue(string name)
		{
			object objResult = null;

			switch(name.ToUpper())
			{
				case "APTRADEPERDGENKEY":
					objResult = _periodicInspectionGenerationBaseData.APTRADEPERDGENKEY; break;
				default:
					return base.GetDataValue(name);
			}
			return objResult;
		}

		/// <summary>
		/// Retrieves the schema table for this collection component.
		/// </summary>
		/// <param name="oTable">Stores the schema table.</param>
		/// <returns>Returns a result indictating the success or failure of the method.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PeriodicInspectionGenerationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves the schema table. This is used by the events to properly bind the underline data table.
		/// </summary>
		/// <param name="oTable">Stores the schema table for an underlying data table.</param>
		/// <returns>Returns a result indicating the success or failure of the method.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PeriodicInspectionGenerationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the data value of the data field to the given value.
		/// </summary>
		/// <param name="name">The name of the data field whose value is to be set.</param>
		/// <param name="value">The value that is to be set.</param>
		/// <returns>Result object to indicate success or failure. If the data field is invalid an exception is thrown.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "APTRADEPERDGENKEY":
					if (value is System.Int32)
					{
						if ((int)value != _periodicInspectionGenerationBaseData.APTRADEPERDGENKEY)
						{
							_periodicInspectionGenerationBaseData.SetDirty("APTRADEPERDGENKEY");
							base.IsValid = false; 
							base.IsLoaded = false;
							_periodicInspectionGenerationBaseData.APTRADEPERDGENKEY = (int)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("APTRADEPERDGENKEY", _periodicInspectionGenerationBaseData.APTRADEPERDGENKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationBaseData.SetNull("APTRADEPERDGENKEY");
						}
						else
						{
							_periodicInspectionGenerationBaseData.SetNotNull("APTRADEPERDGENKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, typeof(System.Int32).FullName, System.Convert.ToString(value)}));
					}
						
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the default values of the components data.
		/// </summary>
		public override void SetDefaultValues()
		{
			_periodicInspectionGenerationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionGenerationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionGenerationBaseData.APTRADEPERDGENKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionGenerationBaseData.COMPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionGenerationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionGenerationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionGenerationBaseData.NOINSP = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionGenerationBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionGenerationBaseData.TASKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
