namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'InspectionTypeGroupLink' business component's generated base class.
	/// </summary>
	public partial interface IInspectionTypeGroupLinkBase : Welririx.Core.Business.IComponent
	{
		IFilterGroup FilterGroup { get; set; }
		IInspectionType InspectionType { get; set; }
	}
}
