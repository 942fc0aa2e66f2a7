namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The status of an inspection (column STAT of TRADEINSP, a short). 0 is the empty column.
	/// </summary>
	public enum StatusType : short
	{
		None = 0
	}
}
