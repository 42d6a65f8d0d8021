/*
 * Holds delivery totals: a saving, plus consignment, order and CoOrder counts, each overall and
 * for this month, last month, this week, last week and yesterday, along with units and dispatch
 * figures. Equality is defined by the == operator, which compares all 22 properties. Equals and !=
 * both route through it, and the class implements no ordering.
 */
namespace Now.Entities
{
    public class TotalDeliveryCosts
    {
        public decimal TotalSaving
        {
            get;
            set;
        }

        public int TotalConsignments
        {
            get;
            set;
        }

        public int TotalConsignmentsThisMonth
        {
            get;
            set;
        }
        
        public int TotalConsignmentsThisWeek
        {
            get;
            set;
        }

        public int TotalConsignmentsYesterday
        {
            get;
            set;
        }

        public int TotalConsignmentsLastMonth
        {
            get;
            set;
        }

        public int TotalConsignmentsLastWeek
        {
            get;
            set;
        }

        public int TotalOrders
        {
            get;
            set;
        }

        public int TotalOrdersThisMonth
        {
            get;
            set;
        }

        public int TotalOrdersThisWeek
        {
            get;
            set;
        }

        public int TotalOrdersYesterday
        {
            get;
            set;
        }

        public int TotalOrdersLastMonth
        {
            get;
            set;
        }

        public int TotalOrdersLastWeek
        {
            get;
            set;
        }

        public int TotalCoOrders
        {
            get;
            set;
        }

        public int TotalCoOrdersThisMonth
        {
            get;
            set;
        }

        public int TotalCoOrdersThisWeek
        {
            get;
            set;
        }

        public int TotalCoOrdersYesterday
        {
            get;
            set;
        }

        public int TotalCoOrdersLastMonth
        {
            get;
            set;
        }

        public int TotalCoOrdersLastWeek
        {
            get;
            set;
        }

        public int TotalUnits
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

        public static bool operator ==(TotalDeliveryCosts lhs, TotalDeliveryCosts rhs) {
            // The casts to object make these null tests reference comparisons; calling the
            // overloaded == here would recurse into this operator.
            if ((object)lhs == null && (object)rhs == null)
                return true;

            if ((object)lhs == null || (object)rhs == null)
                return false;

            // Example: two instances that match in every field except TotalOrdersYesterday, say 4
            // against 5, are unequal.
            return lhs.TotalSaving == rhs.TotalSaving && lhs.TotalConsignments == rhs.TotalConsignments && lhs.TotalOrders == rhs.TotalOrders && lhs.TotalCoOrders == rhs.TotalCoOrders && lhs.TotalCoOrdersLastMonth == rhs.TotalCoOrdersLastMonth && lhs.TotalCoOrdersLastWeek == rhs.TotalCoOrdersLastWeek && lhs.TotalCoOrdersThisMonth == rhs.TotalCoOrdersThisMonth && lhs.TotalCoOrdersThisWeek == rhs.TotalCoOrdersThisWeek && lhs.TotalCoOrdersYesterday == rhs.TotalCoOrdersYesterday && lhs.TotalConsignmentsThisMonth == rhs.TotalConsignmentsThisMonth && lhs.TotalConsignmentsThisWeek == rhs.TotalConsignmentsThisWeek && lhs.TotalConsignmentsYesterday == rhs.TotalConsignmentsYesterday && lhs.TotalConsignmentsLastMonth == rhs.TotalConsignmentsLastMonth && lhs.TotalConsignmentsLastWeek == rhs.TotalConsignmentsLastWeek && lhs.TotalOrdersThisMonth == rhs.TotalOrdersThisMonth && lhs.TotalOrdersThisWeek == rhs.TotalOrdersThisWeek && lhs.TotalOrdersYesterday == rhs.TotalOrdersYesterday && lhs.TotalOrdersLastMonth == rhs.TotalOrdersLastMonth && lhs.TotalOrdersLastWeek == rhs.TotalOrdersLastWeek && lhs.TotalUnits == rhs.TotalUnits && lhs.DispatchCount == rhs.DispatchCount && lhs.DaysFromApprovedToDispatchedSum == rhs.DaysFromApprovedToDispatchedSum;
        }

        public static bool operator !=(TotalDeliveryCosts lhs, TotalDeliveryCosts rhs) {
            // Negates == so the two operators can never disagree.
            return !(lhs == rhs);
        }

        /// <summary>
        /// Uses only TotalSaving. Equal instances always share it, so the hash agrees with Equals,
        /// but instances that differ only in their counts get the same hash.
        /// </summary>
        public override int GetHashCode() {
            return TotalSaving.GetHashCode();
        }

        public override bool Equals(object obj) {
            // Unlike a GetType check, the as cast accepts subclasses, so a derived instance can
            // equal a base instance with matching values.
            var other = obj as TotalDeliveryCosts;
            // other == null calls the overloaded operator, which returns true for a null argument,
            // so null and non-TotalDeliveryCosts inputs are rejected here.
            if (other == null) return false;

            return this == other;
        }

    }
}
