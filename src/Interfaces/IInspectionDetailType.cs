using System;
using Welririx.Core;
using Welririx.Core.AccessControl;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'InspectionDetailType' business component's generated base class.
	/// </summary>
	public partial interface IInspectionDetailTypeBase : Welririx.Core.Business.IComponent
	{
		IAccessItem AccessItem { get; set; }
		IEventHandler AddOnConditionFormula { get; set; }
		ILicenseProcessState AddOnProcessState { get; set; }
		string ClassName { get; set; }
		string Description { get; set; }
		int DisplayOrder { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		IInspectionDetailCollection InspectionDetails { get; }
		int InspectionDetailTypeKey { get; set; }
		IInspectionType InspectionType { get; set; }
		string PagePath { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionDetailType' business component.
	/// </summary>
	public partial interface IInspectionDetailType : IInspectionDetailTypeBase
	{
	}

	/// <summary>
	/// Interface of the 'InspectionDetailType' collection's generated base class.
	/// </summary>
	public partial interface IInspectionDetailTypeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int AddOnProcessState { get; set; }
		int InspectionDetailTypeKey { get; set; }
		int InspectionType { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionDetailType' collection.
	/// </summary>
	public partial interface IInspectionDetailTypeCollection : IInspectionDetailTypeCollectionBase
	{
	}
}
