namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ProcessStateInspectionStatusCheck' business component's generated base class.
	/// </summary>
	public partial interface IProcessStateInspectionStatusCheckBase : Welririx.Core.Business.IComponent
	{
		IInspectionResult InspectionResult { get; set; }
		IInspectionType InspectionType { get; set; }
		int ProcessStateInspectionStatusCheckKey { get; set; }
		IProcessStateStatusCheck ProcessStateStatusCheck { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateInspectionStatusCheck' business component.
	/// </summary>
	public partial interface IProcessStateInspectionStatusCheck : IProcessStateInspectionStatusCheckBase
	{
	}

	/// <summary>
	/// Interface of the 'ProcessStateInspectionStatusCheck' collection's generated base class.
	/// </summary>
	public partial interface IProcessStateInspectionStatusCheckCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		string InspectionResult { get; set; }
		int InspectionType { get; set; }
		int ProcessStateInspectionStatusCheckKey { get; set; }
		int ProcessStateStatusCheck { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateInspectionStatusCheck' collection.
	/// </summary>
	public partial interface IProcessStateInspectionStatusCheckCollection : IProcessStateInspectionStatusCheckCollectionBase
	{
	}
}
