using System;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'InspectionCodeViolation' business component's generated base class.
	/// </summary>
	public partial interface IInspectionCodeViolationBase : Welririx.Core.Business.IComponent
	{
		ICodeViolation CodeViolation { get; set; }
		string Comments { get; set; }
		IInspection Inspection { get; set; }
		int InspectionCodeViolationKey { get; set; }
		string Location { get; set; }
		DateTime StatusDateTime { get; set; }
		DateTime ViolationDateTime { get; set; }
		ICodeViolationStatus ViolationStatus { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionCodeViolation' business component.
	/// </summary>
	public partial interface IInspectionCodeViolation : IInspectionCodeViolationBase
	{
	}

	/// <summary>
	/// Interface of the 'InspectionCodeViolation' collection's generated base class.
	/// </summary>
	public partial interface IInspectionCodeViolationCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string CodeViolation { get; set; }
		int Inspection { get; set; }
		int InspectionCodeViolationKey { get; set; }
		string ViolationStatus { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionCodeViolation' collection.
	/// </summary>
	public partial interface IInspectionCodeViolationCollection : IInspectionCodeViolationCollectionBase
	{
		Result ManageBulkAddCodeViolation();
		Result ManageBulkUpdateCodeViolation();
	}
}
