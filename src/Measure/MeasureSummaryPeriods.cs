/*
 * Lists the period lengths for summaries: days, weeks and months.
 */
namespace Now.Entities.Measure
{
    public enum MeasureSummaryPeriods
    {
        Days,
        Weeks,
        Months
    }
}
