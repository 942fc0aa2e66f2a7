using System;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ReviewTypeCodeViolationGroup' business component's generated base class.
	/// </summary>
	public partial interface IReviewTypeCodeViolationGroupBase : Welririx.Core.Business.IComponent
	{
		ICodeViolationGroup CodeViolationGroup { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		IReviewType ReviewType { get; set; }
		int ReviewTypeCodeViolationGroupKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewTypeCodeViolationGroup' business component.
	/// </summary>
	public partial interface IReviewTypeCodeViolationGroup : IReviewTypeCodeViolationGroupBase
	{
	}

	/// <summary>
	/// Interface of the 'ReviewTypeCodeViolationGroup' collection's generated base class.
	/// </summary>
	public partial interface IReviewTypeCodeViolationGroupCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		String CodeViolationGroup { get; set; }
		Int32 ReviewType { get; set; }
		Int32 ReviewTypeCodeViolationGroupKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewTypeCodeViolationGroup' collection.
	/// </summary>
	public partial interface IReviewTypeCodeViolationGroupCollection : IReviewTypeCodeViolationGroupCollectionBase
	{
		Result LoadByAppType(int iAppTypeKey);
		Result CloneReviewTypeCodeViolationGroup(int iOldLicTypeKey, int iNewClonedLicTypeKey);
	}
}
