using Welririx.Billing;
using Welririx.Core.AccessControl;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'SupervisorApproval' business component's generated base class.
	/// </summary>
	public partial interface ISupervisorApprovalBase : Welririx.Core.Business.IComponent
	{
		IApplicationAccountChangeLog ApplicationAccountChangeLog { get; set; }
		SupervisorOverType ApprovalType { get; set; }
		IPayment BillingPayment { get; set; }
		string Comments { get; set; }
		ICondition Condition { get; set; }
		IFee Fee { get; set; }
		IFeePayment FeePayment { get; set; }
		ILicenseType LicenseType { get; set; }
		ILicenseProcessState MilestoneFrom { get; set; }
		ILicenseProcessState MilestoneTo { get; set; }
		IRefundTransaction RefundTransaction { get; set; }
		IAccessUser Supervisor { get; set; }
		int SupervisorApprovalKey { get; set; }
		ITradeLicense TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'SupervisorApproval' business component.
	/// </summary>
	public partial interface ISupervisorApproval : ISupervisorApprovalBase
	{
	}

	/// <summary>
	/// Interface of the 'SupervisorApproval' collection's generated base class.
	/// </summary>
	public partial interface ISupervisorApprovalCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int BillingPayment { get; set; }
		int Condition { get; set; }
		int Fee { get; set; }
		int FeePayment { get; set; }
		int LicenseType { get; set; }
		int RefundTransaction { get; set; }
		int Supervisor { get; set; }
		int SupervisorApprovalKey { get; set; }
		int TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'SupervisorApproval' collection.
	/// </summary>
	public partial interface ISupervisorApprovalCollection : ISupervisorApprovalCollectionBase
	{
	}
}
