/*
 * A named chart series of x/y points, whose point list starts empty rather than null.
 */
using System.Collections.Generic;

namespace Now.Entities
{
    public class HighChart2DSeries<TX, TY>
    {
        public string Name { get; set; }
        public List<SeriesData<TX, TY>> Series = new List<SeriesData<TX, TY>>();
    }
}
