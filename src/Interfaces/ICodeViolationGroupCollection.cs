namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'CodeViolationGroup' collection's generated base class.
	/// </summary>
	public partial interface ICodeViolationGroupCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'CodeViolationGroup' collection.
	/// </summary>
	public partial interface ICodeViolationGroupCollection : ICodeViolationGroupCollectionBase
	{
	}
}
