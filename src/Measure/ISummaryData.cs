/*
 * Describes one summary record: a date, text dimensions for site, region, stock location, stock
 * type, team country and team, FinanceData figures for total, items and delivery, decimal return
 * and refund amounts, and integer counts of invoices, orders and buyers.
 */
namespace Now.Entities.Measure
{
    using DraririxKernel.Attributes;

    public interface ISummaryData
    {
        TimeData Date { get; set; }
        string Site { get; set; }
        string Region { get; set; }
        string StockLocation { get; set; }
        string StockType { get; set; }
        string TeamCountry { get; set; }
        string Team { get; set; }
        FinanceData Total { get; set; }
        FinanceData Items { get; set; }
        FinanceData Delivery { get; set; }
        decimal Returns { get; set; }
        decimal Refunds { get; set; }
        decimal RefundsUFF { get; set; }
        decimal RefundsOther { get; set; }
        int Invoices { get; set; }
        int Orders { get; set; }
        int Buyers { get; set; }
    }
}
