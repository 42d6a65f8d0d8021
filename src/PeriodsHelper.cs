/*
 * Maps a short or long period name to a PeriodTypes value, case-insensitively.
 */
using ApacKernel.Date;

namespace Now.Entities
{
	public static class PeriodsHelper
	{
		public static PeriodTypes GetPeriodTypeByRangeName(string rangeName)
		{
			// Null is treated as "Today"; any name matching none of the checks below, such as
			// "week", also yields Today, while "TM" lowercases to "tm" and gives ThisMonth.
			rangeName = rangeName ?? "Today";
			rangeName = rangeName.ToLower();

			var range = PeriodTypes.Today;
			if (rangeName == "yesterday" || rangeName == "y")
				range = PeriodTypes.Yesterday;
			if (rangeName == "thismonth" || rangeName == "tm")
				range = PeriodTypes.ThisMonth;
			if (rangeName == "lastmonth" || rangeName == "lm")
				range = PeriodTypes.LastMonth;
			if (rangeName == "lastyear" || rangeName == "ly")
				range = PeriodTypes.LastYear;
			if (rangeName == "ttlm")
				range = PeriodTypes.ThisYearOverLastYearByMonth;
			if (rangeName == "ttly")
				range = PeriodTypes.YearOverLastYear;
			return range;
		}


	}
}
