/*
 * Carries a named sale entry keyed by a Guid with its revenue and a total revenue, and gives it
 * value ordering, equality and hashing over all four fields. CompareTo ranks by ID first, then
 * ordinal Name, then TotalRevenue, then Revenue, so entries with different IDs never reach the
 * later checks.
 */
using System;

namespace Now.Entities
{
    public class SaleSummary : IComparable<SaleSummary>, IComparable, IEquatable<SaleSummary>
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public decimal Revenue { get; set; }
        public decimal TotalRevenue { get; set; }

        #region IComparable, IComparable<SaleSummary>, IEquatable<SaleSummary>

        /// <summary>
        /// A null argument sorts below this instance, returning 1.
        /// </summary>
        public int CompareTo(SaleSummary other)
        {
            if (other == null)
                return 1;
            if (other.ID != ID)
                return ID.CompareTo(other.ID);
            // Ordinal comparison; a null Name sorts before any non-null Name.
            if (other.Name != Name)
                return String.Compare(Name, other.Name, StringComparison.Ordinal);
            if (other.TotalRevenue != TotalRevenue)
                return TotalRevenue.CompareTo(other.TotalRevenue);
            if (other.Revenue != Revenue)
                return Revenue.CompareTo(other.Revenue);
            return 0;
        }

        /// <summary>
        /// Non-SaleSummary arguments become null through as and so compare as less than this
        /// instance.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo(obj as SaleSummary);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so subclasses never equal a base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((SaleSummary)obj);
        }

        public bool Equals(SaleSummary other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The static string.Equals is ordinal and treats two null names as equal, matching the
            // ordinal ordering above.
            return ID.Equals(other.ID) && string.Equals(Name, other.Name) && Revenue == other.Revenue && TotalRevenue == other.TotalRevenue;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = ID.GetHashCode();
                // A null Name hashes as 0, in line with Equals treating two null names as equal.
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Revenue.GetHashCode();
                hashCode = (hashCode * 397) ^ TotalRevenue.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(SaleSummary left, SaleSummary right)
        {
            // Goes through the static object.Equals, which checks references and nulls before
            // calling the override.
            return Equals(left, right);
        }

        public static bool operator !=(SaleSummary left, SaleSummary right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
