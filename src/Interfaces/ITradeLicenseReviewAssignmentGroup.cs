using Welririx.Core;
using Welririx.Core.Data.Paging;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'TradeLicenseReviewAssignmentGroup' business component.
	/// </summary>
	public partial interface ITradeLicenseReviewAssignmentGroup : ITradeLicenseReviewAssignmentGroupBase
	{
		DataSetPager LoadValidAssignmentGroups();
		Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound);
	}

	/// <summary>
	/// Interface of the 'TradeLicenseReviewAssignmentGroup' collection's generated base class.
	/// </summary>
	public partial interface ITradeLicenseReviewAssignmentGroupCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int AssignmentGroupKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'TradeLicenseReviewAssignmentGroup' collection.
	/// </summary>
	public partial interface ITradeLicenseReviewAssignmentGroupCollection : ITradeLicenseReviewAssignmentGroupCollectionBase
	{
		Result LoadAssignmentGroupCollection();
	}
}
