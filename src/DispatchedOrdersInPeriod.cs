/*
 * A settable record of dispatch totals for one period string and location code. It computes
 * nothing, so every value is whatever the caller assigns, and it uses reference equality.
 */
namespace Now.Entities
{
    public class DispatchedOrdersInPeriod
    {
        public decimal TotalCoOrders
        {
            get;
            set;
        }
        public decimal TotalOrders
        {
            get;
            set;
        }

        public decimal TotalSaving
        {
            get;
            set;
        }

        public decimal TotalConsignments
        {
            get;
            set;
        }

        public decimal TotalUnits
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as a sum; no average is derived in this class.
        /// </summary>
        public decimal DaysFromApprovedToDispatchedSum
        {
            get;
            set;
        }

        public decimal DispatchCount
        {
            get;
            set;
        }

        public string Period
        {
            get;
            set;
        }

        public string LocationCode
        {
            get;
            set;
        }

    }
}
