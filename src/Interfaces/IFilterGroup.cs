namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'FilterGroup' business component's generated base class.
	/// </summary>
	public partial interface IFilterGroupBase : Welririx.Core.Business.IComponent
	{
		int FilterGroupKey { get; set; }
		Welririx.SELTAVO.SELTAVOFilterCodeGroupType GroupType { get; set; }
		IInspectionResultGroupLinkCollection InspectionResultLinks { get; }
		IInspectionTypeGroupLinkCollection InspectionTypeLinks { get; }
		ILicenseCategoryGroupLinkCollection LicenseCategoryLinks { get; }
		ILicTypeGroupLinkCollection LicenseTypeLinks { get; }
		string Name { get; set; }
		IReviewResultGroupLinkCollection ReviewResultLinks { get; }
		IReviewTypeGroupLinkCollection ReviewTypeLinks { get; }
		bool ShowAllCode { get; set; }
	}

	/// <summary>
	/// Interface of the 'FilterGroup' business component.
	/// </summary>
	public partial interface IFilterGroup : IFilterGroupBase
	{
	}

	/// <summary>
	/// Interface of the 'FilterGroup' collection's generated base class.
	/// </summary>
	public partial interface IFilterGroupCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int FilterGroupKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'FilterGroup' collection.
	/// </summary>
	public partial interface IFilterGroupCollection : IFilterGroupCollectionBase
	{
	}
}
