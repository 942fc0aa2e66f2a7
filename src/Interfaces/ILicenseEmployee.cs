namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseEmployee' business component.
	/// </summary>
	public partial interface ILicenseEmployee : ILicenseEmployeeBase
	{
	}

	/// <summary>
	/// Interface of the 'LicenseEmployee' collection's generated base class.
	/// </summary>
	public partial interface ILicenseEmployeeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Capacity { get; set; }
		string Employee { get; set; }
		int LicenseEmployeeKey { get; set; }
		int TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseEmployee' collection.
	/// </summary>
	public partial interface ILicenseEmployeeCollection : ILicenseEmployeeCollectionBase
	{
	}
}
