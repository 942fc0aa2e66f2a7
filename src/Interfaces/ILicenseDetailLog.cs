namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseDetailLog' business component's generated base class.
	/// </summary>
	public partial interface ILicenseDetailLogBase : Welririx.Core.Business.IComponent
	{
		System.String DetailLastModifiedBy { get; set; }
		System.DateTime DetailLastModifiedDateTime { get; set; }
		ILicenseDetail LicenseDetail { get; set; }
		System.Int32 LicenseDetailLogKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseDetailLog' business component.
	/// </summary>
	public partial interface ILicenseDetailLog : ILicenseDetailLogBase
	{
	}

	/// <summary>
	/// Interface of the 'LicenseDetailLog' collection's generated base class.
	/// </summary>
	public partial interface ILicenseDetailLogCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int LicenseDetail { get; set; }
		int LicenseDetailLogKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseDetailLog' collection.
	/// </summary>
	public partial interface ILicenseDetailLogCollection : ILicenseDetailLogCollectionBase
	{
	}
}
