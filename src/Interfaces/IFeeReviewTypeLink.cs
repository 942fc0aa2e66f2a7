using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'FeeReviewTypeLink' business component's generated base class.
	/// </summary>
	public partial interface IFeeReviewTypeLinkBase : Welririx.Core.Business.IComponent
	{
		IFeeType FeeType { get; set; }
		IReviewType ReviewType { get; set; }
	}

	/// <summary>
	/// Interface of the 'FeeReviewTypeLink' business component.
	/// </summary>
	public partial interface IFeeReviewTypeLink : IFeeReviewTypeLinkBase
	{
		Result AddFeeReviewTypeLink();
		Result UpdateFeeReviewTypeLink();
		Result DeleteFeeReviewTypeLink();
		bool CheckForDuplicates();
	}

	/// <summary>
	/// Interface of the 'FeeReviewTypeLink' collection's generated base class.
	/// </summary>
	public partial interface IFeeReviewTypeLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int FeeType { get; set; }
		int ReviewType { get; set; }
	}

	/// <summary>
	/// Interface of the 'FeeReviewTypeLink' collection.
	/// </summary>
	public partial interface IFeeReviewTypeLinkCollection : IFeeReviewTypeLinkCollectionBase
	{
		Result CloneAtCostFeeReviewType(int iNewClonedLicenseTypeKey, IFeeTypeCollection objAtCostFees);
	}
}
