/*
 * Records the total units picked for one warehouse zone, period and location code.
 */
namespace Now.Entities
{
    public class PickedUnitsInPeriod
    {
        public decimal TotalPicked { get; set; }

        public string WarehouseZone { get; set; }
        public string Period { get; set; }
        public string LocationCode { get; set; }
    }
}
