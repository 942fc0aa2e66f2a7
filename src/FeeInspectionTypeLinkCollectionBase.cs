using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{
    /// <summary>
    /// Class FeeInspectionTypeLinkcollectionBase.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class FeeInspectionTypeLinkCollectionBase : Welririx.Core.Business.LinkComponentCollection, IFeeInspectionTypeLinkCollectionBase
    {
		#region Data Store
		private Welririx.SELTAVO.TradeLicense.FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new Welririx.SELTAVO.TradeLicense.FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData();
		#endregion		

		#region Constructors
        /// <summary>
        /// Initializes a new instance of the collection.
        /// </summary>
		public FeeInspectionTypeLinkCollectionBase()
		{
			m_sTableName = "TRADEFEEINSPTYPELINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEFEETYPEKEY", "APTRADEFEETYPEKEY", "TRADEFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEINSPTYPEKEY", "APTRADEINSPTYPEKEY", "TRADEINSPTYPE"));
			SetDefaultValues();
		}

        /// <summary>
        /// Initializes a new instance of the collection from serialized data.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
		public FeeInspectionTypeLinkCollectionBase(SerializationInfo info,
												   StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "TRADEFEEINSPTYPELINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APTRADEINSPTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEFEETYPEKEY", "APTRADEFEETYPEKEY", "TRADEFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APTRADEINSPTYPEKEY", "APTRADEINSPTYPEKEY", "TRADEINSPTYPE"));
			SetDefaultValues();
		}
		#endregion

		#region Public Properties
        /// <summary>
        /// Gets the child moniker.
        /// </summary>
        /// <value>The child moniker.</value>
		protected override string ChildMoniker
		{
			get { return "Welririx.SELTAVO.TradeLicense.FeeInspectionTypeLink"; }
		}
        /// <summary>
        /// Gets or sets the type of the fee.
        /// </summary>
        /// <value>The type of the fee.</value>
		public virtual int FeeType 
		{
			get {  return _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY; }
			set 
			{
				bool bblnParentModified = false;
				bool bblnFire = false;
				if (_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY != value)
				{
					_feeInspectionTypeLinkBaseData.SetDirty("APTRADEFEETYPEKEY");
					bblnFire = true;
					this.IsValid = false;
					base.IsLoaded = false;	
					bblnParentModified = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_feeInspectionTypeLinkBaseData.SetNull("APTRADEFEETYPEKEY");
					_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} 
				else 
				{
					_feeInspectionTypeLinkBaseData.SetNotNull("APTRADEFEETYPEKEY");
					_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY = value;
				}

				if(bblnParentModified)
				{
					NotifyParent();
				}
				
				if (bblnFire)
				{
					InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY);
				}

			}
		}
		
        /// <summary>
        /// Gets or sets the type of the inspection.
        /// </summary>
        /// <value>The type of the inspection.</value>
		public virtual int InspectionType 
		{
			get {  return _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY; }
			set 
			{
				bool bblnParentModified = false;
				bool bblnFire = false;
				if (_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY != value)
				{
					_feeInspectionTypeLinkBaseData.SetDirty("APTRADEINSPTYPEKEY");
					bblnFire = true;
					this.IsValid = false;
					base.IsLoaded = false;	
					bblnParentModified = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_feeInspectionTypeLinkBaseData.SetNull("APTRADEINSPTYPEKEY");
					_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} 
				else 
				{
					_feeInspectionTypeLinkBaseData.SetNotNull("APTRADEINSPTYPEKEY");
					_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY = value;
				}

				if(bblnParentModified)
				{
					NotifyParent();
				}
				
				if (bblnFire)
				{
					InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY);
				}

			}
		}

        /// <summary>
        /// Gets the system license.
        /// </summary>
        /// <value>The system license.</value>
		public override string SystemLicense { get { return "SELTAVO Trade Licensing"; } }
		
        /// <summary>
        /// Gets the underlying data store.
        /// </summary>
        /// <value>The underlying data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.DataAccess)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get {  return _feeInspectionTypeLinkBaseData; }
		}

        /// <summary>
        /// Gets the data value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>System.Object.</returns>
		public override object GetDataValue(string name)
		{
			object oDataValue;
            
			switch (name.ToUpper())
			{
				case "APTRADEFEETYPEKEY" : oDataValue = _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY; break;
				case "APTRADEINSPTYPEKEY" : oDataValue = _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY; break;
				default : oDataValue = base.GetDataValue(name); break;
			}

			return oDataValue;
		}

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The o table.</param>
        /// <returns>Welririx.Core.Result.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
		}
		
        /// <summary>
        /// Gets the schema table of the collection's items.
        /// </summary>
        /// <param name="oTable">The o table.</param>
        /// <returns>Welririx.Core.Result.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Sets the data value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <returns>Welririx.Core.Result.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "APTRADEFEETYPEKEY":
				{
					if (value is int)
					{
						if ((int)value != _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY)
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APTRADEFEETYPEKEY");
							this.IsValid = false;
							base.IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY = (int)value;

							NotifyParent();
									
							InternalOnPropertyChanged("APTRADEFEETYPEKEY", _feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("APTRADEFEETYPEKEY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("APTRADEFEETYPEKEY");
						}
					}
					else
					{
						oResult =  new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
 					break; 
				}
				case "APTRADEINSPTYPEKEY":
				{
					if (value is int)
					{
						if ((int)value != _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY)
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APTRADEINSPTYPEKEY");
							this.IsValid = false;
							base.IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY = (int)value;

							NotifyParent();
									
							InternalOnPropertyChanged("APTRADEINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("APTRADEINSPTYPEKEY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("APTRADEINSPTYPEKEY");
						}
					}
					else
					{
						oResult =  new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", System.Convert.ToString(value)}));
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
		/// <summary>
		/// Sets the default component values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_feeInspectionTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeInspectionTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeInspectionTypeLinkBaseData.APTRADEFEETYPEKEY = NullDefault.IntDefault;
			_feeInspectionTypeLinkBaseData.APTRADEINSPTYPEKEY = NullDefault.IntDefault;
			_feeInspectionTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeInspectionTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion

	}
}
