namespace Welririx.SELTAVO.TradeLicense
{
	using Welririx.Core;
	using Welririx.Core.Attributes;

	/// <summary>
	/// Defines the behaviours of a object.Component
	/// This call has the responsability of communication with the BDK - Business Development Kit.
	/// </summary>	
	public partial interface IConditionTypeCollectionBase
		: Welririx.Core.Business.IComponentCollection
	{
		/// <summary>
		/// AddOnConditionFormula maps to ADDCONDFRMLA and ConditionTypeKey to APTRADECONDTYPEKEY in
		/// the base class.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.IVR)]
		int AddOnConditionFormula { get; set; }

		/// <summary>
		/// This property is marked Web, while the neighbouring key properties are marked IVR.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Web)]
		int AddOnProcessState { get; set; }

		[ClientVisibility(ClientVisibility.VisibilityLevel.IVR)]
		int ConditionTypeKey { get; set; }

		/// <summary>
		/// Get/Set the LicenseType property.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.IVR)]
		int LicenseType {get; set; }

		/// <summary>
		/// The license this component belongs to.
		/// </summary>
		string SystemLicense {get; }

		/// <summary>
		/// Returns the underlying DataStore specific for this Component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		new Welririx.Core.Business.IComponentData UnderlyingDataStore { get;}

	}

}
