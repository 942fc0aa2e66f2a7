namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'TimePreference' collection's generated base class.
	/// </summary>
	public partial interface ITimePreferenceCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'TimePreference' collection.
	/// </summary>
	public partial interface ITimePreferenceCollection : ITimePreferenceCollectionBase
	{
	}
}
