namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The batch tasks of the trade license (TradeLicense.Run): the batch task's TaskType holds the
	/// number of one of these.
	/// </summary>
	public enum TradeLicenseTaskType
	{
		Renew = 1,
		NextState = 2,
		PeriodicGeneration = 3,
		PreparePeriodicSchedules = 4
	}

	/// <summary>
	/// Which date the next-state batch task filters the licenses by
	/// (TradeLicenseNextStateBatchConfig.FilterBy).
	/// </summary>
	public enum ProcessLicenseNextStateFilterBy
	{
		Date = 0,
		Expire = 1,
		Inactive = 2
	}
}
