/*
 * Adds a stack name to the one-dimensional named chart series.
 */
namespace Now.Entities
{
    public class HighChartStackable1DSeries<TX> : HighChart1DSeries<TX>
    {
        public string Stack { get; set; }
    }
}
