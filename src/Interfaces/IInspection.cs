/*
 * Declares the inspection contract in three layers. A base interface holds settable state: who
 * activated, scheduled, took, assigned, inspected and resulted it, with timestamps, flags and
 * odometer readings. A full interface adds operations that schedule, assign, record results, add
 * re-inspections and manage code violations. A collection base exposes a reduced set of the same
 * names. Three of the full interface's methods return plain values; every other one returns a
 * Result.
 */
using System;
using Welririx.Core;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'Inspection' business component's generated base class.
	/// </summary>
	public partial interface IInspectionBase : Welririx.Core.Business.IComponent
	{
		/// <summary>
		/// Employee references use the Welririx.Resources IEmployee, which is also imported for the
		/// AssignInspector and SetInspectionMobile parameters.
		/// </summary>
		Welririx.Resources.IEmployee ActivatedBy { get; set; }
		System.DateTime ActivatedDateTime { get; set; }
		Welririx.Resources.IEmployee AssignedTo { get; set; }
		System.DateTime CallDateTime { get; set; }
		string Comments { get; set; }
		System.DateTime CompletedDateTime { get; set; }
		Welririx.Resources.IEmployee InspectedBy { get; set; }
		double InspectionHours { get; set; }
		int InspectionKey { get; set; }
		Welririx.SELTAVO.TradeLicense.IInspectionResult InspectionResult { get; set; }
		Welririx.SELTAVO.TradeLicense.StatusType InspectionStatus { get; set; }
		Welririx.SELTAVO.TradeLicense.IInspectionType InspectionType { get; set; }
		/// <summary>
		/// Int16 rather than int, like SchedulingOrder below.
		/// </summary>
		System.Int16 InspectionTypeNumber { get; set; }
		bool IsActivated { get; set; }
		bool IsAssigned { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsGeneratedBasedOnResult { get; set; }
		bool IsMobile { get; set; }
		bool IsPartial { get; set; }
		bool IsRelevantInspection { get; set; }
		bool IsScheduled { get; set; }
		string Location { get; set; }
		System.DateTime MobileDateTime { get; set; }
		Welririx.Resources.IEmployee MobileEmployee { get; set; }
		System.Int32 OdometerStart { get; set; }
		System.Int32 OdometerStop { get; set; }
		string ReferenceNumber { get; set; }
		Welririx.Resources.IEmployee ResultBy { get; set; }
		System.DateTime ResultDateTime { get; set; }
		/// <summary>
		/// Refers to another IInspection; the collection base exposes the same name as an Int32.
		/// </summary>
		Welririx.SELTAVO.TradeLicense.IInspection SameTripInspection { get; set; }
		Welririx.Resources.IEmployee ScheduledBy { get; set; }
		System.DateTime ScheduledDateTime { get; set; }
		System.Int16 SchedulingOrder { get; set; }
		System.DateTime StartDateTime { get; set; }
		Welririx.Resources.IEmployee TakenBy { get; set; }
		Welririx.SELTAVO.TradeLicense.ITimePreference TimePreference { get; set; }
		Welririx.SELTAVO.TradeLicense.ITradeLicense TradeLicense { get; set; }
		/// <summary>
		/// These four collections are get-only, so through this interface they are worked on in
		/// place and never replaced.
		/// </summary>
		Welririx.SELTAVO.TradeLicense.IInspectionAttachmentCollection InspectionAttachments { get; }
		Welririx.SELTAVO.TradeLicense.IInspectionCodeViolationCollection InspectionCodeViolations { get; }
		Welririx.SELTAVO.TradeLicense.IInspectionDetailCollection InspectionDetails { get; }
		Welririx.SELTAVO.TradeLicense.ILogCollection Logs { get; }
	}

	/// <summary>
	/// Interface of the 'Inspection' business component.
	/// </summary>
	public partial interface IInspection : IInspectionBase
	{
		/// <summary>
		/// The only property the full interface adds; unlike the child collections above, it is
		/// settable.
		/// </summary>
		bool OverrideInspectionDetailFlag { get; set; }
		/// <summary>
		/// Takes a path string and returns an untyped object, so callers must cast the result
		/// themselves.
		/// </summary>
		object GetProperty(string path);
		/// <summary>
		/// Returns a bool rather than a Result, so callers can test it directly.
		/// </summary>
		bool CheckForUniqueLocationAndCode(IInspectionCodeViolation oCodeVio);
		Result AddInspectionCodeViolation(IInspectionCodeViolation oCodeVio);
		Result UpdateInspectionCodeViolation(IInspectionCodeViolation oCodeVio);
		Result CheckScheduleCondition();
		Result SetCallDate(DateTime dt);
		Result ScheduleInspection(DateTime dt);
		Result SetTimePreference(ITimePreference TimePref);
		Result SetComments(string Comments);
		Result AssignInspector(IEmployee IEmp);
		/// <summary>
		/// The three-argument overload takes an extra bTransferOpenCode flag; this interface does
		/// not fix which value the two-argument form uses.
		/// </summary>
		Result AddReInspection(ITradeLicense oTrade, IInspection oSrcInsp);
		Result AddReInspection(ITradeLicense oTrade, IInspection oSrcInsp, bool bTransferOpenCode);
		Result DataValidation();
		/// <summary>
		/// Returns an unsigned count, so it can never be negative.
		/// </summary>
		uint GetOpenCodeViolationCount();
		/// <summary>
		/// Receives the status text and status time as arguments rather than choosing them itself.
		/// </summary>
		Result CloseAllOpenCodeViolations(string sStatus, DateTime dtStatusDtTm);
		/// <summary>
		/// Four overloads share this name: one takes every part explicitly plus two flags, one
		/// takes nothing, one takes a result string, and one takes a re-inspection and a code
		/// violation.
		/// </summary>
		Result RecordInspectionResult(IInspection oInspection, IInspectionCodeViolation oCodeViolation, IInspection oReInspection, bool bAutoResolve, bool bReInspection);
		Result RecordInspectionResult();
		Result RecordInspectionResult(string sResult);
		Result RecordInspectionResult(IInspection oReInspection, IInspectionCodeViolation oCodeViol);
		Result AddWithDtls();
		Result AddInspectionDetails();
		Result AddInspectionDetailsWithOverride();
		Result SetInspectionMobile(IEmployee oMobileEmployee);
		Result SetInspectionNotMobile();
		Result CheckAddAtCostFees();
	}

	/// <summary>
	/// Interface of the 'Inspection' collection's generated base class.
	/// </summary>
	public partial interface IInspectionCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>
		/// Employee, result and time-preference references appear here as strings, and inspection,
		/// type and license references as Int32. The component's timestamps, flags and child
		/// collections have no counterpart here.
		/// </summary>
		System.String ActivatedBy { get; set; }
		System.Int32 InspectionKey { get; set; }
		System.String InspectionResult { get; set; }
		System.Int32 InspectionType { get; set; }
		System.Int32 TradeLicense { get; set; }
		System.String InspectedBy { get; set; }
		System.Int32 SameTripInspection { get; set; }
		System.String AssignedTo { get; set; }
		System.String TakenBy { get; set; }
		System.String MobileEmployee { get; set; }
		System.String TimePreference { get; set; }
		System.String ResultBy { get; set; }
		System.String ScheduledBy { get; set; }
	}

	/// <summary>
	/// Interface of the 'Inspection' collection.
	/// </summary>
	public partial interface IInspectionCollection : IInspectionCollectionBase
	{
	}
}
