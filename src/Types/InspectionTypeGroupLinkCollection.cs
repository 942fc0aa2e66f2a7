// The collection of the 'InspectionTypeGroupLink' link component: the first commit names it (its moniker and
// interface, on the parent components) and ships no class for it. Written in the generated style of
// its sibling ReviewTypeGroupLinkCollection.
namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;

	/// <summary>
	/// Interface of the 'InspectionTypeGroupLink' collection's generated base class.
	/// </summary>
	public partial interface IInspectionTypeGroupLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int FilterGroup { get; set; }
		int InspectionType { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionTypeGroupLink' collection.
	/// </summary>
	public partial interface IInspectionTypeGroupLinkCollection : IInspectionTypeGroupLinkCollectionBase
	{
	}

	public class InspectionTypeGroupLinkCollectionBase : LinkComponentCollection, IInspectionTypeGroupLinkCollectionBase
	{
		#region Variable declarations
		
		private InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData();
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Constructor of the Component Collection.
		/// </summary>
		public InspectionTypeGroupLinkCollectionBase()
		{
			// Table name associated with the component
			m_sTableName = "TRADEINSPTYPEGRPLINK";
			// Add key columns.
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APTRADEINSPTYPEKEY", "TRADEINSPTYPE"));
			// Set default values
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor of the Component Collection.
		/// </summary>
		/// <param name="info">a for serializing data</param>	
		/// <param name="context">the source and destination of a given serialized stream</param>
		public InspectionTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) :  base(info, context)
		{	
			// Table name associated with the component
			m_sTableName = "TRADEINSPTYPEGRPLINK";
			// Add key columns.
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APTRADEINSPTYPEKEY", "TRADEINSPTYPE"));
			// Set default values
			SetDefaultValues();
		}
		#endregion
		
		#region Interface methods
		
		/// <summary>
		///	Returns  the monikor of the class Welririx.SELTAVO.TradeLicense.InspectionTypeGroupLink"
		/// This method can be overridden in derived class to return the 
		/// right type of object in the InspectionTypeGroupLink Collection.		/// The method can be used to instantiate new objects in search routines.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.InspectionTypeGroupLink";
			}
		}
		
		/// <summary>
		/// Gets or sets the FilterGroup property of InspectionTypeGroupLinkBase
		/// Filter Group Key
		/// </summary>
		public virtual int FilterGroup
		{
			get
			{
				return _inspectionTypeGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool notifyParent = false;
				bool notifyPropertyChangedListeners = false;
				// logic to make this component as dirty if the new value is different from the old value. 
				if (_inspectionTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					notifyPropertyChangedListeners = true;
					
					// Since we have changed the data of the component, so mark it as invalid. 
					// This will force the validate logic to check all the fields and their business logic. 
					this.IsValid = false;
					
					// If this is a new component i.e. the value of InspectionTypeGroupLink is not loaded from the database, 
					// then to ensure referential integrity we need to make sure that the value set for a ParentReferenceProperty
					// is actually in the database already. This will set the state of IsLoaded flag to false and trigger an exists call when 
					// needed.
					this.IsLoaded = false;			
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_inspectionTypeGroupLinkBaseData.FILTERGRP = value;
				}
				if (notifyParent) 
				{
					NotifyParent();
				}
				if (notifyPropertyChangedListeners) 
				{
					InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the InspectionType property of InspectionTypeGroupLinkBase
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
				return _inspectionTypeGroupLinkBaseData.INSPTYPE;
			}
			set
			{
				bool notifyParent = false;
				bool notifyPropertyChangedListeners = false;
				// logic to make this component as dirty if the new value is different from the old value. 
				if (_inspectionTypeGroupLinkBaseData.INSPTYPE != value)
				{
					_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
					notifyPropertyChangedListeners = true;
					
					// Since we have changed the data of the component, so mark it as invalid. 
					// This will force the validate logic to check all the fields and their business logic. 
					this.IsValid = false;
					
					// If this is a new component i.e. the value of InspectionTypeGroupLink is not loaded from the database, 
					// then to ensure referential integrity we need to make sure that the value set for a ParentReferenceProperty
					// is actually in the database already. This will set the state of IsLoaded flag to false and trigger an exists call when 
					// needed.
					this.IsLoaded = false;			
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
					_inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
					_inspectionTypeGroupLinkBaseData.INSPTYPE = value;
				}
				if (notifyParent) 
				{
					NotifyParent();
				}
				if (notifyPropertyChangedListeners) 
				{
					InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
				}
			}
		}
		
		/// <summary>
		/// Gets the SystemLicense property of the Component.
		///	The SystemLicense property returns the respective licensed application to which this component belongs.
		/// All components that belong to one application returns the same value for the SystemLicense, this value is 
		/// defined at the design time based on the component hierarchy.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// Gets the underlying data store for the business component. This store should
		/// contain the master state of the component and should provide implementation for all
		/// methods defined in the <seealso cref="IComponentData"/> interface. 
		/// 
		/// In most scenarios, typed implementation of this store will be used. 
		/// 
		/// The Component semantics around validation, attributes and ux behaviors don't
		/// apply to this class. This property shouldn't be accessed from outside the class.
		/// 
		/// This class should be hidden from IntelliSense on the client.
		/// </summary>	
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _inspectionTypeGroupLinkBaseData;
			}
		}

		/// <summary>
		/// Returns the value stored in a given property.
		/// </summary>
		/// <param name="name">the property name</param>
		/// <returns>An object of the value stored in the property</returns>
		public override object GetDataValue(string name) 
		{
			object myValue = null;
			switch (name.ToUpper()) 
			{
				case "FILTERGRP":
					myValue = _inspectionTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "INSPTYPE":
					myValue = _inspectionTypeGroupLinkBaseData.INSPTYPE;
					break;
				default:
					myValue = base.GetDataValue(name);
					break;
			}
			return myValue;
		}
		/// <summary>
		/// Returns a structure about the table. The structure contains
		/// following informations.
		///		1. Name of the table
		///		2. Columnames of the table
		///		3. Primary keys for the table
		///		4. Requiredness of columns
		///		5. Data types for the table columns
		///		6. Max length of all text fields
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a value in a given property.
		/// </summary>
		/// <param name="name">the given property name</param>
		/// <param name="value">an Object of the value to set in the property</param>
		public override Result SetDataValue(string name, object value) 
		{
			Result result = Result.Success;
			switch (name.ToUpper()) 
			{
				case "FILTERGRP":
					if (value is int)
					{
						if ((int)value != _inspectionTypeGroupLinkBaseData.FILTERGRP)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							// Since we have changed the data of the component, so mark it as invalid. 
							// This will force the validate logic to check all the fields and their business rules.
							this.IsValid = false;
							this.IsLoaded = false;
							_inspectionTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "INSPTYPE":
					if (value is int)
					{
						if ((int)value != _inspectionTypeGroupLinkBaseData.INSPTYPE)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
							// Since we have changed the data of the component, so mark it as invalid. 
							// This will force the validate logic to check all the fields and their business rules.
							this.IsValid = false;
							this.IsLoaded = false;
							_inspectionTypeGroupLinkBaseData.INSPTYPE = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets default values to all the fields in the class.
		/// </summary>
		public override void SetDefaultValues() 
		{
			_inspectionTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}

	/// <summary>
	/// The collection of InspectionTypeGroupLink components; it adds nothing to its base.
	/// </summary>
	[Serializable]
	public class InspectionTypeGroupLinkCollection : InspectionTypeGroupLinkCollectionBase, IInspectionTypeGroupLinkCollection
	{
		public InspectionTypeGroupLinkCollection() : base() {}

		public InspectionTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
