/*
 * Adds nothing to the review type collection base beyond the interface; both constructors defer to
 * it for the TRADEREVIEWTYPE mapping and default values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Search.Logging;
using Welririx.Core.Data.Paging;

using Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense 
{
	[Serializable()]
	public class ReviewTypeCollection :  ReviewTypeCollectionBase, IReviewTypeCollection
	{

		/// <summary>
		/// Deserialization path; the base repeats the same column setup.
		/// </summary>
		public ReviewTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public ReviewTypeCollection() : base()
		{
		}
	}
}
