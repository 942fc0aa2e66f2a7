namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LogType' business component's generated base class.
	/// </summary>
	public partial interface ILogTypeBase : Welririx.Core.Business.IComponentCode
	{
	}

	/// <summary>
	/// Interface of the 'LogType' business component.
	/// </summary>
	public partial interface ILogType : ILogTypeBase
	{
	}

	/// <summary>
	/// Interface of the 'LogType' collection's generated base class.
	/// </summary>
	public partial interface ILogTypeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'LogType' collection.
	/// </summary>
	public partial interface ILogTypeCollection : ILogTypeCollectionBase
	{
	}
}
