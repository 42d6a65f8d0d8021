/*
 * Holds per-country sales totals as plain settable values: item and delivery amounts with and
 * without tax, their costs and GM figures, total revenue, a conversion rate, and counts of
 * payments and items. Nothing here computes a value, so callers must fill every figure
 * consistently themselves.
 */
namespace Now.Entities
{
    public class CountryOverall
    {
        public decimal ItemsRevenue { get; set; }
        public decimal ItemsRevenueNoTax { get; set; }
        public decimal ItemsCost { get; set; }
        public decimal ItemsGM { get; set; }
        public decimal DeliveryCharge { get; set;}
        public decimal DeliveryChargeNoTax { get; set; }
        public decimal DeliveryCost { get; set; }
        public decimal DeliveryGM { get; set; }
        public decimal TotalRevenue { get; set; }
        public decimal TotalRevenueNoTax { get; set; }
        public decimal RevenueGM { get; set; }
        public decimal RevenueGMValue { get; set; }
        public string CountryID { get; set; }
        public decimal ConvertionRate { get; set; }
        public long Payments { get; set; }
        public long Items { get; set; }
    }
}
