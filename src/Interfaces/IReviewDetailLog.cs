namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ReviewDetailLog' business component's generated base class.
	/// </summary>
	public partial interface IReviewDetailLogBase : Welririx.Core.Business.IComponent
	{
		System.String DetailLastModifiedBy { get; set; }
		System.DateTime DetailLastModifiedDateTime { get; set; }
		IReviewDetail ReviewDetail { get; set; }
		System.Int32 ReviewDetailLogKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewDetailLog' business component.
	/// </summary>
	public partial interface IReviewDetailLog : IReviewDetailLogBase
	{
	}

	/// <summary>
	/// Interface of the 'ReviewDetailLog' collection's generated base class.
	/// </summary>
	public partial interface IReviewDetailLogCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int ReviewDetail { get; set; }
		int ReviewDetailLogKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewDetailLog' collection.
	/// </summary>
	public partial interface IReviewDetailLogCollection : IReviewDetailLogCollectionBase
	{
	}
}
