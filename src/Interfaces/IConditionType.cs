using System.Data;
using Welririx.Core;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'ConditionType' business component's generated base class.
	/// </summary>
	public partial interface IConditionTypeBase : Welririx.Core.Business.IComponent
	{
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }
		ILicenseProcessState AddOnProcessState { get; set; }
		string Code { get; set; }
		string Comments { get; set; }
		int ConditionTypeKey { get; set; }
		string Description { get; set; }
		string DynamicPORTALDescription { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		bool IsInternalOnly { get; set; }
		bool IsSupervisorApprovalRequired { get; set; }
		ILicenseType LicenseType { get; set; }
	}

	/// <summary>
	/// Interface of the 'ConditionType' business component.
	/// </summary>
	public partial interface IConditionType : IConditionTypeBase
	{
		Result GetDistinctConditionTypes(out DataSet dsRet, string sCondType, int ProcessStateKey);
		Result ValidateConditionType();
		Result ValidateConditionType(int nProcessStateKey);
	}

	/// <summary>
	/// Interface of the 'ConditionType' collection's generated base class.
	/// </summary>
	public partial interface IConditionTypeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
	}

	/// <summary>
	/// Interface of the 'ConditionType' collection.
	/// </summary>
	public partial interface IConditionTypeCollection : IConditionTypeCollectionBase
	{
	}
}
