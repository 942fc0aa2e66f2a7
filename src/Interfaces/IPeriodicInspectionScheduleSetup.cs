using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'PeriodicInspectionScheduleSetup' business component's generated base class.
	/// </summary>
	public partial interface IPeriodicInspectionScheduleSetupBase : Welririx.Core.Business.IComponent
	{
		bool AddAsHold { get; set; }
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }
		ILicenseProcessState AddOnProcessState { get; set; }
		IEmployee AssignTo { get; set; }
		string Comments { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		IInspectionType InspectionType { get; set; }
		bool IsAutoAssigned { get; set; }
		bool IsHold { get; set; }
		ILicenseType LicenseType { get; set; }
		int PeriodicInspectionScheduleSetupKey { get; set; }
		ITimeSchedule TimeSchedule { get; set; }
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionScheduleSetup' business component.
	/// </summary>
	public partial interface IPeriodicInspectionScheduleSetup : IPeriodicInspectionScheduleSetupBase
	{
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionScheduleSetup' collection's generated base class.
	/// </summary>
	public partial interface IPeriodicInspectionScheduleSetupCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int AddOnProcessState { get; set; }
		int InspectionType { get; set; }
		int LicenseType { get; set; }
		int PeriodicInspectionScheduleSetupKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionScheduleSetup' collection.
	/// </summary>
	public partial interface IPeriodicInspectionScheduleSetupCollection : IPeriodicInspectionScheduleSetupCollectionBase
	{
	}
}
