/*
 * Holds per-sale totals identified by a Guid and a name: item revenue with and without tax, item
 * cost and GM, delivery cost, revenue GM figures and a conversion rate, all as plain settable
 * values.
 */
using System;

namespace Now.Entities
{
    public class SaleOverall
    {
        public Guid SaleID { get; set; }
        public string SaleName { get; set; }
        public decimal ItemsRevenue { get; set; }
        public decimal ItemsRevenueNoTax { get; set; }
        public decimal ItemsCost { get; set; }
        public decimal ItemsGM { get; set; }
        public decimal DeliveryCost { get; set; }
        public decimal RevenueGM { get; set; }
        public decimal RevenueGMValue { get; set; }
        public decimal ConvertionRate { get; set; }
    }
}
