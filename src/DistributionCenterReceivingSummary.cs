/*
 * Carries a distribution center's receiving figures in three groups: plain, Ob and Supplier. Each
 * group has a received quantity, a total, a staff quantity and a per-hour rate. CompareTo, Equals
 * and GetHashCode all walk the same eleven properties, so CompareTo returns 0 exactly when Equals
 * is true. The operators delegate to object.Equals to handle nulls.
 */
using System;

namespace Now.Entities
{
    public class DistributionCenterReceivingSummary : IComparable<DistributionCenterReceivingSummary>, IComparable, IEquatable<DistributionCenterReceivingSummary>
    {
        /// <summary>
        /// Any argument that is not this type becomes null through as, so the result is 1 rather
        /// than an exception.
        /// </summary>
        public int CompareTo(Object obj) {
            return CompareTo(obj as DistributionCenterReceivingSummary);
        }

        /// <summary>
        /// Compares field by field and returns at the first difference. It checks the eight int
        /// counts in group order, then the three per-hour rates, which is not the order in which
        /// the properties are declared. Example: with ReceivedQty 10 on both sides and
        /// ReceivedQtyTotal 20 against 25, it returns a negative value without looking further.
        /// </summary>
        public int CompareTo(DistributionCenterReceivingSummary other) {
            if (other == null)
                return 1;

            if (other.ReceivedQty != ReceivedQty)
                return ReceivedQty.CompareTo(other.ReceivedQty);

            if (other.ReceivedQtyTotal != ReceivedQtyTotal)
                return ReceivedQtyTotal.CompareTo(other.ReceivedQtyTotal);

            if (other.ReceivingStaffQtyUsed != ReceivingStaffQtyUsed)
                return ReceivingStaffQtyUsed.CompareTo(other.ReceivingStaffQtyUsed);

            if (other.ReceivedObQty != ReceivedObQty)
                return ReceivedObQty.CompareTo(other.ReceivedObQty);

            if (other.ReceivedObQtyTotal != ReceivedObQtyTotal)
                return ReceivedObQtyTotal.CompareTo(other.ReceivedObQtyTotal);

            if (other.ReceivingObStaffQtyUsed != ReceivingObStaffQtyUsed)
                return ReceivingObStaffQtyUsed.CompareTo(other.ReceivingObStaffQtyUsed);

            if (other.ReceivedSupplierQty != ReceivedSupplierQty)
                return ReceivedSupplierQty.CompareTo(other.ReceivedSupplierQty);

            if (other.ReceivingSupplierStaffQtyUsed != ReceivingSupplierStaffQtyUsed)
                return ReceivingSupplierStaffQtyUsed.CompareTo(other.ReceivingSupplierStaffQtyUsed);

            if (other.ReceivingQtyPerHour != ReceivingQtyPerHour)
                return ReceivingQtyPerHour.CompareTo(other.ReceivingQtyPerHour);

            if (other.ReceivingObQtyPerHour != ReceivingObQtyPerHour)
                return ReceivingObQtyPerHour.CompareTo(other.ReceivingObQtyPerHour);

            if (other.ReceivingSupplierQtyPerHour != ReceivingSupplierQtyPerHour)
                return ReceivingSupplierQtyPerHour.CompareTo(other.ReceivingSupplierQtyPerHour);

            return 0;
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Requires the exact runtime type, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != GetType())
                return false;

            return Equals((DistributionCenterReceivingSummary)obj);
        }

        public bool Equals(DistributionCenterReceivingSummary other) {
            if (ReferenceEquals(null, other))
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return ReceivedQty == other.ReceivedQty &&
                   ReceivedQtyTotal == other.ReceivedQtyTotal &&
                   ReceivingStaffQtyUsed == other.ReceivingStaffQtyUsed &&
                   ReceivedObQty == other.ReceivedObQty &&
                   ReceivedObQtyTotal == other.ReceivedObQtyTotal &&
                   ReceivingObStaffQtyUsed == other.ReceivingObStaffQtyUsed &&
                   ReceivedSupplierQty == other.ReceivedSupplierQty &&
                   ReceivingSupplierStaffQtyUsed == other.ReceivingSupplierStaffQtyUsed &&
                   ReceivingQtyPerHour == other.ReceivingQtyPerHour &&
                   ReceivingObQtyPerHour == other.ReceivingObQtyPerHour &&
                   ReceivingSupplierQtyPerHour == other.ReceivingSupplierQtyPerHour;
        }

        public override int GetHashCode() {
            // int.GetHashCode returns the value itself, so ReceivedQty 5 starts the hash at 5, and
            // ReceivedQtyTotal 7 then gives 5*397 ^ 7 = 1985 ^ 7 = 1990. There is no unchecked
            // block, so the multiplications wrap on overflow only while the build leaves overflow
            // checking off, which is the C# default.
            var hashCode = ReceivedQty.GetHashCode();

            hashCode = (hashCode * 397) ^ ReceivedQtyTotal.GetHashCode();
            hashCode = (hashCode * 397) ^ ReceivingStaffQtyUsed.GetHashCode();
            hashCode = (hashCode * 397) ^ ReceivedObQty.GetHashCode();
            hashCode = (hashCode * 397) ^ ReceivedObQtyTotal.GetHashCode();
            hashCode = (hashCode * 397) ^ ReceivingObStaffQtyUsed.GetHashCode();
            hashCode = (hashCode * 397) ^ ReceivedSupplierQty.GetHashCode();
            hashCode = (hashCode * 397) ^ ReceivingSupplierStaffQtyUsed.GetHashCode();
            hashCode = (hashCode * 397) ^ ReceivingQtyPerHour.GetHashCode();
            hashCode = (hashCode * 397) ^ ReceivingObQtyPerHour.GetHashCode();
            hashCode = (hashCode * 397) ^ ReceivingSupplierQtyPerHour.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// object.Equals treats two nulls as equal and a single null as unequal, and otherwise
        /// calls the Equals override.
        /// </summary>
        public static bool operator ==(DistributionCenterReceivingSummary left, DistributionCenterReceivingSummary right) {
            return Equals(left, right);
        }

        public static bool operator !=(DistributionCenterReceivingSummary left, DistributionCenterReceivingSummary right) {
            return !Equals(left, right);
        }

        public int ReceivedQty {
            get;
            set;
        }

        public int ReceivedQtyTotal {
            get;
            set;
        }

        public int ReceivingStaffQtyUsed {
            get;
            set;
        }

        /// <summary>
        /// Stored as given; nothing in this class derives it from the quantity and staff fields.
        /// </summary>
        public decimal ReceivingQtyPerHour {
            get;
            set;
        }

        public int ReceivedObQty {
            get;
            set;
        }

        public int ReceivedObQtyTotal {
            get;
            set;
        }

        public int ReceivingObStaffQtyUsed {
            get;
            set;
        }

        public decimal ReceivingObQtyPerHour {
            get;
            set;
        }

        public int ReceivedSupplierQty {
            get;
            set;
        }

        /// <summary>
        /// Not read by CompareTo, Equals or GetHashCode, so two instances that differ only here
        /// compare as 0, test equal and hash alike.
        /// </summary>
        public int ReceivedSupplierQtyTotal {
            get;
            set;
        }

        public int ReceivingSupplierStaffQtyUsed {
            get;
            set;
        }

        public decimal ReceivingSupplierQtyPerHour {
            get;
            set;
        }
    }
}
