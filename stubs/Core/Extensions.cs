// Stand-in for the framework's extension methods of system types.
using System;

namespace Welririx.Core.Extensions
{
	public static class DateTimeExtensions
	{
		/// <summary>The date a number of work days (Monday to Friday) later; a negative number counts back.</summary>
		public static DateTime AddBusinessDays(this DateTime date, int days)
		{
			int step = days < 0 ? -1 : 1;
			for (int left = Math.Abs(days); left > 0; )
			{
				date = date.AddDays(step);
				if (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday) left--;
			}
			return date;
		}
	}
}
