using System;
using Welririx.Core;
using Welririx.Core.AccessControl;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseDetailType' business component's generated base class.
	/// </summary>
	public partial interface ILicenseDetailTypeBase : Welririx.Core.Business.IComponent
	{
		IAccessItem AccessItem { get; set; }
		IEventHandler AddOnConditionFormula { get; set; }
		ILicenseProcessState AddOnProcessState { get; set; }
		string ClassName { get; set; }
		string Description { get; set; }
		int DisplayOrder { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsShownInStartLicense { get; set; }
		int LicenseDetailTypeKey { get; set; }
		ILicenseType LicenseType { get; set; }
		string PagePath { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseDetailType' business component.
	/// </summary>
	public partial interface ILicenseDetailType : ILicenseDetailTypeBase
	{
		Result AddLicenseDetailType();
		Result UpdateLicenseDetailType();
		Result DeleteLicenseDetailType();
	}

	/// <summary>
	/// Interface of the 'LicenseDetailType' collection's generated base class.
	/// </summary>
	public partial interface ILicenseDetailTypeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int AddOnProcessState { get; set; }
		int LicenseDetailTypeKey { get; set; }
		int LicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseDetailType' collection.
	/// </summary>
	public partial interface ILicenseDetailTypeCollection : ILicenseDetailTypeCollectionBase
	{
	}
}
