namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'CodeViolationStatus' collection's generated base class.
	/// </summary>
	public partial interface ICodeViolationStatusCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		System.String Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'CodeViolationStatus' collection.
	/// </summary>
	public partial interface ICodeViolationStatusCollection : ICodeViolationStatusCollectionBase
	{
	}
}
