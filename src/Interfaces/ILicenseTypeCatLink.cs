namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseTypeCatLink' business component's generated base class.
	/// </summary>
	public partial interface ILicenseTypeCatLinkBase : Welririx.Core.Business.IComponent
	{
		ILicenseCategory LicenseCategory { get; set; }
		ILicenseType LicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseTypeCatLink' business component.
	/// </summary>
	public partial interface ILicenseTypeCatLink : ILicenseTypeCatLinkBase
	{
		Welririx.Core.Result Clear();
	}

	/// <summary>
	/// Interface of the 'LicenseTypeCatLink' collection's generated base class.
	/// </summary>
	public partial interface ILicenseTypeCatLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string LicenseCategory { get; set; }
		int LicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseTypeCatLink' collection.
	/// </summary>
	public partial interface ILicenseTypeCatLinkCollection : ILicenseTypeCatLinkCollectionBase
	{
	}
}
