namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Interface of the 'Constraint' business component's generated base class.
	/// </summary>
	public partial interface IConstraintBase : Welririx.Core.Business.IComponent
	{
		Welririx.SELTAVO.TradeLicense.SELTAVOConstraintControlEnum ConstraintControlType { get; set; }
		int ConstraintKey { get; set; }
		string ConstraintName { get; set; }
		ILicenseType LicenseTypeKey { get; set; }
		ILicenseProcessState Milestone { get; set; }
		Welririx.SELTAVO.TradeLicense.SELTAVOConstraintsEnum Setting { get; set; }
	}

	/// <summary>
	/// Interface of the 'Constraint' business component.
	/// </summary>
	public partial interface IConstraint : IConstraintBase
	{
	}

	/// <summary>
	/// Interface of the 'Constraint' collection's generated base class.
	/// </summary>
	public partial interface IConstraintCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int ConstraintKey { get; set; }
		int LicenseTypeKey { get; set; }
		int Milestone { get; set; }
	}

	/// <summary>
	/// Interface of the 'Constraint' collection.
	/// </summary>
	public partial interface IConstraintCollection : IConstraintCollectionBase
	{
	}
}
