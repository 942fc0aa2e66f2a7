using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

#pragma warning disable 1591

namespace Welririx.SELTAVO.TradeLicense
{
	#region ReviewDetail

	/// <summary>
	/// <para>The detail base layer object <c>ReviewDetailBase</c> maps attributes and relationships from a generic database representation of a business object to the actual columns/tables in the database. There are three parts to a component:
	/// <list type="table">
	/// <listheader>
	/// <description>type</description>
	/// <description>description</description>
	/// </listheader>
	/// <item>
	/// <description><see cref="ReviewDetail"/></description>
	/// <description>provides default component behavior</description>
	/// </item>
	/// <item>
	/// <description><see cref="ReviewDetailBase"/></description>
	/// <description>maps attributes and relationships from a generic database representation of a business object to the actual columns/tables in the database</description>
	/// </item>
	/// <item>
	/// <description><see cref="DBReviewDetail"/></description>
	/// <description>provides component behavior as it relates to the underlying database</description>
	/// </item>
	/// </list>
	/// </para>
	/// <para>Component developers should be making changes in <see cref="ReviewDetail"/> as it provides the component's business rules and behavior.</para>
	/// <para>The underlying database schema for <see cref="ReviewDetail"/> is a single database table: <c>TRADEREVIEWDETAIL</c>.</para>
	/// <para>The data layer objects from which <see cref="ReviewDetail"/> is built are:
	///		<list type="bullet">
	///			<item>
	///				<term><c>APTRADEREVIEWKEY</c></term>
	///				<description>Used to specify the Trade Review ID in Data calls where more than one component uses a data store needing a similar value.
	/// Relationships:
	/// This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation 
	/// or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// 
	/// Foreign key fields are denoted with an 'FK' below.
	///  <c>Comments</c> <c>(The given comment for changes in review details)</c></description>
	///			</item>
	///			<item>
	///				<term><c>APTRADEREVDTLTYPEKEY</c></term>
	///				<description>Used to specify the Trade Review Detail Type ID in Data calls where more than one component uses a data store needing a similar value.
	/// Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
	///  <c>Comments</c> <c>(The given comment for changes in review details)</c></description>
	///			</item>
	///			<item>
	///				<term><c>APTRADEREVIEWKEY</c></term>
	///				<description>Used to specify the Trade Review ID in Data calls where more than one component uses a data store needing a similar value.
	/// Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
	///  <c>Comments</c> <c>(The given comment for changes in review details)</c></description>
	///			</item>
	///			<item>
	///				<term><c>COMMENTS</c></term>
	///				<description>The given comment for changes in review details.
	/// Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
	///  <c>Comments</c> <c>(The given comment for changes in review details)</c></description>
	///			</item>
	///			<item>
	///				<term><c>COMMENTS_SEARCH</c></term>
	///				<description>Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
	///  <c>Comments</c> <c>(The given comment for changes in review details)</c></description>
	///			</item>
	///			<item>
	///				<term><c>ReviewDetail</c></term>
	///				<description>Review Detial</description>
	///			</item>
	///			<item>
	///				<term><c>ReviewDetailKey</c></term>
	///				<description>Used to specify the Trade Review Detail ID in Data calls where more than one component uses a data store needing a similar value.
	/// Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
	///  <c>Comments</c> <c>(The given comment for changes in review details)</c></description>
	///			</item>
	///			<item>
	///				<term><c>ReviewDetailType</c></term>
	///				<description>Type Review Detail</description>
	///			</item>
	///			<item>
	///				<term><c>SystemLicense</c></term>
	///				<description>SystemLicense is a special attribute, not usually part of an underlying data store. It is used to determine which (one or more) systems a given component and its attributes is a part of.</description>
	///			</item>
	///			<item>
	///				<term>UnderlyingDataStore</term>
	///				<description>Every detail component will have an underlying datastore. This is some form of trackable data source which will house the state, type, and attributes of the detail component.</description>
	///			</item>
	///			<item>
	///				<term>UnderlyingSchemaTable</term>
	///				<description>Returns the schema of the data store which the underlying result was based.</description>
	///			</item>
	///		</list>
	/// </para>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewDetailBase : Component, IReviewDetailBase
	{
		/// <summary>
		/// Table definition - singleton type schema cached for the life of the application
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;

		/// <summary>
		/// Synchronizes creation of the cached schema table
		/// </summary>
		private static object m_SchemaTableSync = new object();

		private ReviewDetailBaseData _reviewDetailBaseData = new ReviewDetailBaseData();

		#region ReviewDetailBaseData

		/// <summary>
		/// <para>
		/// The <c>ReviewDetailBaseData</c> class holds the value of the properties in the detail Component.
		/// Use these Properties to access or modify the record within a client
		/// environment.  For example to get the value of the unit description:
		/// </para>
		/// <para>
		/// <c><paramref>component.ReviewDetailBaseData.Description = "a new value",</paramref></c>
		/// </para>
		/// <para>
		/// All simple properties within the data object are actual data types and can
		/// have a value of null.  Use the IsNull property on the data object to query
		/// whether the underlying data store returned a null value (which means no value)
		/// or if it returned some actual value.  A return value of true signifies that
		/// the column does not contain a valid value.  A return value of false means a valid
		/// value is stored within the property.
		/// </para>
		/// </summary>
		/// <seealso cref="ComponentData{T}"/>
		/// <seealso cref="IComponentData"/>
		/// <seealso cref="IXmlSerializable"/>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewDetailBaseData : ComponentData<ReviewDetailBaseData>
		{
			#region ReviewDetailBaseData Constructor

			/// <summary>
			/// ReviewDetailBaseData
			/// </summary>
			public ReviewDetailBaseData() : base(9) { } // ReviewDetailBaseData

			#endregion ReviewDetailBaseData Constructor


			#region GetColumnIndex

			/// <summary>
			/// Returns the column index given a name
			/// </summary>
			/// <param name="name">name of the column</param>
			/// <returns>int</returns>
			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDBY": return 0; // ADDBY
					case "ADDDTTM": return 1; // ADDDTTM
					case "APTRADEREVDTLKEY": return 2; // APTRADEREVDTLKEY
					case "APTRADEREVDTLTYPEKEY": return 3; // APTRADEREVDTLTYPEKEY
					case "APTRADEREVIEWKEY": return 4; // APTRADEREVIEWKEY
					case "COMMENTS": return 5; // COMMENTS
					case "COMMENTS_SEARCH": return 6; // COMMENTS_SEARCH
					case "MODBY": return 7; // MODBY
					case "MODDTTM": return 8; // MODDTTM
				} // switch
				return -1;
			} // GetColumnIndex

			#endregion GetColumnIndex


			/// <summary>
			/// Copy
			/// </summary>
			/// <param name="from">from</param>
			/// <param name="to">to</param>
			protected override void Copy(ReviewDetailBaseData from, ReviewDetailBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEREVDTLKEY = from.APTRADEREVDTLKEY;
				to.APTRADEREVDTLTYPEKEY = from.APTRADEREVDTLTYPEKEY;
				to.APTRADEREVIEWKEY = from.APTRADEREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			} // Copy
			/// <summary>
			/// The login user which add the record
			/// </summary>
			// Required/Optional = "O"
			public string ADDBY;
			/// <summary>
			/// The date and time when the record is added
			/// </summary>
			// Required/Optional = "O"
			public System.DateTime ADDDTTM;
			/// <summary>
			/// Used to specify the Trade Review Detail ID in Data calls where more than one component uses a data store needing a similar value.
			/// Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
			///  <c>Comments</c><c>(The given comment for changes in review details)</c>
			/// </summary>
			// Required/Optional = "R"
			public int APTRADEREVDTLKEY;
			/// <summary>
			/// Used to specify the Trade Review Detail Type ID in Data calls where more than one component uses a data store needing a similar value.
			/// Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
			///  <c>Comments</c><c>(The given comment for changes in review details)</c>
			/// </summary>
			// Required/Optional = "R"
			public int APTRADEREVDTLTYPEKEY;
			/// <summary>
			/// Used to specify the Trade Review ID in Data calls where more than one component uses a data store needing a similar value.
			/// Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
			///  <c>Comments</c><c>(The given comment for changes in review details)</c>
			/// </summary>
			// Required/Optional = "R"
			public int APTRADEREVIEWKEY;
			/// <summary>
			/// The given comment for changes in review details.
			/// Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
			///  <c>Comments</c><c>(The given comment for changes in review details)</c>
			/// </summary>
			// Required/Optional = "O"
			public string COMMENTS;
			/// <summary>
			/// Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
			///  <c>Comments</c><c>(The given comment for changes in review details)</c>
			/// </summary>
			// Required/Optional = "O"
			public string COMMENTS_SEARCH;
			/// <summary>
			/// The login user which last modify the record
			/// </summary>
			// Required/Optional = "O"
			public string MODBY;
			/// <summary>
			/// The date and time when the record is last modified
			/// </summary>
			// Required/Optional = "O"
			public System.DateTime MODDTTM;
		} //ReviewDetailBaseData
		#endregion ReviewDetailBaseData


		#region ReviewDetailBase Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public ReviewDetailBase() : base() // ReviewDetailBase
		{
			m_sTableName = "TRADEREVIEWDETAIL";	// sets the table name in the base class

			// add the Primary Keys to the object
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVDTLKEY"));// APTRADEREVDTLKEY

			// add parent links to the object
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVDTLTYPEKEY", "APTRADEREVDTLTYPEKEY", "TRADEREVIEWDETAILTYPE"));
			SetDefaultValues();
		} // ReviewDetailBase

		/// <summary>
		/// <para>This constructor is used to deserialize a model.</para>
		/// </summary>
		/// <param name="info">an instance of <see cref="SerializationInfo"/></param>
		/// <param name="context">and instance of <see cref="StreamingContext"/></param>
		public ReviewDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TRADEREVIEWDETAIL";	// sets the table name in the base class

			// add the Primary Keys to the object
			KeyColumns.Add(new DBRef(m_sTableName, "APTRADEREVDTLKEY"));// APTRADEREVDTLKEY

			// add parent links to the object
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVIEWKEY", "APTRADEREVIEWKEY", "TRADEREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APTRADEREVDTLTYPEKEY", "APTRADEREVDTLTYPEKEY", "TRADEREVIEWDETAILTYPE"));
			SetDefaultValues();
		} // ReviewDetailBase

		#endregion ReviewDetailBase Constructors

		#region ReviewDetailBase Attributes

		/// <summary>
		/// <i>Comments</i>
		/// </summary>
		/// <remarks>
		/// <para>
		/// The given comment for changes in review details\.Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
		/// </para>
		/// <para>
		/// <b>Length:</b>0<br />
		/// <b>Required/Optional:</b>O<br />
		/// <b>Data Type:</b>L<br />
		/// <b>Data Key:</b><br />
		/// <b>Common Id:</b>Comments<br />
		/// </para>
		/// </remarks>
		/// <returns>
		/// value of type string.
		/// </returns>
		virtual public String Comments
		{
			get
			{
				if(CanAutoLoad("COMMENTS")) LoadByKey();
				return _reviewDetailBaseData.COMMENTS;
			} // get

			set
			{
				if(CanAutoLoad("COMMENTS")) LoadByKey();
				bool bValueChanged = false;
				if (_reviewDetailBaseData.COMMENTS != value)
				{
					_reviewDetailBaseData.SetDirty("COMMENTS");
					bValueChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("COMMENTS");
					_reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("COMMENTS");
					_reviewDetailBaseData.COMMENTS = value;
				}
				if (bValueChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _reviewDetailBaseData.COMMENTS);
				} // if value changed
			} // set
		}  // Comments
		/// <summary>
		/// <i>Review</i>
		/// </summary>
		/// <remarks>
		/// <para>
		/// <b>Length:</b><br />
		/// <b>Required/Optional:</b>M<br />
		/// <b>Data Type:</b><br />
		/// <b>Data Key:</b><br />
		/// <b>Common Id:</b>Review<br />
		/// </para>
		/// </remarks>
		/// <returns>
		/// value of type IReview.
		/// </returns>
		virtual public IReview Review
		{
			get
			{
				if(CanAutoLoad("APTRADEREVIEWKEY")) LoadByKey();
				Result oResult = null;
				IComponent oChild = null;
				if (_reviewDetailBaseData.APTRADEREVIEWKEY == NullDefault.IntDefault)
				{
					_reviewDetailBaseData.APTRADEREVIEWKEY = 1;
					_reviewDetailBaseData.SetNotNull("APTRADEREVIEWKEY");
				}
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.Review", "Review", ref oChild, true);
				// if this is a "new" child, set the FK column to the default FK value
				if(oResult[0].Code == 30)
				{
					((IReviewBase)(IReview)oChild).ReviewKey = _reviewDetailBaseData.APTRADEREVIEWKEY;
				}
				else if(oChild != null)
				{
					_reviewDetailBaseData.APTRADEREVIEWKEY = ((IReviewBase)(IReview)oChild).ReviewKey;
					InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewDetailBaseData.APTRADEREVIEWKEY);
				}
				return (IReview)oChild;
			} // get

			set
			{
				if(CanAutoLoad("APTRADEREVIEWKEY")) LoadByKey();
				bool bValueChanged = false;
				if ((value == null && _reviewDetailBaseData.APTRADEREVIEWKEY != NullDefault.IntDefault) || (value != null && _reviewDetailBaseData.APTRADEREVIEWKEY != ((IReviewBase)value).ReviewKey))
				{
					_reviewDetailBaseData.SetDirty("APTRADEREVIEWKEY");
					bValueChanged = true;
				}
				if (value == null || ((IReviewBase)value).ReviewKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.Review", "Review");
					_reviewDetailBaseData.APTRADEREVIEWKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.Review", "Review", value);
					_reviewDetailBaseData.APTRADEREVIEWKEY = ((IReviewBase)value).ReviewKey;
				}
				_reviewDetailBaseData.SetNotNull("APTRADEREVIEWKEY");
				if (bValueChanged)
				{
					InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewDetailBaseData.APTRADEREVIEWKEY);
				} // if value changed
			} // set
		}  // Review
		/// <summary>
		/// <i>ReviewDetail</i>
		/// </summary>
		/// <remarks>
		/// <para>
		/// Review Detial
		/// </para>
		/// <para>
		/// <b>Length:</b><br />
		/// <b>Required/Optional:</b>O<br />
		/// <b>Data Type:</b><br />
		/// <b>Data Key:</b><br />
		/// <b>Common Id:</b>ReviewDetail<br />
		/// </para>
		/// </remarks>
		/// <returns>
		/// value of type IReviewDetailLogCollection.
		/// </returns>
		virtual public IReviewDetailLogCollection ReviewDetail
		{
			get
			{
				IComponent oChild = null;
				Result oResult = GetChild("Welririx.SELTAVO.TradeLicense.ReviewDetailLogCollection", "ReviewDetail", out oChild);
				// if this is a "new" child, set the FK column to the default FK value
				if(oResult[0].Code == 30)
				{
					((IReviewDetailLogCollectionBase)(IReviewDetailLogCollection)oChild).ReviewDetail = _reviewDetailBaseData.APTRADEREVDTLKEY;
				}
				return (IReviewDetailLogCollection)oChild;
			} // get

		}  // ReviewDetail

		/// <summary>
		/// <i>ReviewDetailKey</i>
		/// </summary>
		/// <remarks>
		/// <para>
		/// Used to specify the Trade Review Detail ID in Data calls where more than one component uses a data store needing a similar value.
		/// Relationships: This attribute is a primary key, foreign key, or both. Refer to Business Relationship Model documentation or <see cref="ReviewDetail.UnderlyingSchemaTable"/> for more details about its relationships.
	/// Foreign key fields are denoted with an 'FK' below.
		/// </para>
		/// <para>
		/// <b>Length:</b><br />
		/// <b>Required/Optional:</b>R<br />
		/// <b>Data Type:</b>I<br />
		/// <b>Data Key:</b>PRIMARY<br />
		///  <i>Key: </i> <i>Ref Table:</i> ZEQ_TRADEREVIEWDETAIL<br />
		/// <b>Common Id:</b>ReviewDetailKey<br />
		/// </para>
		/// </remarks>
		/// <returns>
		/// value of type int.
		/// </returns>
		/// <seealso cref="NullDefault.IntDefault"/>
		virtual public int ReviewDetailKey
		{
			get
			{
				return _reviewDetailBaseData.APTRADEREVDTLKEY;
			} // get

			set
			{
				bool bValueChanged	 = false;
				bool bTypeChanged	 = false;
				if (_reviewDetailBaseData.APTRADEREVDTLKEY != value)
				{
					_reviewDetailBaseData.SetDirty("APTRADEREVDTLKEY");
					bValueChanged = true;
					
					// make sure nobody is holding on to an old value of this component
					IsValid = false;
					IsLoaded = false;
					bTypeChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APTRADEREVDTLKEY");
					_reviewDetailBaseData.APTRADEREVDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APTRADEREVDTLKEY");
					_reviewDetailBaseData.APTRADEREVDTLKEY = value;
				}
				if (bTypeChanged)
				{
					NotifyParent();
				}
				if (bValueChanged)
				{
					InternalOnPropertyChanged("APTRADEREVDTLKEY", _reviewDetailBaseData.APTRADEREVDTLKEY);
				} // if value changed
			} // set
		}  // ReviewDetailKey
		/// <summary>
		/// <i>ReviewDetailType</i>
		/// </summary>
		/// <remarks>
		/// <para>
		/// Type Review Detail
		/// </para>
		/// <para>
		/// <b>Length:</b><br />
		/// <b>Required/Optional:</b>M<br />
		/// <b>Data Type:</b><br />
		/// <b>Data Key:</b><br />
		/// <b>Common Id:</b>ReviewDetailType<br />
		/// </para>
		/// </remarks>
		/// <returns>
		/// value of type IReviewDetailType.
		/// </returns>
		virtual public IReviewDetailType ReviewDetailType
		{
			get
			{
				if(CanAutoLoad("APTRADEREVDTLTYPEKEY")) LoadByKey();
				Result oResult = null;
				IComponent oChild = null;
				if (_reviewDetailBaseData.APTRADEREVDTLTYPEKEY == NullDefault.IntDefault)
				{
					_reviewDetailBaseData.APTRADEREVDTLTYPEKEY = 1;
					_reviewDetailBaseData.SetNotNull("APTRADEREVDTLTYPEKEY");
				}
				oResult = GetChild("Welririx.SELTAVO.TradeLicense.ReviewDetailType", "ReviewDetailType", ref oChild, true);
				// if this is a "new" child, set the FK column to the default FK value
				if(oResult[0].Code == 30)
				{
					((IReviewDetailTypeBase)(IReviewDetailType)oChild).ReviewDetailTypeKey = _reviewDetailBaseData.APTRADEREVDTLTYPEKEY;
				}
				else if(oChild != null)
				{
					_reviewDetailBaseData.APTRADEREVDTLTYPEKEY = ((IReviewDetailTypeBase)(IReviewDetailType)oChild).ReviewDetailTypeKey;
					InternalOnPropertyChanged("APTRADEREVDTLTYPEKEY", _reviewDetailBaseData.APTRADEREVDTLTYPEKEY);
				}
				return (IReviewDetailType)oChild;
			} // get

			set
			{
				if(CanAutoLoad("APTRADEREVDTLTYPEKEY")) LoadByKey();
				bool bValueChanged = false;
				if ((value == null && _reviewDetailBaseData.APTRADEREVDTLTYPEKEY != NullDefault.IntDefault) || (value != null && _reviewDetailBaseData.APTRADEREVDTLTYPEKEY != ((IReviewDetailTypeBase)value).ReviewDetailTypeKey))
				{
					_reviewDetailBaseData.SetDirty("APTRADEREVDTLTYPEKEY");
					bValueChanged = true;
				}
				if (value == null || ((IReviewDetailTypeBase)value).ReviewDetailTypeKey == 0)
				{
					RemoveChild("Welririx.SELTAVO.TradeLicense.ReviewDetailType", "ReviewDetailType");
					_reviewDetailBaseData.APTRADEREVDTLTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.SELTAVO.TradeLicense.ReviewDetailType", "ReviewDetailType", value);
					_reviewDetailBaseData.APTRADEREVDTLTYPEKEY = ((IReviewDetailTypeBase)value).ReviewDetailTypeKey;
				}
				_reviewDetailBaseData.SetNotNull("APTRADEREVDTLTYPEKEY");
				if (bValueChanged)
				{
					InternalOnPropertyChanged("APTRADEREVDTLTYPEKEY", _reviewDetailBaseData.APTRADEREVDTLTYPEKEY);
				} // if value changed
			} // set
		}  // ReviewDetailType
		/// <summary>
		/// <i>SystemLicense</i>
		/// </summary>
		/// <remarks>
		/// <para>
		/// SystemLicense is a special attribute, not usually part of an underlying data store. It is used to determine which (one or more) systems a given component and its attributes is a part of.
		/// </para>
		/// <para>
		/// <b>Length:</b>0<br />
		/// <b>Required/Optional:</b><br />
		/// <b>Data Type:</b><br />
		/// <b>Data Key:</b><br />
		/// <b>Common Id:</b><br />
		/// </para>
		/// </remarks>
		/// <returns>
		/// value of type string.
		/// </returns>
		public override String SystemLicense
		{
			get
			{
				return "SELTAVO Trade Licensing";
			} // get
		}  // SystemLicense

		/// <summary>
		/// <i>UnderlyingDataStore</i>
		/// </summary>
		/// <remarks>
		/// <para>
		/// Every detail component will have an underlying datastore. This is some form of trackable data source which will house the state, type, and attributes of the detail component.
		/// </para>
		/// </remarks>
		/// <returns>
		/// value of type IComponentData.
		/// </returns>
		/// <seealso cref="ReviewDetail.DBReviewDetail"/>
		/// <seealso cref="IComponentData"/>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewDetailBaseData;
			} // get
		}  // UnderlyingDataStore


		#endregion // ReviewDetailBase Attributes

		#region ReviewDetailBase CheckRequired Methods

		/// <summary>
		/// The Check Required methods accumulated result will be the accumulated result of itself and all of its child components.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Check for a field-level error on all the required attributes and relationships.
		/// Every subclass overriding this method  should at least invoke CheckAllRequired
		/// on its parent class and on each of its required relationships.
		/// </para>
		/// </remarks>
		/// <returns>The result of this operation with any exceptions thrown or a Success result.</returns>
		/// <seealso cref="IsValid"/>
		/// <seealso cref="MarkValid"/>
		/// <seealso cref="MarkInvalid"/>
		protected override Result CheckAllRequired()
		{
			Result SubChildResult = Result.Success;
			Result oResult = Result.Success;
			oResult = base.CheckAllRequired();

			if(Review != null)
			{
				SubChildResult = ((IComponent)Review).CheckRequiredIDs();
			}

			if (((IComponent)Review).IsNullRec || IsNull("APTRADEREVIEWKEY") || !SubChildResult.IsSuccess)
			{
				oResult = oResult.Add(SubChildResult);
				oResult = oResult.Add(new Result(3953001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "Review", "ReviewDetail")));
			}

			return oResult;
		} // CheckAllRequired

		#endregion Check Required

		#region ReviewDetailBase Methods

		/// <summary>
		/// <para>
		/// Check for a database-level dependency error on all the required attributes and relationships.
		/// Every subclass overriding this method should at least invoke CheckChildrenInDatabase
		/// on its parent class and on each of its relationships.
		/// </para>
		/// </summary>
		/// <returns>
		/// The result of this operation.
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result SubChildResult = Result.Success;
			Result oResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();

			if(Review != null)
			{
				SubChildResult = ((IComponent)Review).CheckInDatabase();
				if (!SubChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3953002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "Review" )));
					oResult = oResult.Add(SubChildResult);
				}
				else if(IsDirty("APTRADEREVIEWKEY") && !((IComponent)Review).IsEffective && ((IReadOnlyComponent)Review).IsLoaded) 
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Review")));
				}
				else
				{
					this.Review = this.Review;
				}
			}

			if(ReviewDetailType != null)
			{
				SubChildResult = ((IComponent)ReviewDetailType).CheckInDatabase();
				if (!SubChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3953000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "ReviewDetailType" )));
					oResult = oResult.Add(SubChildResult);
				}
				else if(IsDirty("APTRADEREVDTLTYPEKEY") && !((IComponent)ReviewDetailType).IsEffective && ((IReadOnlyComponent)ReviewDetailType).IsLoaded) 
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ReviewDetailType")));
				}
				else
				{
					this.ReviewDetailType = this.ReviewDetailType;
				}
			}

			return oResult;
		}

		#endregion ReviewDetailBase Methods

		#region ReviewDetailBase Public methods

		#region GetDataValue

		/// <summary>
		/// Query the ReviewDetailBase result for the value of an attribute.
		/// </summary>
		/// <param name="name"><param name="name"/> is the attribute ID</param>
		/// <returns>
		/// The value of the given attribute in
		/// native format. It will need to be cast to the proper type by the code calling this method.
		/// </returns>
		public override object GetDataValue(String name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailBaseData.ADDDTTM;
					break;
				case "APTRADEREVDTLKEY":
					oValue = _reviewDetailBaseData.APTRADEREVDTLKEY;
					break;
				case "APTRADEREVDTLTYPEKEY":
					if(CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailBaseData.APTRADEREVDTLTYPEKEY;
					break;
				case "APTRADEREVIEWKEY":
					if(CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailBaseData.APTRADEREVIEWKEY;
					break;
				case "COMMENTS":
					if(CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oValue = _reviewDetailBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					oValue = _reviewDetailBaseData.MODDTTM;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			} // switch
			return oValue;    
		} // GetDataValue

		#endregion GetDataValue

		#endregion ReviewDetailBase Public methods

		#region ReviewDetailBase Static Methods

		#region GetFKRelationships

		/// <summary>
		/// Returns a list of foreign key relationships from ReviewDetail
		/// </summary>
		/// <remarks>
		/// <para>
		/// Returns a list of foreign key relationships from <see cref="ReviewDetail"/>. In many cases this will simply reflect what is already found in the data store.
		/// </para>
		/// </remarks>
		/// <param name="oFKRelationships">oFKRelationships is a pool of <see cref="CRelation"/> objects which details the foreign key relationships for a particular component</param>
		/// <returns>
		/// value of type Result.
		/// </returns>
		/// <seealso cref="CRelation"/>
		/// <seealso cref="Component.GetFKRelationships(Welririx.Core.Data.RelationPool)"/>
		/// <seealso cref="Component.GetFKRelationship(System.String)"/>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			
			if(!oFKRelationships.ContainsKey("FK_TRADEREVIEWDETAIL_REVIEW1"))
			{
				CRelation REL = new CRelation();
				REL.Name = "FK_TRADEREVIEWDETAIL_REVIEW";
				REL.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWDETAIL";
				REL.FromKey = "APTRADEREVIEWKEY";
				REL.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEW";
				REL.ToKey = "APTRADEREVIEWKEY";
				REL.CommonID = "ReviewDetails";
				oFKRelationships.Add("FK_TRADEREVIEWDETAIL_REVIEW1", REL);
			}
			if(!oFKRelationships.ContainsKey("FK_TRADEREVIEWDETAIL_DETAILTYP1"))
			{
				CRelation REL = new CRelation();
				REL.Name = "FK_TRADEREVIEWDETAIL_DETAILTYP";
				REL.FromProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWDETAIL";
				REL.FromKey = "APTRADEREVDTLTYPEKEY";
				REL.ToProdFamAndTable = "SELTAVO.TradeLicense.TRADEREVIEWDETAILTYPE";
				REL.ToKey = "APTRADEREVDTLTYPEKEY";
				REL.CommonID = "ReviewDetailType";
				oFKRelationships.Add("FK_TRADEREVIEWDETAIL_DETAILTYP1", REL);
			}
			return oResult;
		} // GetFKRelationships

		#endregion GetFKRelationships

		#region GetSchemaTable

		/// <summary>
		/// Returns a <see cref="SchemaTable"/> for ReviewDetail based upon the configuration of the underlying datastore.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Returns a <see cref="SchemaTable"/> for <see cref="ReviewDetail"/> based upon the configuration of the underlying datastore and the configuration settings located in the schema/system settings XMLs, i.e., Tester.xml, etc.
		/// </para>
		/// </remarks>
		/// <param name="oTable">oTable is the destination of the result</param>
		/// <returns>
		/// value of type Result.
		/// </returns>
		/// <seealso cref="SchemaTable"/>
		/// <seealso cref="Component.UnderlyingSchemaTable"/>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						SchemaColumn oColumn;

						oTable.Name = "TRADEREVIEWDETAIL";
						oTable.Owner = "SELTAVO_TradeLicense";
						oTable.CommonID = "ReviewDetail";
						oTable.ProductFamily = "SELTAVO.TradeLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.SELTAVO.TradeLicense.ReviewDetail";
						oTable.TableType = TableType.Hub;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)30;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)2000;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)30;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APTRADEREVIEWKEY";
						oColumn.CommonID = "Review";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey="SELTAVO.TradeLicense.TRADEREVIEW";
						oColumn.FKeyAsCommonID="SELTAVO.TradeLicense.Review";
						oColumn.FKeyColName="APTRADEREVIEWKEY";
						oTable.Columns.Add("APTRADEREVIEWKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APTRADEREVDTLKEY";
						oColumn.CommonID = "ReviewDetailKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key="PRIMARY";
						oColumn.RefTable="ZEQ_TRADEREVIEWDETAIL";
						oTable.PrimaryKeyColl.Add("APTRADEREVDTLKEY");
						oTable.Columns.Add("APTRADEREVDTLKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APTRADEREVDTLTYPEKEY";
						oColumn.CommonID = "ReviewDetailType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey="SELTAVO.TradeLicense.TRADEREVIEWDETAILTYPE";
						oColumn.FKeyAsCommonID="SELTAVO.TradeLicense.ReviewDetailType";
						oColumn.FKeyColName="APTRADEREVDTLTYPEKEY";
						oTable.Columns.Add("APTRADEREVDTLTYPEKEY", oColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		} // GetSchemaTable

		#endregion GetSchemaTable

		#region GetTableNameOfChildCollection

		/// <summary>
		/// Helper method to determine table name of a child collection
		/// </summary>
		/// <remarks>
		/// <para>
		/// In some cases determining the name of the table in which a component stores a particular child collection is helpful.
		/// </para>
		/// </remarks>
		/// <param name="sFKCommonID"><param name="sFKCommonID"/> is the common ID of the foreign key</param>
		/// <returns>
		/// value of type string.
		/// </returns>
		/// <seealso cref="GetFKRelationships"/>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("ReviewDetail") == 0)
			{
				return "SELTAVO.TradeLicense.ReviewDetailLog";
			}
			return null;
		}// GetTableNameOfChildCollection

		#endregion GetTableNameOfChildCollection

		#endregion ReviewDetailBase Static Methods

		#region ReviewDetailBase Protected Methods

		#region GetTheSchemaTable

		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		/// <param name="oTable">oTable</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			
			oResult = GetSchemaTable(out oTable);

			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		} // GetTheSchemaTable

		#endregion GetTheSchemaTable

		#region SetDataValue

		/// <summary>
		/// Set an attribute of the ReviewDetailBase component with the passed value.
		/// </summary>
		/// <param name="name">
		/// <param name="name"/> is the attribute ID in UPPERCASE
		/// </param>
		/// <param name="value">
		/// <param name="value"/> is to the value of the attribute to set.
		/// For Native Type Attributes: The value to be set must be in native format and the value's "type" must match the
		/// native type for this attribute.
		/// For Object Type Attributes: The value will be set as a child component.
		/// All other attribute types are currently invalid or require special methods for access.
		/// </param>
		/// <returns>
		/// value of type Result.
		/// </returns>
		public override Result SetDataValue(String name, object value)
		{
			Result oResult = Result.Success;
			string sName = name.ToUpper();
			switch (sName)
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.String )
					{
						if ((string)value != _reviewDetailBaseData.ADDBY)
						{
							_reviewDetailBaseData.SetDirty("ADDBY");
							_reviewDetailBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewDetailBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("ADDBY");
						}
					} // value is
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime )
					{
						if ((System.DateTime)value != _reviewDetailBaseData.ADDDTTM)
						{
							_reviewDetailBaseData.SetDirty("ADDDTTM");
							_reviewDetailBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewDetailBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("ADDDTTM");
						}
					} // value is
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APTRADEREVDTLKEY":
					if (value is System.Int32)
					{
						if ((int)value != _reviewDetailBaseData.APTRADEREVDTLKEY)
						{
							_reviewDetailBaseData.SetDirty("APTRADEREVDTLKEY");
							// make sure nobody is holding on to an old value of this component
							IsValid = false;
							IsLoaded = false;
							_reviewDetailBaseData.APTRADEREVDTLKEY = (int)value;
						NotifyParent();
							InternalOnPropertyChanged("APTRADEREVDTLKEY", _reviewDetailBaseData.APTRADEREVDTLKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APTRADEREVDTLKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APTRADEREVDTLKEY");
						}
					} // value is
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APTRADEREVDTLTYPEKEY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32 )
					{
						if ((int)value != _reviewDetailBaseData.APTRADEREVDTLTYPEKEY)
						{
							_reviewDetailBaseData.SetDirty("APTRADEREVDTLTYPEKEY");
							_reviewDetailBaseData.APTRADEREVDTLTYPEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEREVDTLTYPEKEY", _reviewDetailBaseData.APTRADEREVDTLTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APTRADEREVDTLTYPEKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APTRADEREVDTLTYPEKEY");
						}
					} // value is
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APTRADEREVIEWKEY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32 )
					{
						if ((int)value != _reviewDetailBaseData.APTRADEREVIEWKEY)
						{
							_reviewDetailBaseData.SetDirty("APTRADEREVIEWKEY");
							_reviewDetailBaseData.APTRADEREVIEWKEY = (int)value;
							InternalOnPropertyChanged("APTRADEREVIEWKEY", _reviewDetailBaseData.APTRADEREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APTRADEREVIEWKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APTRADEREVIEWKEY");
						}
					} // value is
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.String )
					{
						if ((string)value != _reviewDetailBaseData.COMMENTS)
						{
							_reviewDetailBaseData.SetDirty("COMMENTS");
							_reviewDetailBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewDetailBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("COMMENTS");
						}
					} // value is
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is System.String )
					{
						if ((string)value != _reviewDetailBaseData.COMMENTS_SEARCH)
						{
							_reviewDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_reviewDetailBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewDetailBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					} // value is
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.String )
					{
						if ((string)value != _reviewDetailBaseData.MODBY)
						{
							_reviewDetailBaseData.SetDirty("MODBY");
							_reviewDetailBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewDetailBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("MODBY");
						}
					} // value is
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime )
					{
						if ((System.DateTime)value != _reviewDetailBaseData.MODDTTM)
						{
							_reviewDetailBaseData.SetDirty("MODDTTM");
							_reviewDetailBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewDetailBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("MODDTTM");
						}
					} // value is
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			} // switch

			return oResult;
		} // SetDataValue

		#endregion SetDataValue

		#region SetDefaultValues

		/// <summary>
		/// Sets the attributes with default values.  This will set overridden
		/// values on the attributes unless the attributes are changed from their
		/// loaded state.
		/// </summary>
		/// <remarks>
		/// <para>
		/// SetDefaultValues loads default values for all attributes, regardless of whether they have updated in the data store. SetDefaultValues is usually called on a disconnected component when creating a new instance; or called on a connected component to explicitly set all loaded attributes back to their default values.
		/// </para>
		/// </remarks>
		public override void SetDefaultValues()
		{
			_reviewDetailBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailBaseData.APTRADEREVDTLKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.APTRADEREVDTLTYPEKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.APTRADEREVIEWKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewDetailBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		} // SetDefaultValues

		#endregion SetDefaultValues

		#endregion ReviewDetailBase Protected Methods
	} // class ReviewDetailBase

	#endregion ReviewDetail

}// namespace Welririx.SELTAVO.TradeLicense
#pragma warning restore 1591
