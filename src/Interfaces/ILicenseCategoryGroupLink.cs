namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseCategoryGroupLink' business component's generated base class.
	/// </summary>
	public partial interface ILicenseCategoryGroupLinkBase : Welririx.Core.Business.IComponent
	{
		IFilterGroup FilterGroup { get; set; }
		ILicenseCategory LicenseCategory { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseCategoryGroupLink' business component.
	/// </summary>
	public partial interface ILicenseCategoryGroupLink : ILicenseCategoryGroupLinkBase
	{
	}

	/// <summary>
	/// Interface of the 'LicenseCategoryGroupLink' collection's generated base class.
	/// </summary>
	public partial interface ILicenseCategoryGroupLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int FilterGroup { get; set; }
		string LicenseCategory { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseCategoryGroupLink' collection.
	/// </summary>
	public partial interface ILicenseCategoryGroupLinkCollection : ILicenseCategoryGroupLinkCollectionBase
	{
	}
}
