// The collection of the 'ReviewResultGroupLink' link component: the first commit names it (its moniker and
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
	/// Interface of the 'ReviewResultGroupLink' collection's generated base class.
	/// </summary>
	public partial interface IReviewResultGroupLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int FilterGroup { get; set; }
		string ReviewResult { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewResultGroupLink' collection.
	/// </summary>
	public partial interface IReviewResultGroupLinkCollection : IReviewResultGroupLinkCollectionBase
	{
	}

	public class ReviewResultGroupLinkCollectionBase : LinkComponentCollection, IReviewResultGroupLinkCollectionBase
	{
		#region Variable declarations
		
		private ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData _reviewResultGroupLinkBaseData = new ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData();
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Constructor of the Component Collection.
		/// </summary>
		public ReviewResultGroupLinkCollectionBase()
		{
			// Table name associated with the component
			m_sTableName = "TRADEREVRESGRPLINK";
			// Add key columns.
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "TRADEREVIEWRESULT"));
			// Set default values
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor of the Component Collection.
		/// </summary>
		/// <param name="info">a for serializing data</param>	
		/// <param name="context">the source and destination of a given serialized stream</param>
		public ReviewResultGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) :  base(info, context)
		{	
			// Table name associated with the component
			m_sTableName = "TRADEREVRESGRPLINK";
			// Add key columns.
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "TRADEFILTERGRPKEY", "TRADEFILTERGRP"));
			// Defines linkage to parent component.
			this.ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "TRADEREVIEWRESULT"));
			// Set default values
			SetDefaultValues();
		}
		#endregion
		
		#region Interface methods
		
		/// <summary>
		///	Returns  the monikor of the class Welririx.SELTAVO.TradeLicense.ReviewResultGroupLink"
		/// This method can be overridden in derived class to return the 
		/// right type of object in the ReviewResultGroupLink Collection.		/// The method can be used to instantiate new objects in search routines.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.SELTAVO.TradeLicense.ReviewResultGroupLink";
			}
		}
		
		/// <summary>
		/// Gets or sets the FilterGroup property of ReviewResultGroupLinkBase
		/// Filter Group Key
		/// </summary>
		public virtual int FilterGroup
		{
			get
			{
				return _reviewResultGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool notifyParent = false;
				bool notifyPropertyChangedListeners = false;
				// logic to make this component as dirty if the new value is different from the old value. 
				if (_reviewResultGroupLinkBaseData.FILTERGRP != value)
				{
					_reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
					notifyPropertyChangedListeners = true;
					
					// Since we have changed the data of the component, so mark it as invalid. 
					// This will force the validate logic to check all the fields and their business logic. 
					this.IsValid = false;
					
					// If this is a new component i.e. the value of ReviewResultGroupLink is not loaded from the database, 
					// then to ensure referential integrity we need to make sure that the value set for a ParentReferenceProperty
					// is actually in the database already. This will set the state of IsLoaded flag to false and trigger an exists call when 
					// needed.
					this.IsLoaded = false;			
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewResultGroupLinkBaseData.SetNull("FILTERGRP");
					_reviewResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
					_reviewResultGroupLinkBaseData.FILTERGRP = value;
				}
				if (notifyParent) 
				{
					NotifyParent();
				}
				if (notifyPropertyChangedListeners) 
				{
					InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ReviewResult property of ReviewResultGroupLinkBase
		/// </summary>
		public virtual string ReviewResult
		{
			get
			{
				return _reviewResultGroupLinkBaseData.REVRES;
			}
			set
			{
				bool notifyParent = false;
				bool notifyPropertyChangedListeners = false;
				// logic to make this component as dirty if the new value is different from the old value. 
				if (_reviewResultGroupLinkBaseData.REVRES != value)
				{
					_reviewResultGroupLinkBaseData.SetDirty("REVRES");
					notifyPropertyChangedListeners = true;
					
					// Since we have changed the data of the component, so mark it as invalid. 
					// This will force the validate logic to check all the fields and their business logic. 
					this.IsValid = false;
					
					// If this is a new component i.e. the value of ReviewResultGroupLink is not loaded from the database, 
					// then to ensure referential integrity we need to make sure that the value set for a ParentReferenceProperty
					// is actually in the database already. This will set the state of IsLoaded flag to false and trigger an exists call when 
					// needed.
					this.IsLoaded = false;			
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewResultGroupLinkBaseData.SetNull("REVRES");
					_reviewResultGroupLinkBaseData.REVRES = NullDefault.StringDefault;
				}
				else
				{
					_reviewResultGroupLinkBaseData.SetNotNull("REVRES");
					_reviewResultGroupLinkBaseData.REVRES = value;
				}
				if (notifyParent) 
				{
					NotifyParent();
				}
				if (notifyPropertyChangedListeners) 
				{
					InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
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
				return _reviewResultGroupLinkBaseData;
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
					myValue = _reviewResultGroupLinkBaseData.FILTERGRP;
					break;
				case "REVRES":
					myValue = _reviewResultGroupLinkBaseData.REVRES;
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
			return ReviewResultGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewResultGroupLinkBase.GetSchemaTable(out oTable);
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
						if ((int)value != _reviewResultGroupLinkBaseData.FILTERGRP)
						{
							_reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
							// Since we have changed the data of the component, so mark it as invalid. 
							// This will force the validate logic to check all the fields and their business rules.
							this.IsValid = false;
							this.IsLoaded = false;
							_reviewResultGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "REVRES":
					if (value is string)
					{
						if ((string)value != _reviewResultGroupLinkBaseData.REVRES)
						{
							_reviewResultGroupLinkBaseData.SetDirty("REVRES");
							// Since we have changed the data of the component, so mark it as invalid. 
							// This will force the validate logic to check all the fields and their business rules.
							this.IsValid = false;
							this.IsLoaded = false;
							_reviewResultGroupLinkBaseData.REVRES = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
						}
						if (IsEmptyValue(value))
						{
							_reviewResultGroupLinkBaseData.SetNull("REVRES");
						}
						else
						{
							_reviewResultGroupLinkBaseData.SetNotNull("REVRES");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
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
			_reviewResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_reviewResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_reviewResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_reviewResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewResultGroupLinkBaseData.REVRES = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}

	/// <summary>
	/// The collection of ReviewResultGroupLink components; it adds nothing to its base.
	/// </summary>
	[Serializable]
	public class ReviewResultGroupLinkCollection : ReviewResultGroupLinkCollectionBase, IReviewResultGroupLinkCollection
	{
		public ReviewResultGroupLinkCollection() : base() {}

		public ReviewResultGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
