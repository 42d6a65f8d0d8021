/*
 * Tells which series a measure value belongs to: current figures, budget or last year.
 */
namespace Now.Entities.Measure
{
    public enum MeasureDataType
    {
        Current,
        Budget,
        LastYear,
    }
}
