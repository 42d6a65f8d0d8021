/*
 * Lists the summary sections Sales, Stock and Buying, each labelled through DisplayName.
 */
namespace Now.Entities.Measure
{
    using DraririxKernel.Attributes;

    public enum MeasureSummarySections
    {
        [DisplayName("Sales")]
        Sales,
        [DisplayName("Stock")]
        Stock,
        [DisplayName("Buying")]
        Buying
    }
}
