namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// How a constraint treats its control (column SETTING of TRADECONSTRAINTS, default 1). All is the
	/// empty column, held as the framework's int null default.
	/// </summary>
	public enum SELTAVOConstraintsEnum
	{
		All = int.MinValue,
		Capture = 1,
		Required = 2,
		NotConfigurable = 3
	}

	/// <summary>
	/// The control that a constraint governs (column CONSTRAINTCONTROLTYPE of TRADECONSTRAINTS). All
	/// is the empty column, held as the framework's int null default. The code names each control
	/// several ways; the names of one control have one value.
	/// </summary>
	public enum SELTAVOConstraintControlEnum
	{
		All = int.MinValue,
		Priority = 1,
		CtlPriority = Priority,
		ConstraintComments = 2,
		CtlComments = ConstraintComments,
		Comment = ConstraintComments,
		LicenseCategory = 3,
		CtlLicenseCategory = LicenseCategory,
		Category = LicenseCategory,
		AdditionalApplicants = 4,
		CtlAdditionalApplicants = AdditionalApplicants,
		Resident = AdditionalApplicants
	}
}
