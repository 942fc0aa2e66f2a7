// Stand-in for the SELTAVO module's applications: the application that every licence is filed
// under (SELTAVO.AP) with its fees, payments, credit and deposits, the common application and
// applicant views that a module's own application offers, the product families, and the other
// small SELTAVO types that the trade license module names. The billing account members belong to
// SELTAVO Billing, which is not installed: they fail.
using System;
using System.Collections;
using System.Collections.Generic;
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
		Result PostAtCostFeePayments(ref ComponentList fees, ref ComponentList payments, decimal depositBalance, SELTAVOProductFamily productFamily, IComponent application);
		Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee);
		Result RefundDeposits(ArrayList selectedDeposits, ref ArrayList refunds, IContact licensee, IComponent applicant, IFeeTransaction feeTransaction, IComponent approval);
		Result CheckBeforeChangingBillingAccount();
		Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType);
		Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters);
		Result ProcessBillingAccountTransfer(int toAccountKey, string comments, BillingAccountChangeTransferType transferType);
	}

	/// <summary>
	/// An application (SELTAVO.AP; key 1 is the unassigned application). Money is posted to its
	/// fees by fee transactions; what a payment leaves over is the application's credit
	/// (overpayment), which later postings use after the money of their own payments.
	/// </summary>
	[Serializable]
	public class Application : ModuleComponent, IApplication
	{
		private static SchemaTable s_Schema;
		[NonSerialized] private FeeCollection m_Fees;
		[NonSerialized] private long m_FeesLoadedAt;

		public Application() { }
		protected Application(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("SELTAVO", "Application", "AP", "Welririx.SELTAVO.Application", true,
				"APKEY:I:ApplicationKey", "PRODFAMILY:I:SELTAVOProductFamily", "PRODFAMAPKEY:I:SELTAVOProductFamilyApplicationKey",
				"ACCOUNTKEY:I:Account"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int ApplicationKey { get { return Get<int>("APKEY"); } set { Put("APKEY", value); } }
		public SELTAVOProductFamily SELTAVOProductFamily { get { return (SELTAVOProductFamily)Int("PRODFAMILY"); } set { Put("PRODFAMILY", value); } }
		public int SELTAVOProductFamilyApplicationKey { get { return Get<int>("PRODFAMAPKEY"); } set { Put("PRODFAMAPKEY", value); } }
		public int Account { get { return Get<int>("ACCOUNTKEY"); } set { Put("ACCOUNTKEY", value); } }

		/// <summary>
		/// The application's fees. The collection is kept, with the fees added to it and not yet
		/// saved; it is loaded again when fees were saved since and it holds nothing unsaved.
		/// </summary>
		public IFeeCollection Fees
		{
			get
			{
				if (m_Fees == null)
				{
					m_Fees = (FeeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeCollection", this, UserInfo);
					m_FeesLoadedAt = -1;
				}
				if (m_FeesLoadedAt != Fee.Changes && !HasUnsavedFees() && ApplicationKey > 1)
				{
					m_Fees.Filter("APKEY", ApplicationKey);
					m_Fees.Load();
					m_FeesLoadedAt = Fee.Changes;
				}
				return m_Fees;
			}
		}

		private bool HasUnsavedFees()
		{
			foreach (IFee fee in m_Fees)
				if (fee.ApplicationFeeKey <= 1 || fee.UnderlyingDataStore.IsAnyDirty) return true;
			return false;
		}

		public IFeeTransactionCollection FeeTransactions
		{
			get
			{
				FeeTransactionCollection transactions = (FeeTransactionCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeTransactionCollection", this, UserInfo);
				if (ApplicationKey > 1)
				{
					transactions.Filter("APKEY", ApplicationKey);
					transactions.Load();
				}
				return transactions;
			}
		}

		#region Saving with the fees

		public override Result AddInternal()
		{
			Result r = base.AddInternal();
			if (r.IsSuccess && ProcessCollectionsRecursively) r += SaveFees();
			return r;
		}

		public override Result UpdateInternal()
		{
			Result r = base.UpdateInternal();
			if (r.IsSuccess && ProcessCollectionsRecursively) r += SaveFees();
			return r;
		}

		/// <summary>Adds the fees of the collection that are not stored and updates those that changed.</summary>
		private Result SaveFees()
		{
			Result r = Result.Success;
			if (m_Fees == null) return r;
			foreach (IFee fee in m_Fees)
			{
				if (!r.IsSuccess) break;
				if (fee.ApplicationFeeKey <= 1)
				{
					fee.Application = this;
					r += fee.Add();
				}
				else if (fee.UnderlyingDataStore.IsAnyDirty) r += fee.Update();
			}
			if (r.IsSuccess) m_FeesLoadedAt = Fee.Changes;
			return r;
		}

		#endregion

		#region Work in a transaction

		private Result InTransaction(string name, Func<Result> work)
		{
			Result r = BeginTransaction(name);
			if (!r.IsSuccess) return r;
			try
			{
				r = work();
				r += r.IsSuccess ? CommitTransaction(name) : RollBackTransaction(name);
			}
			catch (Exception x)
			{
				r = RollBackTransaction(name) + new Result((long)Error.Component_Update, ResultSeverity.Error, x);
			}
			return r;
		}

		private static Result Failure(string message)
		{
			return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, message);
		}

		/// <summary>A fee of this application, loaded fresh; null (with the reason) when there is none.</summary>
		private Fee StoredFee(object item, out Result r)
		{
			int key = item is IFee f ? f.ApplicationFeeKey : item is DictionaryEntry de && de.Value is IFee g ? g.ApplicationFeeKey : Convert.ToInt32(item);
			Fee fee = (Fee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", this, UserInfo);
			fee.ApplicationFeeKey = key;
			r = key > 1 ? fee.LoadByKey() : Result.NoDataFound;
			if (r.IsNoDataFound || (r.IsSuccess && fee.Application.ApplicationKey != ApplicationKey))
			{
				r = Failure("The fee " + key + " is not a fee of application " + ApplicationKey + ".");
				return null;
			}
			return r.IsSuccess ? fee : null;
		}

		private static IContact ContactOf(IComponent party)
		{
			return party as IContact ?? (party as ICommonApplicant)?.Contact;
		}

		#endregion

		#region Numbers

		/// <summary>The next number of the product family, five digits wide: 00001, 00002, ...</summary>
		public Result SELTAVOPrefix(object application, SELTAVOProductFamily productFamily, ref string nextNumber)
		{
			ApplicationNumber counter = (ApplicationNumber)ServerApplication.NewComponent("Welririx.SELTAVO.ApplicationNumber", this, UserInfo);
			string number = null;
			Result r = InTransaction("SELTAVOPrefix", () =>
			{
				counter.Family = (int)productFamily;
				Result c = counter.LoadByKey();
				if (!c.IsSuccess) return c;
				bool isNew = c.IsNoDataFound;
				counter.LastNumber = (isNew ? 0 : counter.LastNumber) + 1;
				c = isNew ? counter.Add() : counter.Update();
				number = counter.LastNumber.ToString("00000");
				return c;
			});
			if (r.IsSuccess) nextNumber = number;
			return r;
		}

		#endregion

		#region Recalculating, waiving, refunding fees

		/// <summary>
		/// Calculates the selected fees (application fee keys) again from the fee type version in
		/// effect: value, calculation order and surcharge from the application's module when it
		/// offers them (IFeeRecalc), quantity from the version (a surcharge's from the fees before it).
		/// Fees that owe nothing any more (waived, void, cancelled, removed) are left as they are.
		/// </summary>
		public Result RecalculateFees(ArrayList selectedFees, SELTAVOProductFamily productFamily, IComponent application)
		{
			if (selectedFees == null || selectedFees.Count == 0) return Result.NoDataFound;
			return InTransaction("RecalculateFees", () =>
			{
				Result r = Result.Success;
				foreach (object item in selectedFees)
				{
					Fee fee = StoredFee(item, out r);
					if (fee == null) break;
					FeeStatus s = fee.FeeStatus;
					if (s == FeeStatus.Waived || s == FeeStatus.Void || s == FeeStatus.Cancelled || s == FeeStatus.Removed || s == FeeStatus.AutoRemoved) continue;
					r += fee.SetFeeTypeVersion(fee.FeeTypeVersion.FeeType, application);
					if (!r.IsSuccess || r.IsNoDataFound) { r = Failure("The fee " + fee.FeeCode + " has no fee type version in effect."); break; }
					IFeeRecalc module = application as IFeeRecalc;
					if (module != null)
					{
						decimal value; int order; bool surcharge;
						r += module.GetFeeValue(out value, fee.FeeType);
						r += module.GetCalculationOrder(out order, fee.FeeType);
						r += module.GetIsSurcharge(out surcharge, fee.FeeType);
						if (!r.IsSuccess) break;
						fee.CalculationOrder = (short)order;
						fee.IsSurchargeFee = surcharge;
						r += fee.IsSurchargeFee ? fee.CalculateAllFeeAmounts(FeesBefore(fee), fee.CalculationOrder - 1, application, true) : fee.CalculateQuantity(application);
						fee.Value = value;
					}
					else r += fee.IsSurchargeFee ? fee.CalculateAllFeeAmounts(FeesBefore(fee), fee.CalculationOrder - 1, application, true) : fee.CalculateAllFeeAmounts(application, true);
					if (r.IsSuccess) r += fee.CalculateTotalAmount(true);
					fee.IsComputerGenerated = true;
					fee.Settle();
					if (r.IsSuccess) r += fee.Update();
					if (!r.IsSuccess) break;
				}
				return r;
			});
		}

		/// <summary>The fees of the application calculated before a surcharge: of a lower calculation order and still owed or paid.</summary>
		private ArrayList FeesBefore(IFee surcharge)
		{
			ArrayList before = new ArrayList();
			foreach (IFee f in Fees)
				if (f.ApplicationFeeKey != surcharge.ApplicationFeeKey && f.CalculationOrder < surcharge.CalculationOrder
					&& (f.FeeStatus == FeeStatus.Billed || f.FeeStatus == FeeStatus.Paid || f.FeeStatus == FeeStatus.Apply || f.FeeStatus == FeeStatus.OnAccount))
					before.Add(f);
			return before;
		}

		/// <summary>Waives what is unpaid on each selected fee (application fee keys); a fee that is not waivable, or owes nothing, fails the whole waiver.</summary>
		public Result WaiveFees(ArrayList selectedFees, SELTAVOProductFamily productFamily, string transactionComments, bool isHiddenInApplication)
		{
			if (selectedFees == null || selectedFees.Count == 0) return Result.NoDataFound;
			return InTransaction("WaiveFees", () =>
			{
				Result r = Result.Success;
				foreach (object item in selectedFees)
				{
					Fee fee = StoredFee(item, out r);
					if (fee == null) break;
					if (!fee.IsWaivable) { r = Failure("The fee " + fee.FeeCode + " may not be waived."); break; }
					decimal unpaid = fee.TotalUnpaidAmount;
					if (unpaid <= 0m) { r = Failure("Nothing is owed on the fee " + fee.FeeCode + "."); break; }
					r += FeeTransaction.Record(UserInfo, ApplicationKey, fee.ApplicationFeeKey, 1, FeeTransactionType.Waiver, unpaid, transactionComments);
					fee.IsWaived = true;
					fee.FeeStatus = FeeStatus.Waived;
					fee.IsHiddenInApplication = isHiddenInApplication;
					if (r.IsSuccess) r += fee.Update();
					if (!r.IsSuccess) break;
				}
				return r;
			});
		}

		/// <summary>Refunds what was paid on a refundable fee and cancels it; the transaction's comments go with the refund.</summary>
		public Result RefundFee(IFee fee, IFeeTransaction feeTransaction, IComponent approval)
		{
			Result r;
			Fee stored = StoredFee(fee, out r);
			if (stored == null) return r;
			if (!stored.IsRefundable) return Failure("The fee " + stored.FeeCode + " is not refundable.");
			decimal paid = stored.TotalPaidAmount;
			if (paid <= 0m) return Failure("Nothing was paid on the fee " + stored.FeeCode + ".");
			string comments = feeTransaction == null ? "" : feeTransaction.Comments;
			return InTransaction("RefundFee", () =>
			{
				Result c = FeeTransaction.Record(UserInfo, ApplicationKey, stored.ApplicationFeeKey, 1, FeeTransactionType.Refund, -paid, comments);
				stored.AddPaid(-paid);
				stored.FeeStatus = FeeStatus.Cancelled;
				if (c.IsSuccess) c += stored.Update();
				return c;
			});
		}

		#endregion

		#region Payments

		/// <summary>
		/// Pays the listed fees (in payment order) with the money of the listed payments (stored
		/// payments of this application), then with the credit given (at most the application's
		/// credit); a fee's PayingAmount, when set, limits what is paid on it. What the payments
		/// leave over becomes credit. The listed fees are loaded again afterwards.
		/// </summary>
		public Result PostPayments(ref ComponentList feeList, ref ComponentList feePayments, decimal overpayment, SELTAVOProductFamily productFamily, IComponent application)
		{
			ComponentList fees = feeList, payments = feePayments;
			return InTransaction("PostPayments", () => Post(fees, payments, overpayment));
		}

		/// <summary>As PostPayments, for the payments taken by cashiering.</summary>
		public Result PostCashieringPayments(ref ComponentList feeList, ref ComponentList feePayments, decimal overpayment, SELTAVOProductFamily productFamily, IComponent application)
		{
			ComponentList fees = feeList, payments = feePayments;
			return InTransaction("PostCashieringPayments", () => Post(fees, payments, overpayment));
		}

		private Result Post(ComponentList feeList, ComponentList feePayments, decimal overpayment, Action<Fee, decimal> paid = null)
		{
			List<IFeePayment> payments = new List<IFeePayment>();
			List<decimal> left = new List<decimal>();
			if (feePayments != null)
				foreach (DictionaryEntry de in feePayments)
				{
					IFeePayment p = de.Value as IFeePayment;
					if (p == null) continue;
					if (p.PaymentKey <= 1) return Failure("A payment must be stored before it pays fees.");
					if (p.Application.ApplicationKey != ApplicationKey) return Failure("The payment " + p.PaymentKey + " is not a payment of application " + ApplicationKey + ".");
					if (p.PaymentStatus == PaymentStatus.Void || p.PaymentStatus == PaymentStatus.Reversed) return Failure("The payment " + p.PaymentKey + " is " + p.PaymentStatus + ".");
					payments.Add(p);
					left.Add(p.PaymentAmount);
				}
			decimal credit = Math.Max(0m, Math.Min(overpayment, FeeTransaction.Credit(ApplicationKey)));

			Result r = Result.Success;
			List<KeyValuePair<IFee, Fee>> fees = new List<KeyValuePair<IFee, Fee>>();
			if (feeList != null)
				foreach (DictionaryEntry de in feeList)
				{
					Fee stored = StoredFee(de.Value, out r);
					if (stored == null) return r;
					fees.Add(new KeyValuePair<IFee, Fee>((IFee)de.Value, stored));
				}
			fees.Sort((a, b) => a.Value.PaymentOrder != b.Value.PaymentOrder ? a.Value.PaymentOrder.CompareTo(b.Value.PaymentOrder) : a.Value.ApplicationFeeKey.CompareTo(b.Value.ApplicationFeeKey));

			foreach (KeyValuePair<IFee, Fee> f in fees)
			{
				Fee fee = f.Value;
				decimal before = fee.TotalPaidAmount;
				decimal due = fee.TotalUnpaidAmount;
				decimal want = f.Key.PayingAmount > 0m ? Math.Min(f.Key.PayingAmount, due) : due;
				for (int i = 0; i < payments.Count && want > 0m && r.IsSuccess; i++)
				{
					decimal x = Math.Min(want, left[i]);
					if (x <= 0m) continue;
					r += FeeTransaction.Record(UserInfo, ApplicationKey, fee.ApplicationFeeKey, payments[i].PaymentKey, FeeTransactionType.Payment, x, payments[i].Comments);
					fee.AddPaid(x);
					left[i] -= x;
					want -= x;
				}
				if (want > 0m && credit > 0m && r.IsSuccess)
				{
					decimal x = Math.Min(want, credit);
					r += FeeTransaction.Record(UserInfo, ApplicationKey, 1, 1, FeeTransactionType.Overpayment, -x, "Credit used");
					r += FeeTransaction.Record(UserInfo, ApplicationKey, fee.ApplicationFeeKey, 1, FeeTransactionType.Payment, x, "Credit used");
					fee.AddPaid(x);
					credit -= x;
				}
				fee.Settle();
				if (r.IsSuccess) r += fee.Update();
				if (!r.IsSuccess) return r;
				if (paid != null) paid(fee, fee.TotalPaidAmount - before);
			}
			for (int i = 0; i < payments.Count && r.IsSuccess; i++)
				if (left[i] > 0m)
					r += FeeTransaction.Record(UserInfo, ApplicationKey, 1, payments[i].PaymentKey, FeeTransactionType.Overpayment, left[i], "Overpayment");
			if (r.IsSuccess)
				foreach (KeyValuePair<IFee, Fee> f in fees) f.Key.LoadByKey();
			return r;
		}

		/// <summary>The application's credit: what payments left over, less what was used, refunded or transferred.</summary>
		public Result GetOverpaymentBalance(ref decimal overpayment, SELTAVOProductFamily productFamily)
		{
			overpayment = ApplicationKey > 1 ? FeeTransaction.Credit(ApplicationKey) : 0m;
			return Result.Success;
		}

		/// <summary>Moves all of the application's credit to another application.</summary>
		public Result TransferOverPayments(IApplication toApplication, IFeeTransaction feeTransaction, SELTAVOProductFamily productFamily)
		{
			if (toApplication == null || toApplication.ApplicationKey <= 1 || toApplication.ApplicationKey == ApplicationKey)
				return Failure("Overpayments move to another stored application.");
			decimal credit = FeeTransaction.Credit(ApplicationKey);
			if (credit <= 0m) return Failure("The application " + ApplicationKey + " has no overpayment to transfer.");
			string comments = feeTransaction == null ? "" : feeTransaction.Comments;
			return InTransaction("TransferOverPayments", () =>
				FeeTransaction.Record(UserInfo, ApplicationKey, 1, 1, FeeTransactionType.Overpayment, -credit, comments)
				+ FeeTransaction.Record(UserInfo, toApplication.ApplicationKey, 1, 1, FeeTransactionType.Overpayment, credit, comments));
		}

		/// <summary>Refunds all of the application's credit to the applicant; refund is the refund made.</summary>
		public Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction feeTransaction, IComponent approval)
		{
			decimal credit = FeeTransaction.Credit(ApplicationKey);
			if (credit <= 0m) return Failure("The application " + ApplicationKey + " has no overpayment to refund.");
			string comments = feeTransaction == null ? "" : feeTransaction.Comments;
			RefundTransaction made = null;
			Result r = InTransaction("RefundOverpayments", () =>
				RefundTransaction.Make(UserInfo, ApplicationKey, 1, ContactOf(applicant), credit, comments, out made)
				+ FeeTransaction.Record(UserInfo, ApplicationKey, 1, 1, FeeTransactionType.Overpayment, -credit, comments));
			if (r.IsSuccess) refund = made;
			return r;
		}

		#endregion

		#region Deposits and at-cost fees

		/// <summary>What is left of a deposit: what was paid into it less what was drawn from it or refunded.</summary>
		public Result GetDepositBalance(ref decimal balance, IFee depositFee, SELTAVOProductFamily productFamily)
		{
			balance = depositFee != null && depositFee.ApplicationFeeKey > 1 ? FeeTransaction.Held(depositFee.ApplicationFeeKey) : 0m;
			return Result.Success;
		}

		/// <summary>The deposit still holds its minimum once the unpaid at-cost fees are drawn from it.</summary>
		public bool CheckDepositMinimumBalance(decimal minimumBalance, decimal unpaidAtCostFeeTotal, IFee depositFee, SELTAVOProductFamily productFamily)
		{
			decimal balance = 0m;
			GetDepositBalance(ref balance, depositFee, productFamily);
			return balance - unpaidAtCostFeeTotal >= minimumBalance;
		}

		/// <summary>
		/// Pays the listed at-cost fees with the listed payments (taken from their deposit): each fee
		/// is paid what it owes while the payments last, and the amount is drawn from the fee's
		/// initial deposit (recorded with the first payment); the payments may not take more than the
		/// deposit balance given.
		/// </summary>
		public Result PostAtCostFeePayments(ref ComponentList fees, ref ComponentList payments, decimal depositBalance, SELTAVOProductFamily productFamily, IComponent application)
		{
			decimal total = 0m;
			int paymentKey = 1;
			if (payments != null)
				foreach (DictionaryEntry de in payments)
					if (de.Value is IFeePayment p)
					{
						total += Math.Max(0m, p.PaymentAmount);
						if (paymentKey == 1) paymentKey = p.PaymentKey;
					}
			if (total > depositBalance) return Failure("The deposit balance " + depositBalance + " does not cover the payment of " + total + ".");
			ComponentList feeList = fees, paymentList = payments;
			return InTransaction("PostAtCostFeePayments", () =>
			{
				Result draws = Result.Success;
				Result r = Post(feeList, paymentList, 0m, (fee, drawn) =>
				{
					if (drawn > 0m && fee.InitialDepositFee.ApplicationFeeKey > 1)
						draws += FeeTransaction.Record(UserInfo, ApplicationKey, fee.InitialDepositFee.ApplicationFeeKey, paymentKey, FeeTransactionType.DepositDraw, -drawn, "At-cost fee " + fee.FeeCode);
				});
				return r + draws;
			});
		}

		/// <summary>
		/// Refunds what is left of each selected deposit (application fee keys or fees) to the
		/// licensee; refunds receives the refunds made. NoDataFound when no deposit holds anything.
		/// </summary>
		public Result RefundDeposits(ArrayList selectedDeposits, ref ArrayList refunds, IContact licensee, IComponent applicant, IFeeTransaction feeTransaction, IComponent approval)
		{
			if (selectedDeposits == null || selectedDeposits.Count == 0) return Result.NoDataFound;
			ArrayList made = new ArrayList();
			IContact payee = licensee != null && licensee.ContactKey > 1 ? licensee : ContactOf(applicant);
			string comments = feeTransaction == null ? "" : feeTransaction.Comments;
			Result r = InTransaction("RefundDeposits", () =>
			{
				Result c = Result.Success;
				foreach (object item in selectedDeposits)
				{
					Fee deposit = StoredFee(item, out c);
					if (deposit == null) break;
					decimal balance = FeeTransaction.Held(deposit.ApplicationFeeKey);
					if (balance <= 0m) continue;
					RefundTransaction refund;
					c += RefundTransaction.Make(UserInfo, ApplicationKey, deposit.ApplicationFeeKey, payee, balance, comments, out refund);
					c += FeeTransaction.Record(UserInfo, ApplicationKey, deposit.ApplicationFeeKey, 1, FeeTransactionType.DepositRefund, -balance, comments);
					if (!c.IsSuccess) break;
					made.Add(refund);
				}
				return c;
			});
			if (!r.IsSuccess) return r;
			if (refunds == null) refunds = new ArrayList();
			refunds.AddRange(made);
			return made.Count == 0 ? Result.NoDataFound : r;
		}

		#endregion

		#region Billing (SELTAVO Billing is not installed)

		private static Result BillingNotInstalled()
		{
			return new Result((long)Error.Component_WarningComponentDoesNotExist, ResultSeverity.Error, "SELTAVO Billing is not installed.");
		}

		public Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList selectedFees, IContact licensee) { return BillingNotInstalled(); }
		public Result ReversePaymentBilling(Welririx.Billing.IPayment payment) { return BillingNotInstalled(); }
		public Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee) { return BillingNotInstalled(); }
		public Result CheckBeforeChangingBillingAccount() { return BillingNotInstalled(); }
		public Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType) { return BillingNotInstalled(); }
		public Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters) { return BillingNotInstalled(); }
		public Result ProcessBillingAccountTransfer(int toAccountKey, string comments, BillingAccountChangeTransferType transferType) { return BillingNotInstalled(); }

		#endregion
	}

	/// <summary>The last number given out in a product family (SELTAVO.APNUMBER).</summary>
	[Serializable]
	public class ApplicationNumber : ModuleComponent
	{
		private static SchemaTable s_Schema;

		public ApplicationNumber() { }
		protected ApplicationNumber(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("SELTAVO", "ApplicationNumber", "APNUMBER", "Welririx.SELTAVO.ApplicationNumber", false,
				"PRODFAMILY:I:SELTAVOProductFamily", "LASTNUMBER:I:LastNumber"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int Family { get { return Get<int>("PRODFAMILY"); } set { Put("PRODFAMILY", value); } }
		public int LastNumber { get { return Int("LASTNUMBER"); } set { Put("LASTNUMBER", value); } }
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

	/// <summary>A billing account change of an application (SELTAVO.APBILLACCTCHNGLOG).</summary>
	[Serializable]
	public class ApplicationAccountChangeLog : ModuleComponent, IApplicationAccountChangeLog
	{
		private static SchemaTable s_Schema;

		public ApplicationAccountChangeLog() { }
		protected ApplicationAccountChangeLog(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("SELTAVO", "ApplicationAccountChangeLog", "APBILLACCTCHNGLOG", "Welririx.SELTAVO.ApplicationAccountChangeLog", true,
				"APBILLACCTCHNGLOGKEY:I:ApplicationAccountChangeLogKey", "APKEY:I:Application:SELTAVO.Application", "FROMACCOUNTKEY:I:FromBillingAccountKey",
				"TOACCOUNTKEY:I:ToBillingAccountKey", "TRANSFERTYPE:I:AccountChangeTransferType", "TRANSFERREDFLAG:I:WereTransactionsTransferred",
				"COMMENTS:V:Comments"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int ApplicationAccountChangeLogKey { get { return Get<int>("APBILLACCTCHNGLOGKEY"); } set { Put("APBILLACCTCHNGLOGKEY", value); } }
		public IApplication Application { get { return Ref<IApplication>("APKEY", "Welririx.SELTAVO.Application"); } set { SetRef("APKEY", value); } }
		public int FromBillingAccountKey { get { return Get<int>("FROMACCOUNTKEY"); } set { Put("FROMACCOUNTKEY", value); } }
		public int ToBillingAccountKey { get { return Get<int>("TOACCOUNTKEY"); } set { Put("TOACCOUNTKEY", value); } }
		public BillingAccountChangeTransferType AccountChangeTransferType { get { return (BillingAccountChangeTransferType)Int("TRANSFERTYPE"); } set { Put("TRANSFERTYPE", value); } }
		public bool WereTransactionsTransferred { get { return Flag("TRANSFERREDFLAG"); } set { Put("TRANSFERREDFLAG", value); } }
		public string Comments { get { return Text("COMMENTS"); } set { Put("COMMENTS", value); } }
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
	public class RelationCapacity : ModuleCodeComponent, IRelationCapacity
	{
		private static SchemaTable s_Schema;

		public RelationCapacity() { }
		protected RelationCapacity(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeCodeTable("SELTAVO", "RelationCapacity", "RELATIONCAPACITY", "Welririx.SELTAVO.RelationCapacity"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	#endregion

	/// <summary>
	/// The SELTAVO configuration section: the product families whose escrow payments below the
	/// account minimum, and whose transfers of all transactions to a new billing account, need a
	/// supervisor's approval.
	/// </summary>
	[Serializable]
	public class SELTAVOConfig
	{
		public HashSet<SELTAVOProductFamily> EscrowPaymentApprovalFamilies { get; } = new HashSet<SELTAVOProductFamily>();
		public HashSet<SELTAVOProductFamily> TransferAllAccountApprovalFamilies { get; } = new HashSet<SELTAVOProductFamily>();

		public bool PayWithEscrowRequiresApproval(SELTAVOProductFamily productFamily) { return EscrowPaymentApprovalFamilies.Contains(productFamily); }
		public bool TransferAllAccountRequiresApproval(SELTAVOProductFamily productFamily) { return TransferAllAccountApprovalFamilies.Contains(productFamily); }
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
