using System.Collections;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'TradeInspectionAssignment' business component's generated base class.
	/// </summary>
	public partial interface ITradeInspectionAssignmentBase : Welririx.Core.Business.IComponent
	{
		System.String AssignmentArea { get; set; }
		ITradeInspectionAssignmentGroup AssignmentGroup { get; set; }
		System.Int32 AssignmentKey { get; set; }
		IInspectionType InspectionType { get; set; }
		Welririx.Resources.IEmployee Inspector { get; set; }
		ILicenseType LicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'TradeInspectionAssignment' business component.
	/// </summary>
	public partial interface ITradeInspectionAssignment : ITradeInspectionAssignmentBase
	{
		Result AddInspectionAssignment();
		Result UpdateInspectionAssignment();
		Result DeleteInspectionAssignment();
		Result DeleteAssignmentByKey(ArrayList oToBeDeletedList);
		Result ReassignInspector(ArrayList oAssignmentKeyList, string sNewInspector);
		Result ReassignArea(ArrayList oAssignmentKeyList, string sArea);
		Result CheckAssignmentArea(int nInspTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bInspectorFound);
		Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound);
	}

	/// <summary>
	/// Interface of the 'TradeInspectionAssignment' collection's generated base class.
	/// </summary>
	public partial interface ITradeInspectionAssignmentCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int AssignmentGroup { get; set; }
		int AssignmentKey { get; set; }
		int InspectionType { get; set; }
		string Inspector { get; set; }
		int LicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'TradeInspectionAssignment' collection.
	/// </summary>
	public partial interface ITradeInspectionAssignmentCollection : ITradeInspectionAssignmentCollectionBase
	{
	}
}
