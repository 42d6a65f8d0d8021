/*
 * Groups current, last-year and budget summary data, each with its own array of time entries, in
 * value-type containers whose members stay null until assigned.
 */
using System.Collections.Generic;

namespace Now.Entities.Measure
{
    public struct TimeData
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
        public int Week { get; set; }
        public string Key { get; set; }

        /// <summary>
        /// Returns only Key, so formatting a TimeData shows its key and none of its year, month,
        /// day or week, and gives null if Key was never set.
        /// </summary>
        public override string ToString()
        {
            return Key;
        }
    }

    public struct MeasureDataSource
    {
        public IEnumerable<ISummaryData> Current { get; set; }
        public IEnumerable<ISummaryData> LastYear { get; set; }
        public IEnumerable<ISummaryData> Budget { get; set; }
        public TimeData[] BudgetTime { get; set; }
        public TimeData[] CurrentTime { get; set; }
        public TimeData[] LastYearTime { get; set; }
    }
}
