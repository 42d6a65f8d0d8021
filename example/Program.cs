/*
 * Prints the dashboard's settings summary, a few typed settings from the application
 * configuration, a sorted list of country summary rows and a JSON menu group, in that order.
 * SettingsTests runs this program under mono and reads only its first output line, so the summary
 * must stay the first thing written.
 */
using System;
using System.Collections.Generic;
using ApacKernel;
using Newtonsoft.Json;
using Now.Entities;

namespace Example
{
    /// <summary>
    /// Does the dashboard's part: reads its settings through the library, sorts summary rows and
    /// writes a menu group as JSON.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // With no MeasureDB connection string the run ends in a NullReferenceException and a
            // non-zero exit code, as SettingsTests expects.
            Console.WriteLine(NowWebConfig.GetSettings());

            var settings = ApacConfig.AppSettings;
            Console.WriteLine("TimeZone: " + settings.TimeZone());
            Console.WriteLine("FlasFrenzyStart: " + settings.FlasFrenzyStart().ToString("yyyy-MM-dd"));
            Console.WriteLine("NowTicks: " + settings.NowTicks());
            Console.WriteLine("Range lm: " + PeriodsHelper.GetPeriodTypeByRangeName("lm"));

            var countries = new List<CountrySummary>
            {
                new CountrySummary { ID = "NZ", Revenue = 800m, Orders = 12 },
                new CountrySummary { ID = "AU", Revenue = 2500m, Orders = 40 },
                new CountrySummary { ID = "AU", Revenue = 1900m, Orders = 31 },
            };
            // Sorts by CountrySummary's own ordering, ID first and then Revenue ascending, so the
            // two AU rows print with 1900 before 2500.
            countries.Sort();
            foreach (var country in countries)
                Console.WriteLine("Country {0}: {1} revenue, {2} orders", country.ID, country.Revenue, country.Orders);

            var menu = new MainMenuGroup
            {
                Title = "Sales",
                Items = new[] { new MainMenuItem { Label = "Now", Link = "/Now" } }
            };
            Console.WriteLine(JsonConvert.SerializeObject(menu));
        }
    }
}
