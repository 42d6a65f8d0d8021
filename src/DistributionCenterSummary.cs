/*
 * Holds distribution-centre counts for receiving, picking and dispatch as current, total and
 * staff-used figures plus per-hour decimals, and gives them value semantics. Ordering, equality
 * and hashing all use the same eight integer properties; ConsignmentsDispatchedQtyTotal and the
 * three per-hour values are ignored, so summaries differing only there compare equal and hash
 * alike.
 */
using System;

namespace Now.Entities
{
	public class DistributionCenterSummary : IComparable<DistributionCenterSummary> , IComparable , IEquatable<DistributionCenterSummary>
	{
		public int ReceivedQty { get; set; }
		public int PickedQty { get; set; }
		public int ConsignmentsDispatchedQty { get; set; }

		public int ReceivedQtyTotal { get; set; }
		public int PickedQtyTotal { get; set; }
		public int ConsignmentsDispatchedQtyTotal { get; set; }

		public int ReceivingStaffQtyUsed { get; set; }
		public int PickingStaffQtyUsed { get; set; }
		public int DispatchStaffQtyUsed { get; set; }

		public decimal ReceivingQtyPerHour { get; set; }
		public decimal PickedQtyPerHour { get; set; }
		public decimal ConsignmentsDispatchedQtyPerHour { get; set; }


		public int CompareTo(object obj)
		{
			// Any argument that is not a DistributionCenterSummary becomes null through as and so
			// returns 1.
			return CompareTo(obj as DistributionCenterSummary);
		}

		/// <summary>
		/// Compares ascending, stage by stage: receiving (current, total, staff), then picking (the
		/// same three), then dispatched consignments and dispatch staff. Example: with ReceivedQty
		/// equal at 50, a ReceivedQtyTotal of 400 against 420 gives a negative result and later
		/// fields are never read. Null sorts before this instance.
		/// </summary>
		public int CompareTo(DistributionCenterSummary other)
		{
			if (other == null)
				return 1;

			if (other.ReceivedQty != ReceivedQty)
				return ReceivedQty.CompareTo(other.ReceivedQty);

			if (other.ReceivedQtyTotal != ReceivedQtyTotal)
				return ReceivedQtyTotal.CompareTo(other.ReceivedQtyTotal);

			if (other.ReceivingStaffQtyUsed != ReceivingStaffQtyUsed)
				return ReceivingStaffQtyUsed.CompareTo(other.ReceivingStaffQtyUsed);

			if (other.PickedQty != PickedQty)
				return PickedQty.CompareTo(other.PickedQty);

			if (other.PickedQtyTotal != PickedQtyTotal)
				return PickedQtyTotal.CompareTo(other.PickedQtyTotal);

			if (other.PickingStaffQtyUsed != PickingStaffQtyUsed)
				return PickingStaffQtyUsed.CompareTo(other.PickingStaffQtyUsed);

			if (other.ConsignmentsDispatchedQty != ConsignmentsDispatchedQty)
				return ConsignmentsDispatchedQty.CompareTo(other.ConsignmentsDispatchedQty);

			if (other.DispatchStaffQtyUsed != DispatchStaffQtyUsed)
				return DispatchStaffQtyUsed.CompareTo(other.DispatchStaffQtyUsed);

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requires the exact same runtime type, so a derived instance never equals a base one
			// here.
			if (obj.GetType() != GetType()) return false;
			return Equals((DistributionCenterSummary)obj);
		}

		public bool Equals(DistributionCenterSummary other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return ReceivedQty == other.ReceivedQty
				   && ReceivedQtyTotal == other.ReceivedQtyTotal
				   && ReceivingStaffQtyUsed == other.ReceivingStaffQtyUsed
				   && PickedQty == other.PickedQty
				   && PickedQtyTotal == other.PickedQtyTotal
				   && PickingStaffQtyUsed == other.PickingStaffQtyUsed
				   && ConsignmentsDispatchedQty == other.ConsignmentsDispatchedQty
				   && DispatchStaffQtyUsed == other.DispatchStaffQtyUsed;
		}

		public override int GetHashCode()
		{
			// Starts from ReceivedQty and folds in each compared field by multiplying by 397 and
			// XOR-ing, matching the Equals field list so equal summaries hash alike.
			var hashCode = ReceivedQty;
			hashCode = (hashCode * 397) ^ ReceivedQtyTotal;
			hashCode = (hashCode * 397) ^ ReceivingStaffQtyUsed;
			hashCode = (hashCode * 397) ^ PickedQty;
			hashCode = (hashCode * 397) ^ PickedQtyTotal;
			hashCode = (hashCode * 397) ^ PickingStaffQtyUsed;
			hashCode = (hashCode * 397) ^ ConsignmentsDispatchedQty;
			hashCode = (hashCode * 397) ^ DispatchStaffQtyUsed;
			return hashCode;
		}

	    public static bool operator ==(DistributionCenterSummary left, DistributionCenterSummary right)
	    {
	        // object.Equals handles null on either side before reaching the Equals override.
	        return object.Equals(left, right);
	    }

	    public static bool operator !=(DistributionCenterSummary left, DistributionCenterSummary right)
	    {
	        return !object.Equals(left, right);
	    }

	}
}
