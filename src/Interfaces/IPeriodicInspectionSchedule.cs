using Welririx.Resources ;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'PeriodicInspectionSchedule' business component's generated base class.
	/// </summary>
	public partial interface IPeriodicInspectionScheduleBase : Welririx.Core.Business.IComponent
	{
		System.DateTime AddedDateTime { get; }
		IEmployee AssignTo { get; set; }
		string Comments { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		IInspectionType InspectionType { get; set; }
		bool IsAutoAssigned { get; set; }
		bool IsHold { get; set; }
		int LastInspection { get; set; }
		System.DateTime LastScheduled { get; set; }
		System.DateTime NextScheduled { get; set; }
		int PeriodicInspectionScheduleKey { get; set; }
		IPeriodicInspectionScheduleSetup PeriodicInspectionScheduleSetup { get; set; }
		ITimeSchedule TimeSchedule { get; set; }
		ITradeLicense TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionSchedule' business component.
	/// </summary>
	public partial interface IPeriodicInspectionSchedule : IPeriodicInspectionScheduleBase
	{
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionSchedule' collection's generated base class.
	/// </summary>
	public partial interface IPeriodicInspectionScheduleCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int InspectionType { get; set; }
		int PeriodicInspectionScheduleKey { get; set; }
		int TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionSchedule' collection.
	/// </summary>
	public partial interface IPeriodicInspectionScheduleCollection : IPeriodicInspectionScheduleCollectionBase
	{
	}
}
