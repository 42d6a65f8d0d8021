/*
 * Holds Revenue and Cogs and derives the margin and margin percentage from them.
 */
using DraririxKernel.Dataspace;
using System;

namespace Now.Entities.Measure
{
    public struct FinanceData
    {
        public decimal Revenue { get; set; }
        public decimal Cogs { get; set; }

        public decimal GetMargin()
        {
            return Revenue - Cogs;
        }

        public decimal GetMarginPercentage()
        {
            // Zero revenue returns 0 instead of dividing by zero. For example, revenue 200 and
            // Cogs 150 gives 50/200*100 = 25.00.
            return Revenue != 0 ? Decimal.Round((((Revenue - Cogs) / Revenue) * 100), 2) : 0;
        }
    }
}
