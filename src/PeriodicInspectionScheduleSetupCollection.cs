/*
 * Gives the concrete collection class for periodic inspection schedule setup records, with no
 * behaviour of its own. Table binding, key column, parent linkage and field access all come from
 * PeriodicInspectionScheduleSetupCollectionBase.
 */
namespace Welririx.SELTAVO.TradeLicense
{
	#region Using
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	using System.Runtime.Serialization;
	using Welririx.Core.Attributes;

	#endregion

	/// <summary>
	/// PeriodicInspectionScheduleSetup Collection
	/// <para>Represents a collection of PeriodicInspectionScheduleSetup objects in the TRADEPERIODICINSPSU table</para>
	/// </summary>
	[System.Serializable]
	public class PeriodicInspectionScheduleSetupCollection : PeriodicInspectionScheduleSetupCollectionBase, Welririx.SELTAVO.TradeLicense.IPeriodicInspectionScheduleSetupCollection {

		#region constructors
		public PeriodicInspectionScheduleSetupCollection() : base() {}
		/// <summary>
		/// Serialization constructor; the base constructor also registers the table, key column and
		/// parent linkage again.
		/// </summary>
		public PeriodicInspectionScheduleSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
	}
}
