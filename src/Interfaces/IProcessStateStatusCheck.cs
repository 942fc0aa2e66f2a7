using System;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ProcessStateStatusCheck' business component's generated base class.
	/// </summary>
	public partial interface IProcessStateStatusCheckBase : Welririx.Core.Business.IComponent
	{
		IEventHandler CheckFormula { get; set; }
		string CheckTitle { get; set; }
		TradeProcessStateCheckType CheckType { get; set; }
		string DPDescription { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsInternalOnly { get; set; }
		ILicenseProcessState ProcessState { get; set; }
		IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks { get; }
		IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks { get; }
		IProcessStateInspectionStatusCheckCollection ProcessStateInspectionStatusChecks { get; }
		IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks { get; }
		int ProcessStateStatusCheckKey { get; set; }
		string StandardOperatingProcedure { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateStatusCheck' business component.
	/// </summary>
	public partial interface IProcessStateStatusCheck : IProcessStateStatusCheckBase
	{
		string CheckTypeResults { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateStatusCheck' collection's generated base class.
	/// </summary>
	public partial interface IProcessStateStatusCheckCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int CheckFormula { get; set; }
		int ProcessState { get; set; }
		int ProcessStateStatusCheckKey { get; set; }
	}

	/// <summary>
	/// Interface of the 'ProcessStateStatusCheck' collection.
	/// </summary>
	public partial interface IProcessStateStatusCheckCollection : IProcessStateStatusCheckCollectionBase
	{
	}
}
