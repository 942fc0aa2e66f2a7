namespace Welririx.SELTAVO.TradeLicense
{
	using Welririx.Core;
	using Welririx.Core.Business;

	/// <summary>
	/// Defines the behaviours of a object.Component
	/// This call has the responsability of communication with the BDK - Business Development Kit.
	/// </summary>	
	public partial interface IConditionType
		: Welririx.SELTAVO.TradeLicense.IConditionTypeBase
,Welririx.Core.Business.IComponent
	{
	}
}
