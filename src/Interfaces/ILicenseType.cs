/*
 * Declares the license type contract. The base interface holds descriptive fields, dates and
 * formulas, plus read-only collections of fee, condition, review, inspection and detail types and
 * process states. The derived interface adds queries filtered by a process state number, checks
 * for initial and completed states, fee type subsets and cloning. The collection pair holds the
 * formula and category links as int values.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.UserMetadata;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseType' business component's generated base class.
	/// </summary>
	public partial interface ILicenseTypeBase : Welririx.Core.Business.IComponent
	{
		int BillTypeKey { get; set; }
		IConditionTypeCollection ConditionTypes { get; }
		IConstraintCollection Constraints { get; }
		string Description { get; set; }
		string DPDescription { get; set; }
		DPLevel DynamicPORTALDisplayLevel { get; set; }
		System.DateTime EffectiveDate { get; set; }
		IEventHandler ExpirationDateFormula { get; set; }
		System.DateTime ExpireDate { get; set; }
		IFeeTypeCollection FeeTypes { get; }
		ILicTypeGroupLinkCollection FilterGroupLinks { get; }
		int GracePeriodDays { get; set; }
		bool HasSupervisorOverride { get; set; }
		bool IsInternalOnly { get; set; }
		ILicenseTypeCatLinkCollection LicenseCategories { get; }
		ILicenseDetailTypeCollection LicenseDetailTypes { get; }
		string LicenseNumberPrefix { get; set; }
		ILicenseProcessStateCollection LicenseProcessStates { get; }
		string LicenseType { get; set; }
		ILicenseTypeCategory LicenseTypeCategory { get; set; }
		int LicenseTypeKey { get; set; }
		IEventHandler NextRenewalDateFormula { get; set; }
		IPeriodicInspectionScheduleSetupCollection PeriodicInspectionScheduleSetups { get; }
		SELTAVORespAccountHolder RespAccountHolder { get; set; }
		IReviewTypeCollection ReviewTypes { get; }
		string StandardOperatingProcedure { get; set; }
		IStatusCodeLinkCollection StatusCodes { get; }
		IInspectionTypeCollection TradeInspectionTypes { get; }
	}

	/// <summary>
	/// Interface of the 'LicenseType' business component.
	/// </summary>
	public partial interface ILicenseType : ILicenseTypeBase
	{
		short AccountType { get; set; }
		string ApplicationType { get; set; }
		bool SkipCheckChildrenFlag { get; set; }
		/// <summary>
		/// Like the other GetProcessState queries, this one takes the process state as an int,
		/// returns the list through the out parameter and reports the outcome in the Result.
		/// </summary>
		Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes);
		Result GetProcessStateInspectionScheduleSetups(int nProcessState, out ComponentList collRetInspScheduleSetups);
		Result AddConstraints();
		Result AddStatusCodes();
		Result ValidateStatusCode(ITradeStatusCode oStatusCode);
		Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes);
		bool CheckProcessStateAddLicenseOption(ILicenseProcessState oCurrentState);
		Result GetProcessStateLicenseDetails(int nProcessState, out ComponentList collRetDetailTypes);
		/// <summary>
		/// Overload that adds bStartLicense; the two differ only by this flag.
		/// </summary>
		Result GetProcessStateLicenseDetails(int nProcessState, bool bStartLicense, out ComponentList collRetDetailTypes);
		Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes);
		Result GetProcessStateFeeTypes(int nProcessState, out ComponentList collRetFeeTypes);
		/// <summary>
		/// The two overloads differ only in the out type, int or string, and both answer with bool
		/// rather than Result.
		/// </summary>
		bool CheckInitialState(out int nProcessStateKey);
		bool CheckInitialState(out string sProcessStateCode);
		/// <summary>
		/// Takes the state as a string, unlike the int used by the GetProcessState queries.
		/// </summary>
		bool CheckCompletedState(string sProcessState);
		/// <summary>
		/// Four get-only fee type collections, each typed like FeeTypes on the base interface.
		/// </summary>
		IFeeTypeCollection AdditionalDeposit { get; }
		IFeeTypeCollection DepositFeeTypes { get; }
		IFeeTypeCollection AtCostFeeTypes { get; }
		IFeeTypeCollection RegularFeeTypes { get; }
		ILicenseDetailTypeCollection StartLicenseDetailTypes { get; }
		/// <summary>
		/// Returns the clone through the out IComponent, typed as the general component interface
		/// rather than ILicenseType, with the Result reporting the outcome.
		/// </summary>
		Result CloneLicenseType(CloningRule cRule, out IComponent licenseTypeComp);
	}

	/// <summary>
	/// Interface of the 'LicenseType' collection's generated base class.
	/// </summary>
	public partial interface ILicenseTypeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int ExpirationDateFormula { get; set; }
		int LicenseTypeCategory { get; set; }
		int LicenseTypeKey { get; set; }
		int NextRenewalDateFormula { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseType' collection.
	/// </summary>
	public partial interface ILicenseTypeCollection : ILicenseTypeCollectionBase
	{
	}
}
