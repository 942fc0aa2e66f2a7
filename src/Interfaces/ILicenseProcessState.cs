/*
 * Declares the process state contract for a license type. The base interface carries the state's
 * code, dates, flags and status settings, and links to a license type, a default next state and a
 * formula, plus read-only child collections. The derived interface adds a skip flag and
 * AddConstraints. The collection pair holds the same links as int or string values.
 */
using Welririx.Core;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'LicenseProcessState' business component's generated base class.
	/// </summary>
	public partial interface ILicenseProcessStateBase : Welririx.Core.Business.IComponent
	{
		bool AddLicenseForLicensedProfessional { get; set; }
		string Code { get; set; }
		string Comments { get; set; }
		/// <summary>
		/// Read-only, like the other child collections here, so callers work through the returned
		/// collection rather than replacing it.
		/// </summary>
		IConstraintCollection Constraints { get; }
		/// <summary>
		/// Refers back to the same interface, so states can point to one another in a chain.
		/// </summary>
		ILicenseProcessState DefaultNextState { get; set; }
		int DisplayOrder { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		bool IsCompletedProcessState { get; set; }
		bool IsInitialProcessState { get; set; }
		bool IsLicenseExpirationDateCalculationRequired { get; set; }
		bool IsLicenseNextRenewalDateCalculationRequired { get; set; }
		TradeLicenseStatus LicenseStatus { get; set; }
		TradeLicenseStatusDate LicenseStatusDateType { get; set; }
		ILicenseType LicenseType { get; set; }
		IEventHandler NextStateFormula { get; set; }
		int ProcessStateKey { get; set; }
		IProcessStateStatusCheckCollection ProcessStateStatusChecks { get; }
		IContractorLicenseType ProfessionalLicenseType { get; set; }
		IReviewTypeCollection ReviewTypes { get; }
		bool SetStatusDateOnce { get; set; }
		IInspectionTypeCollection TradeInspectionTypes { get; }
		ITradeStatusCode TradeStatus { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseProcessState' business component.
	/// </summary>
	public partial interface ILicenseProcessState : ILicenseProcessStateBase
	{
		bool SkipCheckChildrenFlag { get; set; }
		Result AddConstraints();
	}

	/// <summary>
	/// Interface of the 'LicenseProcessState' collection's generated base class.
	/// </summary>
	public partial interface ILicenseProcessStateCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int DefaultNextState { get; set; }
		int LicenseType { get; set; }
		int NextStateFormula { get; set; }
		int ProcessStateKey { get; set; }
		/// <summary>
		/// The only reference in this base held as a string; the rest are int.
		/// </summary>
		string ProfessionalLicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'LicenseProcessState' collection.
	/// </summary>
	public partial interface ILicenseProcessStateCollection : ILicenseProcessStateCollectionBase
	{
	}
}
