/*
 * Declares the inspection type contract. A base interface has settable settings, including five
 * IEventHandler formulas, two IFeeType fee links and three get-only link collections. A full
 * interface adds lookup and validation operations. A collection base exposes each of these
 * references under the same name as an int.
 */
using System;
using System.Data;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'InspectionType' business component's generated base class.
	/// </summary>
	public partial interface IInspectionTypeBase : Welririx.Core.Business.IComponent
	{
		IEventHandler AddOnConditionFormula { get; set; }
		ILicenseProcessState AddOnProcessState { get; set; }
		IEventHandler AssignmentGroupFormula { get; set; }
		string Code { get; set; }
		string Comments { get; set; }
		string Description { get; set; }
		string DynamicPORTALDescription { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		/// <summary>
		/// Holds IFeeInspectionTypeLink entries, the same link type that IFeeType exposes as
		/// InspectionTypes, so both sides are reached through one link type.
		/// </summary>
		IFeeInspectionTypeLinkCollection FeeTypes { get; }
		IInspectionTypeGroupLinkCollection FilterGroupLinks { get; }
		IInspectionDetailTypeCollection InspectionDetailTypes { get; }
		int InspectionTypeKey { get; set; }
		bool IsInternalOnly { get; set; }
		ILicenseType LicenseType { get; set; }
		IFeeType MaximumInspectionFee { get; set; }
		IEventHandler MaximumInspectionFormula { get; set; }
		IFeeType ReInspectionFee { get; set; }
		IEventHandler ReInspectionFeeFormula { get; set; }
		IEventHandler ScheduleConditionFormula { get; set; }
		short SchedulingOrder { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionType' business component.
	/// </summary>
	public partial interface IInspectionType : IInspectionTypeBase
	{
		/// <summary>
		/// Returns rows through an out DataSet, which is why System.Data is imported, given a type
		/// string and a process state key.
		/// </summary>
		Result GetDistinctInspectionTypes(out DataSet dsRet, string sInspType, int ProcessStateKey);
		Result ValidateInspectionType();
		/// <summary>
		/// This overload adds a process state key; both forms report through a Result.
		/// </summary>
		Result ValidateInspectionType(int nProcessStateKey);
		/// <summary>
		/// Returns a string instead of a Result, unlike the other operations here.
		/// </summary>
		string CheckCollectionConstraints();
	}

	/// <summary>
	/// Interface of the 'InspectionType' collection's generated base class.
	/// </summary>
	public partial interface IInspectionTypeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int AddOnConditionFormula { get; set; }
		int AddOnProcessState { get; set; }
		int AssignmentGroupFormula { get; set; }
		int InspectionTypeKey { get; set; }
		int LicenseType { get; set; }
		int MaximumInspectionFee { get; set; }
		int MaximumInspectionFormula { get; set; }
		int ReInspectionFee { get; set; }
		int ReInspectionFeeFormula { get; set; }
		int ScheduleConditionFormula { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionType' collection.
	/// </summary>
	public partial interface IInspectionTypeCollection : IInspectionTypeCollectionBase
	{
	}
}
