namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ProcessStateReviewStatusCheck' business component's generated base class.
	/// </summary>
	public partial interface IProcessStateReviewStatusCheckBase : Welririx.Core.Business.IComponent
	{
		IProcessStateStatusCheck ProcessStateStatusCheck { get; set; }
		IReviewResult ReviewResult { get; set; }
		IReviewType ReviewType { get; set; }
		int ProcessStateReviewStatusCheckKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateReviewStatusCheck' business component.
	/// </summary>
	public partial interface IProcessStateReviewStatusCheck : IProcessStateReviewStatusCheckBase
	{
	}

	/// <summary>
	/// Interface of the 'ProcessStateReviewStatusCheck' collection's generated base class.
	/// </summary>
	public partial interface IProcessStateReviewStatusCheckCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int ProcessStateReviewStatusCheckKey { get; set; }
		int ProcessStateStatusCheck { get; set; }
		string ReviewResult { get; set; }
		int ReviewType { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateReviewStatusCheck' collection.
	/// </summary>
	public partial interface IProcessStateReviewStatusCheckCollection : IProcessStateReviewStatusCheckCollectionBase
	{
	}
}
