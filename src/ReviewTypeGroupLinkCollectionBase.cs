namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Enums;
	using Welririx.Core.Factory;
	using Welririx.Core.Attributes;
	using Welririx.SELTAVO.Miscellaneous;
	using Welririx.SELTAVO.PropertyAccess;
	using Welririx.SELTAVO.ArchProperty;
	using Welririx.SELTAVO.AppHelpers;
	using Welririx.SELTAVO.ConsEvents;
	using Welririx.SELTAVO.RegGlobals;
	using Welririx.SELTAVO.ServiceProvider;
	using Welririx.SELTAVO.SystemMgmt;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeGroupLinkCollectionBase : LinkComponentCollection, IReviewTypeGroupLinkCollectionBase
	{
		#region Variable declarations
		
		private ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData = new ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData();
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Constructor of the Component Collection.
		/// </summary>
		public ReviewTypeGroupLinkCollectionBase()
		{
			// Table name associated with the component
			m_sTableName = "TRADEREVTYPEGRPLINK";
			// Add key columns.
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));
			// Set default values
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor of the Component Collection.
		/// </summary>
		/// <param name="info">a for serializing data</param>	
		/// <param name="context">the source and destination of a given serialized stream</param>
		public ReviewTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) :  base(info, context)
		{	
			// Table name associated with the component
			m_sTableName = "TRADEREVTYPEGRPLINK";
			// Add key columns.
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APTRADEREVIEWTYPEKEY", "TRADEREVIEWTYPE"));
			// Set default values
			SetDefaultValues();
		}
		#endregion
		
		#region Interface methods
		
		/// <summary>
		///	Returns  the monikor of the class Welririx.SELTAVO.TradeLicense.ReviewTypeGroupLink"
		/// This method can be overridden in derived class to return the 
		/// right type of object in the ReviewTypeGroupLink Collection.		/// The method can be used to instantiate new objects in search routines.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.ReviewTypeGroupLink";
			}
		}
		
		/// <summary>
		/// Gets or sets the FilterGroup property of ReviewTypeGroupLinkBase
		/// Filter Group Key
		/// </summary>
		public virtual int FilterGroup
		{
			get
			{
				return _reviewTypeGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool notifyParent = false;
				bool notifyPropertyChangedListeners = false;
				// logic to make this component as dirty if the new value is different from the old value. 
				if (_reviewTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					notifyPropertyChangedListeners = true;
					
					// Since we have changed the data of the component, so mark it as invalid. 
					// This will force the validate logic to check all the fields and their business logic. 
					this.IsValid = false;
					
					// If this is a new component i.e. the value of ReviewTypeGroupLink is not loaded from the database, 
					// then to ensure referential integrity we need to make sure that the value set for a ParentReferenceProperty
					// is actually in the database already. This will set the state of IsLoaded flag to false and trigger an exists call when 
					// needed.
					this.IsLoaded = false;			
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_reviewTypeGroupLinkBaseData.FILTERGRP = value;
				}
				if (notifyParent) 
				{
					NotifyParent();
				}
				if (notifyPropertyChangedListeners) 
				{
					InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ReviewType property of ReviewTypeGroupLinkBase
		/// Review Key
		/// </summary>
		public virtual int ReviewType
		{
			get
			{
				return _reviewTypeGroupLinkBaseData.REVTYPE;
			}
			set
			{
				bool notifyParent = false;
				bool notifyPropertyChangedListeners = false;
				// logic to make this component as dirty if the new value is different from the old value. 
				if (_reviewTypeGroupLinkBaseData.REVTYPE != value)
				{
					_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
					notifyPropertyChangedListeners = true;
					
					// Since we have changed the data of the component, so mark it as invalid. 
					// This will force the validate logic to check all the fields and their business logic. 
					this.IsValid = false;
					
					// If this is a new component i.e. the value of ReviewTypeGroupLink is not loaded from the database, 
					// then to ensure referential integrity we need to make sure that the value set for a ParentReferenceProperty
					// is actually in the database already. This will set the state of IsLoaded flag to false and trigger an exists call when 
					// needed.
					this.IsLoaded = false;			
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
					_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
					_reviewTypeGroupLinkBaseData.REVTYPE = value;
				}
				if (notifyParent) 
				{
					NotifyParent();
				}
				if (notifyPropertyChangedListeners) 
				{
					InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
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
		[ClientVisibility(ClientVisibility.VisibilityLevel.Forbidden)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _reviewTypeGroupLinkBaseData;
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
					myValue = _reviewTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "REVTYPE":
					myValue = _reviewTypeGroupLinkBaseData.REVTYPE;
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
			return ReviewTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewTypeGroupLinkBase.GetSchemaTable(out oTable);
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
						if ((int)value != _reviewTypeGroupLinkBaseData.FILTERGRP)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							// Since we have changed the data of the component, so mark it as invalid. 
							// This will force the validate logic to check all the fields and their business rules.
							this.IsValid = false;
							this.IsLoaded = false;
							_reviewTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "REVTYPE":
					if (value is int)
					{
						if ((int)value != _reviewTypeGroupLinkBaseData.REVTYPE)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
							// Since we have changed the data of the component, so mark it as invalid. 
							// This will force the validate logic to check all the fields and their business rules.
							this.IsValid = false;
							this.IsLoaded = false;
							_reviewTypeGroupLinkBaseData.REVTYPE = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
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
			_reviewTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_reviewTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
