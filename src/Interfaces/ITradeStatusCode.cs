using Welririx.Core;
using Welririx.Core.AccessControl;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'TradeStatusCode' business component's generated base class.
	/// </summary>
	public partial interface ITradeStatusCodeBase : Welririx.Core.Business.IComponentCode
	{
		IAccessItem AccessItem { get; set; }
		System.String SystemLicenseValue { get; set; }
	}

	/// <summary>
	/// Interface of the 'TradeStatusCode' business component.
	/// </summary>
	public partial interface ITradeStatusCode : ITradeStatusCodeBase
	{
		Result RemoveVirtualItems();
	}

	/// <summary>
	/// Interface of the 'TradeStatusCode' collection's generated base class.
	/// </summary>
	public partial interface ITradeStatusCodeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
		int AccessItem { get; set; }
	}

	/// <summary>
	/// Interface of the 'TradeStatusCode' collection.
	/// </summary>
	public partial interface ITradeStatusCodeCollection : ITradeStatusCodeCollectionBase
	{
	}
}
