/*
 * Combines the per-country overall figures with overall statistics of type RevenueNow.
 */
using System.Collections.Generic;

namespace Now.Entities
{
    public class NowOverall
    {
        public List<CountryOverall> Countries { get; set; }
        public RevenueNow Statistics { get; set; }
    }
}
