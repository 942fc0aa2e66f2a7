namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseTypeCategory' business component's generated base class.
	/// </summary>
	public partial interface ILicenseTypeCategoryBase : Welririx.Core.Business.IComponent
	{
		string CategoryName { get; set; }
		int LicenseTypeCategoryKey { get; set; }
		ILicenseTypeCategory ParentCategory { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseTypeCategory' business component.
	/// </summary>
	public partial interface ILicenseTypeCategory : ILicenseTypeCategoryBase
	{
	}

	/// <summary>
	/// Interface of the 'LicenseTypeCategory' collection's generated base class.
	/// </summary>
	public partial interface ILicenseTypeCategoryCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int LicenseTypeCategoryKey { get; set; }
		int ParentCategory { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseTypeCategory' collection.
	/// </summary>
	public partial interface ILicenseTypeCategoryCollection : ILicenseTypeCategoryCollectionBase
	{
	}
}
