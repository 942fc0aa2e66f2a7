/*
 * Declares the trade license contract: a generated base of license data with get-only owned
 * collections, and a partial interface adding milestone, status check, condition, inspection,
 * review, fee, payment, refund, applicant and batch renewal operations. The CheckLicenseStatus*
 * methods take an IProcessStateStatusCheck and answer bool. The CheckConditionStatus,
 * CheckInspectionStatus, CheckFeeStatus and CheckReviewStatus overloads answer int and can fill a
 * DataTable passed by ref. Most other operations report through Result and return values through
 * out or ref parameters.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'TradeLicense' business component's generated base class.
	/// </summary>
	public partial interface ITradeLicenseBase : Welririx.Core.Business.IComponent
	{
		IApplication Application { get; set; }
		/// <summary>
		/// Both relationship properties share one collection type and, like every collection in
		/// this base, are get-only, so callers work with the contents and cannot swap the instance.
		/// </summary>
		IParentChildRelationshipCollection ChildRelationships { get; }
		string Comments { get; set; }
		IConditionCollection Conditions { get; }
		ILicenseDetailCollection Details { get; }
		/// <summary>
		/// ExpireDateTime, GracePeriodExpireDate and NextRenewalDate can be set directly, and the
		/// partial interface also declares Calculate methods for them; setting a date by hand does
		/// not run those calculations.
		/// </summary>
		DateTime ExpireDateTime { get; set; }
		DateTime GracePeriodExpireDate { get; set; }
		IEmployee InactivatedBy { get; set; }
		DateTime InactiveDateTime { get; set; }
		IInspectionCollection Inspections { get; }
		bool IsInactive { get; set; }
		IEmployee IssuedBy { get; set; }
		DateTime LastActivityDateTime { get; set; }
		IEmployee LastRenewalBy { get; set; }
		DateTime LastRenewalDateTime { get; set; }
		IEmployee LicenseAddedBy { get; set; }
		ILicenseCategory LicenseCategory { get; set; }
		ILicenseContactCollection LicenseContacts { get; }
		DateTime LicenseDateTime { get; set; }
		IContact Licensee { get; set; }
		ILicenseEmployeeCollection LicenseEmployees { get; }
		DateTime LicenseIssuedDateTime { get; set; }
		string LicenseNumber { get; set; }
		/// <summary>
		/// LicenseStatus is an enum value while TradeStatus is a status code component; the
		/// UpdateLicenseStatus overloads take either the component with a status log or a plain
		/// string.
		/// </summary>
		TradeLicenseStatus LicenseStatus { get; set; }
		ILicenseType LicenseType { get; set; }
		ILogCollection Log { get; }
		DateTime NextRenewalDate { get; set; }
		IParentChildRelationshipCollection ParentRelationships { get; }
		IPeriodicInspectionScheduleCollection PeriodicInspections { get; }
		IPriority Priority { get; set; }
		ILicenseProcessState ProcessState { get; set; }
		IReviewCollection Reviews { get; }
		IStatusLogCollection StatusLog { get; }
		ISupervisorApprovalCollection SupervisorApprovals { get; }
		int TradeLicenseKey { get; set; }
		ITradeStatusCode TradeStatus { get; set; }
	}

	/// <summary>
	/// Interface of the 'TradeLicense' business component.
	/// </summary>
	public partial interface ITradeLicense : ITradeLicenseBase
	{
		/// <summary>
		/// Each CheckLicenseStatus* method takes one IProcessStateStatusCheck, whose base carries
		/// condition, fee, inspection and review check collections, and answers bool. Overloads
		/// with a ref DataTable let the callee fill or replace the caller's table. Where bShowAll
		/// is present, it is a switch the shorter forms do not take from the caller.
		/// </summary>
		bool CheckMSLicenseStatusNextRenewal(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus, string dpDesc);
		bool CheckLicenseStatus(bool bShowDetail, ref DataTable dtStatus);
		bool CheckLicenseStatusConditions(IProcessStateStatusCheck objStatusCheck);
		bool CheckLicenseStatusConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck);
		bool CheckLicenseStatusConditions(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus);
		bool CheckLicenseStatusConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus);
		bool CheckLicenseStatusFees(IProcessStateStatusCheck objStatusCheck);
		bool CheckLicenseStatusFees(bool bShowAll, IProcessStateStatusCheck objStatusCheck);
		bool CheckLicenseStatusFees(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus);
		bool CheckLicenseStatusFees(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus);
		bool CheckLicenseStatusReviews(IProcessStateStatusCheck objStatusCheck);
		bool CheckLicenseStatusReviews(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus);
		bool CheckLicenseStatusReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus);
		bool CheckLicenseStatusNextRenewal(IProcessStateStatusCheck objStatusCheck);
		bool CheckLicenseStatusNextRenewal(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus);
		bool CheckLicenseStatusNextRenewal(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus);
		/// <summary>
		/// RenewLicenses has a plain form and a batch form that also takes a log table by ref, the
		/// running batch task and an int nNumOfRecsToCommit; Run, Complete, Halt, RunRenew and
		/// TimeExpired take the same task type.
		/// </summary>
		Result RenewLicenses(bool bStart);
		Result RenewLicenses(bool bStart, ref System.Data.DataTable dtLog, IWelririxBatchTask oTaskRun, int nNumOfRecsToCommit);
		/// <summary>
		/// The date calculations return their value through out and report success through Result,
		/// so read the out value only after checking the Result. CalculateGracePeriodExpirationDate
		/// has no out parameter and returns no date to the caller.
		/// </summary>
		Result CalculateLicenseNextRenewalDate(out DateTime NextRenewal);
		Result GetNextProcessState(out ILicenseProcessState oNextState);
		Result CalculateLicenseExpirationDate(out DateTime ExpirationDate);
		Result CalculateGracePeriodExpirationDate();
		Result LoadAllLicenseCollections();
		Result DeleteStatusLogs();
		Result Run(IWelririxBatchTask oTaskRun);
		Result Complete(IWelririxBatchTask oTaskRun);
		Result Halt(IWelririxBatchTask oTaskRun);
		Result RunRenew(IWelririxBatchTask oTaskRun);
		/// <summary>
		/// These lookups share one shape: an int nFeeTypeKey goes in last and the answer comes back
		/// through the leading out parameter. GetFeeQuantity, GetFeeValue, GetCalculationOrder and
		/// GetIsSurcharge further down follow the same shape.
		/// </summary>
		Result GetApplicationFeeType(out ApplicationFeeType apFeeType, int nFeeTypeKey);
		Result GetFeeTypeUsedFor(out FeeTypeUsedFor TypeOfUse, int nFeeTypeKey);
		Result GetFeeTypePrefix(out string sAcctPrefix, int nFeeTypeKey);
		Result GetMinimumDepositBalance(out decimal dMinDepositBalance, int nFeeTypeKey);
		Result GetAdditionalDepositMilestone(out ILicenseProcessState oAddDepMilestone, int nFeeTypeKey);
		Result PaySelectedAtCostFees(IContact oLicensee, ILicenseContact oOtherContact, ComponentList SelectedFeesList);
		Result UpdateAllAtCostFees(FeeTypeUsedFor TypeOfUse);
		Result RefundDeposits(ArrayList SelectedDeposits, ref ArrayList oRefund, IContact oLicensee, ILicenseContact objApplicant, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval);
		/// <summary>
		/// ApplyRegularPayments has three overloads: typed payment and fee collections with an
		/// approval, ComponentList pairs with an approval, and ComponentList pairs without one
		/// further down.
		/// </summary>
		Result ApplyRegularPayments(IContact oLicensee, ILicenseContact oOtherContact, IFeePaymentCollection oPayments, IFeeCollection oSelectedFees, ISupervisorApproval oApproval);
		Result ApplyRegularPayments(IContact oLicensee, ILicenseContact oLicenseContact, ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval);
		Result PostCashieringPayments(IContact oContact, ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval);
		Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType);
		Result TimeExpired(IWelririxBatchTask task);
		Result UpdateLicenseStatus(ITradeStatusCode LicenseStatus, IStatusLog StatusLog);
		Result UpdateApplicantsForMultipleApplications(ArrayList LicenseKeys, ILicenseContact Applicant, bool AddNew);
		/// <summary>
		/// CommonApplicationType through UpdateContactLink handle applicants through
		/// ICommonApplicant. GetPrimaryApplicant, GetRespAccountHolder and SetAccountParams pass
		/// their main argument by ref, so the variable passed in may be overwritten.
		/// </summary>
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
		Result ApplicantLicenseCheckInUse();
		bool StartLicenseDetailsFlag { get; set; }
		ILicenseContactCollection Contractors { get; }
		/// <summary>
		/// Unlike the base collections, NonzeroDepositAccounts and DepositAccounts have setters, so
		/// a caller can replace either fee collection outright.
		/// </summary>
		IFeeCollection NonzeroDepositAccounts { get; set; }
		IFeeCollection DepositAccounts { get; set; }
		string AdditionalContactList { get; set; }
		Result ApplyPrefix();
		Result AddLicensedProfessionalLicenses(ILicenseProcessState oProcessState);
		Result UpdateTradeLicense();
		Result UpdateLastActivityForTradeLicense();
		Result AddTradeLicense();
		Result AddWithoutInitialProcessing();
		Result DeleteTradeLicense();
		/// <summary>
		/// UpdateProcessState accepts either a status log or a process state;
		/// UpdateLicenseStatusAndProcessState takes a status string and a process state in one
		/// call.
		/// </summary>
		Result UpdateProcessState(IStatusLog objStatusLog);
		Result UpdateProcessState(ILicenseProcessState oProcessState);
		Result UpdateLicenseStatusAndProcessState(string LicStatus, ILicenseProcessState oProcessState);
		Result UpdateLicenseStatus(string LicStatus);
		Result AddProcessStateConditions(string sProcessState);
		Result AddCondition(string sConditionType);
		/// <summary>
		/// The eleven CheckConditionStatus overloads answer int and take a widening set of filters:
		/// condition type, approval code, an approval flag, bShowAll, a StatusCheckKey and a ref
		/// DataTable. StatusCheckKey is a string although ProcessStateStatusCheckKey is an int, so
		/// callers convert the key; for example, 42 becomes "42".
		/// </summary>
		int CheckConditionStatus();
		int CheckConditionStatus(bool bIsApproved);
		int CheckConditionStatus(bool bShowAll, bool bIsApproved);
		int CheckConditionStatus(string sConditionType, bool bIsApproved);
		int CheckConditionStatus(bool bShowAll, string sConditionType, bool bIsApproved);
		int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved);
		int CheckConditionStatus(bool bShowAll, string sConditionType, string sApprovalCode, bool bIsApproved);
		int CheckConditionStatus(string sConditionType, bool bIsApproved, ref System.Data.DataTable dtStatus);
		int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, bool bIsApproved, ref System.Data.DataTable dtStatus);
		int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved, ref System.Data.DataTable dtStatus);
		int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, bool bIsApproved, ref System.Data.DataTable dtStatus);
		Result DeleteEventLogs();
		/// <summary>
		/// The four CheckInspectionStatus overloads take result and type as strings. Only one adds
		/// bCheckRelevantOnly, and the widest takes the status check key as a string named
		/// nStatusCheckKey.
		/// </summary>
		int CheckInspectionStatus(string sInspectionResult, string sInspectionType);
		int CheckInspectionStatus(string sInspectionResult, string sInspectionType, ref System.Data.DataTable dtStatus);
		int CheckInspectionStatus(bool bShowAll, string nStatusCheckKey, string sInspectionResult, string sInspectionType, ref System.Data.DataTable dtStatus);
		int CheckInspectionStatus(string sInspectionResult, string sInspectionType, bool bCheckRelevantOnly);
		bool CheckLicenseStatusInspections(IProcessStateStatusCheck objStatusCheck);
		bool CheckLicenseStatusInspections(IProcessStateStatusCheck objStatusCheck, ref System.Data.DataTable dtStatus);
		bool CheckLicenseStatusInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref System.Data.DataTable dtStatus);
		Result DeleteInspection(IInspection oInspection);
		Result DeleteInspections();
		Result AddInspection(IInspection objInspection);
		Result AddInspection(string sInspectionType);
		Result AddInspectionWithNoNextState(IInspection objInspection);
		Result AddProcessStateInspections(string sProcessState);
		Result AddProcessStatePeriodicInspectionSchedules(string sProcessState);
		Result GetAssignedInspector(IInspection oInspection, out Welririx.Resources.IEmployee oInspector);
		Result GetNextInspectionTypeNumber(string sLocation, int nInspectionTypeKey, out short nNextInspTypeNumber);
		Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection);
		Result AddStartLicenseDetails();
		Result AddProcessStateLicenseDetails(string sProcessState);
		Result DeleteTradeReview(IReview oReview);
		Result DeleteReviews();
		Result GetReview(string sReviewType, out IReview AReview);
		Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview);
		Result GetNextReviewTypeNumber(int nReviewTypeKey, out int nNextReviewTypeNumber);
		Result AddProcessStateReviews(string sProcessState);
		Result AddReview(string sReviewType);
		Result AddReview(IReview objTradeReview);
		Result AddFee(IFee objFee, string sFeeCode);
		Result AddFee(int nFeeTypeKey);
		/// <summary>
		/// The nine CheckFeeStatus overloads answer int. They name the fee by code and description
		/// or by nFeeTypeKey, and test either a bCheckPaid flag or a FeeStatus value. The wider
		/// forms add bDetail, bShowAll, a string StatusCheckKey and a ref DataTable.
		/// </summary>
		int CheckFeeStatus();
		int CheckFeeStatus(string sFeeCode, string sFeeDescription, bool bCheckPaid);
		int CheckFeeStatus(bool bShowAll, string sFeeCode, string sFeeDescription, bool bCheckPaid);
		int CheckFeeStatus(int nFeeTypeKey, bool bCheckPaid);
		int CheckFeeStatus(bool bShowAll, int nFeeTypeKey, bool bCheckPaid);
		int CheckFeeStatus(int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus);
		int CheckFeeStatus(bool bShowAll, string StatusCheckKey, int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus);
		int CheckFeeStatus(int nFeeTypeKey, FeeStatus CheckedStatus, ref DataTable dtStatus);
		int CheckFeeStatus(bool bShowAll, string StatusCheckKey, int nFeeTypeKey, FeeStatus CheckedStatus, ref DataTable dtStatus);
		Result PayFees(ref ComponentList collFeeList, ref ComponentList collFeePayments);
		Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval);
		Result RecalculateFees(IFeeCollection oFees);
		Result RecalculateFees(ArrayList SelectedFees);
		Result GetFeeQuantity(out double dQty, int nFeeTypeKey);
		Welririx.Core.Result GetFeeValue(out decimal dValue, int nFeeTypeKey);
		Welririx.Core.Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey);
		Welririx.Core.Result GetIsSurcharge(out bool bIsSurcharge, int nFeeTypeKey);
		Result TransferOverPayments(ITradeLicense objToLicenseContact, IFeeTransaction objFeeTrans);
		/// <summary>
		/// The two RefundOverpayments overloads differ in taking a license contact or a contact;
		/// oRefund is by ref, so the callee can supply the refund transaction.
		/// </summary>
		Result RefundOverpayments(ref IRefundTransaction oRefund, ILicenseContact objLicenseContact, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval);
		Result RefundOverpayments(ref IRefundTransaction oRefund, IContact objContact, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval);
		Result ApplySourceBudgetPayments(IContact oLicensee, ILicenseContact oLicenseContact, Hashtable SourceBudgetNumbers, ComponentList SourceBudgetFees);
		Result ApplyRegularPayments(IContact oLicensee, ILicenseContact oLicenseContact, ComponentList PaymentsList, ComponentList SelectedFeesList);
		Result ConfirmPayment(IFeePayment oPayment);
		Result ReversePayment(IFeePayment oPayment, IFeeTransaction oTrans);
		Result ReversePaymentBilling(IPayment payment);
		Result VoidPayment(IFeePayment oPayment);
		Result WaiveFees(ArrayList SelectedFees, string sComment);
		Result WaiveFees(ArrayList SelectedFees, string TransactionComments, bool IsHiddenInApplication);
		Result GetFeeTypeInfo(ref IFee objFee);
		Result RemoveApplicantsForMultipleApplications(ArrayList LicenseKeys, ILicenseContact Applicant);
		Result UpdateStatusMilestoneForMultipleApplications(ArrayList LicenseKeys, IStatusLog StatusLog, bool UpdateStatusOnly);
		Result AddLicenseContact(ILicenseContact AddLicenseContact, bool bCheckFirst);
		Result GetAssignedReviewer(IReview oReview, out IEmployee oReviewer);
		/// <summary>
		/// The five CheckReviewStatus overloads answer int and take result and type as strings;
		/// bShowAll appears in two, and only the widest adds a string status check key and a
		/// StatusTitle.
		/// </summary>
		int CheckReviewStatus(string sReviewResult, string sReviewType);
		int CheckReviewStatus(bool bShowAll, string sReviewResult, string sReviewType);
		int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly);
		int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus);
		int CheckReviewStatus(bool bShowAll, String nStatusCheckKey, String StatusTitle, string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus);
		Result DeleteSupervisorApprovals();
		Result DeleteEmployees();
		Result DeleteLicenseDetails();
		Result AddProcessStateFees(string sProcessState);
		/// <summary>
		/// The unpaid fees come back through a ref IFeeCollection, and the method takes two
		/// separate where collections, one named for applications and one for fees.
		/// </summary>
		Result GetUnpaidFeesInterface(DBOperativeCollection ApplicationWheres, DBOperativeCollection FeeWheres, ref IFeeCollection UnpaidFees);
		Result PaySELTAVOTradeFees(ComponentList oPaymentList, DataTable dtFeeInfo, int nContactKey);
		Result VoidSELTAVOTradePayments(IFeePaymentCollection oPayments);
		Result DeleteParentChildRelationships();
		bool IsCurrentMilestoneValid();
		/// <summary>
		/// ProcessNextState runs with an approval, with no arguments, or with a next-state string
		/// and two flags; ProcessAllNextState takes the string and only the separate-transaction
		/// flag.
		/// </summary>
		Result ProcessNextState(ISupervisorApproval oApproval);
		Result ProcessNextState();
		Result ProcessAllNextState(string sProcessNextState, bool bSeparateTransaction);
		Result ProcessNextState(string sProcessNextState, bool bSeparateTransaction, bool bSingleNextState);
		/// <summary>
		/// CheckLicenseStatus without a status check comes in three forms: no arguments, a
		/// next-state string, or a flag choosing whether to use the given next state.
		/// </summary>
		bool CheckLicenseStatus();
		bool CheckLicenseStatus(string sProcessNextState);
		bool CheckLicenseStatus(Boolean bUseNextState, string sNextState);
	}

	/// <summary>
	/// Interface of the 'TradeLicense' collection's generated base class.
	/// </summary>
	public partial interface ITradeLicenseCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>
		/// References appear here as plain values: employees, category and priority as strings, and
		/// application, licensee, type, process state and key as ints.
		/// </summary>
		int Application { get; set; }
		string InactivatedBy { get; set; }
		string IssuedBy { get; set; }
		string LastRenewalBy { get; set; }
		string LicenseAddedBy { get; set; }
		string LicenseCategory { get; set; }
		int Licensee { get; set; }
		int LicenseType { get; set; }
		string Priority { get; set; }
		int ProcessState { get; set; }
		int TradeLicenseKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'TradeLicense' collection.
	/// </summary>
	public partial interface ITradeLicenseCollection : ITradeLicenseCollectionBase
	{
		/// <summary>
		/// Load takes a select list and a where list of operatives together with a schema and a
		/// provider, and reports through Result.
		/// </summary>
		Result Load(DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, CDBProvider Provider);
	}
}
