namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ProcessStateFeeStatusCheck' business component's generated base class.
	/// </summary>
	public partial interface IProcessStateFeeStatusCheckBase : Welririx.Core.Business.IComponent
	{
		Welririx.SELTAVO.FeeStatus FeeStatus { get; set; }
		Welririx.SELTAVO.TradeLicense.IFeeType FeeType { get; set; }
		int ProcessStateFeeStatusCheckKey { get; set; }
		Welririx.SELTAVO.TradeLicense.IProcessStateStatusCheck ProcessStateStatusCheck { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateFeeStatusCheck' business component.
	/// </summary>
	public partial interface IProcessStateFeeStatusCheck : IProcessStateFeeStatusCheckBase
	{
	}

	/// <summary>
	/// Interface of the 'ProcessStateFeeStatusCheck' collection's generated base class.
	/// </summary>
	public partial interface IProcessStateFeeStatusCheckCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int FeeType { get; set; }
		int ProcessStateFeeStatusCheckKey { get; set; }
		int ProcessStateStatusCheck { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateFeeStatusCheck' collection.
	/// </summary>
	public partial interface IProcessStateFeeStatusCheckCollection : IProcessStateFeeStatusCheckCollectionBase
	{
	}
}
