/*
 * Declares the contract for a review on a trade license. A generated base holds the data: the
 * license, type, result and department it points to, the employees and times for each step, and
 * get-only attachment, detail, problem and log collections. A partial interface adds the assign,
 * start, result, re-review and problem operations. A collection pair carries the related items as
 * plain int or string values instead of component references. Callers hold IReview, which inherits
 * every base property, so one reference reaches both layers.
 */
using System;
using Welririx.Core;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'Review' business component's generated base class.
	/// </summary>
	public partial interface IReviewBase : Welririx.Core.Business.IComponent
	{
		double ActualTime { get; set; }
		Welririx.Resources.IEmployee AssignedTo { get; set; }
		string Comments { get; set; }
		Welririx.Resources.IEmployee CompletedBy { get; set; }
		System.DateTime CompletedDateTime { get; set; }
		IDepartment Department { get; set; }
		System.DateTime DueDate { get; set; }
		/// <summary>
		/// IsAssigned, IsReviewStarted and IsComplete are independent settable flags, so nothing in
		/// this contract makes them agree with AssignedTo, StartedBy or CompletedBy and their
		/// times; set each flag together with its employee and time.
		/// </summary>
		bool IsAssigned { get; set; }
		bool IsComplete { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsGeneratedBasedOnResult { get; set; }
		bool IsRelevantReview { get; set; }
		bool IsReviewStarted { get; set; }
		Welririx.Resources.IEmployee IssuedBy { get; set; }
		System.DateTime IssuedDateTime { get; set; }
		ILogCollection Log { get; }
		Welririx.Resources.IEmployee ResultBy { get; set; }
		System.DateTime ResultDateTime { get; set; }
		IReviewAttachmentCollection ReviewAttachments { get; }
		IReviewDetailCollection ReviewDetails { get; }
		int ReviewKey { get; set; }
		IReviewProblemCollection ReviewProblems { get; }
		IReviewResult ReviewResult { get; set; }
		IReviewType ReviewType { get; set; }
		int ReviewTypeNumber { get; set; }
		Welririx.Resources.IEmployee ScheduledBy { get; set; }
		System.DateTime ScheduledDateTime { get; set; }
		System.DateTime StartDateTime { get; set; }
		Welririx.Resources.IEmployee StartedBy { get; set; }
		ITradeLicense TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'Review' business component.
	/// </summary>
	public partial interface IReview : IReviewBase
	{
		Result AssignDepartment(IDepartment oDepartment);
		Result AssignReview(IEmployee oAssignedTo);
		/// <summary>
		/// The RecordReviewResult overloads widen step by step: no arguments, then a re-review,
		/// then a re-review with a problem. The widest takes the review, the problem, the re-review
		/// and the bAutoResolve and bReReview flags, and only it lets the caller choose those
		/// flags.
		/// </summary>
		Result RecordReviewResult();
		Result RecordReviewResult(IReview oReReview);
		Result RecordReviewResult(IReview oReReview, IReviewProblem oProblem);
		Result RecordReviewResult(IReview oReview, IReviewProblem oProblem, IReview oReReview, bool bAutoResolve, bool bReReview);
		Result AddReviewDetails();
		Result AddWithDtls();
		Result AddReviewDetailsWithOverride();
		Result AddReReview(ITradeLicense oTrade, IReview oSrcReview);
		Result AddReReview(ITradeLicense oTrade, IReview oSrcReview, bool bTransferOpenCode);
		Result CloseAllOpenProblems(string sResolutionCode, DateTime dtResolvedDtTm);
		uint GetOpenProblemCount();
		Result DataValidation();
		Result CalculateDueDate();
		Result AssignReview();
		Result StartReview();
		Result CompleteReview();
		Result UpdateAssign();
		Result UpdateStart();
		Result UpdateResult();
		Result CheckAddAtCostFees();
	}

	/// <summary>
	/// Interface of the 'Review' collection's generated base class.
	/// </summary>
	public partial interface IReviewCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>
		/// Employee, department and result references are strings here, while ReviewKey, ReviewType
		/// and TradeLicense are ints, which matches the int ReviewTypeKey and TradeLicenseKey those
		/// components declare.
		/// </summary>
		string AssignedTo { get; set; }
		string CompletedBy { get; set; }
		string Department { get; set; }
		string IssuedBy { get; set; }
		string ResultBy { get; set; }
		int ReviewKey { get; set; }
		string ReviewResult { get; set; }
		int ReviewType { get; set; }
		string ScheduledBy { get; set; }
		string StartedBy { get; set; }
		int TradeLicense { get; set; }
	}

	/// <summary>
	/// Interface of the 'Review' collection.
	/// </summary>
	public partial interface IReviewCollection : IReviewCollectionBase
	{
	}
}
