/*
 * Lists the summary kinds Simple, Live and Buyers; the last two share names with
 * MeasureBudgetTypes.
 */
namespace Now.Entities.Measure
{
    public enum MeasureSummaryType
    {
        Simple,
        Live,
        Buyers
    }
}
