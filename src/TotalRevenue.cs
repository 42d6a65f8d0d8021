/*
 * Bundles a live RevenueNow snapshot with per-country and per-sale summaries; the constructor
 * fills all three with empty instances, so a new object starts with no null properties.
 */
using System.Collections.Generic;

namespace Now.Entities
{
    public class TotalRevenue
    {
        public RevenueNow Now { get; set; }
        public IEnumerable<CountrySummary> Countries { get; set; }
        public IEnumerable<SaleSummary> Sales { get; set; }

        public TotalRevenue()
        {
            Now = new RevenueNow();
            Countries = new List<CountrySummary>();
            Sales = new List<SaleSummary>();
        }
    }
}
