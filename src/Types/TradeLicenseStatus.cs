using System;
using System.Collections;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The one-letter status of a trade license and of the process state that sets it (column STAT,
	/// length 1). The code casts the stored letter to this type and back through char, so each member
	/// is the letter itself; Null and None stand for the empty column.
	/// </summary>
	public enum TradeLicenseStatus
	{
		Null = ' ',
		None = ' ',
		Active = 'A',
		Inactive = 'I'
	}

	/// <summary>
	/// Which date of the license a process state sets when it gives the license its status (column
	/// STATDATETYPE). Null is the empty column, held as the framework's int null default.
	/// </summary>
	public enum TradeLicenseStatusDate
	{
		Null = int.MinValue,
		IssueDate = 1,
		RenewalDate = 2,
		InactiveDate = 3,
		ExpireDate = 4
	}

	/// <summary>
	/// The status codes that a new license type is linked to (LicenseType.AddStatusCodes): the letter
	/// of each license status, as the code of a TradeStatusCode row.
	/// </summary>
	public static class TheTradeLicenseStatus
	{
		public static ArrayList StatusCodes
		{
			get
			{
				ArrayList codes = new ArrayList();
				foreach (TradeLicenseStatus status in Enum.GetValues(typeof(TradeLicenseStatus)))
				{
					string code = ((char)status).ToString();
					if (status != TradeLicenseStatus.Null && !codes.Contains(code))
					{
						codes.Add(code);
					}
				}
				return codes;
			}
		}
	}
}
