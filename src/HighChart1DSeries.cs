/*
 * A named chart series of single values, whose list starts empty rather than null.
 */
using System.Collections.Generic;

namespace Now.Entities
{
    public class HighChart1DSeries<TX>
    {
        public string Name { get; set; }
        public List<TX> Series = new List<TX>();
    }
}
