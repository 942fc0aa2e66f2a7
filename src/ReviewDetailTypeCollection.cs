namespace Welririx.SELTAVO.TradeLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Collections;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	/// <summary>
	/// Serializable collection of ReviewDetailType records; the table, key column, parent linkage
	/// to the review type and defaults are all set by the base constructors.
	/// </summary>
	[Serializable]
	public class ReviewDetailTypeCollection : ReviewDetailTypeCollectionBase, IReviewDetailTypeCollection
	{
		/// <summary>
		/// Serialization Constructor.  Initializes a new instance of ReviewDetailTypeCollection.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReviewDetailTypeCollection(SerializationInfo info, StreamingContext context) 
		: base(info, context)
		{			
		}
		/// <summary>
		/// Default Constructor.  Initializes a new instance of ReviewDetailTypeCollection.
		/// </summary>
		public ReviewDetailTypeCollection() 
		: base()
		{
		}	
	}
}
