namespace Welririx.SELTAVO.TradeLicense
{
	#region Imports
	using System;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;

	using Welririx;
	using Welririx.Extensions;
	using Welririx.Utility;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Security.Authentication;
	using Welririx.Core.Security.Cryptography;
	using Welririx.Core.Security;
	using Welririx.Core.Security.Authorization;
	using Welririx.Core.Security.Authorization.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	#endregion Import
	/// <summary>
	/// The concrete collection class layer for the <see cref="ReviewTypeCodeViolationGroupCollectionBase" /> class.
	/// Table meta information:
	/// Table name: TRADEREVIEWTYPECODEVIOLGRP
	/// Sequence used for key generation: TRADEREVIEWTYPECODEVIOLGRPSEQ
	/// Sub table of: LicenseType
	/// Super table of: ReviewTypeCodeViolationGroupCodeViolation
	///
	/// Collection of table data properties
	/// TradeReviewTypeCodeViolGroupKey (primary key)
	/// ReviewType (reference property)
	/// CodeViolationGroup (non key property)
	/// </summary>
	[GeneratedCode("Business Layer Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeCodeViolationGroupCollectionBase : LinkComponentCollection, IReviewTypeCodeViolationGroupCollectionBase
	{
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public ReviewTypeCodeViolationGroupCollectionBase() : base()
		{
			//Define common data items
			m_sTableName = "TRADEREVIEWTYPECODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEREVTYPECODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor taking Serialization parameters
		/// </summary>
		public ReviewTypeCodeViolationGroupCollectionBase(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
			//Define common data items
			m_sTableName = "TRADEREVIEWTYPECODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "TRADEREVTYPECODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APTRADEREVIEWTYPEKEY"));

			SetDefaultValues();
		}
		#endregion Constructors
		#region Utility Methods

		#endregion

		private ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData _reviewTypeCodeViolationGroupBaseData = new ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData();		
		protected override string ChildMoniker { get { return "Welririx.SELTAVO.TradeLicense.ReviewTypeCodeViolationGroup"; } }
		#region Column to Property Mapping
		/// <summary>
		/// The CodeViolationGroup property accesses the CODEVIOLGRP property of the underlying data store
		/// </summary>
		public virtual String CodeViolationGroup
		{
			get
			{
				if(CanAutoLoad("CODEVIOLGRP"))
					LoadByKey();
				return _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
			}
			set
			{
				if(CanAutoLoad("CODEVIOLGRP"))
					LoadByKey();
				bool bFireOnPropertyChanged = false;

				if (_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					bFireOnPropertyChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
					}
				}
				
				if (Component.IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
			
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
				}

				if (bFireOnPropertyChanged)
				{
					InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);

				}

			}
		}

		/// <summary>
		/// The ReviewType property accesses the APTRADEREVIEWTYPEKEY property of the underlying data store
		/// </summary>
		public virtual Int32 ReviewType
		{
			get
			{
				if(CanAutoLoad("APTRADEREVIEWTYPEKEY"))
					LoadByKey();
				return _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY;
			}
			set
			{
				if(CanAutoLoad("APTRADEREVIEWTYPEKEY"))
					LoadByKey();
				bool bFireOnPropertyChanged = false;

				if (_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
					bFireOnPropertyChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
					}
				}
				
				if (Component.IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("APTRADEREVIEWTYPEKEY");
					_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
			
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
					_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY = value;
				}

				if (bFireOnPropertyChanged)
				{
					InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY);

				}

			}
		}

		/// <summary>
		/// The ReviewTypeCodeViolationGroupKey property accesses the TRADEREVTYPECODEVIOLGRPKEY property of the underlying data store
		/// </summary>
		public virtual Int32 ReviewTypeCodeViolationGroupKey
		{
			get
			{
				return _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY;
			}
			set
			{
				bool bFireOnPropertyChanged = false;
				bool bFiredOnPropertyChanged = false;

				if (_reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("TRADEREVTYPECODEVIOLGRPKEY");
					bFiredOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bFireOnPropertyChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("TRADEREVTYPECODEVIOLGRPKEY");
					_reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
			
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("TRADEREVTYPECODEVIOLGRPKEY");
					_reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY = value;
				}

				//Let the parents know about the changes
				if (bFireOnPropertyChanged)
				{
                    NotifyParent();
				}

				if (bFiredOnPropertyChanged)
				{
					InternalOnPropertyChanged("TRADEREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY);

				}

			}
		}



		#endregion Column to Property Mapping

		/// <summary>
		/// The license the component belongs to
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			}
		}

		/// <summary>
		/// The underlying data store of the component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewTypeCodeViolationGroupBaseData;
			}
		}

		#region Component Methods
		/// <summary>
		/// Gets the value of a property using a string that
		/// represents the name of the property. This is designed
		/// to be used for reflection based behavior, where the
		/// property names is not known until runtime.
		/// </summary>
		/// <param name="name">name of the property within this 
		/// component to return the value of</param>
		/// <returns>the value of the property</returns>
		public override object GetDataValue(string name)
		{
			object loValue = null;
			switch (name.ToUpper())
			{
				case "APTRADEREVIEWTYPEKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					loValue = _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY;
					break;

				case "CODEVIOLGRP":
					if(CanAutoLoad(name))
						LoadByKey();
					loValue = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
					break;

				case "TRADEREVTYPECODEVIOLGRPKEY":
					loValue = _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY;
					break;

				default:
					loValue = base.GetDataValue(name);
					break;
			}
			return loValue;
		}

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The o table.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewTypeCodeViolationGroupBase.GetSchemaTable(
				out oTable);
		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReviewTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
        }


		/// <summary>
		/// Sets a value to a property based on the name of that property
		/// passed as a string argument. Since the method works with names
		/// of properties, and not any specific data store, when 
		/// applicable to the implementation of Component, the implementing
		/// component is still responsible for checking for whether the
		/// property is read-only or not.
		/// </summary>
		/// <param name="name">The name of the property to set the value of</param>
		/// <param name="value">The value to be placed in the property</param>
		/// <returns>A result object based on the operation's success</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APTRADEREVIEWTYPEKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is int || Component.IsEmptyValue(value))
					{
						if ((int)value != _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("APTRADEREVIEWTYPEKEY");
							IsValid = false;
							_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY = (int) value;

							InternalOnPropertyChanged("APTRADEREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY);

							if (Component.IsEmptyValue(value))
							{
								SetDataValue(
									"TRADEREVTYPECODEVIOLGRPKEY", 
									NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("APTRADEREVIEWTYPEKEY");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("APTRADEREVIEWTYPEKEY");
						}
				
					}
					else
					{
						result = new Result(
							28011, 
							ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[]{name, "System.Int32", 
												Convert.ToString(value)}));
					}
					break;

				case "CODEVIOLGRP":
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is string || Component.IsEmptyValue(value))
					{
						if ((string)value != _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
							IsValid = false;
							_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string) value;

							InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);

							if (Component.IsEmptyValue(value))
							{
								SetDataValue(
									"TRADEREVTYPECODEVIOLGRPKEY", 
									NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
						}
				
					}
					else
					{
						result = new Result(
							28011, 
							ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[]{name, "System.String", 
												Convert.ToString(value)}));
					}
					break;

				case "TRADEREVTYPECODEVIOLGRPKEY":
					if (value is int || Component.IsEmptyValue(value))
					{
						if ((int)value != _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("TRADEREVTYPECODEVIOLGRPKEY");
							// Clear any loaded states
							IsValid = false;
							IsLoaded = false;
							_reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY = (int) value;
                            NotifyParent();

							InternalOnPropertyChanged("TRADEREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY);


						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("TRADEREVTYPECODEVIOLGRPKEY");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("TRADEREVTYPECODEVIOLGRPKEY");
						}
				
					}
					else
					{
						result = new Result(
							28011, 
							ResultSeverity.Error, 
							LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[]{name, "System.Int32", 
												Convert.ToString(value)}));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

        
		#endregion Component Methods
	    #region Column Level Default values methods
		public override void SetDefaultValues()
		{
			_reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeCodeViolationGroupBaseData.APTRADEREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
			_reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeCodeViolationGroupBaseData.TRADEREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion Column Level Default values methods
	}
}
