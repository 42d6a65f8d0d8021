/*
 * Checks the equality, hashing and ordering rules of the summary row types. CheckRow takes a
 * factory for two equal rows, an optional change to fields the row leaves out, and field changes
 * listed from the field that decides first to the one that decides last. It tests each field's
 * precedence by raising that field on one row while raising all later fields on the other.
 */
using System;
using System.Linq;
using Now.Entities;
using Xunit;

namespace Now.Entities.Tests
{
    public class SummaryRowTests
    {
        /// <summary>
        /// Checks equality, hashing, null and foreign-type ordering, and that each field in
        /// byPriority decides before every later one; ignored changes fields the row leaves out.
        /// </summary>
        private static void CheckRow<T>(Func<T> make, Action<T> ignored, params Action<T>[] byPriority)
            where T : class, IComparable<T>, IComparable
        {
            // Calls the type's static == and != operators by reflection, since == on a generic T
            // constrained to class would compare references.
            Func<string, T, T, bool> op = (name, a, b) => (bool)typeof(T).GetMethod(name).Invoke(null, new object[] { a, b });
            T x = make(), y = make();
            Assert.True(x.Equals(y));
            Assert.True(op("op_Equality", x, y));
            Assert.False(op("op_Inequality", x, y));
            Assert.Equal(x.GetHashCode(), y.GetHashCode());
            Assert.Equal(0, x.CompareTo(y));
            // Any row sorts after null and after a value of another type, both giving 1.
            Assert.Equal(1, x.CompareTo(null));
            Assert.Equal(1, x.CompareTo((object)"another type"));
            Assert.False(x.Equals((object)"another type"));
            Assert.False(op("op_Equality", x, null));

            // For field i, high raises only that field and low raises every later one, so low
            // stays below high only if field i outranks all later fields. For CountrySummary at i
            // = 1, high has Revenue 11 while low has Orders, Items and NewMembers each 1 higher,
            // and low must still compare lower.
            for (var i = 0; i < byPriority.Length; i++)
            {
                T low = make(), high = make();
                byPriority[i](high);
                foreach (var later in byPriority.Skip(i + 1))
                    later(low);
                Assert.True(low.CompareTo(high) < 0, typeof(T).Name + " field " + i);
                Assert.True(high.CompareTo((object)low) > 0, typeof(T).Name + " field " + i);
                Assert.False(low.Equals(high));
                Assert.True(op("op_Inequality", low, high));
            }

            if (ignored == null)
                return;
            // Changing only ignored fields must leave equality, hash code and ordering unchanged.
            var other = make();
            ignored(other);
            Assert.True(x.Equals(other));
            Assert.Equal(x.GetHashCode(), other.GetHashCode());
            Assert.Equal(0, x.CompareTo(other));
        }

        [Fact]
        public void SummaryRowsSortCompareAndHash()
        {
            CheckRow(() => new ConsolidationLocationSummary { LocationCode = "SYD", Savings = 1.5m },
                s => s.UnitsQty = 9,
                s => s.LocationCode += "1", s => s.OrdersQty++, s => s.OrdersConsolidatedQty++, s => s.ConsignmentsQty++,
                s => s.Savings++, s => s.DispatchCount++, s => s.AvgDaysFromApprovedToDispatched++);

            CheckRow(() => new CountrySummary { ID = "AU", Revenue = 10m }, null,
                s => s.ID += "1", s => s.Revenue++, s => s.Orders++, s => s.Items++, s => s.NewMembers++);

            // The period constructor's counts 3 and 10 become ConsolidatedOrdersCount and
            // AllOrdersCount.
            CheckRow(() => new DispatchedOrdersForPeriod(InstantPeriods.Now, 3, 10).DispatchedOrders, null,
                s => s.ConsolidatedOrdersCount++, s => s.AllOrdersCount++);

            CheckRow(() => new DistributionCenterReceivingSummary(), s => s.ReceivedSupplierQtyTotal = 9,
                s => s.ReceivedQty++, s => s.ReceivedQtyTotal++, s => s.ReceivingStaffQtyUsed++, s => s.ReceivedObQty++,
                s => s.ReceivedObQtyTotal++, s => s.ReceivingObStaffQtyUsed++, s => s.ReceivedSupplierQty++,
                s => s.ReceivingSupplierStaffQtyUsed++, s => s.ReceivingQtyPerHour++, s => s.ReceivingObQtyPerHour++,
                s => s.ReceivingSupplierQtyPerHour++);

            CheckRow(() => new DistributionCenterSummary(),
                s => { s.ConsignmentsDispatchedQtyTotal = 9; s.ReceivingQtyPerHour = 9; s.PickedQtyPerHour = 9; s.ConsignmentsDispatchedQtyPerHour = 9; },
                s => s.ReceivedQty++, s => s.ReceivedQtyTotal++, s => s.ReceivingStaffQtyUsed++, s => s.PickedQty++,
                s => s.PickedQtyTotal++, s => s.PickingStaffQtyUsed++, s => s.ConsignmentsDispatchedQty++, s => s.DispatchStaffQtyUsed++);

            // RevenueNow compares only its three rates; the packed time, device counts, average
            // order and order and item counts are left out.
            CheckRow(() => new RevenueNow { PerDay = 100m, PerHour = 4m, PerMinute = 0.1m, Now = 143205 },
                s => { s.Now = 143206; s.Mobile = 9; s.Desktop = 9; s.AvgOrder = 9; s.ItemsCount = 9; s.OrdersCount = 9; },
                s => s.PerDay++, s => s.PerHour++, s => s.PerMinute++);

            // SaleSummary orders by its Guid ID before Name, TotalRevenue and Revenue.
            CheckRow(() => new SaleSummary { ID = new Guid("00000000-0000-0000-0000-000000000001"), Name = "Boots" }, null,
                s => s.ID = new Guid("00000000-0000-0000-0000-000000000002"), s => s.Name += "1", s => s.TotalRevenue++, s => s.Revenue++);
        }

        [Fact]
        public void DispatchedOrdersHashIgnoresDecimalScale()
        {
            // 3.0m and 3m are equal decimals with different scales; they must compare equal and
            // hash alike.
            var scaled = new DispatchedOrders { ConsolidatedOrdersCount = 3.0m, AllOrdersCount = 10.00m };
            var plain = new DispatchedOrdersForPeriod(InstantPeriods.Now, 3, 10).DispatchedOrders;
            Assert.True(scaled == plain);
            Assert.Equal(plain.GetHashCode(), scaled.GetHashCode());
        }

        [Fact]
        public void TotalDeliveryCostsCompareEveryField()
        {
            var a = new TotalDeliveryCosts { TotalSaving = 5m, TotalUnits = 2 };
            var b = new TotalDeliveryCosts { TotalSaving = 5m, TotalUnits = 2 };
            Assert.True(a == b);
            Assert.True(a.Equals((object)b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.False(a.Equals("another type"));
            Assert.False(a == null);
            // Two null references must compare equal under the type's ==.
            Assert.True((TotalDeliveryCosts)null == null);

            foreach (var property in typeof(TotalDeliveryCosts).GetProperties())
            {
                var changed = new TotalDeliveryCosts { TotalSaving = 5m, TotalUnits = 2 };
                // Sets one property at a time to 7 converted to its own type, which differs from
                // 5, 2 and the default 0, so every public property must take part in equality.
                property.SetValue(changed, Convert.ChangeType(7, property.PropertyType));
                Assert.True(a != changed, property.Name);
                Assert.False(a.Equals(changed), property.Name);
            }
        }
    }
}
