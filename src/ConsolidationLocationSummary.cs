/*
 * Carries per-location consolidation and dispatch figures with value semantics: ordering,
 * equality, hashing and the == and != operators all use the same seven properties, so sorts, sets
 * and dictionary keys agree on duplicates. UnitsQty is never consulted, so summaries differing
 * only in it compare equal.
 */
using System;

namespace Now.Entities
{
	public class ConsolidationLocationSummary : IComparable<ConsolidationLocationSummary>, IComparable, IEquatable<ConsolidationLocationSummary>
	{
		public string LocationCode { get; set; }
		public int OrdersQty { get; set; }
		public int OrdersConsolidatedQty { get; set; }
		public int ConsignmentsQty { get; set; }
		public decimal Savings { get; set; }
		public int UnitsQty { get; set; }
		public decimal AvgDaysFromApprovedToDispatched { get; set; }
		public int DispatchCount { get; set; }

		/// <summary>
		/// Orders by LocationCode ordinally, where uppercase sorts before lowercase so "SYD"
		/// precedes "mel", then by each figure ascending, checking DispatchCount before
		/// AvgDaysFromApprovedToDispatched. Example: "MEL" with 10 orders against "MEL" with 12
		/// gives a negative result. A null argument sorts before this instance.
		/// </summary>
		public int CompareTo(ConsolidationLocationSummary other)
		{
			if (other == null)
				return 1;

			if (other.LocationCode != LocationCode)
				return String.Compare(LocationCode, other.LocationCode, StringComparison.Ordinal);

			if (other.OrdersQty != OrdersQty)
				return OrdersQty.CompareTo(other.OrdersQty);

			if (other.OrdersConsolidatedQty != OrdersConsolidatedQty)
				return OrdersConsolidatedQty.CompareTo(other.OrdersConsolidatedQty);

			if (other.ConsignmentsQty != ConsignmentsQty)
				return ConsignmentsQty.CompareTo(other.ConsignmentsQty);

			if (other.Savings != Savings)
				return Savings.CompareTo(other.Savings);

			if (other.DispatchCount != DispatchCount)
				return DispatchCount.CompareTo(other.DispatchCount);

			if (other.AvgDaysFromApprovedToDispatched != AvgDaysFromApprovedToDispatched)
				return AvgDaysFromApprovedToDispatched.CompareTo(other.AvgDaysFromApprovedToDispatched);

			return 0;
		}

		public int CompareTo(object obj)
		{
			// A non-summary argument becomes null through as, so comparing with a string returns 1
			// rather than throwing.
			return CompareTo(obj as ConsolidationLocationSummary);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Exact type match, so a derived-class instance never equals a base instance through
			// this overload.
			if (obj.GetType() != GetType()) return false;
			return Equals((ConsolidationLocationSummary)obj);
		}

		public bool Equals(ConsolidationLocationSummary other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return string.Equals(LocationCode, other.LocationCode)
			       && OrdersQty == other.OrdersQty
			       && OrdersConsolidatedQty == other.OrdersConsolidatedQty
			       && ConsignmentsQty == other.ConsignmentsQty
			       && Savings == other.Savings
			       && DispatchCount == other.DispatchCount
			       && AvgDaysFromApprovedToDispatched == other.AvgDaysFromApprovedToDispatched;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// A null LocationCode contributes 0; each further field is folded in by
				// multiplying by 397 and XOR-ing, and unchecked lets the product wrap instead of
				// throwing.
				var hashCode = (LocationCode != null ? LocationCode.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ OrdersQty.GetHashCode();
				hashCode = (hashCode * 397) ^ OrdersConsolidatedQty.GetHashCode();
				hashCode = (hashCode * 397) ^ ConsignmentsQty.GetHashCode();
				hashCode = (hashCode * 397) ^ Savings.GetHashCode();
				hashCode = (hashCode * 397) ^ DispatchCount.GetHashCode();
				hashCode = (hashCode * 397) ^ AvgDaysFromApprovedToDispatched.GetHashCode();
				return hashCode;
			}
		}

	    public static bool operator ==(ConsolidationLocationSummary left, ConsolidationLocationSummary right)
	    {
	        // object.Equals gives true for two nulls and false when only one is null, so == never
	        // throws on null operands.
	        return object.Equals(left, right);
	    }

	    public static bool operator !=(ConsolidationLocationSummary left, ConsolidationLocationSummary right)
	    {
	        return !object.Equals(left, right);
	    }
	}
}
