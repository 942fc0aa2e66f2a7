namespace Welririx.SELTAVO.TradeLicense {

	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Data;

	using CoreBusinessResources = Welririx.Core.Business.Resources;


	/// <summary>
	/// InspectionResultGroupLinkCollection type collection definition.
	/// This class manages a collection of InspectionResultGroupLink objects, providing sort, load,
	/// update, delete and other functionality for the collection as a whole.
	/// </summary>
	[Serializable()]
	public class InspectionResultGroupLinkCollection: InspectionResultGroupLinkCollectionBase, IInspectionResultGroupLinkCollection {
		/// <summary>
		/// The default constructor.
		/// </summary>
		public InspectionResultGroupLinkCollection()
			: 
				base()
			 {
		}

		/// <summary>
		/// Serialization constructor.
		/// This constructor will deserialize a InspectionResultGroupLinkCollection instance that 
		/// has been serialized by an ISerializable serializer.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		public InspectionResultGroupLinkCollection(SerializationInfo info, StreamingContext context)
			: 
				base(info, context)
			 {
		}
	}
}
