using System;

namespace Welririx.SELTAVO.TradeLicense
{
	using Welririx.Core;
	using Welririx.Core.Business;

	/// <summary>
	/// The ConditionType Component in the SELTAVO.TradeLicense project.
	/// </summary>
	[Serializable]
	public class ConditionTypeCollection
		: ConditionTypeCollectionBase,
	 Welririx.SELTAVO.TradeLicense.IConditionTypeCollection
	{
		/// <summary>
		/// Constructor intended for Serialization.
		/// </summary>
		public ConditionTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ConditionTypeCollection()
		{
		}
	}
}
