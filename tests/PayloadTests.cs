/*
 * Checks the JSON property names of menu and daily-part payloads, and that enum members and
 * measure labels carry their display text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DraririxKernel.Attributes;
using Newtonsoft.Json;
using Now.Entities.Measure;
using Xunit;

namespace Now.Entities.Tests
{
    public class PayloadTests
    {
        [Fact]
        public void PayloadsSerializeWithTheirJsonNames()
        {
            var menu = new MainMenuGroup { Title = "Sales", Items = new[] { new MainMenuItem { Label = "Now", Link = "/Now" } } };
            Assert.Equal("{\"groupTitle\":\"Sales\",\"nodes\":[{\"text\":\"Now\",\"link\":\"/Now\"}]}", JsonConvert.SerializeObject(menu));

            var part = new DailyPart { name = "Revenue", data = new List<DailyPartPoint> { new DailyPartPoint(1345, 12.9m) } };
            // A point built from 1345 and 12.9 serializes its unpacked hour, minute and second and
            // the truncated value 12.
            Assert.Equal("{\"name\":\"Revenue\",\"data\":[{\"hour\":13,\"min\":45,\"sec\":0,\"Value\":12}]}", JsonConvert.SerializeObject(part));
        }

        private static string Label<TEnum>(TEnum value)
        {
            // Reads the DisplayNameAttribute on the enum's field of that name; a member without
            // the attribute would make this throw NullReferenceException.
            return typeof(TEnum).GetField(value.ToString()).GetCustomAttribute<DisplayNameAttribute>().DisplayName;
        }

        [Fact]
        public void LabelsAreReadByReflection()
        {
            Assert.Equal("Margin %", Label(MeasureDataFilters.MarginPercentage));
            Assert.Equal("Returns %", Label(MeasureDataFilters.ReturnsPercentage));
            Assert.Equal("Web Sites", Label(MeasureSummaryGrouppingTypes.Site));
            Assert.Equal("Stock", Label(MeasureSummarySections.Stock));
            foreach (var type in new[] { typeof(MeasureDataFilters), typeof(MeasureSummaryGrouppingTypes), typeof(MeasureSummarySections) })
                foreach (Enum value in Enum.GetValues(type))
                    Assert.NotNull(type.GetField(value.ToString()).GetCustomAttribute<DisplayNameAttribute>());

            // These labels join their words with a non-breaking space, U+00A0, not an ordinary
            // space, so a check against a plain space fails.
            Assert.Equal("Diff\u00A0$", MeasureLabels.DiffValue);
            Assert.Equal("Diff\u00A0%", MeasureLabels.DiffPercentage);
            Assert.Equal("Last\u00A0Year", MeasureLabels.LastYear);
        }
    }
}
