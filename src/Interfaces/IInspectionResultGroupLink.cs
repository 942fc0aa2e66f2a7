namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'InspectionResultGroupLink' business component's generated base class.
	/// </summary>
	public partial interface IInspectionResultGroupLinkBase : Welririx.Core.Business.IComponent
	{
		IFilterGroup FilterGroup { get; set; }
		IInspectionResult InspectionResult { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionResultGroupLink' business component.
	/// </summary>
	public partial interface IInspectionResultGroupLink : IInspectionResultGroupLinkBase
	{
	}

	/// <summary>
	/// Interface of the 'InspectionResultGroupLink' collection's generated base class.
	/// </summary>
	public partial interface IInspectionResultGroupLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int FilterGroup { get; set; }
		string InspectionResult { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionResultGroupLink' collection.
	/// </summary>
	public partial interface IInspectionResultGroupLinkCollection : IInspectionResultGroupLinkCollectionBase
	{
	}
}
