namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// What recording an inspection result does next (InspectionResult.ResultAction).
	/// </summary>
	public enum TradeInspectionResultAction
	{
		/// <summary>A new inspection is scheduled.</summary>
		Reinspect = 1,
		/// <summary>The open code violations are closed with the result's compliance status.</summary>
		Comply = 2,
		/// <summary>The result is only recorded; the column's default.</summary>
		NoAction = 3
	}

	/// <summary>
	/// What recording a review result does next (ReviewResult.ResultAction).
	/// </summary>
	public enum ReviewResultAction
	{
		/// <summary>A new review carries the work on.</summary>
		Transfer = 1,
		/// <summary>The open problems of the review are resolved with the result's resolution.</summary>
		Correction = 2,
		/// <summary>The result is only recorded; the column's default.</summary>
		NoAction = 3
	}
}
