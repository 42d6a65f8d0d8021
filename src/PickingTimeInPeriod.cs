/*
 * Holds the summed picking time and summed pick count per warehouse zone, period and location
 * code, storing the sum and the count separately rather than an average.
 */
namespace Now.Entities
{
    public class PickingTimeInPeriod
    {
        public decimal PickingTimeSum { get; set; }
        public decimal PickingCountSum { get; set; }

        public string WarehouseZone { get; set; }
        public string Period { get; set; }
        public string LocationCode { get; set; }
    }
}
