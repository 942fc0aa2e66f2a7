/*
 * Collection class that adds only constructors and inherits all other behavior from its base,
 * including a constructor for .NET deserialization.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.SELTAVO.TradeLicense
{
	[Serializable]
	public class TradeLicenseReviewAssignmentCollection : TradeLicenseReviewAssignmentCollectionBase, ITradeLicenseReviewAssignmentCollection
	{
		#region Constructors
		/// <summary>
		/// Hands the serialized data and context to the base constructor to rebuild the instance.
		/// </summary>
		public TradeLicenseReviewAssignmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		public TradeLicenseReviewAssignmentCollection(): base() {}
		#endregion Constructors
	}
}
