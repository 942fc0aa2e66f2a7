namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The kind of a license contact (column CONTACTTYPE of the license contact, default 1). 0 is the
	/// empty column.
	/// </summary>
	public enum OtherContactType
	{
		/// <summary>An additional contact of the license.</summary>
		Additional = 1,
		/// <summary>A contractor (sub-trade) of the license.</summary>
		Contractor = 2
	}
}
