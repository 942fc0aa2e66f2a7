namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The result codes of the license contact's checks (component number 2290, as in the codes that
	/// LicenseContact gives itself).
	/// </summary>
	public enum CDRTRADELICENSEResultValue
	{
		CDRTRADELICENSE_COMPONENT_ERROR_REQUIRED_ApplicantKey_LicenseContact = 2290000,
		CDRTRADELICENSE_COMPONENT_ERROR_REQUIRED_ContactType_LicenseContact = 2290001,
		CDRTRADELICENSE_COMPONENT_ERROR_REQUIRED_TradeLicense_LicenseContact = 2290002,
		CDRTRADELICENSE_COMPONENT_ERROR_INVALID_Capacity_LicenseContact = 2290003,
		CDRTRADELICENSE_COMPONENT_ERROR_INVALID_Contact_LicenseContact = 2290004,
		CDRTRADELICENSE_COMPONENT_ERROR_INVALID_TradeLicense_LicenseContact = 2290005
	}

	/// <summary>
	/// The result codes of the trade license's own checks (component number 2406, as in the codes that
	/// TradeLicense gives itself).
	/// </summary>
	public enum ResultValues : long
	{
		FAILURE_DUPLICATE = 2406970,
		FAILURE_REQUIRED = 2406971,
		FAIL_LICCHKDPND = 2406972,
		FAILURE_CR_UPDLSTACTTRLIC = 2406973,
		FAIlURE_CR_PROFLIC = 2406974
	}

	/// <summary>
	/// The result codes of the module's collections.
	/// </summary>
	public static class SELTAVOTradeLicenseCollection
	{
		/// <summary>
		/// An exception while adding, updating or deleting: the codes the components give for it.
		/// </summary>
		public enum Errors : long
		{
			ADDFAILED = 2031,
			UPDATEFAILED = 2032,
			DELETEFAILED = 2033
		}
	}

	/// <summary>
	/// The result codes of the module's link components.
	/// </summary>
	public static class SELTAVOTradeLicence
	{
		/// <summary>
		/// The review type group link's checks of its parents (component number 4624).
		/// </summary>
		public static class ErrorCodes
		{
			public const long TRADEREVTYPEGRPLINK_FILTERGRP_PARENT_IS_NULL = 4624001;
			public const long TRADEREVTYPEGRPLINK_FILTERGRP_PARENT_NOT_IN_DATABASE = 4624002;
			public const long TRADEREVTYPEGRPLINK_REVTYPE_PARENT_IS_NULL = 4624003;
			public const long TRADEREVTYPEGRPLINK_REVTYPE_PARENT_NOT_IN_DATABASE = 4624004;
		}
	}

	/// <summary>
	/// The result codes that the review detail log and its collection give: an exception while adding,
	/// updating or deleting, and a value of the wrong type for a key column.
	/// </summary>
	public enum ResultCodes : long
	{
		COMPONENT_ERROR_ADD = 2031,
		COMPONENT_ERROR_UPDATE = 2032,
		COMPONENT_ERROR_DELETE = 2033,
		COMPONENT_INVALIDVALUEFORKEY = 28011
	}
}
