namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ReviewTypeGroupLink' business component's generated base class.
	/// </summary>
	public partial interface IReviewTypeGroupLinkBase : Welririx.Core.Business.IComponent
	{
		IFilterGroup FilterGroup { get; set; }
		IReviewType ReviewType { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewTypeGroupLink' business component.
	/// </summary>
	public partial interface IReviewTypeGroupLink : IReviewTypeGroupLinkBase
	{
	}

	/// <summary>
	/// Interface of the 'ReviewTypeGroupLink' collection's generated base class.
	/// </summary>
	public partial interface IReviewTypeGroupLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int FilterGroup { get; set; }
		int ReviewType { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewTypeGroupLink' collection.
	/// </summary>
	public partial interface IReviewTypeGroupLinkCollection : IReviewTypeGroupLinkCollectionBase
	{
	}
}
