namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'PeriodicInspectionGenerationDetail' business component's generated base class.
	/// </summary>
	public partial interface IPeriodicInspectionGenerationDetailBase : Welririx.Core.Business.IComponent
	{
		Welririx.SELTAVO.TradeLicense.IInspection Inspection { get; set; }
		Welririx.SELTAVO.TradeLicense.IPeriodicInspectionGeneration PeriodicInspectionGeneration { get; set; }
		int PeriodicInspectionGenerationDetailKey { get; set; }
		Welririx.SELTAVO.TradeLicense.ITradeLicense TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionGenerationDetail' business component.
	/// </summary>
	public partial interface IPeriodicInspectionGenerationDetail : IPeriodicInspectionGenerationDetailBase
	{
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionGenerationDetail' collection's generated base class.
	/// </summary>
	public partial interface IPeriodicInspectionGenerationDetailCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int Inspection { get; set; }
		int PeriodicInspectionGeneration { get; set; }
		int PeriodicInspectionGenerationDetailKey { get; set; }
		int TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionGenerationDetail' collection.
	/// </summary>
	public partial interface IPeriodicInspectionGenerationDetailCollection : IPeriodicInspectionGenerationDetailCollectionBase
	{
	}
}
