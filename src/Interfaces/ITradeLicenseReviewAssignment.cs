/*
 * Declares the contract of a trade license review assignment. A base interface holds its stored
 * fields, and the component interface extends it with add, update and delete operations,
 * reassignment and lookup checks, each reporting through Result. A matching pair of interfaces
 * covers its collection.
 */
using System;
using Welririx.Core;
using Welririx.Resources;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'TradeLicenseReviewAssignment' business component's generated base class.
	/// </summary>
	public partial interface ITradeLicenseReviewAssignmentBase : Welririx.Core.Business.IComponent
	{
		string AssignmentArea { get; set; }
		ITradeLicenseReviewAssignmentGroup AssignmentGroup { get; set; }
		int AssignmentKey { get; set; }
		IEmployee Reviewer { get; set; }
		IReviewType ReviewType { get; set; }
		ILicenseType TradeLicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'TradeLicenseReviewAssignment' business component.
	/// </summary>
	public partial interface ITradeLicenseReviewAssignment : ITradeLicenseReviewAssignmentBase
	{
		Result AddReviewAssignment();
		Result UpdateReviewAssignment();
		Result DeleteReviewAssignment();
		/// <summary>
		/// The key lists are untyped ArrayList, so the compiler does not check the element type.
		/// </summary>
		Result DeleteAssignmentByKey(System.Collections.ArrayList oToBeDeletedList);
		Result ReassignReviewer(System.Collections.ArrayList oAssignmentKeyList, string sNewReviewer);
		Result ReassignArea(System.Collections.ArrayList oAssignmentKeyList, string sArea);
		Result CheckAssignmentArea(int nReviewTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bReviewerFound);
		/// <summary>
		/// The parameter takes an int although its prefix suggests a string. Callers pass the
		/// group's key.
		/// </summary>
		Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound);
	}

	/// <summary>
	/// Interface of the 'TradeLicenseReviewAssignment' collection's generated base class.
	/// </summary>
	public partial interface ITradeLicenseReviewAssignmentCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		/// <summary>
		/// These share names with the component's properties but are typed as Int32 and String
		/// values instead of component references.
		/// </summary>
		Int32 AssignmentGroup { get; set; }
		Int32 AssignmentKey { get; set; }
		String Reviewer { get; set; }
		Int32 ReviewType { get; set; }
		Int32 TradeLicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'TradeLicenseReviewAssignment' collection.
	/// </summary>
	public partial interface ITradeLicenseReviewAssignmentCollection : ITradeLicenseReviewAssignmentCollectionBase
	{
	}
}
