/*
 * Adds a stack name to the two-dimensional named chart series.
 */
namespace Now.Entities
{
    public class HighChartStackable2DSeries<TX, TY> : HighChart2DSeries<TX, TY>
    {
        public string Stack { get; set; }
    }
}
