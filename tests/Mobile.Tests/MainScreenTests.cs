using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using ELLEDEX.Globalization.Resources;
using Mobile.Tests.Harness;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// The main screen and its side menu, the property choice and the explore widgets,
    /// driven on the device stand-in against the stub server's seed.json.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class MainScreenTests : IDisposable
    {
        const string ValdeId = "271";
        const string NorthRidgeId = "272";
        const string Pin = "\uF08D";

        readonly AppFixture _app;

        public MainScreenTests(AppFixture app) => _app = app;

        /// <summary>The next test's app starts as after a restart, not with this test's property in memory.</summary>
        public void Dispose() => GlobalSettings.Instance = new GlobalSettings();

        [Fact]
        public void MainScreenShowsTabsAndTheMenuOpensItsPages()
        {
            var page = SignIn(ValdeId, "jane.doe@example.com", "Sunny#2024");
            foreach (var tab in new[] { "Explore", "Billing", "Usage", "Alerts", "Outage" })
                Assert.Contains($"tab: \"{tab}\"", page);

            _app.Do("tap menu");
            page = _app.Do("tap " + Resource.Account_ActivityLogTable_Access_Log);
            Assert.Contains("== AccessLogPage", page);
        }

        [Fact]
        public void MenuShowsOnlyTheEntriesTheUtilityAndTheRoleAllow()
        {
            SignIn(ValdeId, "jane.doe@example.com", "Sunny#2024");
            var menu = _app.Do("tap menu");
            Assert.Contains(Resource.Mobile_MasterSideMenuPage_ProgramsMenuTitle, menu);
            Assert.Contains(Resource.Account_ActivityLogTable_Access_Log, menu);
            Assert.Contains("\"Rebates\"", menu);
            Assert.DoesNotContain("Winter storm guide", menu); // a nav link whose dates are past
            Assert.DoesNotContain(Resource.Mobile_MasterPageViewModel_OutageMapMenuTitle, menu); // reporting is on

            // A secondary user (sam holds a grant on Jane's Home) gets no owner entries.
            var page = SignIn(ValdeId, "sam.helper@example.com", "Shade#2024");
            Assert.DoesNotContain("tab: \"Outage\"", page); // a grant reports no outages
            menu = _app.Do("tap menu");
            Assert.DoesNotContain(Resource.Mobile_MasterSideMenuPage_ProgramsMenuTitle, menu);
            Assert.DoesNotContain(Resource.Account_ActivityLogTable_Access_Log, menu);
            Assert.DoesNotContain(Resource.Account_Information_User_Management, menu);
            Assert.Contains(Resource.Global_Text_Sign_Out, menu);

            // Back with Home kept, his tabs follow his grant from the start.
            page = SignIn(ValdeId, "sam.helper@example.com", "Shade#2024", keepStorage: true);
            Assert.DoesNotContain("tab: \"Outage\"", page);

            // North Ridge has no programs and takes no outage reports, so it links its outage map.
            SignIn(NorthRidgeId, "lee.north@example.com", "North#2024");
            menu = _app.Do("tap menu");
            Assert.DoesNotContain(Resource.Mobile_MasterSideMenuPage_ProgramsMenuTitle, menu);
            Assert.Contains(Resource.Mobile_MasterPageViewModel_OutageMapMenuTitle, menu);
        }

        [Fact]
        public void WebsiteTabOpensTheUtilitySite()
        {
            var page = SignIn(NorthRidgeId, "lee.north@example.com", "North#2024");
            Assert.DoesNotContain("tab: \"Outage\"", page);

            _app.Do("tap " + Resource.Mobile_MasterPageDetail_Website);
            var opened = Xamarin.Essentials.DeviceHost.LastOpenedUri;
            Assert.Equal("myaccount.northridgewater.example", opened.Host);
            Assert.StartsWith("/Authentication/Mobile", opened.AbsolutePath);
        }

        [Fact]
        public void ChosenPropertyIsKeptPerUtilityAndUser()
        {
            var page = SignIn(ValdeId, "jane.doe@example.com", "Sunny#2024");
            Assert.Contains("\"Home\"", page);

            page = _app.Do("tap Home");
            Assert.Contains("== PropertySelectPage", page);
            page = _app.Do("tap Lake Cabin");
            Assert.Contains("== ExplorePage", page);
            Assert.Contains("\"88 Shore Rd, Petersburg, IL 62675\"", page);

            // Another user of the same utility keeps their own choice.
            page = SignIn(ValdeId, "sam.helper@example.com", "Shade#2024", keepStorage: true);
            Assert.Contains("\"12 Maple St, Springfield, IL 62701\"", page);

            page = SignIn(ValdeId, "jane.doe@example.com", "Sunny#2024", keepStorage: true);
            Assert.Contains("\"88 Shore Rd, Petersburg, IL 62675\"", page);
        }

        [Fact]
        public void WidgetFiguresMatchTheSeededReadings()
        {
            var page = SignIn(ValdeId, "jane.doe@example.com", "Sunny#2024");
            var (yesterday, lastMonth) = SeededElectricUsage(501);

            Assert.Contains($"label: \"{yesterday:N2} kWh \"", page);
            Assert.Contains($"label: \"{Math.Truncate(lastMonth * 10) / 10:N1} kWh \"", page);
            // The bill-period usage and charges widgets show the cycle's dates, up to the last read day.
            var end = DateTime.Today.AddDays(-1);
            Assert.Matches($"label: \"\\w+ \\d\\d - {end:MMMM dd}\"", page);
            Assert.Matches($"label: \"\\w+ \\d\\d {end:MMMM dd}\"", page);
        }

        [Fact]
        public void PinnedWidgetComesFirst()
        {
            var page = SignIn(ValdeId, "jane.doe@example.com", "Sunny#2024");
            var (_, lastMonth) = SeededElectricUsage(501);
            var month = $"label: \"{Math.Truncate(lastMonth * 10) / 10:N1} kWh \"";
            Assert.True(page.IndexOf(month) > page.IndexOf(Resource.Mobile_ExplorePage_AvailableWidgets));

            page = _app.Do("tap " + PinOf(page, month));
            Assert.True(page.IndexOf(month) < page.IndexOf(Resource.Mobile_ExplorePage_AvailableWidgets));
            Assert.True(page.IndexOf(month) > page.IndexOf(Resource.Mobile_ExplorePage_MyCollectionTitle));

            // The pin is kept on the device.
            page = SignIn(ValdeId, "jane.doe@example.com", "Sunny#2024", keepStorage: true);
            Assert.True(page.IndexOf(month) < page.IndexOf(Resource.Mobile_ExplorePage_AvailableWidgets));
        }

        /// <summary>Signs in (AppFixture.SignIn) and returns the screen the user then sees.</summary>
        string SignIn(string utilityId, string email, string password, bool keepStorage = false)
        {
            _app.SignIn(utilityId, email, password, keepStorage: keepStorage);
            return _app.Page;
        }

        /// <summary>The number of the pin under the widget whose figure is shown by the given line.</summary>
        static string PinOf(string page, string figureLine)
        {
            var after = page.Substring(page.IndexOf(figureLine));
            return Regex.Match(after, $@"\n\[(\d+)\] label: ""{Pin}""").Groups[1].Value;
        }

        /// <summary>
        /// The property's electric use of the last read day and of the last whole calendar month,
        /// from its seeded daily readings (which end on the day of _ReadingsEnd, "@-1" = yesterday).
        /// </summary>
        static (decimal Yesterday, decimal LastMonth) SeededElectricUsage(int propertyId)
        {
            var seed = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")));
            var meter = seed["Properties"].AsArray().Single(p => (int)p["Id"] == propertyId)["_Meters"].AsArray().Single(m => (int)m["ServiceType"] == 1);
            var daily = meter["_Daily"].AsArray().Select(v => (decimal)(double)v).ToList();
            var end = DateTime.Today.AddDays(int.Parse(((string)meter["_ReadingsEnd"]).TrimStart('@'), CultureInfo.InvariantCulture));
            var monthStart = new DateTime(end.AddDays(1).Year, end.AddDays(1).Month, 1).AddMonths(-1);
            var lastMonth = daily.Select((v, i) => (Day: end.AddDays(i - daily.Count + 1), Value: v))
                .Where(x => x.Day >= monthStart && x.Day < monthStart.AddMonths(1)).Sum(x => x.Value);
            return (daily[^1], Math.Round(lastMonth, 2));
        }
    }
}
