using System;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ConditionApproval' collection's generated base class.
	/// </summary>
	public partial interface IConditionApprovalCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		String Code { get; set; }
	}

	/// <summary>
	/// Interface of the 'ConditionApproval' collection.
	/// </summary>
	public partial interface IConditionApprovalCollection : IConditionApprovalCollectionBase
	{
	}
}
