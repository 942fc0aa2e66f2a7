using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseCategory' business component's generated base class.
	/// </summary>
	public partial interface ILicenseCategoryBase : Welririx.Core.Business.IComponentCode
	{
		string DPDescription { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseCategory' business component.
	/// </summary>
	public partial interface ILicenseCategory : ILicenseCategoryBase
	{
		Result Add(int LicenseTypeKey);
		Result Update(int LicenseTypeKey);
	}

	/// <summary>
	/// Interface of the 'LicenseCategory' collection's generated base class.
	/// </summary>
	public partial interface ILicenseCategoryCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseCategory' collection.
	/// </summary>
	public partial interface ILicenseCategoryCollection : ILicenseCategoryCollectionBase
	{
	}
}
