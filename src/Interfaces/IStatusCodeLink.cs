using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'StatusCodeLink' business component's generated base class.
	/// </summary>
	public partial interface IStatusCodeLinkBase : Welririx.Core.Business.IComponent
	{
		ILicenseType LicenseTypeKey { get; set; }
		ITradeStatusCode TradeStatusCode { get; set; }
	}

	/// <summary>
	/// Interface of the 'StatusCodeLink' business component.
	/// </summary>
	public partial interface IStatusCodeLink : IStatusCodeLinkBase
	{
		Result AddStatusLink();
		Result DeleteStatusLink();
	}

	/// <summary>
	/// Interface of the 'StatusCodeLink' collection's generated base class.
	/// </summary>
	public partial interface IStatusCodeLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int LicenseTypeKey { get; set; }
		string TradeStatusCode { get; set; }
	}

	/// <summary>
	/// Interface of the 'StatusCodeLink' collection.
	/// </summary>
	public partial interface IStatusCodeLinkCollection : IStatusCodeLinkCollectionBase
	{
		Result CloneLicenseTypeStatusCode(int newLicenseKey);
	}
}
