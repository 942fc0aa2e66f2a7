// Stand-in for the SELTAVO module's fees: the fee library types and their versions, the fees of an
// application, payments, fee transactions and refunds, with the enumerations that the trade license
// module reads and sets. Declared with the members that the trade license module calls; the fee
// logic itself is not in the stand-in yet.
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

	/// <summary>The status of a fee. The codes are stored as letters: the code filters paid fees by "P".</summary>
	public enum FeeStatus
	{
		Apply = 'A',
		AutoRemoved = 'X',
		Billed = 'B',
		Cancelled = 'C',
		NotApplicable = 'N',
		OnAccount = 'O',
		Paid = 'P',
		Removed = 'R',
		Void = 'V',
		Waived = 'W'
	}

	/// <summary>What an at-cost fee type is charged for.</summary>
	public enum FeeTypeUsedFor
	{
		Undefined = 0,
		TradeLicense = 1,
		Inspection = 2,
		Review = 3
	}

	/// <summary>The class of a fee type. The query of deposit fee types filters fee class 2.</summary>
	public enum ApplicationFeeType
	{
		Fee = 0,
		Regular = 1,
		LicenseDeposit = 2,
		LicenseAdditionalDeposit = 3,
		AtCost = 4,
		InitialDepositFee = 5,
		Initial = 6,
		Application = 7,
		Renewal = 8,
		Startup = 9
	}

	public enum SELTAVOFeeValueCalcType
	{
		BaseUnit = 0,
		FormulaDriven = 1
	}

	public enum SELTAVOFeeQuantityCalcType
	{
		BaseUnit = 0,
		FormulaDriven = 1
	}

	public enum SELTAVOFeeMinBalanceCalcType
	{
		BaseUnit = 0,
		FormulaDriven = 1
	}

	/// <summary>How a fee payment was made.</summary>
	public enum ApplicationPaymentMethod
	{
		None = 0,
		Cash = 1,
		Check = 2,
		Credit = 3,
		Debit = 4,
		Escrow = 5
	}

	/// <summary>The status of a fee payment.</summary>
	public enum PaymentStatus
	{
		Received = 0,
		NotConfirmed = 1,
		Confirmed = 2
	}

	#endregion

	#region Fee types

	/// <summary>The fee group of a fee library type (a code table).</summary>
	public interface IFeeGroup : IComponentCode
	{
	}

	public interface IFeeTypeBase : IComponent
	{
		int FeeTypeKey { get; set; }
	}

	/// <summary>A fee type of the SELTAVO fee library.</summary>
	public interface IFeeType : IFeeTypeBase
	{
		SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		ApplicationFeeType FeeClass { get; set; }
		IFeeGroup FeeGroup { get; set; }
		IFeeType InitialDepositFee { get; set; }
		FeeTypeUsedFor AtCostUsedFor { get; set; }
		IBudgetNumber DestinationBudgetNumber { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		bool IsWaivable { get; set; }
		bool UseInJobEstimation { get; set; }
		bool IsSurcharge { get; set; }
		bool IsRefundable { get; set; }
		bool AutoPayFee { get; set; }
		short PaymentOrder { get; set; }
		short CalculationOrder { get; set; }
		int PaymentMethodFlag { get; set; }
		bool IsCashMethodAllowed { get; set; }
		bool IsCheckMethodAllowed { get; set; }
		bool IsCreditMethodAllowed { get; set; }
		bool IsDebitMethodAllowed { get; set; }
		string DynamicPORTALDescription { get; set; }
		string Comments { get; set; }
		string AccountPrefix { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		IFeeTypeVersion CurrentFeeTypeVersion { get; }
		Result GetVersion(IComponent application);
	}

	/// <summary>A dated version of a fee library type: how its value, quantity and minimum balance are calculated.</summary>
	public interface IFeeTypeVersion : IComponent
	{
		IFeeType FeeType { get; set; }
		SELTAVOFeeValueCalcType ValueCalculationType { get; set; }
		IEventHandler ValueFormula { get; set; }
		IEventHandler ValueRateTableFormula { get; set; }
		Welririx.Resources.RateTable.IRateCode ValueRateCode { get; set; }
		double Value { get; set; }
		SELTAVOFeeQuantityCalcType QuantityCalculationType { get; set; }
		IEventHandler QuantityFormula { get; set; }
		double Quantity { get; set; }
		SELTAVOFeeMinBalanceCalcType MinimumBalanceCalculationType { get; set; }
		IEventHandler MinimumBalanceFormula { get; set; }
		decimal MinimumBalance { get; set; }
		bool UseMinimumFeeAmount { get; set; }
		decimal MinimumFeeAmount { get; set; }
		bool UseMaximumFeeAmount { get; set; }
		decimal MaximumFeeAmount { get; set; }
	}

	/// <summary>The members that a module's own fee type shares with its fee library type.</summary>
	public interface IFeeTypeCommon
	{
		bool IsWaivable { get; }
		bool UseInJobEstimation { get; }
		bool IsSurcharge { get; }
		bool IsRefundable { get; }
		IFeeType InitialDepositFeeLibraryType { get; }
		ApplicationFeeType FeeClass { get; }
		IFeeGroup FeeGroup { get; }
		string FeeCode { get; set; }
		IBudgetNumber DestinationBudgetNumber { get; }
		IBudgetNumber SourceBudgetNumber { get; }
		bool AutoPayFee { get; }
		short PaymentOrder { get; }
		short CalculationOrder { get; }
		int PaymentMethodFlag { get; }
		string FeeDescription { get; set; }
		string DynamicPORTALDescription { get; }
		string Comments { get; }
		string AccountPrefix { get; }
		FeeTypeUsedFor UsedFor { get; }
		SELTAVOFeeValueCalcType ValueCalculationType { get; }
		IEventHandler ValueFormula { get; }
		double Value { get; }
		SELTAVOFeeQuantityCalcType QuantityCalculationType { get; }
		IEventHandler QuantityFormula { get; }
		double Quantity { get; }
		SELTAVOFeeMinBalanceCalcType MinimumBalanceCalculationType { get; }
		IEventHandler MinimumBalanceFormula { get; }
		decimal MinimumBalance { get; }
		bool UseMinimumFeeAmount { get; }
		decimal MinimumFeeAmount { get; }
		bool UseMaximumFeeAmount { get; }
		decimal MaximumFeeAmount { get; }
		DateTime EffectiveDate { get; }
		DateTime ExpireDate { get; }
		IEventHandler ValueRateTableFormula { get; }
		Welririx.Resources.RateTable.IRateCode ValueRateCode { get; }
	}

	/// <summary>Fee calculation that an application's module offers to the fee library.</summary>
	public interface IFeeRecalc
	{
		Result GetFeeValue(out decimal dValue, int nFeeTypeKey);
		Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey);
		Result GetIsSurcharge(out bool bIsSurcharge, int nFeeTypeKey);
	}

	/// <summary>The link between a fee type and its billing line item setup.</summary>
	public interface IFeeTypeLineItemSetupLink : IComponent
	{
		int FeeType { get; set; }
		SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		Welririx.Billing.ILineItemSetup LineItemSetup { get; set; }
		Result Load(DBOperativeCollection attributes);
	}

	[Serializable]
	public class FeeType : StandInComponent, IFeeType
	{
		public FeeType() { }
		public FeeType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public int FeeTypeKey { get; set; }
		public SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		public string FeeCode { get; set; }
		public string FeeDescription { get; set; }
		public ApplicationFeeType FeeClass { get; set; }
		public IFeeGroup FeeGroup { get; set; }
		public IFeeType InitialDepositFee { get; set; }
		public FeeTypeUsedFor AtCostUsedFor { get; set; }
		public IBudgetNumber DestinationBudgetNumber { get; set; }
		public IBudgetNumber SourceBudgetNumber { get; set; }
		public bool IsWaivable { get; set; }
		public bool UseInJobEstimation { get; set; }
		public bool IsSurcharge { get; set; }
		public bool IsRefundable { get; set; }
		public bool AutoPayFee { get; set; }
		public short PaymentOrder { get; set; }
		public short CalculationOrder { get; set; }
		public int PaymentMethodFlag { get; set; }
		public bool IsCashMethodAllowed { get; set; }
		public bool IsCheckMethodAllowed { get; set; }
		public bool IsCreditMethodAllowed { get; set; }
		public bool IsDebitMethodAllowed { get; set; }
		public string DynamicPORTALDescription { get; set; }
		public string Comments { get; set; }
		public string AccountPrefix { get; set; }
		public DateTime EffectiveDate { get; set; }
		public DateTime ExpireDate { get; set; }
		public IFeeTypeVersion CurrentFeeTypeVersion { get; private set; }

		public Result GetVersion(IComponent application)
		{
			throw new NotImplementedException("Welririx.SELTAVO.FeeType.GetVersion");
		}
	}

	#endregion

	#region Fees

	/// <summary>A fee charged on an application.</summary>
	public interface IFee : IComponent
	{
		int ApplicationFeeKey { get; set; }
		IApplication Application { get; set; }
		SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		int FeeType { get; set; }
		IFeeTypeVersion FeeTypeVersion { get; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		FeeStatus FeeStatus { get; set; }
		IEmployee AppliedBy { get; set; }
		DateTime AppliedDateTime { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsHiddenInApplication { get; set; }
		bool IsWaivable { get; set; }
		bool IsWaived { get; set; }
		bool IsRefundable { get; set; }
		bool IsSurchargeFee { get; set; }
		short CalculationOrder { get; set; }
		short PaymentOrder { get; set; }
		IBudgetNumber BudgetNumber { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		int Bill { get; set; }
		bool IsBillLiened { get; set; }
		Welririx.Billing.IBillGenerationRun PenaltyRun { get; set; }
		Welririx.Billing.IBillGenerationRun PenaltyReverseRun { get; set; }
		IFee PenaltyAssociatedFee { get; set; }
		IFee InitialDepositFee { get; set; }
		IFeeCollection DepositRelatedFees { get; }
		string DepositAccountPrefix { get; set; }
		double Quantity { get; set; }
		decimal Value { get; set; }
		decimal TotalAmount { get; set; }
		decimal TotalPaidAmount { get; }
		decimal TotalUnpaidAmount { get; }
		decimal TotalDepositAmount { get; }
		decimal PayingAmount { get; set; }
		Result Load();
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
		Result CopyFrom(IComponent from);
		Result SetFeeTypeVersion(IFeeType feeType, IComponent application);
		Result CalculateValue(IComponent application);
		Result CalculateQuantity(IComponent application);
		Result CalculateTotalAmount(bool bRound);
		Result CalculateAllFeeAmounts(IComponent application, bool bRound);
		Result CalculateAllFeeAmounts(ArrayList feeList, int nLastOrder, IComponent application, bool bRound);
		Result ModifyAtCostFee(IFee fromFee);
	}

	public interface IFeeCollection : IComponentCollection
	{
		bool AutoPage { get; set; }
		Result Load(DBOperativeCollection wheres);
		Result FindByKey(int applicationFeeKey, ref IComponent item);
	}

	[Serializable]
	public class Fee : StandInComponent, IFee
	{
		public Fee() { }
		public Fee(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public int ApplicationFeeKey { get; set; }
		public IApplication Application { get; set; }
		public SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		public int FeeType { get; set; }
		public IFeeTypeVersion FeeTypeVersion { get; private set; }
		public string FeeCode { get; set; }
		public string FeeDescription { get; set; }
		public FeeStatus FeeStatus { get; set; }
		public IEmployee AppliedBy { get; set; }
		public DateTime AppliedDateTime { get; set; }
		public bool IsComputerGenerated { get; set; }
		public bool IsHiddenInApplication { get; set; }
		public bool IsWaivable { get; set; }
		public bool IsWaived { get; set; }
		public bool IsRefundable { get; set; }
		public bool IsSurchargeFee { get; set; }
		public short CalculationOrder { get; set; }
		public short PaymentOrder { get; set; }
		public IBudgetNumber BudgetNumber { get; set; }
		public IBudgetNumber SourceBudgetNumber { get; set; }
		public int Bill { get; set; }
		public bool IsBillLiened { get; set; }
		public Welririx.Billing.IBillGenerationRun PenaltyRun { get; set; }
		public Welririx.Billing.IBillGenerationRun PenaltyReverseRun { get; set; }
		public IFee PenaltyAssociatedFee { get; set; }
		public IFee InitialDepositFee { get; set; }
		public IFeeCollection DepositRelatedFees { get; private set; }
		public string DepositAccountPrefix { get; set; }
		public double Quantity { get; set; }
		public decimal Value { get; set; }
		public decimal TotalAmount { get; set; }
		public decimal TotalPaidAmount { get; private set; }
		public decimal TotalUnpaidAmount { get { return TotalAmount - TotalPaidAmount; } }
		public decimal TotalDepositAmount { get; private set; }
		public decimal PayingAmount { get; set; }

		public Result Load() { return LoadByKey(); }
		public Result CopyFrom(IComponent from) { throw new NotImplementedException("Welririx.SELTAVO.Fee.CopyFrom"); }
		public Result SetFeeTypeVersion(IFeeType feeType, IComponent application) { throw new NotImplementedException("Welririx.SELTAVO.Fee.SetFeeTypeVersion"); }
		public Result CalculateValue(IComponent application) { throw new NotImplementedException("Welririx.SELTAVO.Fee.CalculateValue"); }
		public Result CalculateQuantity(IComponent application) { throw new NotImplementedException("Welririx.SELTAVO.Fee.CalculateQuantity"); }

		public Result CalculateTotalAmount(bool bRound)
		{
			decimal total = Value * (decimal)Quantity;
			TotalAmount = bRound ? Math.Round(total, 2) : total;
			return Result.Success;
		}

		public Result CalculateAllFeeAmounts(IComponent application, bool bRound) { throw new NotImplementedException("Welririx.SELTAVO.Fee.CalculateAllFeeAmounts"); }
		public Result CalculateAllFeeAmounts(ArrayList feeList, int nLastOrder, IComponent application, bool bRound) { throw new NotImplementedException("Welririx.SELTAVO.Fee.CalculateAllFeeAmounts"); }
		public Result ModifyAtCostFee(IFee fromFee) { throw new NotImplementedException("Welririx.SELTAVO.Fee.ModifyAtCostFee"); }
	}

	[Serializable]
	public class FeeCollection : StandInComponentCollection, IFeeCollection
	{
		public FeeCollection() { }
		public FeeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override string ChildMoniker { get { return "Welririx.SELTAVO.Fee"; } }

		public bool AutoPage { get; set; }

		public Result Load(DBOperativeCollection wheres) { throw new NotImplementedException("Welririx.SELTAVO.FeeCollection.Load"); }

		/// <summary>Finds the fee of the collection with the given application fee key; item stays null when there is none.</summary>
		public Result FindByKey(int applicationFeeKey, ref IComponent item)
		{
			foreach (object o in this)
			{
				IFee fee = o as IFee;
				if (fee != null && fee.ApplicationFeeKey == applicationFeeKey)
				{
					item = fee;
					return Result.Success;
				}
			}
			return Result.NoDataFound;
		}
	}

	#endregion

	#region Payments and transactions

	/// <summary>A payment made towards the fees of an application.</summary>
	public interface IFeePayment : IComponent
	{
		int PaymentKey { get; set; }
		IApplication Application { get; set; }
		IContact Contact { get; set; }
		IEmployee TakenBy { get; set; }
		ApplicationPaymentMethod PaymentMethod { get; set; }
		PaymentStatus PaymentStatus { get; set; }
		decimal PaymentAmount { get; set; }
		decimal AmountConfirmed { get; set; }
		DateTime PaymentDateTime { get; set; }
		DateTime ConfirmationDateTime { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		IEscrowTransaction EscrowTransaction { get; set; }
		string Comments { get; set; }
		Result Load();
		Result CopyFrom(IComponent from);
		Result ConfirmPayment(SELTAVOProductFamily productFamily);
		Result ReversePayment(IFeeTransaction transaction, SELTAVOProductFamily productFamily);
		Result VoidPayment(SELTAVOProductFamily productFamily);
	}

	public interface IFeePaymentCollection : IComponentCollection
	{
	}

	[Serializable]
	public class FeePayment : StandInComponent, IFeePayment
	{
		public FeePayment() { }
		public FeePayment(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public int PaymentKey { get; set; }
		public IApplication Application { get; set; }
		public IContact Contact { get; set; }
		public IEmployee TakenBy { get; set; }
		public ApplicationPaymentMethod PaymentMethod { get; set; }
		public PaymentStatus PaymentStatus { get; set; }
		public decimal PaymentAmount { get; set; }
		public decimal AmountConfirmed { get; set; }
		public DateTime PaymentDateTime { get; set; }
		public DateTime ConfirmationDateTime { get; set; }
		public IBudgetNumber SourceBudgetNumber { get; set; }
		public IEscrowAccount EscrowAccount { get; set; }
		public IEscrowTransaction EscrowTransaction { get; set; }
		public string Comments { get; set; }

		public Result Load() { return LoadByKey(); }
		public Result CopyFrom(IComponent from) { throw new NotImplementedException("Welririx.SELTAVO.FeePayment.CopyFrom"); }
		public Result ConfirmPayment(SELTAVOProductFamily productFamily) { throw new NotImplementedException("Welririx.SELTAVO.FeePayment.ConfirmPayment"); }
		public Result ReversePayment(IFeeTransaction transaction, SELTAVOProductFamily productFamily) { throw new NotImplementedException("Welririx.SELTAVO.FeePayment.ReversePayment"); }
		public Result VoidPayment(SELTAVOProductFamily productFamily) { throw new NotImplementedException("Welririx.SELTAVO.FeePayment.VoidPayment"); }
	}

	/// <summary>A transaction on the fees of an application (payment, adjustment, refund, void).</summary>
	public interface IFeeTransaction : IComponent
	{
		IApplication Application { get; set; }
		IFee Fee { get; set; }
		IFeePayment AssociatedPayment { get; set; }
	}

	public interface IFeeTransactionCollection : IComponentCollection
	{
	}

	[Serializable]
	public class FeeTransaction : StandInComponent, IFeeTransaction
	{
		public FeeTransaction() { }
		public FeeTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public IApplication Application { get; set; }
		public IFee Fee { get; set; }
		public IFeePayment AssociatedPayment { get; set; }
	}

	/// <summary>A refund of overpayments or deposits.</summary>
	public interface IRefundTransaction : IComponent
	{
		int RefundTransactionNumber { get; set; }
	}

	[Serializable]
	public class RefundTransaction : StandInComponent, IRefundTransaction
	{
		public RefundTransaction() { }
		public RefundTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public int RefundTransactionNumber { get; set; }
	}

	#endregion
}
