/*
 * Lists the dimensions a summary can be grouped by, matching the six text dimensions of
 * ISummaryData plus Global, whose display label is Total.
 */
namespace Now.Entities.Measure
{
    using DraririxKernel.Attributes;

    public enum MeasureSummaryGrouppingTypes
    {
        [DisplayName("Total")]
        Global,
        [DisplayName("Regions")]
        Region,
        [DisplayName("Web Sites")]
        Site,
        [DisplayName("Stock Locations")]
        StockLocation,
        [DisplayName("Teams")]
        Team,
        [DisplayName("Stock Types")]
        StockType,
        [DisplayName("Team Countries")]
        TeamCountry,
    }
}
