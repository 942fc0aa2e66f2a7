using System;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'Condition' business component's generated base class.
	/// </summary>
	public partial interface IConditionBase : Welririx.Core.Business.IComponent
	{
		Welririx.Resources.IEmployee AppliedBy { get; set; }
		DateTime AppliedDateTime { get; set; }
		IConditionApproval ApprovalCode { get; set; }
		Welririx.Resources.IEmployee ApprovedBy { get; set; }
		DateTime ApprovedDateTime { get; set; }
		Welririx.Resources.IEmployee AssignedTo { get; set; }
		string Comments { get; set; }
		int ConditionKey { get; set; }
		IConditionType ConditionType { get; set; }
		bool IsApproved { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsSupervisorRequired { get; set; }
		ITradeLicense TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'Condition' business component.
	/// </summary>
	public partial interface ICondition : IConditionBase
	{
		Result AddCondition();
		Result UpdateCondition();
		Result DeleteCondition();
	}

	/// <summary>
	/// Interface of the 'Condition' collection's generated base class.
	/// </summary>
	public partial interface IConditionCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string AppliedBy { get; set; }
		string ApprovalCode { get; set; }
		string ApprovedBy { get; set; }
		string AssignedTo { get; set; }
		int ConditionKey { get; set; }
		int ConditionType { get; set; }
		int TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'Condition' collection.
	/// </summary>
	public partial interface IConditionCollection : IConditionCollectionBase
	{
	}
}
