/*
 * Exercises fee handling on a trade license through the server's own components: charging,
 * recalculating, paying, confirming, reversing, voiding, waiving, refunding, transferring credit,
 * deposits, at-cost fees and fee status checks. The constructor gives each test a fresh license
 * and a stored template setup with automatic confirmation on; some tests turn it off. Helpers
 * chain: Library and FeeType build a fee type, Charge adds and saves a fee, and Pay applies a
 * payment. Assertions go through Reload, Fees, Credit or Balance, so they read stored state rather
 * than in-memory objects. FeeFormulas answers the formulas that event handlers name, with its
 * static Hours shared between test steps.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;
using Lib = Welririx.SELTAVO;

namespace Welririx.SELTAVO.TradeLicense.Tests
{
	/// <summary>The formulas of the fee types of the tests (event handlers name this class and a method).</summary>
	public class FeeFormulas : IFormula
	{
		/// <summary>
		/// Static, so it keeps its value across calls and tests; DepositsAndAtCostFees sets it
		/// before each step that evaluates the "Hours" formula.
		/// </summary>
		public static double Hours;

		/// <summary>
		/// Stores an event handler under the current user that names this class and the given
		/// method. The assertion stops the test at once if the handler cannot be stored.
		/// </summary>
		public static IEventHandler Handler(string method)
		{
			Welririx.Core.EventHandler h = new Welririx.Core.EventHandler { UserInfo = ServerApplication.CurrentUser, ClassName = typeof(FeeFormulas).FullName, MethodName = method };
			Assert.True(h.Add().IsSuccess);
			return h;
		}

		public Result Execute(string method, IAccessUser user, out object returnValue, params object[] args)
		{
			// "Hours" yields the current Hours boxed as a double, "No" yields false, and any other
			// name yields null. The result is always Success, so an unknown method gives a null
			// value rather than a failure.
			returnValue = method == "Hours" ? (object)Hours : method == "No" ? (object)false : null;
			return Result.Success;
		}
	}

	/// <summary>Fees and payments on a license, with the fee and payment modules stood in.</summary>
	public class FeeTests : ServerTest
	{
		/// <summary>
		/// Set in the constructor, so every test works on its own newly added license.
		/// </summary>
		private readonly ITradeLicense m_Lic;

		public FeeTests()
		{
			// Adds the license on a new fixture license type, which places it at that type's
			// initial process state.
			m_Lic = Fixtures.AddLicense(User);
			ITemplateSetup setup = Module<ITemplateSetup>("Welririx.SELTAVO.TemplateSetup");
			setup.PrimaryKey = SELTAVOProductFamily.TradeLicense;
			setup.CashBudgetNumber.Code = "CASH";
			setup.IsAutomaticConfirmationOn = true;
			// Automatic confirmation is on here, so payments made through Pay count at once.
			// PayConfirmReverseAndVoid and one status test update this setup to turn it off.
			Ok(setup.Add());
		}

		#region Arrangements

		/// <summary>
		/// The cast throws if the created component does not implement T.
		/// </summary>
		private T Module<T>(string moniker) where T : class { return (T)ServerApplication.NewComponent(moniker, null, User); }

		/// <summary>
		/// Passes the result's text as the failure message, so a failed step shows why it failed.
		/// </summary>
		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		/// <summary>A fee type of the fee library with a version in effect.</summary>
		private Lib.IFeeType Library(string code, double value, double quantity, ApplicationFeeType cls = ApplicationFeeType.Regular, Action<Lib.IFeeType> more = null, Action<IFeeTypeVersion> version = null)
		{
			// Builds the library type, waivable and refundable unless `more` overrides that before
			// Add. It then adds one version effective ten days ago, which `version` may adjust
			// before its Add. A later version, such as the one added in
			// FeeTypeAnswersAndRecalculation, replaces this price.
			Lib.IFeeType lib = Module<Lib.IFeeType>("Welririx.SELTAVO.FeeType");
			lib.FeeCode = code;
			lib.FeeDescription = code + " fee";
			lib.SELTAVOProductFamily = SELTAVOProductFamily.TradeLicense;
			lib.FeeClass = cls;
			lib.IsWaivable = true;
			lib.IsRefundable = true;
			more?.Invoke(lib);
			Ok(lib.Add());
			IFeeTypeVersion v = Module<IFeeTypeVersion>("Welririx.SELTAVO.FeeTypeVersion");
			v.FeeType = lib;
			v.EffectiveDate = DateTime.Today.AddDays(-10);
			v.Value = value;
			v.Quantity = quantity;
			version?.Invoke(v);
			Ok(v.Add());
			return lib;
		}

		/// <summary>A fee type of the licence's type on a library fee type.</summary>
		private IFeeType FeeType(Lib.IFeeType lib, Action<IFeeType> more = null)
		{
			// Links the library type to the license's own type; `more` sets extras such as an
			// add-on process state, a condition formula or milestones before Add.
			IFeeType t = New<IFeeType>("FeeType");
			t.LicenseType = m_Lic.LicenseType;
			t.FeeLibraryType = lib;
			more?.Invoke(t);
			Ok(t.Add());
			return t;
		}

		private IFeeType FeeType(string code, double value, double quantity) { return FeeType(Library(code, value, quantity)); }

		/// <summary>Adds a fee of the type to the licence and saves it as the inspections do.</summary>
		private IFee Charge(IFeeType type)
		{
			// Both ProcessCollectionsRecursively flags are set before Update so that the fee added
			// to the application's collection is saved with the license. The new fee is taken to
			// be the last one that Fees reads back.
			Ok(m_Lic.AddFee(type.FeeTypeKey));
			m_Lic.ProcessCollectionsRecursively = true;
			m_Lic.Application.ProcessCollectionsRecursively = true;
			Ok(m_Lic.Update());
			return Fees(m_Lic).Last();
		}

		/// <summary>The stored fees of a licence, read afresh.</summary>
		private IFee[] Fees(ITradeLicense lic)
		{
			// A new application component keyed to the license's application, so Fees comes from
			// the store rather than from m_Lic's in-memory collection.
			IApplication app = Module<IApplication>("Welririx.SELTAVO.Application");
			app.ApplicationKey = lic.Application.ApplicationKey;
			return app.Fees.Cast<IFee>().ToArray();
		}

		private IFee Reload(IFee fee)
		{
			// Loads a fresh component by key; tests call this for each value they check so that
			// they see the latest stored state.
			IFee f = Module<IFee>("Welririx.SELTAVO.Fee");
			f.ApplicationFeeKey = fee.ApplicationFeeKey;
			Ok(f.LoadByKey());
			return f;
		}

		private IContact Contact()
		{
			// The identity is stored before the contact that holds it.
			IContact c = Module<IContact>("Welririx.Resources.Contact");
			c.Identity.FirstName = "Pat";
			Ok(c.Identity.Add());
			Ok(c.Add());
			return c;
		}

		/// <summary>An at-cost fee drawn from the deposit (paid automatically), charged on the licence; its quantity from a formula when one is given.</summary>
		private IFee AtCost(Lib.IFeeType depositType, IFee deposit, double value, double quantity, IEventHandler quantityFormula = null)
		{
			// The library code is "AC" plus the value, so value 50 gives AC50. The deposit library
			// type becomes its initial deposit fee type and auto-pay is on. With a formula, the
			// version's quantity is formula driven. The charged fee is then pointed at the given
			// deposit fee and updated.
			IFee fee = Charge(FeeType(Library("AC" + value, value, quantity, ApplicationFeeType.AtCost,
				l => { l.InitialDepositFee = depositType; l.AutoPayFee = true; l.AtCostUsedFor = FeeTypeUsedFor.TradeLicense; },
				v => { if (quantityFormula != null) { v.QuantityCalculationType = SELTAVOFeeQuantityCalcType.FormulaDriven; v.QuantityFormula = quantityFormula; } })));
			fee.InitialDepositFee.ApplicationFeeKey = deposit.ApplicationFeeKey;
			Ok(fee.Update());
			return fee;
		}

		private decimal Balance(IFee deposit)
		{
			decimal balance = 0m;
			// Filled through the ref argument, starting from zero.
			Ok(m_Lic.Application.GetDepositBalance(ref balance, deposit, SELTAVOProductFamily.TradeLicense));
			return balance;
		}

		/// <summary>A payment not stored yet, as a page hands it over.</summary>
		private IFeePayment Payment(decimal amount)
		{
			// Not added here; the payment call that receives it stores it.
			IFeePayment p = Module<IFeePayment>("Welririx.SELTAVO.FeePayment");
			p.PaymentAmount = amount;
			p.PaymentMethod = ApplicationPaymentMethod.Cash;
			return p;
		}

		/// <summary>
		/// Adds a user right on the path for the test user; PayFromCashieringAndFindUnpaidFees
		/// needs two of these before fees show as payable.
		/// </summary>
		private void Grant(string path) { Ok(new UserRight { UserInfo = User, UserName = User.UserName, Path = path }.Add()); }

		private static ComponentList List(params IComponent[] items)
		{
			ComponentList list = new ComponentList();
			// Keys start at "2" and rise by one per item: three items get "2", "3" and "4".
			for (int i = 0; i < items.Length; i++) list.Add(items[i], (i + 2).ToString());
			return list;
		}

		private decimal Credit(ITradeLicense lic)
		{
			decimal credit = 0m;
			// The overpayment credit of the license's application; for example, 50 paid on a 40
			// fee leaves 10.
			Ok(lic.Application.GetOverpaymentBalance(ref credit, SELTAVOProductFamily.TradeLicense));
			return credit;
		}

		/// <summary>Pays the fees with a payment of the amount through ApplyRegularPayments (the collections form).</summary>
		private IFeePayment Pay(decimal amount, params IFee[] fees)
		{
			// One payment goes in a payment collection and the fees in a fee collection, payer is
			// a new contact with an unstored license contact, and the last argument is null.
			IFeePayment p = Payment(amount);
			IFeePaymentCollection payments = Module<IFeePaymentCollection>("Welririx.SELTAVO.FeePaymentCollection");
			payments.Add(p);
			IFeeCollection selected = Module<IFeeCollection>("Welririx.SELTAVO.FeeCollection");
			foreach (IFee fee in fees) selected.Add(fee);
			Ok(m_Lic.ApplyRegularPayments(Contact(), New<ILicenseContact>("LicenseContact"), payments, selected, null));
			return p;
		}

		#endregion

		#region Fees, payments, refunds and deposits

		[Fact]
		public void AssessFees()
		{
			// Value 10 times quantity 3 gives the asserted total of 30, billed and marked computer
			// generated.
			IFeeType permit = FeeType("PERMIT", 10, 3);
			IFee charged = Charge(permit);
			Assert.Equal((30m, 10m, 3.0, permit.FeeTypeKey, FeeStatus.Billed, true),
				(charged.TotalAmount, charged.Value, charged.Quantity, charged.FeeType, charged.FeeStatus, charged.IsComputerGenerated));

			// A fee entered by hand and added by fee code: its type is resolved from "PERMIT", its
			// total is 7 × 2 = 14, and it is not marked computer generated.
			IFee byHand = Module<IFee>("Welririx.SELTAVO.Fee");
			byHand.FeeDescription = "PERMIT fee";
			byHand.Value = 7m;
			byHand.Quantity = 2;
			Ok(m_Lic.AddFee(byHand, "PERMIT"));
			byHand = Reload(byHand);
			Assert.Equal((permit.FeeTypeKey, 14m, FeeStatus.Billed, false), (byHand.FeeType, byHand.TotalAmount, byHand.FeeStatus, byHand.IsComputerGenerated));

			ILicenseProcessState state = m_Lic.ProcessState;
			// BASE has calculation order 1 and SURCH, a surcharge, has order 2. The expected 10
			// for SURCH is 0.1 times BASE's 100.
			IFeeType baseFee = FeeType(Library("BASE", 100, 1, more: l => l.CalculationOrder = 1), t => t.AddOnProcessState = state);
			IFeeType surcharge = FeeType(Library("SURCH", 0.1, 0, more: l => { l.CalculationOrder = 2; l.IsSurcharge = true; }), t => t.AddOnProcessState = state);
			Ok(m_Lic.AddProcessStateFees(state.Code));
			// Reads m_Lic's in-memory fees, since nothing is saved after AddProcessStateFees.
			IFee[] added = m_Lic.Application.Fees.Cast<IFee>().Where(f => f.ApplicationFeeKey <= 1).ToArray();
			Assert.Equal(new[] { (baseFee.FeeTypeKey, 100m), (surcharge.FeeTypeKey, 10m) }, added.Select(f => (f.FeeType, f.TotalAmount)));
		}

		[Fact]
		public void FeeTypeAnswersAndRecalculation()
		{
			Lib.IFeeType lib = Library("INSP", 25, 2, ApplicationFeeType.AtCost, l => { l.AccountPrefix = "AC-"; l.AtCostUsedFor = FeeTypeUsedFor.Inspection; l.CalculationOrder = 3; l.IsSurcharge = true; });
			IFeeType type = FeeType(lib);
			int key = type.FeeTypeKey;
			ApplicationFeeType cls; FeeTypeUsedFor usedFor; string prefix; double qty; decimal value; int order; bool surcharge;
			// Each getter reads one attribute of the library type through the license fee type
			// key; the asserted values are those set in Library above.
			Ok(m_Lic.GetApplicationFeeType(out cls, key));
			Ok(m_Lic.GetFeeTypeUsedFor(out usedFor, key));
			Ok(m_Lic.GetFeeTypePrefix(out prefix, key));
			Ok(m_Lic.GetFeeQuantity(out qty, key));
			Ok(m_Lic.GetFeeValue(out value, key));
			Ok(m_Lic.GetCalculationOrder(out order, key));
			Ok(m_Lic.GetIsSurcharge(out surcharge, key));
			Assert.Equal((ApplicationFeeType.AtCost, FeeTypeUsedFor.Inspection, "AC-", 2.0, 25m, 3, true), (cls, usedFor, prefix, qty, value, order, surcharge));

			IFee fee = Module<IFee>("Welririx.SELTAVO.Fee");
			fee.FeeType = FeeType("RENEW", 40, 1).FeeTypeKey;
			// Fills the code, description and total from the fee's type: 40 × 1 gives 40.
			Ok(m_Lic.GetFeeTypeInfo(ref fee));
			Assert.Equal(("RENEW", "RENEW fee", 40m), (fee.FeeCode, fee.FeeDescription, fee.TotalAmount));

			fee = Charge(FeeType("ANNUAL", 50, 1));
			IFeeTypeVersion raised = Module<IFeeTypeVersion>("Welririx.SELTAVO.FeeTypeVersion");
			raised.FeeType = fee.FeeTypeVersion.FeeType;
			// Effective yesterday, this version is newer than the one from ten days ago, so
			// recalculation uses 60 × 2 = 120 instead of 50.
			raised.EffectiveDate = DateTime.Today.AddDays(-1);
			raised.Value = 60;
			raised.Quantity = 2;
			Ok(raised.Add());
			IFeeCollection selected = Module<IFeeCollection>("Welririx.SELTAVO.FeeCollection");
			selected.Add(fee);
			Ok(m_Lic.RecalculateFees(selected));
			Assert.Equal(120m, Reload(fee).TotalAmount);
		}

		[Fact]
		public void PayConfirmReverseAndVoid()
		{
			// Turns automatic confirmation off, so the payment is applied but the fee stays Billed
			// until ConfirmPayment.
			ITemplateSetup setup = Module<ITemplateSetup>("Welririx.SELTAVO.TemplateSetup");
			setup.PrimaryKey = SELTAVOProductFamily.TradeLicense;
			setup.IsAutomaticConfirmationOn = false;
			Ok(setup.Update());
			IFee fee = Charge(FeeType("PERMIT", 40, 1));
			IFeePayment p = Payment(50m);
			ComponentList payments = List(p);
			Ok(m_Lic.ApplyRegularPayments(Contact(), New<ILicenseContact>("LicenseContact"), payments, List(fee)));
			// 50 on a 40 fee leaves nothing unpaid and 10 of credit, yet the status is still
			// Billed before confirmation.
			Assert.Equal((FeeStatus.Billed, 0m, 10m), (Reload(fee).FeeStatus, Reload(fee).TotalUnpaidAmount, Credit(m_Lic)));

			Ok(m_Lic.ConfirmPayment(p));
			Assert.Equal(FeeStatus.Paid, Reload(fee).FeeStatus);

			Ok(m_Lic.ReversePayment(p, Module<IFeeTransaction>("Welririx.SELTAVO.FeeTransaction")));
			// After reversal the fee is 40 unpaid again and the whole 50 stands as credit.
			Assert.Equal((FeeStatus.Billed, 40m, 50m), (Reload(fee).FeeStatus, Reload(fee).TotalUnpaidAmount, Credit(m_Lic)));

			ComponentList fees = List(fee), none = List();
			// No payments are passed, so the fee is paid from the 50 credit, leaving 10.
			Ok(m_Lic.PayFees(ref fees, ref none));
			Assert.Equal((FeeStatus.Paid, 10m), (Reload(fee).FeeStatus, Credit(m_Lic)));

			IFeePayment second = Pay(20m, Charge(FeeType("EXTRA", 15, 1)));
			Ok(m_Lic.VoidPayment(second));
			// Voiding the 20 paid on the 15 fee restores 15 unpaid, and the credit stays at 10.
			Assert.Equal((15m, 10m), (Fees(m_Lic).Last().TotalUnpaidAmount, Credit(m_Lic)));
		}

		[Fact]
		public void PayFromCashieringAndFindUnpaidFees()
		{
			IFee first = Charge(FeeType("PERMIT", 40, 1));
			IFee second = Charge(FeeType("EXTRA", 15, 1));
			string type = m_Lic.LicenseType.LicenseType, status = m_Lic.TradeStatus.Code;
			Grant("SELTAVO/Trade License/License Types/" + type + "/License/View License/View Fee/Pay Fee");
			Grant("SELTAVO/Trade License/Status Codes/" + type + "/License/View License/View Fees/Pay Fee/Status/" + status);
			DataTable info = new DataTable();
			foreach (string c in new[] { "Fee", "Amount", "Type", "Payment", "License" }) info.Columns.Add(c, typeof(object));
			// The row ties the fee to payment key 7, the key under which the payment is listed
			// below; paying exactly 40 leaves no credit.
			info.Rows.Add(first.ApplicationFeeKey, 40m, "SELTAVO.Trade", 7, m_Lic.TradeLicenseKey);
			ComponentList payments = new ComponentList();
			payments.Add(Payment(40m), "7");
			Ok(m_Lic.PaySELTAVOTradeFees(payments, info, Contact().ContactKey));
			Assert.Equal((FeeStatus.Paid, 0m), (Reload(first).FeeStatus, Credit(m_Lic)));

			IFeeCollection unpaid = Module<IFeeCollection>("Welririx.SELTAVO.FeeCollection");
			Ok(m_Lic.GetUnpaidFeesInterface(new Welririx.Core.Data.DBOperativeCollection(), new Welririx.Core.Data.DBOperativeCollection(), ref unpaid));
			// Only the unpaid EXTRA fee is returned, with the rights granted above;
			// UnpaidFeesNeedTheRightToPay shows an empty result without them.
			Assert.Equal(new[] { second.ApplicationFeeKey }, unpaid.Cast<IFee>().Select(f => f.ApplicationFeeKey));

			IFeePaymentCollection paid = Module<IFeePaymentCollection>("Welririx.SELTAVO.FeePaymentCollection");
			IFeePayment taken = Pay(15m, second);
			paid.Add(taken);
			Ok(m_Lic.VoidSELTAVOTradePayments(paid));
			Assert.Equal(15m, Reload(second).TotalUnpaidAmount);
		}

		[Fact]
		public void GiveBack()
		{
			IFee waived = Charge(FeeType("WAIVE", 20, 1));
			// Waived with nothing unpaid and not hidden; the third argument set to true in the
			// next call hides the fee.
			Ok(m_Lic.WaiveFees(new ArrayList { waived.ApplicationFeeKey }, "hardship"));
			Assert.Equal((FeeStatus.Waived, 0m, false), (Reload(waived).FeeStatus, Reload(waived).TotalUnpaidAmount, Reload(waived).IsHiddenInApplication));
			IFee hidden = Charge(FeeType("HIDE", 5, 1));
			Ok(m_Lic.WaiveFees(new ArrayList { hidden.ApplicationFeeKey }, "hide", true));
			Assert.True(Reload(hidden).IsHiddenInApplication);

			IFee refunded = Charge(FeeType("REFUND", 30, 1));
			// 45 on a 30 fee leaves 15 of credit, which RefundOverpayments later returns.
			Pay(45m, refunded);
			Ok(m_Lic.RefundFee(Reload(refunded), Module<IFeeTransaction>("Welririx.SELTAVO.FeeTransaction"), null));
			Assert.Equal((FeeStatus.Cancelled, 0m), (Reload(refunded).FeeStatus, Reload(refunded).TotalPaidAmount));

			IRefundTransaction refund = null;
			Ok(m_Lic.RefundOverpayments(ref refund, Contact(), Module<IFeeTransaction>("Welririx.SELTAVO.FeeTransaction"), null));
			Assert.Equal((15m, 0m), (refund.Amount, Credit(m_Lic)));

			// 18 on a 10 fee leaves 8 of credit, which the transfer moves wholly to the other
			// license.
			Pay(18m, Charge(FeeType("MORE", 10, 1)));
			ITradeLicense other = Fixtures.AddLicense(User, m_Lic.LicenseType, "OTHER");
			Ok(m_Lic.TransferOverPayments(other, Module<IFeeTransaction>("Welririx.SELTAVO.FeeTransaction")));
			Assert.Equal((0m, 8m), (Credit(m_Lic), Credit(other)));
			Ok(other.RefundOverpayments(ref refund, New<ILicenseContact>("LicenseContact"), Module<IFeeTransaction>("Welririx.SELTAVO.FeeTransaction"), null));
			Assert.Equal((8m, 0m), (refund.Amount, Credit(other)));

			IFee deposit = Charge(FeeType(Library("DEP", 100, 1, ApplicationFeeType.LicenseDeposit)));
			Pay(100m, deposit);
			ArrayList refunds = new ArrayList();
			// The single refund returned covers the whole 100 paid on the deposit.
			Ok(m_Lic.RefundDeposits(new ArrayList { deposit.ApplicationFeeKey }, ref refunds, Contact(), null, null, null));
			Assert.Equal(100m, refunds.Cast<IRefundTransaction>().Single().Amount);
		}

		[Fact]
		public void DepositsAndAtCostFees()
		{
			ILicenseProcessState state = m_Lic.ProcessState;
			// The deposit version has a minimum balance of 200, and the current state serves as
			// both milestones of its type.
			Lib.IFeeType depLib = Library("DEP", 500, 1, ApplicationFeeType.LicenseDeposit, version: v => v.MinimumBalance = 200m);
			IFeeType depType = FeeType(depLib, t => { t.PayFeeMilestone = state; t.AdditionalDepositMilestone = state; });
			decimal minimum; ILicenseProcessState milestone;
			Ok(m_Lic.GetMinimumDepositBalance(out minimum, depType.FeeTypeKey));
			Ok(m_Lic.GetAdditionalDepositMilestone(out milestone, depType.FeeTypeKey));
			Assert.Equal((200m, state.ProcessStateKey), (minimum, milestone.ProcessStateKey));

			IFee deposit = Charge(depType);
			Pay(500m, deposit);
			IFee selected = AtCost(depLib, deposit, 50, 3);
			Ok(m_Lic.PaySelectedAtCostFees(Contact(), null, List(selected)));
			// The 50 × 3 = 150 at-cost fee is drawn from the 500 deposit, leaving 350.
			Assert.Equal((FeeStatus.Paid, 350m), (Reload(selected).FeeStatus, Balance(deposit)));

			IFee next = AtCost(depLib, deposit, 100, 1);
			// Reloads the license so that ProcessState is the stored one before it becomes the pay
			// milestone.
			Ok(m_Lic.LoadByKey());
			depType.PayFeeMilestone = m_Lic.ProcessState;
			Ok(depType.Update());
			// Calls the non-public parameterless PayAllAtCostFees by reflection; it pays the 100
			// fee from the deposit, leaving 250.
			Ok((Result)typeof(TradeLicense).GetMethod("PayAllAtCostFees", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_Lic, null));
			Assert.Equal((FeeStatus.Paid, 250m), (Reload(next).FeeStatus, Balance(deposit)));

			// The fee is charged while the formula answers 2. It then answers 5, so the update
			// must evaluate the formula again: 20 × 5 = 100.
			FeeFormulas.Hours = 2.0;
			IFee hourly = AtCost(depLib, deposit, 20, 0, FeeFormulas.Handler("Hours"));
			FeeFormulas.Hours = 5.0;
			Ok(m_Lic.UpdateAllAtCostFees(FeeTypeUsedFor.TradeLicense));
			Assert.Equal((5.0, 100m), (Reload(hourly).Quantity, Reload(hourly).TotalAmount));
		}

		[Fact]
		public void CheckFeeStatusAnswersFromTheLicenseFees()
		{
			IFeeType permitType = FeeType("PERMIT", 40, 1);
			Charge(permitType);
			IFee paid = Charge(FeeType("PAID", 10, 1));
			Pay(10m, paid);
			DataTable status = StatusTable();
			// PERMIT, 40 unpaid, and PAID, fully paid, give these answers. The calls differ by fee
			// type key or the literal 1, and by the final flag.
			Assert.Equal((1, 1, 1, 0), (m_Lic.CheckFeeStatus(), m_Lic.CheckFeeStatus(permitType.FeeTypeKey, false), m_Lic.CheckFeeStatus(1, true), m_Lic.CheckFeeStatus(permitType.FeeTypeKey, true)));
			Assert.Equal((1, 1, 0), (m_Lic.CheckFeeStatus("PERMIT", "", false), m_Lic.CheckFeeStatus("", "PERMIT fee", false), m_Lic.CheckFeeStatus("PERMIT", "", true)));
			Assert.Equal(1, m_Lic.CheckFeeStatus(permitType.FeeTypeKey, FeeStatus.Billed, ref status));
			// The overload writes "Failed" into the first column and the fee text with its unpaid
			// amount into the third.
			Assert.Equal(("Failed", "PERMIT fee($40.00) - Unpaid Amount ($40.00)"), ((string)status.Rows[0][0], (string)status.Rows[0][2]));
		}

		#endregion

		#region Rules and error paths

		[Fact]
		public void AFeeTypeWhoseConditionSaysNoAddsNoFee()
		{
			IFeeType type = FeeType(Library("COND", 10, 1), t => t.AddOnConditionFormula = FeeFormulas.Handler("No"));
			Ok(m_Lic.AddFee(type.FeeTypeKey));
			// The condition formula answers false, so AddFee succeeds but no fee is added.
			Assert.Empty(m_Lic.Application.Fees.Cast<IFee>());
		}

		[Fact]
		public void AShortPaymentPaysTheFeesInPaymentOrder()
		{
			IFee late = Charge(FeeType(Library("LATE", 30, 1, more: l => l.PaymentOrder = 2)));
			IFee first = Charge(FeeType(Library("FIRST", 30, 1, more: l => l.PaymentOrder = 1)));
			// LATE is charged and listed first, yet FIRST, with payment order 1, takes 30 of the
			// 40. LATE gets the other 10, leaving 20 unpaid.
			Pay(40m, late, first);
			Assert.Equal((FeeStatus.Paid, 20m), (Reload(first).FeeStatus, Reload(late).TotalUnpaidAmount));
		}

		[Fact]
		public void WaivingFailsForAFeeThatMayNotBeWaivedAndWaivesNone()
		{
			IFee open = Charge(FeeType("OPEN", 10, 1));
			IFee fixedFee = Charge(FeeType(Library("FIXED", 10, 1, more: l => l.IsWaivable = false)));
			// The batch fails because FIXED may not be waived, and OPEN, listed before it, stays
			// Billed.
			Assert.False(m_Lic.WaiveFees(new ArrayList { open.ApplicationFeeKey, fixedFee.ApplicationFeeKey }, "no").IsSuccess);
			Assert.Equal(FeeStatus.Billed, Reload(open).FeeStatus);
		}

		[Fact]
		public void ARefusedRefundLeavesTheLicenseAsItWas()
		{
			IFee fee = Charge(FeeType(Library("KEEP", 30, 1, more: l => l.IsRefundable = false)));
			Pay(30m, fee);
			// A separately loaded copy of the license whose last activity time is checked again
			// after the failed refund.
			ITradeLicense lic = New<ITradeLicense>("TradeLicense");
			lic.TradeLicenseKey = m_Lic.TradeLicenseKey;
			Ok(lic.LoadByKey());
			DateTime before = lic.LastActivityDateTime;
			Assert.False(lic.RefundFee(Reload(fee), Module<IFeeTransaction>("Welririx.SELTAVO.FeeTransaction"), null).IsSuccess);
			Ok(lic.LoadByKey());
			Assert.Equal((before, FeeStatus.Paid), (lic.LastActivityDateTime, Reload(fee).FeeStatus));
		}

		[Fact]
		public void AtCostPaymentsKeepTheDepositMinimum()
		{
			Lib.IFeeType depLib = Library("DEP", 500, 1, ApplicationFeeType.LicenseDeposit, version: v => v.MinimumBalance = 200m);
			IFee deposit = Charge(FeeType(depLib));
			Pay(500m, deposit);
			IFee atCost = AtCost(depLib, deposit, 450, 1);
			Ok(m_Lic.PaySelectedAtCostFees(Contact(), null, List(atCost)));
			// Only 500 − 200 = 300 may be drawn, so 150 of the 450 fee stays unpaid and the
			// balance holds at 200.
			Assert.Equal((150m, 200m), (Reload(atCost).TotalUnpaidAmount, Balance(deposit)));
		}

		[Fact]
		public void StatusChecksCountPaidFeesOnlyWhenAllAreShownAndNoBilledFeeWithNothingUnpaid()
		{
			IFeeType paidType = FeeType("PAID", 10, 1);
			Pay(10m, Charge(paidType));
			// For a fully paid fee the key-and-flag form answers 0, and the form with a leading
			// true answers 1.
			Assert.Equal((0, 1), (m_Lic.CheckFeeStatus(paidType.FeeTypeKey, false), m_Lic.CheckFeeStatus(true, paidType.FeeTypeKey, false)));

			ITemplateSetup setup = Module<ITemplateSetup>("Welririx.SELTAVO.TemplateSetup");
			setup.PrimaryKey = SELTAVOProductFamily.TradeLicense;
			setup.IsAutomaticConfirmationOn = false;
			Ok(setup.Update());
			IFeeType coveredType = FeeType("COVERED", 10, 1);
			// With confirmation off, the fee is covered but still Billed, and this check answers
			// 0.
			Pay(10m, Charge(coveredType));
			DataTable status = StatusTable();
			Assert.Equal(0, m_Lic.CheckFeeStatus(coveredType.FeeTypeKey, FeeStatus.Billed, false, ref status));
		}

		[Fact]
		public void UnpaidFeesNeedTheRightToPay()
		{
			// No rights are granted here, so even this 40 unpaid fee is not listed.
			Charge(FeeType("PERMIT", 40, 1));
			IFeeCollection unpaid = Module<IFeeCollection>("Welririx.SELTAVO.FeeCollection");
			Ok(m_Lic.GetUnpaidFeesInterface(new Welririx.Core.Data.DBOperativeCollection(), new Welririx.Core.Data.DBOperativeCollection(), ref unpaid));
			Assert.Empty(unpaid.Cast<IFee>());
		}

		#endregion

		/// <summary>
		/// Eleven text columns that the status overload of CheckFeeStatus fills by ref; the tests
		/// read its first and third columns.
		/// </summary>
		private static DataTable StatusTable()
		{
			DataTable t = new DataTable();
			foreach (string c in new[] { "gcResult", "gcFlag", "gcText", "gcStatus", "gcType", "gcKey", "gcPortalText", "gcProcessStateStatusCheckKey", "gc1", "gc2", "gc3" })
				t.Columns.Add(c);
			return t;
		}
	}
}
