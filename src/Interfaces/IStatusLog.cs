namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'StatusLog' business component's generated base class.
	/// </summary>
	public partial interface IStatusLogBase : Welririx.Core.Business.IComponent
	{
		string Comments { get; set; }
		bool IsComputerGenerated { get; set; }
		Welririx.SELTAVO.TradeLicense.TradeLicenseStatus LicenseStatus { get; set; }
		Welririx.SELTAVO.TradeLicense.ILicenseProcessState ProcessState { get; set; }
		Welririx.Resources.IEmployee StatusBy { get; set; }
		System.DateTime StatusDateTime { get; set; }
		int StatusLogKey { get; set; }
		Welririx.SELTAVO.TradeLicense.ITradeLicense TradeLicense { get; set; }
		Welririx.SELTAVO.TradeLicense.ITradeStatusCode TradeStatus { get; set; }
	}

	/// <summary>
	/// Interface of the 'StatusLog' business component.
	/// </summary>
	public partial interface IStatusLog : IStatusLogBase
	{
	}

	/// <summary>
	/// Interface of the 'StatusLog' collection's generated base class.
	/// </summary>
	public partial interface IStatusLogCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int ProcessState { get; set; }
		string StatusBy { get; set; }
		int StatusLogKey { get; set; }
		int TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'StatusLog' collection.
	/// </summary>
	public partial interface IStatusLogCollection : IStatusLogCollectionBase
	{
	}
}
