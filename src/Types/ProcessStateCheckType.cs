namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The kind of a process state status check (column CHECKTYPE of TRADEPROCSTATECHECK). 0 is the
	/// empty column.
	/// </summary>
	public enum TradeProcessStateCheckType
	{
		/// <summary>A condition of the given type exists with the given approval code.</summary>
		ConditionGood = 1,
		/// <summary>A condition of the given type exists without an approval code.</summary>
		ConditionBad = 2,
		/// <summary>A fee of the given type has the given status.</summary>
		FeeStatus = 3,
		/// <summary>An inspection of the given type has the given result.</summary>
		InspectionPassFail = 4,
		/// <summary>A review of the given type has the given result.</summary>
		ReviewStatus = 5,
		/// <summary>The license's next renewal date has come.</summary>
		RenewalDateCheck = 6
	}

	/// <summary>
	/// Other names that the code gives to the check types, compared with
	/// ProcessStateStatusCheck.CheckType; each is the TradeProcessStateCheckType of the same meaning.
	/// </summary>
	public static class LicenceCheckType
	{
		public const TradeProcessStateCheckType Condition = TradeProcessStateCheckType.ConditionGood;
		public const TradeProcessStateCheckType Fees = TradeProcessStateCheckType.ConditionBad;
		public const TradeProcessStateCheckType FeeStatus = TradeProcessStateCheckType.FeeStatus;
		public const TradeProcessStateCheckType Inspection = TradeProcessStateCheckType.InspectionPassFail;
		public const TradeProcessStateCheckType Review = TradeProcessStateCheckType.ReviewStatus;
	}

	/// <summary>
	/// Other names that the code gives to the check types; see <see cref="LicenceCheckType"/>.
	/// </summary>
	public static class ProcessStateStatusCheckType
	{
		public const TradeProcessStateCheckType Conditions = TradeProcessStateCheckType.ConditionGood;
		public const TradeProcessStateCheckType Restrictions = TradeProcessStateCheckType.ConditionBad;
		public const TradeProcessStateCheckType ApplicationFee = TradeProcessStateCheckType.FeeStatus;
		public const TradeProcessStateCheckType ManualInspection = TradeProcessStateCheckType.InspectionPassFail;
		public const TradeProcessStateCheckType ApplicationReview = TradeProcessStateCheckType.ReviewStatus;
		public const TradeProcessStateCheckType NextRenewalDate = TradeProcessStateCheckType.RenewalDateCheck;
	}

	/// <summary>
	/// Other names that the code gives to the condition check types; see <see cref="LicenceCheckType"/>.
	/// </summary>
	public static class ProcessStateStatusCheckCheckType
	{
		public const TradeProcessStateCheckType ConditionExistsApprovalCode = TradeProcessStateCheckType.ConditionGood;
		public const TradeProcessStateCheckType ConditionExistsNoApprovalCode = TradeProcessStateCheckType.ConditionBad;
	}
}
