namespace Welririx.SELTAVO.TradeLicense {
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Data.Queries;
	using Welririx.Core.Localization;
	using Welririx.Core.Security;
	using Welririx.Core.Software.Versioning;
	using Welririx.Core.Utilities.Debugger;
	using Welririx.Core.Utilities.StateManagement;

	using TradeLicenseResources = Welririx.SELTAVO.TradeLicense.Resources;
	using CoreBusinessResources = Welririx.Core.Business.Resources;


	/// <summary>
	/// InspectionResultGroupLinkCollectionBase type collection definition.
	/// This class manages a collection of InspectionResultGroupLink objects, providing sort, load,
	/// update, delete and other functionality for the collection as a whole.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionResultGroupLinkCollectionBase: LinkComponentCollection, IInspectionResultGroupLinkCollectionBase {
		 private InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData _inspectionResultGroupLinkBaseData = new InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData();

		/// <summary>
		/// The default constructor.
		/// </summary>
		public InspectionResultGroupLinkCollectionBase()
		   : 
				base()
			 {
			m_sTableName = "TRADEINSPRESGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPRES"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "TRADEINSPRESULT"));
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor.
		/// This constructor will deserialize a InspectionResultGroupLinkCollectionBase instance that has been
		/// serialized by an ISerializable serializer.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		public InspectionResultGroupLinkCollectionBase(SerializationInfo info, StreamingContext context)
		   : 
				base(info, context)
			 {
			m_sTableName = "TRADEINSPRESGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPRES"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "TRADEINSPRESULT"));
			SetDefaultValues();
		}

		/// <summary>
		/// This property overrides ChildMoniker on Component as it is auto-generated
		/// </summary>
		protected override string ChildMoniker {
			 get {
				return "Welririx.SELTAVO.TradeLicense.InspectionResultGroupLink";
			}
		}

		/// <summary>
		/// Gets or sets the value for the FilterGroup property.
		/// </summary>
		public virtual int FilterGroup {
			get { return _inspectionResultGroupLinkBaseData.FILTERGRP; }
			set {
				bool notifyParent = false;
				bool rDirty = false;
				if (_inspectionResultGroupLinkBaseData.FILTERGRP != value)
				{
					_inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
					rDirty = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
					_inspectionResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
					_inspectionResultGroupLinkBaseData.FILTERGRP = value;
				}
				if (notifyParent)
					NotifyParent();
				if (rDirty)
					InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
			}
		}


		/// <summary>
		/// Gets or sets the value for the InspectionResult property.
		/// </summary>
		public virtual string InspectionResult {
			get { return _inspectionResultGroupLinkBaseData.INSPRES; }
			set {
				bool notifyParent = false;
				bool rDirty = false;
				if (_inspectionResultGroupLinkBaseData.INSPRES != value)
				{
					_inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
					rDirty = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionResultGroupLinkBaseData.SetNull("INSPRES");
					_inspectionResultGroupLinkBaseData.INSPRES = NullDefault.StringDefault;
				}
				else
				{
					_inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
					_inspectionResultGroupLinkBaseData.INSPRES = value;
				}
				if (notifyParent)
					NotifyParent();
				if (rDirty)
					InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
			}
		}


		/// <summary>
		/// A property required by Component base class; specifies the system license required to access this component.
		/// </summary>
		public override string SystemLicense {
			 get {
				return "SELTAVO Trade Licensing";
			}
		}


		/// <summary>
		/// Gets the underlying data store to be used for code generation.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {
			get { return _inspectionResultGroupLinkBaseData; }
		}

		/// <summary>
		/// Allows data value retrieval by string name.  This method attempts to locate a property with the given name by first
		/// trying in the current component and then trying in the Component base class.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <returns>The property's set value, or the type's default value if it has not been set.</returns>
		public override object GetDataValue(string name) {
			object oValue = null;
			switch (name.ToUpper())
			{
				case "FILTERGRP": oValue = _inspectionResultGroupLinkBaseData.FILTERGRP; break;
				case "INSPRES": oValue = _inspectionResultGroupLinkBaseData.INSPRES; break;
				default: oValue = base.GetDataValue(name); break;
			}

			return oValue;
		}



		/// <summary>
		/// Gets the schema for the table that this component reads to be used for the purpose of code generation
		/// </summary>
		/// <param name="oTable">A SchemaTable object representing the database table.</param>
		/// <returns>A Result object containing the error details if any error is encountered.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return InspectionResultGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Calls the GetSchemaTable method of this component to retrieve the schema.  Used as a convenience method by
		/// the framework during load by Component.Load.
		/// </summary>
		/// <param name="oTable">A SchemaTable object representing the database table.</param>
		/// <returns>A Result object containing the error details if any error is encountered.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null; 
			return GetSchemaTable(out oTable);
		}



		/// <summary>
		/// Allows data value setting by string name.  This method attempts to locate a property with the given name by first
		/// trying in the current component and then trying in the Component base class.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>A Result object containing the error details if an error is encountered.</returns>
		public override Result SetDataValue(string name, object value) {
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "FILTERGRP": 
					if (value is int)
					{
						if ((int)value != _inspectionResultGroupLinkBaseData.FILTERGRP)
						{
							_inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_inspectionResultGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
						}

						if (IsEmptyValue(value))
							_inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
						else
							_inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");

					}
					else
						oResult = new Result(28011, Resources.ResourceManager, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				break;

				case "INSPRES": 
					if (value is string)
					{
						if ((string)value != _inspectionResultGroupLinkBaseData.INSPRES)
						{
							_inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
							IsValid = false;
							IsLoaded = false;
							_inspectionResultGroupLinkBaseData.INSPRES = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
						}

						if (IsEmptyValue(value))
							_inspectionResultGroupLinkBaseData.SetNull("INSPRES");
						else
							_inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");

					}
					else
						oResult = new Result(28011, Resources.ResourceManager, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				break;

				default: oResult = base.SetDataValue(name, value); break;
			}

			return oResult;
		}

		/// <summary>
		/// Sets the default values for fields in this component collection.
		/// </summary>
		public override void SetDefaultValues() {
			_inspectionResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_inspectionResultGroupLinkBaseData.INSPRES = NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
