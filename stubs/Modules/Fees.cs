// Stand-in for the SELTAVO module's fees: the fee library types and their dated versions, the
// fees of an application, payments and the fee transactions that record every movement of money
// (payments, overpayments, reversals, voids, waivers, refunds, deposit draws), with the
// enumerations that the trade license module reads and sets. Stored in the SELTAVO tables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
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

	/// <summary>
	/// The class of a fee type. The query of deposit fee types filters fee class 2: a licence
	/// deposit is the initial deposit that at-cost fees are drawn from.
	/// </summary>
	public enum ApplicationFeeType
	{
		Fee = 0,
		Regular = 1,
		LicenseDeposit = 2,
		InitialDepositFee = LicenseDeposit,
		LicenseAdditionalDeposit = 3,
		AtCost = 4,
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

	/// <summary>The status of a fee payment: a reversed payment left its fees, a void one was taken back.</summary>
	public enum PaymentStatus
	{
		Received = 0,
		NotConfirmed = 1,
		Confirmed = 2,
		Reversed = 3,
		Void = 4
	}

	/// <summary>
	/// What a fee transaction records. The amount of a payment, reversal, void or refund is money
	/// on the fee (a deposit draw takes money off a deposit); an overpayment transaction, with no
	/// fee, changes the application's credit.
	/// </summary>
	public enum FeeTransactionType
	{
		Payment = 1,
		Overpayment = 2,
		Reversal = 3,
		Void = 4,
		Waiver = 5,
		Refund = 6,
		DepositDraw = 7,
		DepositRefund = 8
	}

	#endregion

	#region Fee types

	/// <summary>The fee group of a fee library type (a code table).</summary>
	public interface IFeeGroup : IComponentCode
	{
	}

	[Serializable]
	public class FeeGroup : ModuleCodeComponent, IFeeGroup
	{
		private static SchemaTable s_Schema;

		public FeeGroup() { }
		protected FeeGroup(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeCodeTable("SELTAVO", "FeeGroup", "FEEGROUP", "Welririx.SELTAVO.FeeGroup"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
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
		bool IsEscrowMethodAllowed { get; set; }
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
		int FeeTypeVersionKey { get; set; }
		IFeeType FeeType { get; set; }
		/// <summary>The date from which the version is in effect.</summary>
		DateTime EffectiveDate { get; set; }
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

	/// <summary>Fee calculation that an application's module offers to the fee library: the library knows a fee's type only by the module's key.</summary>
	public interface IFeeRecalc
	{
		Result GetFeeValue(out decimal dValue, int nFeeTypeKey);
		Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey);
		Result GetIsSurcharge(out bool bIsSurcharge, int nFeeTypeKey);
	}

	/// <summary>The link between a fee type and its billing line item setup (billing only).</summary>
	public interface IFeeTypeLineItemSetupLink : IComponent
	{
		int FeeType { get; set; }
		SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		Welririx.Billing.ILineItemSetup LineItemSetup { get; set; }
	}

	/// <summary>A fee type of the fee library (SELTAVO.FEETYPE), identified by code, description and product family.</summary>
	[Serializable]
	public class FeeType : ModuleComponent, IFeeType
	{
		private const int CashFlag = 1, CheckFlag = 2, CreditFlag = 4, DebitFlag = 8, EscrowFlag = 16;
		private static SchemaTable s_Schema;
		[NonSerialized] private IFeeTypeVersion m_Version;
		[NonSerialized] private bool m_VersionTried;

		public FeeType()
		{
			IDColumns.Add(new DBRef("FEETYPE", "FEECODE"));
			IDColumns.Add(new DBRef("FEETYPE", "FEEDESC"));
			IDColumns.Add(new DBRef("FEETYPE", "PRODFAMILY"));
		}

		protected FeeType(SerializationInfo info, StreamingContext context) : this() { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("SELTAVO", "FeeType", "FEETYPE", "Welririx.SELTAVO.FeeType", true,
				"FEETYPEKEY:I:FeeTypeKey", "PRODFAMILY:I:SELTAVOProductFamily", "FEECODE:V:FeeCode", "FEEDESC:V:FeeDescription",
				"FEECLASS:I:FeeClass", "FEEGROUP:V:FeeGroup:SELTAVO.FeeGroup", "INITDEPFEETYPEKEY:I:InitialDepositFee:SELTAVO.FeeType",
				"ATCOSTUSEDFOR:I:AtCostUsedFor", "DESTBUDGETKEY:I:DestinationBudgetNumber:Resources.BudgetNumber",
				"SRCBUDGETKEY:I:SourceBudgetNumber:Resources.BudgetNumber", "WAIVABLEFLAG:I:IsWaivable", "JOBESTFLAG:I:UseInJobEstimation",
				"SURCHARGEFLAG:I:IsSurcharge", "REFUNDABLEFLAG:I:IsRefundable", "AUTOPAYFLAG:I:AutoPayFee", "PAYORDER:I:PaymentOrder",
				"CALCORDER:I:CalculationOrder", "PAYMETHODFLAG:I:PaymentMethodFlag", "PORTALDESC:V:DynamicPORTALDescription",
				"COMMENTS:V:Comments", "ACCTPREFIX:V:AccountPrefix", "EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int FeeTypeKey { get { return Get<int>("FEETYPEKEY"); } set { Put("FEETYPEKEY", value); } }
		public SELTAVOProductFamily SELTAVOProductFamily { get { return (SELTAVOProductFamily)Int("PRODFAMILY"); } set { Put("PRODFAMILY", value); } }
		public string FeeCode { get { return Text("FEECODE"); } set { Put("FEECODE", value); } }
		public string FeeDescription { get { return Text("FEEDESC"); } set { Put("FEEDESC", value); } }
		public ApplicationFeeType FeeClass { get { return (ApplicationFeeType)Int("FEECLASS"); } set { Put("FEECLASS", value); } }
		public IFeeGroup FeeGroup { get { return Ref<IFeeGroup>("FEEGROUP", "Welririx.SELTAVO.FeeGroup"); } set { SetRef("FEEGROUP", value); } }
		public IFeeType InitialDepositFee { get { return Ref<IFeeType>("INITDEPFEETYPEKEY", "Welririx.SELTAVO.FeeType"); } set { SetRef("INITDEPFEETYPEKEY", value); } }
		public FeeTypeUsedFor AtCostUsedFor { get { return (FeeTypeUsedFor)Int("ATCOSTUSEDFOR"); } set { Put("ATCOSTUSEDFOR", value); } }
		public IBudgetNumber DestinationBudgetNumber { get { return Ref<IBudgetNumber>("DESTBUDGETKEY", "Welririx.Resources.BudgetNumber"); } set { SetRef("DESTBUDGETKEY", value); } }
		public IBudgetNumber SourceBudgetNumber { get { return Ref<IBudgetNumber>("SRCBUDGETKEY", "Welririx.Resources.BudgetNumber"); } set { SetRef("SRCBUDGETKEY", value); } }
		public bool IsWaivable { get { return Flag("WAIVABLEFLAG"); } set { Put("WAIVABLEFLAG", value); } }
		public bool UseInJobEstimation { get { return Flag("JOBESTFLAG"); } set { Put("JOBESTFLAG", value); } }
		public bool IsSurcharge { get { return Flag("SURCHARGEFLAG"); } set { Put("SURCHARGEFLAG", value); } }
		public bool IsRefundable { get { return Flag("REFUNDABLEFLAG"); } set { Put("REFUNDABLEFLAG", value); } }
		public bool AutoPayFee { get { return Flag("AUTOPAYFLAG"); } set { Put("AUTOPAYFLAG", value); } }
		public short PaymentOrder { get { return (short)Int("PAYORDER"); } set { Put("PAYORDER", value); } }
		public short CalculationOrder { get { return (short)Int("CALCORDER"); } set { Put("CALCORDER", value); } }
		public int PaymentMethodFlag { get { return Int("PAYMETHODFLAG"); } set { Put("PAYMETHODFLAG", value); } }
		public bool IsCashMethodAllowed { get { return (PaymentMethodFlag & CashFlag) != 0; } set { SetMethod(CashFlag, value); } }
		public bool IsCheckMethodAllowed { get { return (PaymentMethodFlag & CheckFlag) != 0; } set { SetMethod(CheckFlag, value); } }
		public bool IsCreditMethodAllowed { get { return (PaymentMethodFlag & CreditFlag) != 0; } set { SetMethod(CreditFlag, value); } }
		public bool IsDebitMethodAllowed { get { return (PaymentMethodFlag & DebitFlag) != 0; } set { SetMethod(DebitFlag, value); } }
		public bool IsEscrowMethodAllowed { get { return (PaymentMethodFlag & EscrowFlag) != 0; } set { SetMethod(EscrowFlag, value); } }
		public string DynamicPORTALDescription { get { return Text("PORTALDESC"); } set { Put("PORTALDESC", value); } }
		public string Comments { get { return Text("COMMENTS"); } set { Put("COMMENTS", value); } }
		public string AccountPrefix { get { return Text("ACCTPREFIX"); } set { Put("ACCTPREFIX", value); } }
		public DateTime EffectiveDate { get { return Date("EFFDATE"); } set { Put("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Date("EXPDATE"); } set { Put("EXPDATE", value); } }

		private void SetMethod(int flag, bool allowed) { PaymentMethodFlag = allowed ? PaymentMethodFlag | flag : PaymentMethodFlag & ~flag; }

		public override bool IsEffective
		{
			get
			{
				DateTime now = ServerApplication.GetDateNow();
				return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate > now) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate <= now);
			}
		}

		/// <summary>The version in effect now, found once.</summary>
		public IFeeTypeVersion CurrentFeeTypeVersion
		{
			get
			{
				if (m_Version == null && !m_VersionTried) GetVersion(null);
				return m_Version;
			}
		}

		/// <summary>Finds the version in effect now: the latest effective date not after now (an undated version when there is none); NoDataFound when the type has none.</summary>
		public Result GetVersion(IComponent application)
		{
			m_VersionTried = true;
			m_Version = null;
			if (FeeTypeKey <= 1) return Result.NoDataFound;
			SchemaTable t;
			FeeTypeVersion.GetSchemaTable(out t);
			DataProvider.AttachOwner(t.Owner);
			object key = DataProvider.ExecuteScalar("SELECT VERSIONKEY FROM SELTAVO.FEETYPEVERSION WHERE FEETYPEKEY = @type AND VERSIONKEY <> 1 " +
				"AND (EFFDATE IS NULL OR EFFDATE <= @now) ORDER BY EFFDATE DESC, VERSIONKEY DESC LIMIT 1",
				new Dictionary<string, object> { { "@type", FeeTypeKey }, { "@now", ServerApplication.GetDateNow() } });
			if (key == null || key is DBNull) return Result.NoDataFound;
			FeeTypeVersion version = (FeeTypeVersion)ServerApplication.NewComponent("Welririx.SELTAVO.FeeTypeVersion", this, UserInfo);
			version.FeeTypeVersionKey = Convert.ToInt32(key);
			Result r = version.LoadByKey();
			if (r.IsSuccess && !r.IsNoDataFound) m_Version = version;
			return r;
		}

		public override Result LoadByKey()
		{
			m_Version = null;
			m_VersionTried = false;
			return base.LoadByKey();
		}
	}

	/// <summary>A dated version of a fee library type (SELTAVO.FEETYPEVERSION).</summary>
	[Serializable]
	public class FeeTypeVersion : ModuleComponent, IFeeTypeVersion
	{
		private static SchemaTable s_Schema;

		public FeeTypeVersion() { }
		protected FeeTypeVersion(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("SELTAVO", "FeeTypeVersion", "FEETYPEVERSION", "Welririx.SELTAVO.FeeTypeVersion", true,
				"VERSIONKEY:I:FeeTypeVersionKey", "FEETYPEKEY:I:FeeType:SELTAVO.FeeType", "EFFDATE:T:EffectiveDate",
				"VALUECALCTYPE:I:ValueCalculationType", "VALUEFRMLA:I:ValueFormula:Core.EventHandler",
				"VALUERATEFRMLA:I:ValueRateTableFormula:Core.EventHandler", "VALUE:N:Value",
				"QTYCALCTYPE:I:QuantityCalculationType", "QTYFRMLA:I:QuantityFormula:Core.EventHandler", "QUANTITY:N:Quantity",
				"MINBALCALCTYPE:I:MinimumBalanceCalculationType", "MINBALFRMLA:I:MinimumBalanceFormula:Core.EventHandler",
				"MINBALANCE:N:MinimumBalance", "USEMINFEEFLAG:I:UseMinimumFeeAmount", "MINFEE:N:MinimumFeeAmount",
				"USEMAXFEEFLAG:I:UseMaximumFeeAmount", "MAXFEE:N:MaximumFeeAmount"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		private const string Handler = "Welririx.Core.EventHandler";

		public int FeeTypeVersionKey { get { return Get<int>("VERSIONKEY"); } set { Put("VERSIONKEY", value); } }
		public IFeeType FeeType { get { return Ref<IFeeType>("FEETYPEKEY", "Welririx.SELTAVO.FeeType"); } set { SetRef("FEETYPEKEY", value); } }
		public DateTime EffectiveDate { get { return Date("EFFDATE"); } set { Put("EFFDATE", value); } }
		public SELTAVOFeeValueCalcType ValueCalculationType { get { return (SELTAVOFeeValueCalcType)Int("VALUECALCTYPE"); } set { Put("VALUECALCTYPE", value); } }
		public IEventHandler ValueFormula { get { return Ref<IEventHandler>("VALUEFRMLA", Handler); } set { SetRef("VALUEFRMLA", value); } }
		public IEventHandler ValueRateTableFormula { get { return Ref<IEventHandler>("VALUERATEFRMLA", Handler); } set { SetRef("VALUERATEFRMLA", value); } }
		/// <summary>Rate tables are not installed: a version has no rate code.</summary>
		public Welririx.Resources.RateTable.IRateCode ValueRateCode { get { return null; } set { } }
		public double Value { get { return Dbl("VALUE"); } set { Put("VALUE", value); } }
		public SELTAVOFeeQuantityCalcType QuantityCalculationType { get { return (SELTAVOFeeQuantityCalcType)Int("QTYCALCTYPE"); } set { Put("QTYCALCTYPE", value); } }
		public IEventHandler QuantityFormula { get { return Ref<IEventHandler>("QTYFRMLA", Handler); } set { SetRef("QTYFRMLA", value); } }
		public double Quantity { get { return Dbl("QUANTITY"); } set { Put("QUANTITY", value); } }
		public SELTAVOFeeMinBalanceCalcType MinimumBalanceCalculationType { get { return (SELTAVOFeeMinBalanceCalcType)Int("MINBALCALCTYPE"); } set { Put("MINBALCALCTYPE", value); } }
		public IEventHandler MinimumBalanceFormula { get { return Ref<IEventHandler>("MINBALFRMLA", Handler); } set { SetRef("MINBALFRMLA", value); } }
		public decimal MinimumBalance { get { return Money("MINBALANCE"); } set { Put("MINBALANCE", value); } }
		public bool UseMinimumFeeAmount { get { return Flag("USEMINFEEFLAG"); } set { Put("USEMINFEEFLAG", value); } }
		public decimal MinimumFeeAmount { get { return Money("MINFEE"); } set { Put("MINFEE", value); } }
		public bool UseMaximumFeeAmount { get { return Flag("USEMAXFEEFLAG"); } set { Put("USEMAXFEEFLAG", value); } }
		public decimal MaximumFeeAmount { get { return Money("MAXFEE"); } set { Put("MAXFEE", value); } }
	}

	#endregion

	#region Fees

	/// <summary>A fee charged on an application.</summary>
	public interface IFee : IComponent
	{
		int ApplicationFeeKey { get; set; }
		IApplication Application { get; set; }
		SELTAVOProductFamily SELTAVOProductFamily { get; set; }
		/// <summary>The key of the fee type of the application's module (its own fee type table).</summary>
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
		/// <summary>What a payment is to pay on the fee (not stored); 0 pays what is unpaid.</summary>
		decimal PayingAmount { get; set; }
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

	/// <summary>A fee of an application (SELTAVO.APFEE). Its paid amount is kept by the transactions that post money to it.</summary>
	[Serializable]
	public class Fee : ModuleComponent, IFee
	{
		private static SchemaTable s_Schema;
		private static long s_Changes;
		[NonSerialized] private RunReference m_PenaltyRun, m_PenaltyReverseRun;

		public Fee() { }
		protected Fee(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("SELTAVO", "Fee", "APFEE", "Welririx.SELTAVO.Fee", true,
				"APFEEKEY:I:ApplicationFeeKey", "APKEY:I:Application:SELTAVO.Application", "PRODFAMILY:I:SELTAVOProductFamily",
				"APFEETYPEKEY:I:FeeType", "VERSIONKEY:I:FeeTypeVersion:SELTAVO.FeeTypeVersion", "FEECODE:V:FeeCode",
				"FEEDESC:V:FeeDescription", "FEESTATUS:V:FeeStatus", "APPLIEDBY:V:AppliedBy:Resources.Employee",
				"APPLIEDDTTM:T:AppliedDateTime", "COMPGENFLAG:I:IsComputerGenerated", "HIDDENFLAG:I:IsHiddenInApplication",
				"WAIVABLEFLAG:I:IsWaivable", "WAIVEDFLAG:I:IsWaived", "REFUNDABLEFLAG:I:IsRefundable", "SURCHARGEFLAG:I:IsSurchargeFee",
				"CALCORDER:I:CalculationOrder", "PAYORDER:I:PaymentOrder", "BUDGETKEY:I:BudgetNumber:Resources.BudgetNumber",
				"SRCBUDGETKEY:I:SourceBudgetNumber:Resources.BudgetNumber", "BILLKEY:I:Bill", "BILLLIENEDFLAG:I:IsBillLiened",
				"PENALTYRUNKEY:I:PenaltyRun", "PENALTYREVRUNKEY:I:PenaltyReverseRun", "PENALTYFEEKEY:I:PenaltyAssociatedFee:SELTAVO.Fee",
				"INITDEPFEEKEY:I:InitialDepositFee:SELTAVO.Fee", "DEPACCTPREFIX:V:DepositAccountPrefix", "QUANTITY:N:Quantity",
				"VALUE:N:Value", "TOTALAMOUNT:N:TotalAmount", "PAIDAMOUNT:N:TotalPaidAmount"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		/// <summary>Counts the saves of fees, so that an application knows when to load its fees again.</summary>
		internal static long Changes { get { return s_Changes; } }

		public int ApplicationFeeKey { get { return Get<int>("APFEEKEY"); } set { Put("APFEEKEY", value); } }
		public IApplication Application { get { return Ref<IApplication>("APKEY", "Welririx.SELTAVO.Application"); } set { SetRef("APKEY", value); } }
		public SELTAVOProductFamily SELTAVOProductFamily { get { return (SELTAVOProductFamily)Int("PRODFAMILY"); } set { Put("PRODFAMILY", value); } }
		public int FeeType { get { return Get<int>("APFEETYPEKEY"); } set { Put("APFEETYPEKEY", value); } }
		public IFeeTypeVersion FeeTypeVersion { get { return Ref<IFeeTypeVersion>("VERSIONKEY", "Welririx.SELTAVO.FeeTypeVersion"); } }
		public string FeeCode { get { return Text("FEECODE"); } set { Put("FEECODE", value); } }
		public string FeeDescription { get { return Text("FEEDESC"); } set { Put("FEEDESC", value); } }

		public FeeStatus FeeStatus
		{
			get { string s = Text("FEESTATUS"); return s.Length == 0 ? default(FeeStatus) : (FeeStatus)s[0]; }
			set { Put("FEESTATUS", ((char)value).ToString()); }
		}

		public IEmployee AppliedBy { get { return Ref<IEmployee>("APPLIEDBY", "Welririx.Resources.Employee"); } set { SetRef("APPLIEDBY", value); } }
		public DateTime AppliedDateTime { get { return Date("APPLIEDDTTM"); } set { Put("APPLIEDDTTM", value); } }
		public bool IsComputerGenerated { get { return Flag("COMPGENFLAG"); } set { Put("COMPGENFLAG", value); } }
		public bool IsHiddenInApplication { get { return Flag("HIDDENFLAG"); } set { Put("HIDDENFLAG", value); } }
		public bool IsWaivable { get { return Flag("WAIVABLEFLAG"); } set { Put("WAIVABLEFLAG", value); } }
		public bool IsWaived { get { return Flag("WAIVEDFLAG"); } set { Put("WAIVEDFLAG", value); } }
		public bool IsRefundable { get { return Flag("REFUNDABLEFLAG"); } set { Put("REFUNDABLEFLAG", value); } }
		public bool IsSurchargeFee { get { return Flag("SURCHARGEFLAG"); } set { Put("SURCHARGEFLAG", value); } }
		public short CalculationOrder { get { return (short)Int("CALCORDER"); } set { Put("CALCORDER", value); } }
		public short PaymentOrder { get { return (short)Int("PAYORDER"); } set { Put("PAYORDER", value); } }
		public IBudgetNumber BudgetNumber { get { return Ref<IBudgetNumber>("BUDGETKEY", "Welririx.Resources.BudgetNumber"); } set { SetRef("BUDGETKEY", value); } }
		public IBudgetNumber SourceBudgetNumber { get { return Ref<IBudgetNumber>("SRCBUDGETKEY", "Welririx.Resources.BudgetNumber"); } set { SetRef("SRCBUDGETKEY", value); } }
		public int Bill { get { return Get<int>("BILLKEY"); } set { Put("BILLKEY", value); } }
		public bool IsBillLiened { get { return Flag("BILLLIENEDFLAG"); } set { Put("BILLLIENEDFLAG", value); } }

		/// <summary>The penalty bill runs belong to Billing, which is not installed: the fee keeps only their numbers.</summary>
		public Welririx.Billing.IBillGenerationRun PenaltyRun
		{
			get { return m_PenaltyRun ?? (m_PenaltyRun = new RunReference(this, "PENALTYRUNKEY")); }
			set { Put("PENALTYRUNKEY", value == null ? NullDefault.IntDefault : value.BillGenerationRunNumber); m_PenaltyRun = null; }
		}

		public Welririx.Billing.IBillGenerationRun PenaltyReverseRun
		{
			get { return m_PenaltyReverseRun ?? (m_PenaltyReverseRun = new RunReference(this, "PENALTYREVRUNKEY")); }
			set { Put("PENALTYREVRUNKEY", value == null ? NullDefault.IntDefault : value.BillGenerationRunNumber); m_PenaltyReverseRun = null; }
		}

		public IFee PenaltyAssociatedFee { get { return Ref<IFee>("PENALTYFEEKEY", "Welririx.SELTAVO.Fee"); } set { SetRef("PENALTYFEEKEY", value); } }
		public IFee InitialDepositFee { get { return Ref<IFee>("INITDEPFEEKEY", "Welririx.SELTAVO.Fee"); } set { SetRef("INITDEPFEEKEY", value); } }

		/// <summary>The fees drawn from this deposit fee.</summary>
		public IFeeCollection DepositRelatedFees
		{
			get
			{
				FeeCollection fees = (FeeCollection)ServerApplication.NewComponent("Welririx.SELTAVO.FeeCollection", this, UserInfo);
				if (ApplicationFeeKey > 1)
				{
					fees.Filter("INITDEPFEEKEY", ApplicationFeeKey);
					fees.Load();
				}
				return fees;
			}
		}

		public string DepositAccountPrefix { get { return Text("DEPACCTPREFIX"); } set { Put("DEPACCTPREFIX", value); } }
		public double Quantity { get { return Dbl("QUANTITY"); } set { Put("QUANTITY", value); } }
		public decimal Value { get { return Money("VALUE"); } set { Put("VALUE", value); } }
		public decimal TotalAmount { get { return Money("TOTALAMOUNT"); } set { Put("TOTALAMOUNT", value); } }
		public decimal TotalPaidAmount { get { return Money("PAIDAMOUNT"); } }

		/// <summary>What is still owed: nothing on a fee that is waived, void, cancelled, removed or not applicable.</summary>
		public decimal TotalUnpaidAmount
		{
			get
			{
				switch (FeeStatus)
				{
					case FeeStatus.Waived: case FeeStatus.Void: case FeeStatus.Cancelled: case FeeStatus.Removed:
					case FeeStatus.AutoRemoved: case FeeStatus.NotApplicable:
						return 0m;
				}
				return Math.Max(0m, TotalAmount - TotalPaidAmount);
			}
		}

		/// <summary>What was paid into a deposit fee; nothing for other fees.</summary>
		public decimal TotalDepositAmount
		{
			get { return FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.LicenseDeposit ? TotalPaidAmount : 0m; }
		}

		public decimal PayingAmount { get; set; }

		public new Result CopyFrom(IComponent from)
		{
			Result r = base.CopyFrom(from);
			if (from is IFee fee) PayingAmount = fee.PayingAmount;
			return r;
		}

		#region Calculation

		/// <summary>Takes the version of the library fee type in effect; NoDataFound (and no version) when there is none.</summary>
		public Result SetFeeTypeVersion(IFeeType feeType, IComponent application)
		{
			if (feeType == null) return Result.NoDataFound;
			Result r = feeType.GetVersion(application);
			IFeeTypeVersion version = feeType.CurrentFeeTypeVersion;
			SetRef("VERSIONKEY", version);
			return version == null ? Result.NoDataFound : r;
		}

		private Result NoVersion()
		{
			return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "The fee " + FeeCode + " has no fee type version to calculate from.");
		}

		private bool HasVersion { get { return FeeTypeVersion != null && FeeTypeVersion.FeeTypeVersionKey > 1; } }

		/// <summary>The unit value: the version's value, or what its value formula answers for the application.</summary>
		public Result CalculateValue(IComponent application)
		{
			if (!HasVersion) return NoVersion();
			IFeeTypeVersion v = FeeTypeVersion;
			if (v.ValueCalculationType == SELTAVOFeeValueCalcType.FormulaDriven)
			{
				object o;
				Result r = ServerApplication.InvokeSpecificEvent(v.ValueFormula.HandlerKey, UserInfo, out o, application);
				if (r.IsSuccess) Value = o == null ? 0m : Convert.ToDecimal(o);
				return r;
			}
			Value = Convert.ToDecimal(v.Value);
			return Result.Success;
		}

		/// <summary>The quantity: the version's quantity, or what its quantity formula answers for the application.</summary>
		public Result CalculateQuantity(IComponent application)
		{
			if (!HasVersion) return NoVersion();
			IFeeTypeVersion v = FeeTypeVersion;
			if (v.QuantityCalculationType == SELTAVOFeeQuantityCalcType.FormulaDriven)
			{
				object o;
				Result r = ServerApplication.InvokeSpecificEvent(v.QuantityFormula.HandlerKey, UserInfo, out o, application);
				if (r.IsSuccess) Quantity = o == null ? 0.0 : Convert.ToDouble(o);
				return r;
			}
			Quantity = v.Quantity;
			return Result.Success;
		}

		/// <summary>Value times quantity, held within the version's minimum and maximum amounts.</summary>
		public Result CalculateTotalAmount(bool bRound)
		{
			decimal total = Value * (decimal)Quantity;
			if (HasVersion)
			{
				IFeeTypeVersion v = FeeTypeVersion;
				if (v.UseMinimumFeeAmount && total < v.MinimumFeeAmount) total = v.MinimumFeeAmount;
				if (v.UseMaximumFeeAmount && total > v.MaximumFeeAmount) total = v.MaximumFeeAmount;
			}
			TotalAmount = bRound ? Math.Round(total, 2) : total;
			return Result.Success;
		}

		public Result CalculateAllFeeAmounts(IComponent application, bool bRound)
		{
			Result r = CalculateValue(application);
			if (r.IsSuccess) r += CalculateQuantity(application);
			if (r.IsSuccess) r += CalculateTotalAmount(bRound);
			return r;
		}

		/// <summary>
		/// As the other form; a surcharge fee takes as its quantity the total of the fees already in
		/// the list (its value is the rate): surcharges of its own calculation order never count, and
		/// when the last order is its own, only fees of that order count.
		/// </summary>
		public Result CalculateAllFeeAmounts(ArrayList feeList, int nLastOrder, IComponent application, bool bRound)
		{
			if (!IsSurchargeFee) return CalculateAllFeeAmounts(application, bRound);
			Result r = CalculateValue(application);
			if (!r.IsSuccess) return r;
			decimal baseAmount = 0m;
			if (feeList != null)
				foreach (object o in feeList)
				{
					IFee fee = o as IFee;
					if (fee == null) continue;
					if ((nLastOrder != CalculationOrder || fee.CalculationOrder == CalculationOrder)
						&& (!fee.IsSurchargeFee || fee.CalculationOrder != CalculationOrder))
						baseAmount += fee.TotalAmount;
				}
			Quantity = (double)baseAmount;
			return r + CalculateTotalAmount(bRound);
		}

		/// <summary>
		/// Saves this at-cost fee's new quantity and total over the stored fee (fromFee is its state
		/// before); when its total falls below what its deposit paid, the difference goes back to the
		/// deposit.
		/// </summary>
		public Result ModifyAtCostFee(IFee fromFee)
		{
			if (fromFee == null || fromFee.ApplicationFeeKey != ApplicationFeeKey)
				return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "ModifyAtCostFee needs the stored state of the same fee.");
			Result r = BeginTransaction("ModifyAtCostFee");
			if (!r.IsSuccess) return r;
			try
			{
				decimal excess = TotalPaidAmount - TotalAmount;
				if (excess > 0m && InitialDepositFee.ApplicationFeeKey > 1)
				{
					r += FeeTransaction.Record(UserInfo, Application.ApplicationKey, ApplicationFeeKey, 1, FeeTransactionType.Refund, -excess, "At-cost fee lowered");
					r += FeeTransaction.Record(UserInfo, Application.ApplicationKey, InitialDepositFee.ApplicationFeeKey, 1, FeeTransactionType.DepositDraw, excess, "At-cost fee lowered");
					AddPaid(-excess);
				}
				Settle();
				if (r.IsSuccess) r += Update();
				r += r.IsSuccess ? CommitTransaction("ModifyAtCostFee") : RollBackTransaction("ModifyAtCostFee");
			}
			catch (Exception x)
			{
				r = RollBackTransaction("ModifyAtCostFee") + new Result((long)Error.Component_Update, ResultSeverity.Error, x);
			}
			return r;
		}

		#endregion

		#region Accounting

		internal void AddPaid(decimal amount) { Put("PAIDAMOUNT", TotalPaidAmount + amount); }

		/// <summary>
		/// A fee that is still owed becomes Paid once nothing is unpaid and every payment on it is
		/// confirmed; a paid fee that owes again goes back to Billed.
		/// </summary>
		internal void Settle()
		{
			FeeStatus s = FeeStatus;
			if (s != FeeStatus.Billed && s != FeeStatus.Apply && s != FeeStatus.OnAccount && s != FeeStatus.Paid) return;
			bool covered = TotalAmount - TotalPaidAmount <= 0m && !HasUnconfirmedPayments();
			if (covered && s != FeeStatus.Paid) FeeStatus = FeeStatus.Paid;
			else if (!covered && s == FeeStatus.Paid) FeeStatus = FeeStatus.Billed;
		}

		private bool HasUnconfirmedPayments()
		{
			if (ApplicationFeeKey <= 1) return false;
			DataProvider.AttachOwner("SELTAVO");
			object o = DataProvider.ExecuteScalar("SELECT SUM(t.AMOUNT) FROM SELTAVO.APFEETRAN t JOIN SELTAVO.APPAYMENT p ON p.APPAYKEY = t.PAYMENTKEY " +
				"WHERE t.APFEEKEY = @fee AND p.PAYSTATUS IN (@received, @notconfirmed)",
				new Dictionary<string, object> { { "@fee", ApplicationFeeKey }, { "@received", (int)PaymentStatus.Received }, { "@notconfirmed", (int)PaymentStatus.NotConfirmed } });
			return o != null && !(o is DBNull) && Convert.ToDecimal(o) > 0.005m;
		}

		public override Result AddInternal() { s_Changes++; return base.AddInternal(); }
		public override Result UpdateInternal() { s_Changes++; return base.UpdateInternal(); }
		public override Result DeleteInternal() { s_Changes++; return base.DeleteInternal(); }

		#endregion

		/// <summary>The number of a bill generation run that the fee refers to.</summary>
		[Serializable]
		private sealed class RunReference : StandInComponent, Welririx.Billing.IBillGenerationRun
		{
			private readonly Fee m_Fee;
			private readonly string m_Column;

			public RunReference(Fee fee, string column) { m_Fee = fee; m_Column = column; }

			public int BillGenerationRunNumber
			{
				get { return m_Fee.Get<int>(m_Column); }
				set { m_Fee.Put(m_Column, value); }
			}
		}
	}

	/// <summary>Fees; the columns set on it (application, deposit) are its filter.</summary>
	[Serializable]
	public class FeeCollection : ModuleCollection, IFeeCollection
	{
		public FeeCollection() { }
		protected FeeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override string ChildMoniker { get { return "Welririx.SELTAVO.Fee"; } }

		public new bool AutoPage { get; set; }

		/// <summary>Loads the fees that the where operatives (common IDs of Fee, free-form SQL on APFEE) select.</summary>
		public Result Load(DBOperativeCollection wheres)
		{
			DBOperativeCollection select = new DBOperativeCollection();
			select.Add(new IDOperativeByCommonID("SELTAVO", "Fee"));
			Result r = Load(select, wheres);
			return r.IsNoDataFound && !r.HasFailed ? Result.NoDataFound : r;
		}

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
		Result CopyFrom(IComponent from);
		Result ConfirmPayment(SELTAVOProductFamily productFamily);
		Result ReversePayment(IFeeTransaction transaction, SELTAVOProductFamily productFamily);
		Result VoidPayment(SELTAVOProductFamily productFamily);
	}

	public interface IFeePaymentCollection : IComponentCollection
	{
	}

	/// <summary>A payment (SELTAVO.APPAYMENT); its source budget number is kept by code.</summary>
	[Serializable]
	public class FeePayment : ModuleComponent, IFeePayment
	{
		private static SchemaTable s_Schema;

		public FeePayment() { }
		protected FeePayment(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("SELTAVO", "FeePayment", "APPAYMENT", "Welririx.SELTAVO.FeePayment", true,
				"APPAYKEY:I:PaymentKey", "APKEY:I:Application:SELTAVO.Application", "CONTACTKEY:I:Contact:Resources.Contact",
				"TAKENBY:V:TakenBy:Resources.Employee", "PAYMETHOD:I:PaymentMethod", "PAYSTATUS:I:PaymentStatus",
				"PAYAMOUNT:N:PaymentAmount", "AMTCONFIRMED:N:AmountConfirmed", "PAYDTTM:T:PaymentDateTime",
				"CONFIRMDTTM:T:ConfirmationDateTime", "SRCBUDGETCODE:V:SourceBudgetNumber",
				"ESCROWACCTKEY:I:EscrowAccount:Resources.EscrowAccount", "ESCROWTRANNUM:I:EscrowTransaction:Resources.EscrowTransaction",
				"COMMENTS:V:Comments"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int PaymentKey { get { return Get<int>("APPAYKEY"); } set { Put("APPAYKEY", value); } }
		public IApplication Application { get { return Ref<IApplication>("APKEY", "Welririx.SELTAVO.Application"); } set { SetRef("APKEY", value); } }
		public IContact Contact { get { return Ref<IContact>("CONTACTKEY", "Welririx.Resources.Contact"); } set { SetRef("CONTACTKEY", value); } }
		public IEmployee TakenBy { get { return Ref<IEmployee>("TAKENBY", "Welririx.Resources.Employee"); } set { SetRef("TAKENBY", value); } }
		public ApplicationPaymentMethod PaymentMethod { get { return (ApplicationPaymentMethod)Int("PAYMETHOD"); } set { Put("PAYMETHOD", value); } }
		public PaymentStatus PaymentStatus { get { return (PaymentStatus)Int("PAYSTATUS"); } set { Put("PAYSTATUS", value); } }
		public decimal PaymentAmount { get { return Money("PAYAMOUNT"); } set { Put("PAYAMOUNT", value); } }
		public decimal AmountConfirmed { get { return Money("AMTCONFIRMED"); } set { Put("AMTCONFIRMED", value); } }
		public DateTime PaymentDateTime { get { return Date("PAYDTTM"); } set { Put("PAYDTTM", value); } }
		public DateTime ConfirmationDateTime { get { return Date("CONFIRMDTTM"); } set { Put("CONFIRMDTTM", value); } }
		public IBudgetNumber SourceBudgetNumber { get { return Ref<IBudgetNumber>("SRCBUDGETCODE", "Welririx.Resources.BudgetNumber", "CODE"); } set { SetRef("SRCBUDGETCODE", value, "CODE"); } }
		public IEscrowAccount EscrowAccount { get { return Ref<IEscrowAccount>("ESCROWACCTKEY", "Welririx.Resources.EscrowAccount"); } set { SetRef("ESCROWACCTKEY", value); } }
		public IEscrowTransaction EscrowTransaction { get { return Ref<IEscrowTransaction>("ESCROWTRANNUM", "Welririx.Resources.EscrowTransaction"); } set { SetRef("ESCROWTRANNUM", value); } }
		public string Comments { get { return Text("COMMENTS"); } set { Put("COMMENTS", value); } }

		private Result StoredPayment()
		{
			if (PaymentKey <= 1) return Result.NoDataFound;
			return IsLoaded ? Result.Success : LoadByKey();
		}

		/// <summary>Confirms the payment for its full amount; the fees it paid in full become Paid. NoDataFound when it is not stored or already confirmed.</summary>
		public Result ConfirmPayment(SELTAVOProductFamily productFamily)
		{
			Result r = StoredPayment();
			if (!r.IsSuccess || r.IsNoDataFound) return r;
			if (PaymentStatus == PaymentStatus.Confirmed) return Result.NoDataFound;
			if (PaymentStatus == PaymentStatus.Void || PaymentStatus == PaymentStatus.Reversed)
				return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "The payment " + PaymentKey + " is " + PaymentStatus + " and cannot be confirmed.");
			return InTransaction("ConfirmPayment", () =>
			{
				PaymentStatus = PaymentStatus.Confirmed;
				AmountConfirmed = PaymentAmount;
				ConfirmationDateTime = ServerApplication.GetDateNow();
				Result c = Update();
				foreach (int feeKey in FeesPaid())
					if (c.IsSuccess) c += SettleFee(feeKey, 0m);
				return c;
			});
		}

		/// <summary>
		/// Takes the payment off the fees it paid (they owe again); what it had paid stays on the
		/// application as credit (an overpayment) of the transaction's application, or goes back to
		/// the deposit it was drawn from. The payment is Reversed.
		/// </summary>
		public Result ReversePayment(IFeeTransaction transaction, SELTAVOProductFamily productFamily)
		{
			Result r = StoredPayment();
			if (!r.IsSuccess || r.IsNoDataFound) return r;
			if (PaymentStatus == PaymentStatus.Void || PaymentStatus == PaymentStatus.Reversed)
				return new Result((long)Error.Component_ErrorInvalidValue, ResultSeverity.Error, "The payment " + PaymentKey + " is already " + PaymentStatus + ".");
			int credited = transaction != null && transaction.Application.ApplicationKey > 1 ? transaction.Application.ApplicationKey : Application.ApplicationKey;
			string comments = transaction == null ? "" : transaction.Comments;
			return InTransaction("ReversePayment", () =>
			{
				decimal taken;
				Result c = TakeOffFees(FeeTransactionType.Reversal, comments, out taken);
				if (c.IsSuccess && taken > 0m)
					c += FeeTransaction.Record(UserInfo, credited, 1, PaymentKey, FeeTransactionType.Overpayment, taken, comments);
				PaymentStatus = PaymentStatus.Reversed;
				if (c.IsSuccess) c += Update();
				return c;
			});
		}

		/// <summary>Takes the payment off its fees and takes back the credit it left; the payment is Void. NoDataFound when it is not stored or already void.</summary>
		public Result VoidPayment(SELTAVOProductFamily productFamily)
		{
			Result r = StoredPayment();
			if (!r.IsSuccess || r.IsNoDataFound) return r;
			if (PaymentStatus == PaymentStatus.Void) return Result.NoDataFound;
			return InTransaction("VoidPayment", () =>
			{
				decimal taken;
				Result c = TakeOffFees(FeeTransactionType.Void, "Void", out taken);
				decimal credit = FeeTransaction.SumFor(PaymentKey, FeeTransactionType.Overpayment);
				if (c.IsSuccess && credit > 0m)
					c += FeeTransaction.Record(UserInfo, Application.ApplicationKey, 1, PaymentKey, FeeTransactionType.Overpayment, -credit, "Void");
				PaymentStatus = PaymentStatus.Void;
				if (c.IsSuccess) c += Update();
				return c;
			});
		}

		/// <summary>
		/// Records the taking back of what the payment still has on each fee; what it drew from a
		/// deposit goes back to the deposit. taken is what went neither way back to a deposit.
		/// </summary>
		private Result TakeOffFees(FeeTransactionType type, string comments, out decimal taken)
		{
			Result r = Result.Success;
			taken = 0m;
			foreach (KeyValuePair<int, decimal> fee in FeeTransaction.NetByFee(PaymentKey, FeeTransaction.MoneyOnFee))
			{
				if (!r.IsSuccess) break;
				r += FeeTransaction.Record(UserInfo, Application.ApplicationKey, fee.Key, PaymentKey, type, -fee.Value, comments);
				if (r.IsSuccess) r += SettleFee(fee.Key, -fee.Value);
				taken += fee.Value;
			}
			foreach (KeyValuePair<int, decimal> deposit in FeeTransaction.NetByFee(PaymentKey, FeeTransactionType.DepositDraw))
			{
				if (!r.IsSuccess) break;
				r += FeeTransaction.Record(UserInfo, Application.ApplicationKey, deposit.Key, PaymentKey, FeeTransactionType.DepositDraw, -deposit.Value, comments);
				taken += deposit.Value;
			}
			return r;
		}

		private IEnumerable<int> FeesPaid() { return FeeTransaction.NetByFee(PaymentKey, FeeTransaction.MoneyOnFee).Keys; }

		private Result SettleFee(int feeKey, decimal paid)
		{
			Fee fee = (Fee)ServerApplication.NewComponent("Welririx.SELTAVO.Fee", null, UserInfo);
			fee.ApplicationFeeKey = feeKey;
			Result r = fee.LoadByKey();
			if (!r.IsSuccess || r.IsNoDataFound) return r;
			if (paid != 0m) fee.AddPaid(paid);
			fee.Settle();
			return fee.Update();
		}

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
	}

	[Serializable]
	public class FeePaymentCollection : ModuleCollection, IFeePaymentCollection
	{
		public FeePaymentCollection() { }
		protected FeePaymentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override string ChildMoniker { get { return "Welririx.SELTAVO.FeePayment"; } }
	}

	/// <summary>A transaction on the fees of an application (payment, overpayment, reversal, void, waiver, refund, deposit draw).</summary>
	public interface IFeeTransaction : IComponent
	{
		int FeeTransactionKey { get; set; }
		IApplication Application { get; set; }
		IFee Fee { get; set; }
		IFeePayment AssociatedPayment { get; set; }
		FeeTransactionType TransactionType { get; set; }
		decimal Amount { get; set; }
		DateTime TransactionDateTime { get; set; }
		string Comments { get; set; }
	}

	public interface IFeeTransactionCollection : IComponentCollection
	{
	}

	/// <summary>A fee transaction (SELTAVO.APFEETRAN).</summary>
	[Serializable]
	public class FeeTransaction : ModuleComponent, IFeeTransaction
	{
		private static SchemaTable s_Schema;

		public FeeTransaction() { }
		protected FeeTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("SELTAVO", "FeeTransaction", "APFEETRAN", "Welririx.SELTAVO.FeeTransaction", false,
				"TRANKEY:I:FeeTransactionKey", "APKEY:I:Application:SELTAVO.Application", "APFEEKEY:I:Fee:SELTAVO.Fee",
				"PAYMENTKEY:I:AssociatedPayment:SELTAVO.FeePayment", "TRANTYPE:I:TransactionType", "AMOUNT:N:Amount",
				"TRANDTTM:T:TransactionDateTime", "COMMENTS:V:Comments"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int FeeTransactionKey { get { return Get<int>("TRANKEY"); } set { Put("TRANKEY", value); } }
		public IApplication Application { get { return Ref<IApplication>("APKEY", "Welririx.SELTAVO.Application"); } set { SetRef("APKEY", value); } }
		public IFee Fee { get { return Ref<IFee>("APFEEKEY", "Welririx.SELTAVO.Fee"); } set { SetRef("APFEEKEY", value); } }
		public IFeePayment AssociatedPayment { get { return Ref<IFeePayment>("PAYMENTKEY", "Welririx.SELTAVO.FeePayment"); } set { SetRef("PAYMENTKEY", value); } }
		public FeeTransactionType TransactionType { get { return (FeeTransactionType)Int("TRANTYPE"); } set { Put("TRANTYPE", value); } }
		public decimal Amount { get { return Money("AMOUNT"); } set { Put("AMOUNT", value); } }
		public DateTime TransactionDateTime { get { return Date("TRANDTTM"); } set { Put("TRANDTTM", value); } }
		public string Comments { get { return Text("COMMENTS"); } set { Put("COMMENTS", value); } }

		/// <summary>Stores a transaction (key 1 for no fee or no payment).</summary>
		internal static Result Record(IAccessUser user, int applicationKey, int feeKey, int paymentKey, FeeTransactionType type, decimal amount, string comments)
		{
			FeeTransaction t = (FeeTransaction)ServerApplication.NewComponent("Welririx.SELTAVO.FeeTransaction", null, user);
			t.Put("APKEY", applicationKey);
			t.Put("APFEEKEY", feeKey);
			t.Put("PAYMENTKEY", paymentKey);
			t.TransactionType = type;
			t.Amount = amount;
			t.TransactionDateTime = ServerApplication.GetDateNow();
			t.Comments = comments ?? "";
			return t.Add();
		}

		private static SchemaTable Table { get { SchemaTable t; GetSchemaTable(out t); return t; } }

		/// <summary>The sum of the amounts of one type of transaction of a payment.</summary>
		internal static decimal SumFor(int paymentKey, FeeTransactionType type)
		{
			return Sum(Table, "AMOUNT", "PAYMENTKEY = @p AND TRANTYPE = @t", new Dictionary<string, object> { { "@p", paymentKey }, { "@t", (int)type } });
		}

		/// <summary>The application's credit: the sum of its overpayment transactions.</summary>
		internal static decimal Credit(int applicationKey)
		{
			return Sum(Table, "AMOUNT", "APKEY = @a AND TRANTYPE = @t", new Dictionary<string, object> { { "@a", applicationKey }, { "@t", (int)FeeTransactionType.Overpayment } });
		}

		/// <summary>The money held on a fee: everything but waivers (for a deposit fee, what is left of the deposit).</summary>
		internal static decimal Held(int feeKey)
		{
			return Sum(Table, "AMOUNT", "APFEEKEY = @f AND TRANTYPE <> @w", new Dictionary<string, object> { { "@f", feeKey }, { "@w", (int)FeeTransactionType.Waiver } });
		}

		/// <summary>The transactions that pay a fee or take its payment back.</summary>
		internal static readonly FeeTransactionType[] MoneyOnFee = { FeeTransactionType.Payment, FeeTransactionType.Reversal, FeeTransactionType.Void, FeeTransactionType.Refund };

		/// <summary>The sums of a payment's transactions of the given types on each fee, those that are not zero.</summary>
		internal static Dictionary<int, decimal> NetByFee(int paymentKey, params FeeTransactionType[] types)
		{
			DataProvider.AttachOwner("SELTAVO");
			Dictionary<string, object> p = new Dictionary<string, object> { { "@p", paymentKey } };
			List<string> names = new List<string>();
			foreach (FeeTransactionType type in types)
			{
				names.Add("@t" + names.Count);
				p[names[names.Count - 1]] = (int)type;
			}
			DataTable rows = DataProvider.ExecuteTable("SELECT APFEEKEY, SUM(AMOUNT) FROM SELTAVO.APFEETRAN WHERE PAYMENTKEY = @p AND APFEEKEY > 1 " +
				"AND TRANTYPE IN (" + string.Join(", ", names) + ") GROUP BY APFEEKEY ORDER BY APFEEKEY", p);
			Dictionary<int, decimal> net = new Dictionary<int, decimal>();
			foreach (DataRow row in rows.Rows)
			{
				decimal amount = Math.Round(Convert.ToDecimal(row[1]), 2);
				if (amount != 0m) net[Convert.ToInt32(row[0])] = amount;
			}
			return net;
		}
	}

	[Serializable]
	public class FeeTransactionCollection : ModuleCollection, IFeeTransactionCollection
	{
		public FeeTransactionCollection() { }
		protected FeeTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override string ChildMoniker { get { return "Welririx.SELTAVO.FeeTransaction"; } }
	}

	/// <summary>A refund of overpayments or of a deposit.</summary>
	public interface IRefundTransaction : IComponent
	{
		int RefundTransactionNumber { get; set; }
		IApplication Application { get; set; }
		/// <summary>The deposit fee refunded (the null record for overpayments).</summary>
		IFee Fee { get; set; }
		IContact Contact { get; set; }
		decimal Amount { get; set; }
		DateTime RefundDateTime { get; set; }
		string Comments { get; set; }
	}

	/// <summary>A refund (SELTAVO.APREFUNDTRN).</summary>
	[Serializable]
	public class RefundTransaction : ModuleComponent, IRefundTransaction
	{
		private static SchemaTable s_Schema;

		public RefundTransaction() { }
		protected RefundTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Schema ?? (s_Schema = MakeTable("SELTAVO", "RefundTransaction", "APREFUNDTRN", "Welririx.SELTAVO.RefundTransaction", true,
				"APRFNDTRNNO:I:RefundTransactionNumber", "APKEY:I:Application:SELTAVO.Application", "APFEEKEY:I:Fee:SELTAVO.Fee",
				"CONTACTKEY:I:Contact:Resources.Contact", "AMOUNT:N:Amount", "REFUNDDTTM:T:RefundDateTime", "COMMENTS:V:Comments"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int RefundTransactionNumber { get { return Get<int>("APRFNDTRNNO"); } set { Put("APRFNDTRNNO", value); } }
		public IApplication Application { get { return Ref<IApplication>("APKEY", "Welririx.SELTAVO.Application"); } set { SetRef("APKEY", value); } }
		public IFee Fee { get { return Ref<IFee>("APFEEKEY", "Welririx.SELTAVO.Fee"); } set { SetRef("APFEEKEY", value); } }
		public IContact Contact { get { return Ref<IContact>("CONTACTKEY", "Welririx.Resources.Contact"); } set { SetRef("CONTACTKEY", value); } }
		public decimal Amount { get { return Money("AMOUNT"); } set { Put("AMOUNT", value); } }
		public DateTime RefundDateTime { get { return Date("REFUNDDTTM"); } set { Put("REFUNDDTTM", value); } }
		public string Comments { get { return Text("COMMENTS"); } set { Put("COMMENTS", value); } }

		/// <summary>Stores a refund of an amount of an application (of a deposit fee, or of credit when feeKey is 1).</summary>
		internal static Result Make(IAccessUser user, int applicationKey, int feeKey, IContact payee, decimal amount, string comments, out RefundTransaction refund)
		{
			refund = (RefundTransaction)ServerApplication.NewComponent("Welririx.SELTAVO.RefundTransaction", null, user);
			refund.Put("APKEY", applicationKey);
			refund.Put("APFEEKEY", feeKey);
			if (payee != null) refund.Contact = payee;
			refund.Amount = amount;
			refund.RefundDateTime = ServerApplication.GetDateNow();
			refund.Comments = comments ?? "";
			return refund.Add();
		}
	}

	#endregion
}
