using System;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SELTAVO.TradeLicense
{	// Welririx.SELTAVO.TradeLicense
	/// <summary>
	/// A <see cref="PeriodicInspectionGenerationCollection"/> represents a collection of 
	/// <see cref="PeriodicInspectionGeneration"/> business components.
	/// </summary>
	[Serializable]
	public class PeriodicInspectionGenerationCollection : PeriodicInspectionGenerationCollectionBase, IPeriodicInspectionGenerationCollection
	{
		/// <summary>
		/// Constructs a new instance of the <see cref="PeriodicInspectionGenerationCollection"/>.
		/// </summary>
		public PeriodicInspectionGenerationCollection() : base() { }

		/// <summary>
		/// Constructor for deserialization.
		/// </summary>
		/// <param name="info">Serialization information for use in deserialization of the component.</param>
		/// <param name="context">Contextual information for use in deserialization of the component.</param>
		public PeriodicInspectionGenerationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
