namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// What a supervisor approval overrides (column SUPOVRTYPE of the supervisor approval, a short).
	/// 0 is the empty column.
	/// </summary>
	public enum SupervisorOverType : short
	{
		/// <summary>Moving the license on to its next process state.</summary>
		Trade = 1,
		/// <summary>Accepting a payment that the rules would refuse.</summary>
		OverridePayment = 2,
		/// <summary>Changing the billing account together with all its transactions.</summary>
		BillingAccountChangeWithAllTrans = 3
	}
}
