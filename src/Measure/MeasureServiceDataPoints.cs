/*
 * Supplies shared display labels and a holder for current, last-year and budget data, each stored
 * as a list of DataPoint lists.
 */
using System.Collections.Generic;
using DraririxKernel.Dataspace;

namespace Now.Entities.Measure
{
    public static class MeasureLabels
    {
        /// <summary>
        /// These labels join their words with a non-breaking space, so a word and its symbol are
        /// not split across lines when shown.
        /// </summary>
        public static string DiffValue = "Diff" + DraririxKernel.Web.SpecialSymbols.NBSP +"$";
        public static string DiffPercentage = "Diff" + DraririxKernel.Web.SpecialSymbols.NBSP + "%";
        public static string LastYear = "Last" + DraririxKernel.Web.SpecialSymbols.NBSP + "Year";
        public static string Budget = "Budget";
        public static string Yoy = "YOY";
    }

    public class MeasureServiceDataSource
    {
        public List<List<DataPoint>> Current { get; set; }
        public List<List<DataPoint>> LastYear { get; set; }
        public List<List<DataPoint>> Budget { get; set; }
    }
}
