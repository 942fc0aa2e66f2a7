namespace Welririx.SELTAVO.TradeLicense
{
	using Welririx.Core;
	using Welririx.Core.Attributes;

	/// <summary>
	/// Defines the behaviours of a object.Component
	/// This call has the responsability of communication with the BDK - Business Development Kit.
	/// </summary>	
	public partial interface IConditionTypeCollection
		: Welririx.SELTAVO.TradeLicense.IConditionTypeCollectionBase
	{
	}

}
