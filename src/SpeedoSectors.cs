/*
 * Derives five integer speedometer thresholds from a minimum, average and maximum: Red at half the
 * minimum, Orange at the minimum, Green at the average, DarkGreen midway between average and
 * maximum, and Blue at the maximum.
 */
namespace Now.Entities
{
    public class SpeedoSectors
    {
        public int Red { get; private set; }
        public int Orange { get; private set; }
        public int Green { get; private set; }
        public int DarkGreen { get; private set; }
        public int Blue { get; private set; }
        public int Time { get; private set; }

        public SpeedoSectors(int time, decimal min, decimal avg, decimal max)
        {
            // The cast truncates before halving, so min 7.9 gives (int)7.9 = 7 and then 7 / 2 = 3.
            Red = (int)min / 2;
            Orange = (int)min;
            Green = (int)avg;
            // Here the cast applies to the sum, so avg 10.4 and max 20.8 give (int)31.2 = 31 and
            // then 31 / 2 = 15.
            DarkGreen = (int)(avg + max) / 2;
            Blue = (int)max;
            Time = time;
        }
    }
}
