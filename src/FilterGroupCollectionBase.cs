using System;
using Welririx.SELTAVO.TradeLicense.Services;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense {
    #region Class:FilterGroupCollectionBase
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class FilterGroupCollectionBase : Welririx.Core.Business.ComponentCollection, IFilterGroupCollectionBase
    {
        #region CollectionBase overrides
		protected override string ChildMoniker
		{
			get 
			{
				return ("Welririx.SELTAVO.TradeLicense.FilterGroup");
			}
		}
		#endregion
		private FilterGroupBase.FilterGroupBaseData _filterGroupBaseData = new FilterGroupBase.FilterGroupBaseData();
        public FilterGroupCollectionBase() {
            m_sTableName = "TRADEFILTERGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEFILTERGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "NAME"));
            SetDefaultValues();
        }

        public FilterGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context) {
            m_sTableName = "TRADEFILTERGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEFILTERGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "NAME"));
            SetDefaultValues();
        }
        #region Data Properties
        public virtual int FilterGroupKey {
			get { return _filterGroupBaseData.TRADEFILTERGRPKEY; }
			set {
				bool bCopied = false;
				bool bChanged = false;
				if (_filterGroupBaseData.TRADEFILTERGRPKEY != value) {
					_filterGroupBaseData.SetDirty("TRADEFILTERGRPKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bCopied = true;
				}
				if (Component.IsEmptyValue(value)) {
					_filterGroupBaseData.SetNull("TRADEFILTERGRPKEY");
					_filterGroupBaseData.TRADEFILTERGRPKEY = NullDefault.IntDefault;
				}
				else {
					_filterGroupBaseData.SetNotNull("TRADEFILTERGRPKEY");
					_filterGroupBaseData.TRADEFILTERGRPKEY = (int)value;
				}
				if (bCopied) {
					this.NotifyParent();
				}
				if (bChanged) {
					this.InternalOnPropertyChanged("TRADEFILTERGRPKEY", _filterGroupBaseData.TRADEFILTERGRPKEY);
				}
			}
		}
		#endregion
		public override string SystemLicense 
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Business)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _filterGroupBaseData; 
			}
		}

        public override object GetDataValue(string name)
        {
            object result = null;

			string sFormattedName = name.ToUpper();
				
			switch (sFormattedName)
			{
				case "TRADEFILTERGRPKEY":		result = _filterGroupBaseData.TRADEFILTERGRPKEY;
						break;
                default:
                        result = base.GetDataValue(name);
						break;
			}
			return result;
        }

        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable) {
            return FilterGroupBase.GetSchemaTable(out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;
			return FilterGroupBase.GetSchemaTable(out oTable);
		}

		
		
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result childResult = Welririx.Core.Result.Success;

			string sFormattedName = name.ToUpper();
			switch (sFormattedName)
			{
				case "TRADEFILTERGRPKEY":
					if (value is Int32) {
						if ((int) value != this._filterGroupBaseData.TRADEFILTERGRPKEY) {
							this._filterGroupBaseData.SetDirty("TRADEFILTERGRPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._filterGroupBaseData.TRADEFILTERGRPKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("TRADEFILTERGRPKEY", _filterGroupBaseData.TRADEFILTERGRPKEY);
						}
						if (Component.IsEmptyValue(value))	{
							this._filterGroupBaseData.SetNull("TRADEFILTERGRPKEY");
						}
						else {
							this._filterGroupBaseData.SetNotNull("TRADEFILTERGRPKEY");
						}
					}
					else {
						// error condition
						childResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					childResult = base.SetDataValue(name, value);
					break;
			}
			return childResult;
        }
		
		#region Public Methods
		public override void SetDefaultValues() {
            _filterGroupBaseData.ADDBY = NullDefault.StringDefault;
            _filterGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _filterGroupBaseData.GRPTYPE = 0;
            _filterGroupBaseData.MODBY = NullDefault.StringDefault;
            _filterGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _filterGroupBaseData.NAME = NullDefault.StringDefault;
            _filterGroupBaseData.SHOWALLCODE = NullDefault.StringDefault;
            _filterGroupBaseData.TRADEFILTERGRPKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
		#endregion
    }
    #endregion
}
