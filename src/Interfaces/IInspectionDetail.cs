namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'InspectionDetail' business component's generated base class.
	/// </summary>
	public partial interface IInspectionDetailBase : Welririx.Core.Business.IComponent
	{
		string Comments { get; set; }
		IInspectionDetailLogCollection FK_TRADEINSPDETAILLOG_DTLKEY { get; }
		IInspection Inspection { get; set; }
		int InspectionDetailKey { get; set; }
		IInspectionDetailType InspectionDetailType { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionDetail' business component.
	/// </summary>
	public partial interface IInspectionDetail : IInspectionDetailBase
	{
		string LogLabel { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionDetail' collection's generated base class.
	/// </summary>
	public partial interface IInspectionDetailCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int Inspection { get; set; }
		int InspectionDetailKey { get; set; }
		int InspectionDetailType { get; set; }
	}

	/// <summary>
	/// Interface of the 'InspectionDetail' collection.
	/// </summary>
	public partial interface IInspectionDetailCollection : IInspectionDetailCollectionBase
	{
	}
}
