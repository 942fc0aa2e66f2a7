/*
 * Declares the fee type contract in three layers. A base interface has settable fee-library,
 * milestone and formula references. A full interface adds mostly read-only fee settings and two
 * operations. A collection base repeats seven of the reference names as plain int properties. The
 * inspection and review links reached through the two get-only collections point back to an
 * IFeeType.
 */
using System.Collections;
using Welririx.Core;
using Welririx.Core.Data.Paging;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'FeeType' business component's generated base class.
	/// </summary>
	public partial interface IFeeTypeBase : Welririx.Core.Business.IComponent
	{
		ILicenseProcessState AdditionalDepositMilestone { get; set; }
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }
		ILicenseProcessState AddOnProcessState { get; set; }
		/// <summary>
		/// Qualified with the outer namespace because an unqualified IFeeType inside this namespace
		/// resolves to the interface declared below, which is a different type.
		/// </summary>
		Welririx.SELTAVO.IFeeType FeeLibraryType { get; set; }
		System.DateTime FeeLibraryTypeUsedFromDate { get; set; }
		System.DateTime FeeLibraryTypeUsedToDate { get; set; }
		int FeeTypeKey { get; set; }
		/// <summary>
		/// Get-only, so callers can work on the returned link collection but cannot replace it
		/// through this interface.
		/// </summary>
		IFeeInspectionTypeLinkCollection InspectionTypes { get; }
		bool IsInternalOnly { get; set; }
		ILicenseType LicenseType { get; set; }
		ILicenseProcessState PayFeeMilestone { get; set; }
		IFeeReviewTypeLinkCollection ReviewTypes { get; }
	}

	/// <summary>
	/// Interface of the 'FeeType' business component.
	/// </summary>
	public partial interface IFeeType : IFeeTypeBase
	{
		/// <summary>
		/// Only IsDelinquencyExempt, PenaltyCode, the five payment method flags, FeeCode and
		/// FeeDescription can be set through this interface; every other fee setting here is
		/// read-only.
		/// </summary>
		bool IsDelinquencyExempt { get; set; }
		string PenaltyCode { get; set; }
		bool IsCashMethod { get; set; }
		bool IsCheckMethod { get; set; }
		bool IsCreditMethod { get; set; }
		bool IsDebitMethod { get; set; }
		bool IsEscrowMethod { get; set; }
		bool IsWaivable { get; }
		bool UseInJobEstimation { get; }
		bool IsSurcharge { get; }
		bool IsRefundable { get; }
		Welririx.SELTAVO.IFeeType InitialDepositFeeLibraryType { get; }
		Welririx.SELTAVO.ApplicationFeeType FeeClass { get; }
		Welririx.SELTAVO.IFeeGroup FeeGroup { get; }
		string FeeCode { get; set; }
		Welririx.Resources.IBudgetNumber DestinationBudgetNumber { get; }
		Welririx.Resources.IBudgetNumber SourceBudgetNumber { get; }
		bool AutoPayFee { get; }
		short PaymentOrder { get; }
		short CalculationOrder { get; }
		int PaymentMethodFlag { get; }
		string FeeDescription { get; set; }
		string DynamicPORTALDescription { get; }
		string Comments { get; }
		string AccountPrefix { get; }
		Welririx.SELTAVO.FeeTypeUsedFor UsedFor { get; }
		Welririx.SELTAVO.SELTAVOFeeValueCalcType ValueCalculationType { get; }
		Welririx.Core.IEventHandler ValueFormula { get; }
		double Value { get; }
		Welririx.SELTAVO.SELTAVOFeeQuantityCalcType QuantityCalculationType { get; }
		Welririx.Core.IEventHandler QuantityFormula { get; }
		double Quantity { get; }
		Welririx.SELTAVO.SELTAVOFeeMinBalanceCalcType MinimumBalanceCalculationType { get; }
		Welririx.Core.IEventHandler MinimumBalanceFormula { get; }
		decimal MinimumBalance { get; }
		bool UseMinimumFeeAmount { get; }
		decimal MinimumFeeAmount { get; }
		bool UseMaximumFeeAmount { get; }
		decimal MaximumFeeAmount { get; }
		System.DateTime EffectiveDate { get; }
		System.DateTime ExpireDate { get; }
		Welririx.Core.IEventHandler ValueRateTableFormula { get; }
		Welririx.Resources.RateTable.IRateCode ValueRateCode { get; }
		/// <summary>
		/// Takes a non-generic ArrayList, which is why System.Collections is imported, and reports
		/// its outcome as a Result.
		/// </summary>
		Result CalculateSurchargeFee(ArrayList FeeTypeList, int nLastOrder);
		/// <summary>
		/// Hands back its rows through an out DataSetPager from the paging namespace imported
		/// above.
		/// </summary>
		Result GetFeeTypes(out DataSetPager ds);
	}

	/// <summary>
	/// Interface of the 'FeeType' collection's generated base class.
	/// </summary>
	public partial interface IFeeTypeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>
		/// Same names as the reference properties of IFeeTypeBase, but typed int instead of as
		/// component interfaces.
		/// </summary>
		int AdditionalDepositMilestone { get; set; }
		int AddOnConditionFormula { get; set; }
		int AddOnProcessState { get; set; }
		int FeeLibraryType { get; set; }
		int FeeTypeKey { get; set; }
		int LicenseType { get; set; }
		int PayFeeMilestone { get; set; }
	}

	/// <summary>
	/// Interface of the 'FeeType' collection.
	/// </summary>
	public partial interface IFeeTypeCollection : IFeeTypeCollectionBase
	{
	}
}
