namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ReviewResultGroupLink' business component's generated base class.
	/// </summary>
	public partial interface IReviewResultGroupLinkBase : Welririx.Core.Business.IComponent
	{
		IFilterGroup FilterGroup { get; set; }
		IReviewResult ReviewResult { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewResultGroupLink' business component.
	/// </summary>
	public partial interface IReviewResultGroupLink : IReviewResultGroupLinkBase
	{
	}
}
