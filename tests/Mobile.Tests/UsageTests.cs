using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Tests.Harness;
using Xunit;
using Xunit.Abstractions;

namespace Mobile.Tests
{
    /// <summary>
    /// The usage tab shows the seeded meter's usage for each interval and service type, with
    /// its total and highlights. Expected figures are worked out here from seed.json (the meter's
    /// daily reads ending yesterday and its hourly profile).
    /// </summary>
    [Collection(AppCollection.Name)]
    public class UsageTests : IDisposable
    {
        readonly AppFixture _app;
        readonly ITestOutputHelper _out;

        // Each test on its own server: the other tests change the shared one's store.
        readonly StubServer _server = new StubServer();

        public UsageTests(AppFixture app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
        }

        public void Dispose() => _server.Dispose();

        string Do(string command)
        {
            var page = _app.Do(command);
            _out.WriteLine("> " + command);
            _out.WriteLine(page);
            return page;
        }

        // From the device's start: Jane Doe signs in to Valde's branded app and opens the usage tab.
        string OpenUsageTab()
        {
            _app.SignIn("271", "jane.doe@example.com", "Sunny#2024", _server);
            return Do("tap " + Resource.Mobile_MasterPageDetail_Usage);
        }

        /// <summary>A seeded meter of property 501: its daily reads by date and its hourly profile.</summary>
        static (SortedDictionary<DateTime, double> Days, double[] Profile) Meter(string meterNumber)
        {
            var seed = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")));
            var meter = seed["Properties"].AsArray().SelectMany(p => p["_Meters"].AsArray()).First(m => (string)m["MeterNumber"] == meterNumber);
            var reads = meter["_Daily"].AsArray().Select(v => (double)v).ToList();
            var days = new SortedDictionary<DateTime, double>();
            for (int i = 0; i < reads.Count; i++)
                days[DateTime.Today.AddDays(i - reads.Count)] = reads[i];
            return (days, meter["_HourProfile"].AsArray().Select(v => (double)v).ToArray());
        }

        static string Icon(ServiceType serviceType) =>
            typeof(ServiceType).GetField(serviceType.ToString()).GetCustomAttribute<FontAwesomeIconAttribute>().IconCode;

        static string Total(double sum) => string.Format("{0:N0}", (decimal)sum < 1000 ? Math.Round((decimal)sum, 2) : Math.Round((decimal)sum));

        [Fact]
        public void UsageTabShowsTheMetersDayMonthAndYearWithTotalAndHighlights()
        {
            var (days, profile) = Meter("E-10001");
            var yesterday = DateTime.Today.AddDays(-1);

            // Day (the first interval): yesterday's hours, the day's reads split by the profile.
            var page = OpenUsageTab();
            var hours = Enumerable.Range(0, 24).Select(h => Math.Round(days[yesterday] * profile[h] / profile.Sum(), 3)).ToList();
            for (int h = 0; h < 24; h++)
                Assert.Contains($"label: \"{yesterday.AddHours(h):hh: mm tt}: {hours[h]}\"", page);
            Assert.Contains($"label: \"{Total(hours.Sum())} kWh\"", page); // the unit's abbreviation

            // Month: the days so far, the total, the average of the four months before, and the
            // change from the same days of the month before.
            page = Do("tap Usage Page Interval Month");
            var month = new DateTime(yesterday.Year, yesterday.Month, 1);
            List<double> Month(DateTime start) => days.Where(d => d.Key >= start && d.Key < start.AddMonths(1)).Select(d => Math.Round(d.Value, 2)).ToList();
            var current = Month(month);
            Assert.Contains($"label: \"{yesterday:ddd MMMM dd}: {Math.Round(days[yesterday], 2)}\"", page);
            if (yesterday < month.AddMonths(1).AddDays(-1))
                Assert.Contains($"label: \"{month.AddMonths(1).AddDays(-1):ddd MMMM dd}: \"", page);
            Assert.Contains($"label: \"{Total(current.Sum())} ", page);
            var average = Enumerable.Range(1, 4).Average(i => Month(month.AddMonths(-i)).Sum());
            Assert.Contains($"label: \"{string.Format("{0:N0}", average < 1000 ? Math.Round(average, 1) : Math.Round(average))} ", page);
            var before = (decimal)Month(month.AddMonths(-1)).Take(current.Count).Sum();
            Assert.Contains($"label: \"{string.Format("{0:0.0%}", Math.Abs(((decimal)current.Sum() - before) / before))}\"", page);

            // Year: each month's reads added up, and the year's total.
            page = Do("tap Usage Page Interval Year");
            var months = days.Where(d => d.Key.Year == yesterday.Year).GroupBy(d => d.Key.Month).Select(g => Math.Round(g.Sum(d => d.Value), 2)).ToList();
            for (int m = 0; m < months.Count; m++)
                Assert.Contains($"label: \"{new DateTime(yesterday.Year, m + 1, 1):MMMM}: {months[m]}\"", page);
            Assert.Contains($"label: \"{Total(months.Sum())} ", page);
        }

        [Fact]
        public void OnlyThePropertysServiceTypesAreOffered()
        {
            var page = OpenUsageTab();
            Assert.Contains($"label: \"{Icon(ServiceType.Electric)}\"", page);
            Assert.DoesNotContain(Icon(ServiceType.Water), page);

            // The gas meter has no demand: its usage types are consumption and cost.
            page = Do("tap " + Icon(ServiceType.Gas));
            Assert.Contains("picker UsageTypePicker: \"Consumption\" options: 0 \"Consumption\", 1 \"Dollar\"", page);
            var (days, profile) = Meter("G-20001");
            var yesterday = DateTime.Today.AddDays(-1);
            Assert.Contains($"label: \"{yesterday:hh: mm tt}: {Math.Round(days[yesterday] * profile[0] / profile.Sum(), 3)}\"", page);
        }
    }
}
