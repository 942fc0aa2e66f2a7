using System;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseDetail' business component's generated base class.
	/// </summary>
	public partial interface ILicenseDetailBase : Welririx.Core.Business.IComponent
	{
		string Comments { get; set; }
		int LicenseDetailKey { get; set; }
		ILicenseDetailType LicenseDetailType { get; set; }
		ITradeLicense TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseDetail' business component.
	/// </summary>
	public partial interface ILicenseDetail : ILicenseDetailBase
	{
		string LogLabel { get; set; }
		Result AddLicenseDetail();
		Result UpdateLicenseDetail();
		Result DeleteLicenseDetail();
	}

	/// <summary>
	/// Interface of the 'LicenseDetail' collection's generated base class.
	/// </summary>
	public partial interface ILicenseDetailCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		Int32 LicenseDetailKey { get; set; }
		Int32 LicenseDetailType { get; set; }
		Int32 TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseDetail' collection.
	/// </summary>
	public partial interface ILicenseDetailCollection : ILicenseDetailCollectionBase
	{
		Result Add(Welririx.Core.Business.IComponent o);
		Result GetSortedListByDisplayOrder(out ILicenseDetailCollection SortDetails);
	}
}
