using System;

namespace Now.Entities
{
    public class DailyPartPoint
    {
        public int hour
        {
            get;
            set;
        }
        public int min
        {
            get;
            set;
        }
        public int sec
        {
            get;
            set;
        }
        public int Value
        {
            get;
            set;
        }

        public DailyPartPoint()
        {
        }

        /// <summary>
        /// The time is read as hhmm, so 1345 gives hour 13 and min 45. The cast truncates the value
        /// toward zero, so 12.9 becomes 12.
        /// </summary>
        public DailyPartPoint(int time, decimal value)
        {
            hour = time / 100;
            min = time - (hour * 100);
            Value = (int)value;
        }

        /// <summary>
        /// Only the time of day is kept. Value stays 0.
        /// </summary>
        public DailyPartPoint(DateTime dt)
        {
            hour = dt.Hour;
            min = dt.Minute;
            sec = dt.Second;
        }

    }
}
