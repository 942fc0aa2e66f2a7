using System;
using System.Runtime.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// TradeLicense - TRADEPROCSTATECHKREVIEW Business Logic.
	/// </summary>
	[Serializable]
    public class ProcessStateReviewStatusCheckCollection : ProcessStateReviewStatusCheckCollectionBase, IProcessStateReviewStatusCheckCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor used in deserialization.
		/// </summary>
		/// <param name="info">Serialization Information</param>
		/// <param name="context">Streaming Context</param>
		public ProcessStateReviewStatusCheckCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>		
		public ProcessStateReviewStatusCheckCollection()
		{
		}
		
		#endregion
	}
}
