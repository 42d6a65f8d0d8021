/*
 * A settable record of a dispatched-unit total for one warehouse zone, period and location code.
 * It has no logic and uses reference equality.
 */
namespace Now.Entities
{
    public class DispatchedUnitsInPeriod
    {
        public decimal TotalDispatched
        {
            get;
            set;
        }

        public string WarehouseZone
        {
            get;
            set;
        }

        public string Period
        {
            get;
            set;
        }

        public string LocationCode
        {
            get;
            set;
        }

    }
}
