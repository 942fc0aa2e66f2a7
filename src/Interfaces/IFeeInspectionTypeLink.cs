using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'FeeInspectionTypeLink' business component's generated base class.
	/// </summary>
	public partial interface IFeeInspectionTypeLinkBase : Welririx.Core.Business.IComponent
	{
		IFeeType FeeType { get; set; }
		IInspectionType InspectionType { get; set; }
	}

	/// <summary>
	/// Interface of the 'FeeInspectionTypeLink' business component.
	/// </summary>
	public partial interface IFeeInspectionTypeLink : IFeeInspectionTypeLinkBase
	{
	}

	/// <summary>
	/// Interface of the 'FeeInspectionTypeLink' collection's generated base class.
	/// </summary>
	public partial interface IFeeInspectionTypeLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int FeeType { get; set; }
		int InspectionType { get; set; }
	}

	/// <summary>
	/// Interface of the 'FeeInspectionTypeLink' collection.
	/// </summary>
	public partial interface IFeeInspectionTypeLinkCollection : IFeeInspectionTypeLinkCollectionBase
	{
		Result CloneAtCostFeeInspType(int iNewClonedLicTypeKey, IFeeTypeCollection objAtCostFees);
	}
}
