namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The index of each column of the inspection code violation's data class (TRADEFAILED), in the
	/// order of its fields.
	/// </summary>
	public enum ICV_COLINDEX
	{
		ADDBY = 0,
		ADDDTTM = 1,
		APTRADEINSPKEY = 2,
		CMPLDTTM = 3,
		COMMENTS = 4,
		FAILED = 5,
		LOC = 6,
		MODBY = 7,
		MODDTTM = 8,
		STATUS = 9,
		TRADEFAILEDKEY = 10,
		VIOLDTTM = 11
	}
}
