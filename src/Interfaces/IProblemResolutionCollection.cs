namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ProblemResolution' collection's generated base class.
	/// </summary>
	public partial interface IProblemResolutionCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProblemResolution' collection.
	/// </summary>
	public partial interface IProblemResolutionCollection : IProblemResolutionCollectionBase
	{
	}
}
