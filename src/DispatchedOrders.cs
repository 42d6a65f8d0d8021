/*
 * Pairs a consolidated order count with an overall order count and gives the pair value semantics.
 * Equals and CompareTo both use the two counts, with ConsolidatedOrdersCount first, so CompareTo
 * returns 0 exactly when Equals is true.
 */
using DraririxKernel.Extensions;
using System;

namespace Now.Entities {
    public class DispatchedOrders : IComparable<DispatchedOrders>, IComparable, IEquatable<DispatchedOrders> {
        public override int GetHashCode() {
            // Hashes the two counts together through the DjbHash extension on an object array, in
            // the same field order that equality uses.
            return new object[] { ConsolidatedOrdersCount, AllOrdersCount }.DjbHash();
        }

        public decimal ConsolidatedOrdersCount {
            get;
            set;
        }

        public decimal AllOrdersCount {
            get;
            set;
        }

        public int CompareTo(object obj) {
            // An argument that is not a DispatchedOrders becomes null through as and so sorts
            // first, returning 1.
            return CompareTo(obj as DispatchedOrders);
        }

        public int CompareTo(DispatchedOrders other) {
            if (other == null)
                return 1;

            // Example: counts (3, 10) against (5, 8) return a negative value from the first field.
            // AllOrdersCount is read only when the first fields tie.
            if (other.ConsolidatedOrdersCount != ConsolidatedOrdersCount)
                return ConsolidatedOrdersCount.CompareTo(other.ConsolidatedOrdersCount);

            if (other.AllOrdersCount != AllOrdersCount)
                return AllOrdersCount.CompareTo(other.AllOrdersCount);

            return 0;
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            if (obj.GetType() != GetType())
                return false;

            return Equals((DispatchedOrders)obj);
        }

        public bool Equals(DispatchedOrders other) {
            if (ReferenceEquals(null, other))
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return ConsolidatedOrdersCount == other.ConsolidatedOrdersCount && AllOrdersCount == other.AllOrdersCount;
        }

        public static bool operator ==(DispatchedOrders left, DispatchedOrders right) {
            return Equals(left, right);
        }

        public static bool operator !=(DispatchedOrders left, DispatchedOrders right) {
            return !Equals(left, right);
        }
    }
}
