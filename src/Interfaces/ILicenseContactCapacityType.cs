namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseContactCapacityType' business component's generated base class.
	/// </summary>
	public partial interface ILicenseContactCapacityTypeBase : Welririx.Core.Business.IComponentCode
	{
	}

	/// <summary>
	/// Interface of the 'LicenseContactCapacityType' business component.
	/// </summary>
	public partial interface ILicenseContactCapacityType : ILicenseContactCapacityTypeBase
	{
	}

	/// <summary>
	/// Interface of the 'LicenseContactCapacityType' collection's generated base class.
	/// </summary>
	public partial interface ILicenseContactCapacityTypeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseContactCapacityType' collection.
	/// </summary>
	public partial interface ILicenseContactCapacityTypeCollection : ILicenseContactCapacityTypeCollectionBase
	{
	}
}
