using System;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ReviewDetail' business component's generated base class.
	/// </summary>
	public partial interface IReviewDetailBase : Welririx.Core.Business.IComponent
	{
		String Comments { get; set; }
		IReview Review { get; set; }
		IReviewDetailLogCollection ReviewDetail { get; }
		int ReviewDetailKey { get; set; }
		IReviewDetailType ReviewDetailType { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewDetail' business component.
	/// </summary>
	public partial interface IReviewDetail : IReviewDetailBase
	{
		Result AddReviewDetail();
		Result UpdateReviewDetail();
		string LogLabel { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewDetail' collection's generated base class.
	/// </summary>
	public partial interface IReviewDetailCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int Review { get; set; }
		int ReviewDetailKey { get; set; }
		int ReviewDetailType { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewDetail' collection.
	/// </summary>
	public partial interface IReviewDetailCollection : IReviewDetailCollectionBase
	{
	}
}
