/*
 * Checks the arithmetic helpers of Now.Entities: unpacking packed times of day, margin figures
 * with zero revenue, a zeroed deep copy of a measure tree, speedometer band limits and the mapping
 * of range names to periods.
 */
using System;
using System.Linq;
using ApacKernel.Date;
using Now.Entities.Measure;
using Xunit;

namespace Now.Entities.Tests
{
    public class HelperTests
    {
        [Fact]
        public void TimeOfDayIsUnpacked()
        {
            // 1345 is read as HHMM, giving 13:45:00; the value 12.9 is expected as 12, so its
            // fraction is dropped.
            var fromHhmm = new DailyPartPoint(1345, 12.9m);
            Assert.Equal(new[] { 13, 45, 0, 12 }, new[] { fromHhmm.hour, fromHhmm.min, fromHhmm.sec, fromHhmm.Value });

            var fromDate = new DailyPartPoint(new DateTime(2024, 3, 1, 8, 5, 9));
            Assert.Equal(new[] { 8, 5, 9, 0 }, new[] { fromDate.hour, fromDate.min, fromDate.sec, fromDate.Value });

            // Now packs six digits as HHMMSS, so 143205 unpacks to 14, 32 and 5.
            var now = new RevenueNow { Now = 143205 };
            Assert.Equal(new[] { 14, 32, 5 }, new[] { now.Hours, now.Minutes, now.Seconds });
        }

        [Fact]
        public void MarginsAndZeroRevenue()
        {
            var data = new FinanceData { Revenue = 200m, Cogs = 150m };
            Assert.Equal(50m, data.GetMargin());
            // The percentage is margin over revenue times 100, kept to two decimals: 50 / 200
            // gives 25.00, and 1 / 3 gives 33.33.
            Assert.Equal(25.00m, data.GetMarginPercentage());
            Assert.Equal(33.33m, new FinanceData { Revenue = 3m, Cogs = 2m }.GetMarginPercentage());

            // With zero revenue the margin still subtracts costs, giving -10, but the percentage
            // is 0 rather than a division by zero.
            var noRevenue = new FinanceData { Revenue = 0m, Cogs = 10m };
            Assert.Equal(-10m, noRevenue.GetMargin());
            Assert.Equal(0m, noRevenue.GetMarginPercentage());
        }

        [Fact]
        public void TreeIsClonedWithZeroValues()
        {
            var leaf = new MeasureTreeNode("Sydney", "site=syd") { Data = new object[] { 5m, 6m } };
            var region = new MeasureTreeNode("NSW", "region=nsw") { Data = new object[] { 11m }, Nodes = { leaf } };
            var root = new MeasureTreeNode("Total") { Data = new object[] { 11m }, Nodes = { region } };

            var clone = root.CloneWithZeroValues();

            var cloneLeaf = clone.Nodes.Single().Nodes.Single();
            Assert.Equal(new[] { "Total", "NSW", "Sydney" }, new[] { clone.Name, clone.Nodes[0].Name, cloneLeaf.Name });
            Assert.Equal("site=syd", cloneLeaf.Filter);
            // Each cloned node's Data becomes one boxed int 0, whatever its original length or
            // element type.
            Assert.All(new[] { clone, clone.Nodes[0], cloneLeaf }, node => Assert.Equal(new object[] { 0 }, node.Data));
            Assert.Empty(cloneLeaf.Nodes);
            // The clone is built from new nodes, and the source tree keeps its data and structure.
            Assert.NotSame(leaf, cloneLeaf);
            Assert.Equal(new object[] { 5m, 6m }, leaf.Data);
            Assert.Same(leaf, root.Nodes[0].Nodes[0]);
        }

        [Fact]
        public void SpeedometerBands()
        {
            // The decimal limit 101.9 is expected as the whole number 101 in Orange; the other
            // bands are expected exactly as listed.
            var sectors = new SpeedoSectors(30, 101.9m, 200m, 300m);
            Assert.Equal(new[] { 50, 101, 200, 250, 300, 30 },
                new[] { sectors.Red, sectors.Orange, sectors.Green, sectors.DarkGreen, sectors.Blue, sectors.Time });
        }

        /// <summary>
        /// Names match ignoring case, in full or in short form; null and an unknown name such as
        /// fortnight fall back to Today.
        /// </summary>
        [Theory]
        [InlineData("Yesterday", PeriodTypes.Yesterday)]
        [InlineData("y", PeriodTypes.Yesterday)]
        [InlineData("THISMONTH", PeriodTypes.ThisMonth)]
        [InlineData("tm", PeriodTypes.ThisMonth)]
        [InlineData("lastMonth", PeriodTypes.LastMonth)]
        [InlineData("LM", PeriodTypes.LastMonth)]
        [InlineData("LastYear", PeriodTypes.LastYear)]
        [InlineData("ly", PeriodTypes.LastYear)]
        [InlineData("TTLM", PeriodTypes.ThisYearOverLastYearByMonth)]
        [InlineData("ttly", PeriodTypes.YearOverLastYear)]
        [InlineData("today", PeriodTypes.Today)]
        [InlineData(null, PeriodTypes.Today)]
        [InlineData("fortnight", PeriodTypes.Today)]
        public void RangeNamesMapToPeriods(string rangeName, PeriodTypes expected)
        {
            Assert.Equal(expected, PeriodsHelper.GetPeriodTypeByRangeName(rangeName));
        }
    }
}
