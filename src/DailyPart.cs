/*
 * A named series of DailyPartPoint values; both properties are plain settable data with no checks.
 */
using System.Collections.Generic;

namespace Now.Entities {
    public class DailyPart {
        public string name {
            get;
            set;
        }

        public List<DailyPartPoint> data {
            get;
            set;
        }
    }
}
