using API = Welririx.SELTAVO.TradeLicense;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ProcessStateConditionStatusCheck' business component's generated base class.
	/// </summary>
	public partial interface IProcessStateConditionStatusCheckBase : Welririx.Core.Business.IComponent
	{
		API.IConditionApproval ApprovalCode { get; set; }
		API.IConditionType ConditionType { get; set; }
		int ProcessStateConditionStatusCheckKey { get; set; }
		API.IProcessStateStatusCheck ProcessStateStatusCheck { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateConditionStatusCheck' business component.
	/// </summary>
	public partial interface IProcessStateConditionStatusCheck : IProcessStateConditionStatusCheckBase
	{
	}

	/// <summary>
	/// Interface of the 'ProcessStateConditionStatusCheck' collection's generated base class.
	/// </summary>
	public partial interface IProcessStateConditionStatusCheckCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string ApprovalCode { get; set; }
		int ConditionType { get; set; }
		int ProcessStateConditionStatusCheckKey { get; set; }
		int ProcessStateStatusCheck { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateConditionStatusCheck' collection.
	/// </summary>
	public partial interface IProcessStateConditionStatusCheckCollection : IProcessStateConditionStatusCheckCollectionBase
	{
	}
}
