/*
 * Attaches an InstantPeriods value to a DispatchedOrders pair. The parameterless constructor
 * leaves DispatchedOrders null until it is set.
 */
namespace Now.Entities
{
    public class DispatchedOrdersForPeriod
    {
        public DispatchedOrdersForPeriod()
        {
        }

        public DispatchedOrdersForPeriod(InstantPeriods period, int consolidatedOrdersCount, int allOrdersCount)
        {
            Period = period;
            // The int counts widen to decimal without loss when they are stored.
            DispatchedOrders = new DispatchedOrders
            {
                ConsolidatedOrdersCount = consolidatedOrdersCount,
                AllOrdersCount = allOrdersCount
            };
        }

        public DispatchedOrders DispatchedOrders { get; set; }
        public InstantPeriods Period { get; set; }
    }
}
