/*
 * Declares the review type definition. It holds the license type and department it belongs to, the
 * due days for a review of this type and whether they count work days, an effective and expiry
 * window, and formulas for add-on conditions and assignment groups. Fee links, filter group links
 * and review detail types hang off it as get-only collections, and the collection pair carries the
 * references as int or string values.
 */
using System;
using System.Data;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ReviewType' business component's generated base class.
	/// </summary>
	public partial interface IReviewTypeBase : Welririx.Core.Business.IComponent
	{
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }
		ILicenseProcessState AddOnProcessState { get; set; }
		Welririx.Core.IEventHandler AssignmentGroupFormula { get; set; }
		string Code { get; set; }
		string Comments { get; set; }
		Welririx.SELTAVO.TradeLicense.IDepartment Department { get; set; }
		string Description { get; set; }
		/// <summary>
		/// DueByDays and IsDueOnWorkDays together describe the due window, and this contract sets
		/// no bound on DueByDays.
		/// </summary>
		int DueByDays { get; set; }
		string DynamicPORTALDescription { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		Welririx.SELTAVO.TradeLicense.IFeeReviewTypeLinkCollection FeeTypes { get; }
		Welririx.SELTAVO.TradeLicense.IReviewTypeGroupLinkCollection FilterGroupLinks { get; }
		bool IsDueOnWorkDays { get; set; }
		bool IsInternalOnly { get; set; }
		ILicenseType LicenseType { get; set; }
		Welririx.SELTAVO.TradeLicense.IReviewDetailTypeCollection ReviewDetailTypes { get; }
		int ReviewTypeKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewType' business component.
	/// </summary>
	public partial interface IReviewType : IReviewTypeBase
	{
		/// <summary>
		/// The rows come back only through the out DataSet, and the Result reports the outcome, so
		/// check the Result before reading dsRet.
		/// </summary>
		Result GetDistinctReviewTypes(out DataSet dsRet, string sReviewType, int ProcessStateKey);
		Result ValidateReviewType();
		/// <summary>
		/// This overload differs from the parameterless ValidateReviewType only in taking an int
		/// process state key.
		/// </summary>
		Result ValidateReviewType(int nProcessStateKey);
		string CheckCollectionConstraints();
	}

	/// <summary>
	/// Interface of the 'ReviewType' collection's generated base class.
	/// </summary>
	public partial interface IReviewTypeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		System.Int32 AddOnConditionFormula { get; set; }
		System.Int32 AddOnProcessState { get; set; }
		System.Int32 AssignmentGroupFormula { get; set; }
		System.String Department { get; set; }
		System.Int32 LicenseType { get; set; }
		System.Int32 ReviewTypeKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'ReviewType' collection.
	/// </summary>
	public partial interface IReviewTypeCollection : IReviewTypeCollectionBase
	{
	}
}
