/*
 * Names each measure figure and gives it a DisplayName label, where a trailing $ marks an amount,
 * a trailing % marks a percentage, and the three counts carry bare labels.
 */
namespace Now.Entities.Measure
{
    using DraririxKernel.Attributes;

    /// <summary>
    /// Members take implicit values from zero in declaration order, so inserting one in the middle
    /// renumbers every later member wherever the numbers are stored.
    /// </summary>
    public enum MeasureDataFilters
    {
        [DisplayName("Revenue $")]
        Revenue,
        [DisplayName("Margin $")]
        Margin,
        [DisplayName("Margin %")]
        MarginPercentage,
        [DisplayName("Items Revenue $")]
        ItemsRevenue,
        [DisplayName("Items Margin %")]
        ItemsMarginPercentage,
        [DisplayName("Delivery Revenue $")]
        DeliveryRevenue,
        [DisplayName("Delivery Margin %")]
        DeliveryMarginPercentage,
        [DisplayName("Refunds $")]
        Refunds,
        /// <summary>
        /// The two percentage members here have dollar counterparts further down, RefundsUFF and
        /// RefundsOther, which share their names without the suffix.
        /// </summary>
        [DisplayName("Refunds UFF %")]
        RefundsUFFPercentage,
        [DisplayName("Refunds Other %")]
        RefundsOtherPercentage,
        [DisplayName("Refunds UFF $")]
        RefundsUFF,
        [DisplayName("Refunds Other $")]
        RefundsOther,
        [DisplayName("Returns $")]
        Returns,
        [DisplayName("Net Margin $")]
        NetMargin,
        [DisplayName("Net Revenue $")]
        NetRevenue,
        [DisplayName("Net Margin %")]
        NetMarginPercentage,
        [DisplayName("Avg Order $")]
        AvgOrder,
        [DisplayName("Buyers")]
        Buyers,
        [DisplayName("Invoices")]
        Invoices,
        [DisplayName("Orders")]
        Orders,
        /// <summary>
        /// The label drops the "Per" of the member name; the Items and Delivery average members
        /// below follow the same label pattern.
        /// </summary>
        [DisplayName("Avg Buyer $")]
        AvgPerBuyer,
        [DisplayName("COGS $")]
        Cogs,
        [DisplayName("Items COGS $")]
        ItemsCogs,
        [DisplayName("Delivery COGS $")]
        DeliveryCogs,
        [DisplayName("Avg Invoice $")]
        AvgInvoice,
        [DisplayName("Delivery Avg Order $")]
        DeliveryAvgOrder,
        [DisplayName("Delivery Avg Buyer $")]
        DeliveryAvgPerBuyer,
        [DisplayName("Delivery Avg Invoice $")]
        DeliveryAvgInvoice,
        [DisplayName("Items Avg Order $")]
        ItemsAvgOrder,
        [DisplayName("Items Avg Buyer $")]
        ItemsAvgPerBuyer,
        [DisplayName("Items Avg Invoice $")]
        ItemsAvgInvoice,
        /// <summary>
        /// These two percentages come last, after the item and delivery averages, so they hold the
        /// highest values.
        /// </summary>
        [DisplayName("Refunds %")]
        RefundsPercentage,
        [DisplayName("Returns %")]
        ReturnsPercentage
    }
}
