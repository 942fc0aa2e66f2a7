using Welririx.Core.BatchProcessing;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'PeriodicInspectionGeneration' business component's generated base class.
	/// </summary>
	public partial interface IPeriodicInspectionGenerationBase : Welririx.Core.Business.IComponent
	{
		System.DateTime CompleteDateTime { get; set; }
		IPeriodicInspectionGenerationDetailCollection GeneratedPeriodicDetails { get; }
		int NumberOfInspection { get; set; }
		int PeriodicInspectionGenerationKey { get; set; }
		System.DateTime StartDateTime { get; set; }
		ITask Task { get; set; }
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionGeneration' business component.
	/// </summary>
	public partial interface IPeriodicInspectionGeneration : IPeriodicInspectionGenerationBase
	{
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionGeneration' collection's generated base class.
	/// </summary>
	public partial interface IPeriodicInspectionGenerationCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int PeriodicInspectionGenerationKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'PeriodicInspectionGeneration' collection.
	/// </summary>
	public partial interface IPeriodicInspectionGenerationCollection : IPeriodicInspectionGenerationCollectionBase
	{
	}
}
