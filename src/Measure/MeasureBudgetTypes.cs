/*
 * Lists the two budget kinds for measures: Live and Buyers.
 */
namespace Now.Entities.Measure
{
    public enum MeasureBudgetTypes
    {
        Live,
        Buyers
    }
}
