using System;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ReviewDetailType' business component's generated base class.
	/// </summary>
	public partial interface IReviewDetailTypeBase : Welririx.Core.Business.IComponent
	{
		Core.AccessControl.IAccessItem AccessItem { get; set; }
		Core.IEventHandler AddOnConditionFormula { get; set; }
		string ClassName { get; set; }
		string Description { get; set; }
		int DisplayOrder { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		string PagePath { get; set; }
		IReviewDetailCollection ReviewDetailType { get; }
		int ReviewDetailTypeKey { get; set; }
		IReviewType ReviewType { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewDetailType' business component.
	/// </summary>
	public partial interface IReviewDetailType : IReviewDetailTypeBase
	{
	}

	/// <summary>
	/// Interface of the 'ReviewDetailType' collection's generated base class.
	/// </summary>
	public partial interface IReviewDetailTypeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int ReviewDetailTypeKey { get; set; }
		int ReviewType { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewDetailType' collection.
	/// </summary>
	public partial interface IReviewDetailTypeCollection : IReviewDetailTypeCollectionBase
	{
	}
}
