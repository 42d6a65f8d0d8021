/*
 * One chart point with an X of one type and a Y of another, set through the constructor or the
 * properties.
 */
namespace Now.Entities
{
    public class SeriesData<TX, TY>
    {
        public TX X { get; set; }
        public TY Y { get; set; }

        public SeriesData() { }

        public SeriesData(TX x, TY y)
        {
            X = x;
            Y = y;
        }
    }
}
