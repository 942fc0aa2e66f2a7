using System;
using System.Runtime.Serialization;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Component Implmentation for: Inspection Detail Log Collection
	/// </summary>
	[Serializable()]
	public class InspectionDetailLogCollection : InspectionDetailLogCollectionBase, IInspectionDetailLogCollection
	{

		/// <summary>
		/// Public Constructor
		/// </summary>
		public InspectionDetailLogCollection() : base()
		{
		}

		/// <summary>
		/// Constructor. Used to restore a previously serialized component.
		/// </summary>
		public InspectionDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

	}
}
