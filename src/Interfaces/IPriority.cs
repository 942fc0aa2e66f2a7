namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'Priority' business component's generated base class.
	/// </summary>
	public partial interface IPriorityBase : Welririx.Core.Business.IComponentCode
	{
	}

	/// <summary>
	/// Interface of the 'Priority' business component.
	/// </summary>
	public partial interface IPriority : IPriorityBase
	{
	}

	/// <summary>
	/// Interface of the 'Priority' collection's generated base class.
	/// </summary>
	public partial interface IPriorityCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'Priority' collection.
	/// </summary>
	public partial interface IPriorityCollection : IPriorityCollectionBase
	{
	}
}
