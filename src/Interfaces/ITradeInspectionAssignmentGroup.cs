using Welririx.Core;
using Welririx.Core.Data.Paging;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'TradeInspectionAssignmentGroup' business component.
	/// </summary>
	public partial interface ITradeInspectionAssignmentGroup : ITradeInspectionAssignmentGroupBase
	{
		DataSetPager LoadValidAssignmentGroups();
		Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound);
	}

	/// <summary>
	/// Interface of the 'TradeInspectionAssignmentGroup' collection's generated base class.
	/// </summary>
	public partial interface ITradeInspectionAssignmentGroupCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int AssignmentGroupKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'TradeInspectionAssignmentGroup' collection.
	/// </summary>
	public partial interface ITradeInspectionAssignmentGroupCollection : ITradeInspectionAssignmentGroupCollectionBase
	{
		Result LoadAssignmentGroupCollection();
	}
}
