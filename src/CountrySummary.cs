/*
 * Holds one country's sales totals keyed by ID and gives them value semantics. Equality, hashing
 * and ordering all use the same five properties, so CompareTo returns 0 exactly when Equals is
 * true. The == and != operators go through object.Equals, which deals with nulls before it calls
 * the Equals override.
 */
using System;

namespace Now.Entities {
    public class CountrySummary : IComparable<CountrySummary>, IComparable, IEquatable<CountrySummary> {
        /// <summary>
        /// object.Equals returns true for two nulls and false for a single null, so neither side is
        /// dereferenced here.
        /// </summary>
        public static bool operator ==(CountrySummary left, CountrySummary right) {
            return Equals(left, right);
        }

        public static bool operator !=(CountrySummary left, CountrySummary right) {
            return !Equals(left, right);
        }

        public string ID {
            get;
            set;
        }
        public decimal Revenue {
            get;
            set;
        }
        public int Orders {
            get;
            set;
        }
        public int Items {
            get;
            set;
        }
        public int NewMembers {
            get;
            set;
        }

        /// <summary>
        /// Orders first by ID using ordinal code-point comparison, so "B" sorts before "a". It then
        /// orders by Revenue, Orders, Items and NewMembers. A null other yields 1.
        /// </summary>
        public int CompareTo(CountrySummary other) {
            if (other == null)
                return 1;

            if (other.ID != ID)
                return String.Compare(ID, other.ID, StringComparison.Ordinal);

            if (other.Revenue != Revenue)
                return Revenue.CompareTo(other.Revenue);

            if (other.Orders != Orders)
                return Orders.CompareTo(other.Orders);

            if (other.Items != Items)
                return Items.CompareTo(other.Items);

            if (other.NewMembers != NewMembers)
                return NewMembers.CompareTo(other.NewMembers);

            return 0;
        }

        /// <summary>
        /// An argument that is not a CountrySummary becomes null through the as cast, so the result
        /// is 1 rather than an exception.
        /// </summary>
        public int CompareTo(Object obj) {
            return CompareTo(obj as CountrySummary);
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // This is an exact type check, so a subclass instance never equals a base instance,
            // even when the values match.
            if (obj.GetType() != GetType())
                return false;

            return Equals((CountrySummary)obj);
        }

        public bool Equals(CountrySummary other) {
            if (ReferenceEquals(null, other))
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return string.Equals(ID, other.ID) && Revenue == other.Revenue && Orders == other.Orders && Items == other.Items && NewMembers == other.NewMembers;
        }

        public override int GetHashCode() {
            unchecked {
                // A null ID contributes 0. Each later field is folded in by multiplying by 397 and
                // XOR-ing, and the result wraps on overflow inside the unchecked block.
                var hashCode = ID != null ? ID.GetHashCode() : 0;

                hashCode = (hashCode * 397) ^ Revenue.GetHashCode();
                hashCode = (hashCode * 397) ^ Orders;
                hashCode = (hashCode * 397) ^ Items;
                hashCode = (hashCode * 397) ^ NewMembers;

                return hashCode;
            }
        }
    }
}
