namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicTypeGroupLink' business component's generated base class.
	/// </summary>
	public partial interface ILicTypeGroupLinkBase : Welririx.Core.Business.IComponent
	{
		IFilterGroup FilterGroup { get; set; }
		ILicenseType LicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicTypeGroupLink' business component.
	/// </summary>
	public partial interface ILicTypeGroupLink : ILicTypeGroupLinkBase
	{
	}

	/// <summary>
	/// Interface of the 'LicTypeGroupLink' collection's generated base class.
	/// </summary>
	public partial interface ILicTypeGroupLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int FilterGroup { get; set; }
		int LicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicTypeGroupLink' collection.
	/// </summary>
	public partial interface ILicTypeGroupLinkCollection : ILicTypeGroupLinkCollectionBase
	{
	}
}
