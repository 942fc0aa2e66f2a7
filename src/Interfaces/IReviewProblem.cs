using System;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ReviewProblem' business component's generated base class.
	/// </summary>
	public partial interface IReviewProblemBase : Welririx.Core.Business.IComponent
	{
		string Comments { get; set; }
		Welririx.Resources.IEmployee RecordedBy { get; set; }
		DateTime RecordedDate { get; set; }
		string RecordedVersion { get; set; }
		Welririx.SELTAVO.TradeLicense.IProblemResolution Resolution { get; set; }
		DateTime ResolutionDate { get; set; }
		string ResolutionVersion { get; set; }
		Welririx.Resources.IEmployee ResolvedBy { get; set; }
		Welririx.SELTAVO.TradeLicense.IReview Review { get; set; }
		Welririx.SELTAVO.TradeLicense.ICodeViolation ReviewProblem { get; set; }
		int ReviewProblemKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewProblem' business component.
	/// </summary>
	public partial interface IReviewProblem : IReviewProblemBase
	{
	}

	/// <summary>
	/// Interface of the 'ReviewProblem' collection's generated base class.
	/// </summary>
	public partial interface IReviewProblemCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		System.String RecordedBy { get; set; }
		System.String Resolution { get; set; }
		System.String ResolvedBy { get; set; }
		System.Int32 Review { get; set; }
		System.String ReviewProblem { get; set; }
		System.Int32 ReviewProblemKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewProblem' collection.
	/// </summary>
	public partial interface IReviewProblemCollection : IReviewProblemCollectionBase
	{
		Result ManageBulkAddReviewProblems();
		Result ManageBulkUpdateReviewProblems();
	}
}
