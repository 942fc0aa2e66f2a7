using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'InspectionTypeCodeViolationGroup' business component's generated base class.
	/// </summary>
	public partial interface IInspectionTypeCodeViolationGroupBase : Welririx.Core.Business.IComponent
	{
		ICodeViolationGroup CodeViolationGroup { set; get; }
		System.DateTime EffectiveDate { set; get; }
		System.DateTime ExpireDate { set; get; }
		IInspectionType InspectionType { set; get; }
		int InspectionTypeCodeViolationGroupKey { set; get; }
	}

	/// <summary>
	/// Interface of the 'InspectionTypeCodeViolationGroup' business component.
	/// </summary>
	public partial interface IInspectionTypeCodeViolationGroup : IInspectionTypeCodeViolationGroupBase
	{
	}

	/// <summary>
	/// Interface of the 'InspectionTypeCodeViolationGroup' collection's generated base class.
	/// </summary>
	public partial interface IInspectionTypeCodeViolationGroupCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		System.String CodeViolationGroup { get; set; }
		System.Int32 InspectionType { get; set; }
		System.Int32 InspectionTypeCodeViolationGroupKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionTypeCodeViolationGroup' collection.
	/// </summary>
	public partial interface IInspectionTypeCodeViolationGroupCollection : IInspectionTypeCodeViolationGroupCollectionBase
	{
		Result LoadByAppType(System.Int32 iAppTypeKey);
		Result CloneInspTypeCodeViolationGroup(int iOldLicTypeKey, int iNewClonedLicTypeKey);
	}
}
