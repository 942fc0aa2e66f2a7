using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ReviewResult' business component.
	/// </summary>
	public partial interface IReviewResult : IReviewResultBase
	{
		Result AddReviewResult();
		Result UpdateReviewResult();
		Result DeleteReviewResult();
	}

	/// <summary>
	/// Interface of the 'ReviewResult' collection's generated base class.
	/// </summary>
	public partial interface IReviewResultCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string AutoResolveProblem { get; set; }
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewResult' collection.
	/// </summary>
	public partial interface IReviewResultCollection : IReviewResultCollectionBase
	{
	}
}
