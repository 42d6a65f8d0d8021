/*
 * Holds a live revenue snapshot: per-day, per-hour and per-minute amounts, a time of day packed
 * into Now, Mobile and Desktop amounts, an average order and item and order counts. Hours, Minutes
 * and Seconds unpack Now. Ordering, equality and hashing look only at the three rate amounts, so
 * snapshots at different times or with different counts compare equal when those amounts match.
 */
using System;

namespace Now.Entities
{
    public class RevenueNow : IComparable<RevenueNow>, IComparable, IEquatable<RevenueNow>
    {
        public decimal PerHour { get; set; }
        public decimal PerMinute { get; set; }
        public decimal PerDay { get; set; }
        /// <summary>
        /// Packed as hhmmss, so 143205 stands for 14:32:05.
        /// </summary>
        public int Now { get; set; }
        public int Hours
        {
            get
            {
                // Integer division drops minutes and seconds: 143205 / 10000 = 14.
                return Now / 10000;
            }
        }
        public int Minutes
        {
            get
            {
                // 143205 / 100 = 1432, and 1432 % 100 = 32.
                return Now / 100 % 100;
            }
        }
        public int Seconds
        {
            get
            {
                // 143205 % 100 = 5.
                return Now % 100;
            }
        }
        public decimal Mobile { get; set; }
        public decimal Desktop { get; set; }
        public decimal AvgOrder { get; set; }
        public long ItemsCount { get; set; }
        public long OrdersCount { get; set; }

        #region IComparable, IComparable<RevenueNow>, IEquatable<RevenueNow>

        public int CompareTo(object obj)
        {
            // An argument that is not a RevenueNow becomes null through as, so this instance
            // compares as greater.
            return CompareTo(obj as RevenueNow);
        }

        /// <summary>
        /// Orders by PerDay first, falling back to PerHour and then PerMinute only on ties; null
        /// sorts below any instance.
        /// </summary>
        public int CompareTo(RevenueNow other)
        {
            if (other == null)
                return 1;
            if (other.PerDay != PerDay)
                return PerDay.CompareTo(other.PerDay);
            if (other.PerHour != PerHour)
                return PerHour.CompareTo(other.PerHour);
            if (other.PerMinute != PerMinute)
                return PerMinute.CompareTo(other.PerMinute);
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((RevenueNow)obj);
        }

        public bool Equals(RevenueNow other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return PerHour == other.PerHour && PerMinute == other.PerMinute && PerDay == other.PerDay;
        }

        /// <summary>
        /// Hashes the same three amounts that Equals compares, so equal instances get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = PerHour.GetHashCode();
                hashCode = (hashCode * 397) ^ PerMinute.GetHashCode();
                hashCode = (hashCode * 397) ^ PerDay.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(RevenueNow left, RevenueNow right)
        {
            // The static object.Equals handles nulls and same references before calling the
            // override.
            return Equals(left, right);
        }

        public static bool operator !=(RevenueNow left, RevenueNow right)
        {
            return !Equals(left, right);
        }

        #endregion

    }
}
