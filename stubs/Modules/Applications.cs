// Stand-in for the SELTAVO module's applications: the application that every licence is filed
// under (its fees, payments and billing account), the common application and applicant views that a
// module's own application offers, the product families, and the other small SELTAVO types that the
// trade license module names. Declared with the members that the trade license module calls; the
// application's fee and payment logic is not in the stand-in yet.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.SELTAVO
{
	#region Enumerations

	/// <summary>
	/// The SELTAVO product families. The trade license family is named several ways by its callers;
	/// each name has the one value 5 (the family that the code filters fee type links by).
	/// </summary>
	public enum SELTAVOProductFamily
	{
		BUILDING = 1,
		PROJECT = 2,
		USE = 3,
		AtCost = 4,
		TradeLicense = 5,
		SELTAVOTradeLicense = TradeLicense,
		TRADELICENSE = TradeLicense,
		Trade = TradeLicense,
		Trade_Licensing = TradeLicense,
		TradeAdmin = 6
	}

	/// <summary>Who is the responsible account holder of an application. Not applicable is stored as null.</summary>
	public enum SELTAVORespAccountHolder
	{
		RespAccountHolder_NA = NullDefault.IntDefault,
		AllLicensees = 1
	}

	/// <summary>The kind of codes that a filter group groups.</summary>
	public enum SELTAVOFilterCodeGroupType
	{
		None = 0
	}

	/// <summary>What moves to the new billing account when an application's account changes.</summary>
	public enum BillingAccountChangeTransferType
	{
		TransferUnpaidBalance = 1,
		TransferAllTransaction = 2
	}

	#endregion

	/// <summary>The keys that select the active billing account of an applicant.</summary>
	[Serializable]
	public struct GetActiveBillingAccountParameters
	{
		public int contactKey;
		public int nAddressKey;
		public int nParcelKey;
		public int nPropertyKey;
		public int nAssetKey;
		public int nIdentityKey;
		public string sIdentityCapacity;
		public int nAccoutTypeToLoad;
	}

	#region Application

	public interface IApplicationBase : IComponent
	{
		int ApplicationKey { get; set; }
		SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		int SELTAVOProductFamilyApplicationKey { get; set; }
		int Account { get; set; }
	}

	/// <summary>The SELTAVO application that a module's application is filed under: its fees, payments and billing account.</summary>
	public interface IApplication : IApplicationBase
	{
		IFeeCollection Fees { get; }
		IFeeTransactionCollection FeeTransactions { get; }
		Result Load();
		Result SELTAVOPrefix(object application, SELTAVOProductFamily productFamily, ref string nextNumber);
		Result RecalculateFees(ArrayList selectedFees, SELTAVOProductFamily productFamily, IComponent application);
		Result WaiveFees(ArrayList selectedFees, SELTAVOProductFamily productFamily, string transactionComments, bool isHiddenInApplication);
		Result RefundFee(IFee fee, IFeeTransaction feeTransaction, IComponent approval);
		Result PostPayments(ref ComponentList feeList, ref ComponentList feePayments, decimal overpayment, SELTAVOProductFamily productFamily, IComponent application);
		Result PostCashieringPayments(ref ComponentList feeList, ref ComponentList feePayments, decimal overpayment, SELTAVOProductFamily productFamily, IComponent application);
		Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList selectedFees, IContact licensee);
		Result ReversePaymentBilling(Welririx.Billing.IPayment payment);
		Result GetOverpaymentBalance(ref decimal overpayment, SELTAVOProductFamily productFamily);
		Result TransferOverPayments(IApplication toApplication, IFeeTransaction feeTransaction, SELTAVOProductFamily productFamily);
		Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction feeTransaction, IComponent approval);
		Result GetDepositBalance(ref decimal balance, IFee depositFee, SELTAVOProductFamily productFamily);
		bool CheckDepositMinimumBalance(decimal minimumBalance, decimal unpaidAtCostFeeTotal, IFee depositFee, SELTAVOProductFamily productFamily);
		Result PostAtCostFeePayments(ref ComponentList depositFees, ref ComponentList atCostFees, decimal depositBalance, SELTAVOProductFamily productFamily, IComponent application);
		Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee);
		Result RefundDeposits(ArrayList selectedDeposits, ref ArrayList refunds, IContact licensee, IComponent applicant, IFeeTransaction feeTransaction, IComponent approval);
		Result CheckBeforeChangingBillingAccount();
		Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType);
		Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters);
		Result ProcessBillingAccountTransfer(int toAccountKey, string comments, BillingAccountChangeTransferType transferType);
	}

	[Serializable]
	public class Application : StandInComponent, IApplication
	{
		public Application() { }
		public Application(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public int ApplicationKey { get; set; }
		public SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		public int SELTAVOProductFamilyApplicationKey { get; set; }
		public int Account { get; set; }
		public IFeeCollection Fees { get; private set; }
		public IFeeTransactionCollection FeeTransactions { get; private set; }

		public Result Load() { return LoadByKey(); }
		public Result SELTAVOPrefix(object application, SELTAVOProductFamily productFamily, ref string nextNumber) { throw new NotImplementedException("Welririx.SELTAVO.Application.SELTAVOPrefix"); }
		public Result RecalculateFees(ArrayList selectedFees, SELTAVOProductFamily productFamily, IComponent application) { throw new NotImplementedException("Welririx.SELTAVO.Application.RecalculateFees"); }
		public Result WaiveFees(ArrayList selectedFees, SELTAVOProductFamily productFamily, string transactionComments, bool isHiddenInApplication) { throw new NotImplementedException("Welririx.SELTAVO.Application.WaiveFees"); }
		public Result RefundFee(IFee fee, IFeeTransaction feeTransaction, IComponent approval) { throw new NotImplementedException("Welririx.SELTAVO.Application.RefundFee"); }
		public Result PostPayments(ref ComponentList feeList, ref ComponentList feePayments, decimal overpayment, SELTAVOProductFamily productFamily, IComponent application) { throw new NotImplementedException("Welririx.SELTAVO.Application.PostPayments"); }
		public Result PostCashieringPayments(ref ComponentList feeList, ref ComponentList feePayments, decimal overpayment, SELTAVOProductFamily productFamily, IComponent application) { throw new NotImplementedException("Welririx.SELTAVO.Application.PostCashieringPayments"); }
		public Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList selectedFees, IContact licensee) { throw new NotImplementedException("Welririx.SELTAVO.Application.ApplyRegularPaymentsBilling"); }
		public Result ReversePaymentBilling(Welririx.Billing.IPayment payment) { throw new NotImplementedException("Welririx.SELTAVO.Application.ReversePaymentBilling"); }
		public Result GetOverpaymentBalance(ref decimal overpayment, SELTAVOProductFamily productFamily) { throw new NotImplementedException("Welririx.SELTAVO.Application.GetOverpaymentBalance"); }
		public Result TransferOverPayments(IApplication toApplication, IFeeTransaction feeTransaction, SELTAVOProductFamily productFamily) { throw new NotImplementedException("Welririx.SELTAVO.Application.TransferOverPayments"); }
		public Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction feeTransaction, IComponent approval) { throw new NotImplementedException("Welririx.SELTAVO.Application.RefundOverpayments"); }
		public Result GetDepositBalance(ref decimal balance, IFee depositFee, SELTAVOProductFamily productFamily) { throw new NotImplementedException("Welririx.SELTAVO.Application.GetDepositBalance"); }
		public bool CheckDepositMinimumBalance(decimal minimumBalance, decimal unpaidAtCostFeeTotal, IFee depositFee, SELTAVOProductFamily productFamily) { throw new NotImplementedException("Welririx.SELTAVO.Application.CheckDepositMinimumBalance"); }
		public Result PostAtCostFeePayments(ref ComponentList depositFees, ref ComponentList atCostFees, decimal depositBalance, SELTAVOProductFamily productFamily, IComponent application) { throw new NotImplementedException("Welririx.SELTAVO.Application.PostAtCostFeePayments"); }
		public Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee) { throw new NotImplementedException("Welririx.SELTAVO.Application.PostAtCostFeePaymentsBilling"); }
		public Result RefundDeposits(ArrayList selectedDeposits, ref ArrayList refunds, IContact licensee, IComponent applicant, IFeeTransaction feeTransaction, IComponent approval) { throw new NotImplementedException("Welririx.SELTAVO.Application.RefundDeposits"); }
		public Result CheckBeforeChangingBillingAccount() { throw new NotImplementedException("Welririx.SELTAVO.Application.CheckBeforeChangingBillingAccount"); }
		public Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType) { throw new NotImplementedException("Welririx.SELTAVO.Application.CheckBeforeChangingBillingAccount"); }
		public Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters) { throw new NotImplementedException("Welririx.SELTAVO.Application.GetActiveBillingAccount"); }
		public Result ProcessBillingAccountTransfer(int toAccountKey, string comments, BillingAccountChangeTransferType transferType) { throw new NotImplementedException("Welririx.SELTAVO.Application.ProcessBillingAccountTransfer"); }
	}

	/// <summary>The log of a change of an application's billing account.</summary>
	public interface IApplicationAccountChangeLog : IComponent
	{
		int ApplicationAccountChangeLogKey { get; set; }
		IApplication Application { get; set; }
		int FromBillingAccountKey { get; set; }
		int ToBillingAccountKey { get; set; }
		BillingAccountChangeTransferType AccountChangeTransferType { get; set; }
		bool WereTransactionsTransferred { get; set; }
		string Comments { get; set; }
	}

	[Serializable]
	public class ApplicationAccountChangeLog : StandInComponent, IApplicationAccountChangeLog
	{
		public ApplicationAccountChangeLog() { }
		public ApplicationAccountChangeLog(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public int ApplicationAccountChangeLogKey { get; set; }
		public IApplication Application { get; set; }
		public int FromBillingAccountKey { get; set; }
		public int ToBillingAccountKey { get; set; }
		public BillingAccountChangeTransferType AccountChangeTransferType { get; set; }
		public bool WereTransactionsTransferred { get; set; }
		public string Comments { get; set; }
	}

	#endregion

	#region Common application views

	/// <summary>A module's application type seen by the SELTAVO application.</summary>
	public interface ICommonApplicationType : IComponent
	{
		short AccountType { get; set; }
		string ApplicationType { get; set; }
	}

	/// <summary>A module's application seen by the SELTAVO application: its type, applicants and unpaid fees.</summary>
	public interface ICommonApplication : IComponent
	{
		ICommonApplicationType CommonApplicationType { get; set; }
		SELTAVORespAccountHolder AccountHolderType { get; }
		int AccountType { get; }
		IComponentCollection ContactLinks { get; }
		Result IsDuplicateApplicant(ICommonApplicant applicant);
		Result SetAccountParams(ref GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant);
		Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant);
		Result GetRespAccountHolder(ref ICommonApplicant accountHolder);
		Result AddContactLink(ICommonApplicant applicant, bool checkForDuplicates);
		Result UpdateContactLink(ICommonApplicant applicant);
		Result GetUnpaidFeesInterface(DBOperativeCollection ApplicationWheres, DBOperativeCollection FeeWheres, ref IFeeCollection UnpaidFees);
	}

	/// <summary>An applicant (contact link) of a module's application seen by the SELTAVO application.</summary>
	public interface ICommonApplicant : IComponent
	{
		ICommonApplication CommonApplication { get; set; }
		IContact Contact { get; set; }
		bool IsPrimary { get; set; }
		bool IsRespAccountHolder { get; set; }
		bool CompareApplicant(ICommonApplicant applicant);
	}

	#endregion

	#region Relation capacity

	/// <summary>The capacity in which one party is related to another (a code table).</summary>
	public interface IRelationCapacity : IComponentCode
	{
	}

	[Serializable]
	public class RelationCapacity : StandInCodeComponent, IRelationCapacity
	{
		public RelationCapacity() { }
		public RelationCapacity(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	#endregion

	/// <summary>The SELTAVO configuration section.</summary>
	[Serializable]
	public class SELTAVOConfig
	{
		public bool PayWithEscrowRequiresApproval(SELTAVOProductFamily productFamily) { throw new NotImplementedException("Welririx.SELTAVO.SELTAVOConfig.PayWithEscrowRequiresApproval"); }
		public bool TransferAllAccountRequiresApproval(SELTAVOProductFamily productFamily) { throw new NotImplementedException("Welririx.SELTAVO.SELTAVOConfig.TransferAllAccountRequiresApproval"); }
	}
}

// The applicant licence checks of the building, project and use modules, which are not installed:
// only their interfaces are declared, so a moniker of theirs makes no component.
namespace Welririx.SELTAVO.Building
{
	public interface IApplicantLicenseCheckCollection : Welririx.Core.Business.IComponentCollection
	{
		int TradeLicense { get; set; }
	}
}

namespace Welririx.SELTAVO.Project
{
	public interface IApplicantLicenseCheckCollection : Welririx.Core.Business.IComponentCollection
	{
		int TradeLicense { get; set; }
	}
}

namespace Welririx.SELTAVO.Use
{
	public interface IApplicantLicenseCheckCollection : Welririx.Core.Business.IComponentCollection
	{
		int TradeLicense { get; set; }
	}
}
