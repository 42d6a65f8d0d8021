/*
 * Carries optional string criteria for region, site, stock location, stock type, team and team
 * country. A default value leaves all of them null.
 */
namespace Now.Entities.Measure
{
    public struct MeasureObjectFilter
    {
        public string Region { get; set; }
        public string Site { get; set; }
        public string StockLocation { get; set; }
        public string StockType { get; set; }
        public string Team { get; set; }
        public string TeamCountry { get; set; }
    }
}
