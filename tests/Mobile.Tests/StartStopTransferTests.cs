/*
 * Drives the mobile app through its start, stop and sign-in-page start-service flows by sending
 * text commands to the shared app fixture and asserting on the text dump each command returns.
 * Element numbers for entries and pickers are read from a dumped page with Entries and Pickers, so
 * a command needing one must use the dump of the page that shows those controls. After a final
 * page, KeptRequests queries the stub server's API with the app's current bearer token to check
 * what was stored. Each test begins by calling Open or _app.Start, because all tests in the
 * collection share one fixture.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using ELLEDEX.Globalization.Resources;
using Mobile.Tests.Harness;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// Start, stop and transfer service. Valde Power &amp; Light (271) runs the C2M
    /// flow, North Ridge Water (272) the GalvoNia flow; addresses to start at come from the stub
    /// server's service calendar in seed.json, which also gives the days that can't be booked.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class StartStopTransferTests
    {
        /// <summary>
        /// Utility id as the app uses it. KeptRequests takes the same id as an int (271), so the
        /// two must be changed together.
        /// </summary>
        const string ValdeId = "271";
        const string NorthRidgeId = "272";

        /// <summary>
        /// Shared through the xUnit collection, so the page state left by one test is replaced only
        /// by the next Open or Start.
        /// </summary>
        readonly AppFixture _app;

        public StartStopTransferTests(AppFixture app) => _app = app;

        [Fact]
        public void StartServiceAtAFoundAddressIsSummarisedAndKept()
        {
            // Leaves the app on the start/stop/transfer menu, signed in as this utility's seeded
            // customer.
            Open(ValdeId, "jane.doe@example.com", "Sunny#2024");
            _app.Do("tap " + Resource.StartStopPelvelia_Start_Service);
            // The dump of the search form is kept because both entry numbers below are read from
            // it.
            var page = _app.Do("tap SelectedStartServiceLocationSearch");
            // Entries come back in dump order: the first takes the house number and the second the
            // ZIP code.
            _app.Do($"type {Entries(page)[0]} 230");
            _app.Do($"type {Entries(page)[1]} 62704");
            _app.Do("tap " + Resource.Global_Text_Search);
            // The tap target must match the result's text exactly: street address, city, ZIP, then
            // the property type after " - ".
            _app.Do("tap 230 Birch Ln Springfield 62704 - Single family home");
            _app.Do("pick OwnProperty 1");
            _app.Do("type MeterAccessInformation Side gate");
            page = _app.Do("tap Next");
            // Picks option 1 of the first picker. The returned dump shows the chosen day as
            // "Weekday - date", so the date is read back from it rather than computed.
            page = _app.Do($"pick {Pickers(page)[0]} 1");
            // Captures everything after "Weekday - " up to the closing quote. DateTime.Parse uses
            // the test's current culture, which has to read the app's date format.
            var startDate = DateTime.Parse(Regex.Match(page, @"picker: ""\w+ - ([^""]+)""").Groups[1].Value);
            _app.Do("tap Next");
            _app.Do("type CurrentAddressOne 12 Maple St");
            _app.Do("type CurrentCity Springfield");
            _app.Do("pick CurrentState 14");
            _app.Do("type CurrentZip 62701");
            page = _app.Do("tap Next");
            Assert.Contains("== C2MAddressDateConfirmPage", page);
            // The mailing address is the same as the service address, so that is what shows.
            Assert.Matches(@"""Mailing Address""\s+\[\d+\] label: ""230 Birch Ln, Springfield IL 62704""", page);
            _app.Do("tap Next");
            _app.Do("type NewCustomerFirstName Ann");
            _app.Do("type NewCustomerLastName Lee");
            _app.Do("type DateOfBirth 01/02/1980");
            _app.Do("type SocialSecurityNumber 123-45-6789");
            _app.Do("type DriversLicenseNumber D1234567");
            _app.Do("pick DriversLicenseState 14");
            _app.Do("type Employer Acme");
            _app.Do("type PrimaryPhoneNumber 2175550100");

            // The summary shows what was entered.
            page = _app.Do("tap Next");
            // The summary formats entries: for example, the typed digits 2175550100 appear as
            // "(217) 555-0100", and the start date appears as the long date string in the current
            // culture.
            Assert.Contains("== C2MSummaryPage", page);
            Assert.Contains("\"230 Birch Ln, Springfield IL 62704\"", page);
            Assert.Contains($"\"{startDate.ToLongDateString()}\"", page);
            Assert.Contains("\"Ann Lee\"", page);
            Assert.Contains("\"(217) 555-0100\"", page);
            Assert.Contains("\"Side gate\"", page);

            // An 8-byte file holding only a PDF header. It is listed as "0 kb" because it is well
            // under one kilobyte.
            var file = Path.Combine(Path.GetTempPath(), "lease.pdf");
            File.WriteAllText(file, "%PDF-1.4");
            // AttachFiles picks up the file named by this variable, as the next assert shows.
            Environment.SetEnvironmentVariable("DEVICE_PICK_FILES", file);
            try
            {
                // Attaching returns the summary with the file's name and size.
                Assert.Contains("\"lease.pdf (0 kb)\"", _app.Do("tap AttachFiles"));
                // A removed file stays removed when the summary is shown again.
                _app.Do("tap " + Resource.Global_Text_Remove);
                // Going back one page and then forward again rebuilds the summary, so the next
                // assert tests whether the removal held.
                _app.Do("tap " + Resource.Global_Button_Previous);
                Assert.DoesNotContain("lease.pdf", _app.Do("tap Next"));
                // Attached again so the kept request has a file name to check.
                Assert.Contains("\"lease.pdf (0 kb)\"", _app.Do("tap AttachFiles"));
            }
            finally
            {
                // Cleared even on failure, so no later test's file pick receives this file.
                Environment.SetEnvironmentVariable("DEVICE_PICK_FILES", null);
            }

            Assert.Contains("== C2MFinalPage", _app.Do("tap Next"));
            Assert.DoesNotContain("== C2M", _app.Do("tap " + Resource.Global_Button_Close));
            // Requires exactly one kept request for this utility. A second start kept under this
            // user on the same server would fail it.
            var kept = Assert.Single(KeptRequests(271));
            Assert.Equal("Start", kept["Option"].GetValue<string>());
            Assert.Equal("230 Birch Ln, Springfield IL 62704", kept["StartAddress"].GetValue<string>());
            // Passes only if the kept value parses to the same DateTime, including time of day, as
            // the picker's date.
            Assert.Equal(startDate, DateTime.Parse(kept["ConnectionDate"].GetValue<string>()));
            Assert.StartsWith("SR-", kept["ConfirmationNumber"].GetValue<string>());
            Assert.Equal("lease.pdf", kept["FileNames"][0].GetValue<string>());
        }

        [Fact]
        public void StopServiceAtAPropertyIsSummarisedAndKept()
        {
            // The stop flow runs on utility 272's flow, so its pages are the GalvoNia ones.
            Open(NorthRidgeId, "lee.north@example.com", "North#2024");
            var page = _app.Do("tap " + Resource.StartStopPelvelia_Stop_Service);
            // The stop location picker opens already set to the user's property, labelled with its
            // service type.
            Assert.Contains("picker SelectedStopServiceLocation: \"5 Aspen Way Ridgeview 80401 - " + Resource.Global_Text_Water + "\"", page);
            page = _app.Do("pick DisconnectionDate 1");
            // Same read-back as for the start date, here from the DisconnectionDate picker.
            var stopDate = DateTime.Parse(Regex.Match(page, @"DisconnectionDate: ""\w+ - ([^""]+)""").Groups[1].Value);
            // Both taps pass steps that need no input in this flow.
            _app.Do("tap Next");
            _app.Do("tap Next");
            _app.Do("type BillingAddressOne 9 Lake Dr");
            _app.Do("type BillingCity Denver");
            _app.Do("pick BillingState 6");
            _app.Do("type BillingZip 80202");

            page = _app.Do("tap Next");
            Assert.Contains("== GalvoNiaRequestSummaryPage", page);
            Assert.Contains("\"5 Aspen Way, Ridgeview CO 80401\"", page);
            Assert.Contains($"\"{stopDate.ToLongDateString()}\"", page);
            // The billing address is shown space-separated with no comma, unlike the service
            // address above.
            Assert.Contains("\"9 Lake Dr Denver CO 80202\"", page);

            Assert.Contains("== GalvoNiaFinalPage", _app.Do("tap Next"));
            // Takes the newest request rather than asserting a single one, so earlier kept
            // requests on the shared server do not matter.
            var kept = KeptRequests(272)[0];
            Assert.Equal("Stop", kept["Option"].GetValue<string>());
            Assert.Equal("5 Aspen Way, Ridgeview CO 80401", kept["StopAddress"].GetValue<string>());
            Assert.Equal(stopDate, DateTime.Parse(kept["DisconnectionDate"].GetValue<string>()));
            Assert.DoesNotContain("== GalvoNia", _app.Do("tap " + Resource.Global_Button_Close));
        }

        [Fact]
        public void StartServiceFromTheSignInPageReachesTheFinalPage()
        {
            // Started with no sign-in, so the utility list is shown.
            _app.Start();
            _app.Do("tap UtilityItem_" + NorthRidgeId);
            // Start service is offered from the sign-in page to someone not signed in.
            _app.Do("tap " + Resource.Mobile_LoginPage_StartServiceMenuTitle);
            _app.Do("tap " + Resource.StartStopPelvelia_Start_Service);
            var page = _app.Do("tap SelectedStartServiceLocationSearch");
            _app.Do($"type {Entries(page)[0]} 42");
            _app.Do($"type {Entries(page)[1]} 80401");
            _app.Do("tap " + Resource.Global_Text_Search);
            _app.Do("tap 42 Pine Ridge Rd Ridgeview 80401 - Single family home");
            _app.Do("type MeterAccessInformation Side gate");
            page = _app.Do("tap Next");
            _app.Do($"pick {Pickers(page)[0]} 1");
            _app.Do("tap Next");
            _app.Do("tap Next");
            // This flow has no last-name step, so the whole name goes in the first-name entry and
            // the summary shows it unchanged.
            _app.Do("type NewCustomerFirstName Kim Park");
            _app.Do("type PrimaryPhoneNumber 3035550100");
            _app.Do("type NewCustomerEmailAddress kim.park@example.com");

            page = _app.Do("tap Next");
            Assert.Contains("\"42 Pine Ridge Rd, Ridgeview CO 80401\"", page);
            Assert.Contains("\"Kim Park\"", page);
            Assert.Contains("== GalvoNiaFinalPage", _app.Do("tap Next"));

            // The C2M flow (Valde's branded build) goes on from its service step too, and its final
            // page's Cancel returns to sign-in.
            _app.Start(brandUtilityId: ValdeId);
            _app.Do("tap " + Resource.Mobile_LoginPage_StartServiceMenuTitle);
            _app.Do("tap " + Resource.StartStopPelvelia_Start_Service);
            page = _app.Do("tap SelectedStartServiceLocationSearch");
            _app.Do($"type {Entries(page)[0]} 230");
            _app.Do($"type {Entries(page)[1]} 62704");
            _app.Do("tap " + Resource.Global_Text_Search);
            _app.Do("tap 230 Birch Ln Springfield 62704 - Single family home");
            _app.Do("type MeterAccessInformation Side gate");
            page = _app.Do("tap Next");
            _app.Do($"pick {Pickers(page)[0]} 1");
            _app.Do("tap Next");
            // Sent in order. The second "tap Next" passes the address and date confirm page. The
            // last "tap Next" submits the account details, so the tap after the loop reaches the
            // final page.
            foreach (var c in new[] { "type CurrentAddressOne 12 Maple St", "type CurrentCity Springfield", "pick CurrentState 14", "type CurrentZip 62701", "tap Next", "tap Next",
                "type NewCustomerFirstName Ann", "type NewCustomerLastName Lee", "type DateOfBirth 01/02/1980", "type SocialSecurityNumber 123-45-6789",
                "type DriversLicenseNumber D1234567", "pick DriversLicenseState 14", "type Employer Acme", "type PrimaryPhoneNumber 2175550100",
                "type NewCustomerEmailAddress ann.lee@example.com", "type ConfirmNewCustomerEmailAddress ann.lee@example.com",
                "type NewCustomerPassword Maple#2024", "type ConfirmNewCustomerPassword Maple#2024", "pick SecretQuestion 4", "type SecretAnswer Rex", "tap Next" })
                _app.Do(c);
            Assert.Contains("== C2MFinalPage", _app.Do("tap Next"));
            _app.Do("tap Cancel");
            // Cancel asks for confirmation first. Answering Yes leaves the flow for the sign-in
            // page.
            Assert.Contains("== LoginPage", _app.Do("answer " + Resource.Global_Text_Yes));
        }

        [Fact]
        public void RequiredChoiceLeftEmptyGivesItsMessage()
        {
            Open(ValdeId, "jane.doe@example.com", "Sunny#2024");
            _app.Do("tap " + Resource.StartStopPelvelia_Start_Service);

            // Next is tapped with no service address chosen.
            var page = _app.Do("tap Next");

            // The field message is built from the address label's resource, so a changed resource
            // changes the expected text too.
            Assert.Contains($"label: \"The {Resource.C2MStartStopTransfer_Start_Service_Address} field is required.\"", page);
            Assert.Contains($"-- alert: \"{Resource.Mobile_StartStopTransfer_Validation_DefaultTitle}\" \"{Resource.Mobile_StartStopTransfer_Validation_DefaultMessage}\"", page);
            // The alert does not move the flow: it stays on the service info page.
            Assert.Contains("== C2MServiceInfoPage", page);
        }

        [Fact]
        public void DayOutsideTheServiceCalendarIsNotOffered()
        {
            Open(NorthRidgeId, "lee.north@example.com", "North#2024");

            var page = _app.Do("tap " + Resource.StartStopPelvelia_Stop_Service);

            // Seventy days from today always include a Saturday and day 61.
            var days = Enumerable.Range(0, 70).Select(i => DateTime.Today.AddDays(i)).ToList();
            // An offered day appears as a quoted "DayOfWeek - short date" option. This relies on
            // the current culture's short date matching the app's format.
            bool Offered(DateTime day) => page.Contains($"\"{day.DayOfWeek} - {day.ToShortDateString()}\"");
            Assert.False(Offered(DateTime.Today));
            Assert.False(Offered(DateTime.Today.AddDays(7))); // a seeded holiday
            Assert.False(Offered(days.First(d => d.DayOfWeek == DayOfWeek.Saturday)));
            Assert.False(Offered(DateTime.Today.AddDays(61))); // past the days the utility books
            // The first day after today that is not a weekend day and not the holiday. For
            // example, if today is a Friday, Saturday and Sunday are skipped and Monday (day 3)
            // must be offered.
            Assert.True(Offered(days.First(d => d > DateTime.Today && d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday && d != DateTime.Today.AddDays(7))));
        }

        /// <summary>
        /// From a fresh start: chooses the utility, signs in (skipping the first-sign-in preferences)
        /// and opens start/stop/transfer from the side menu.
        /// </summary>
        string Open(string utilityId, string email, string password)
        {
            // Sign-in and utility choice are done by the harness.
            _app.SignIn(utilityId, email, password);
            _app.Do("tap menu");
            // Returns the dump of the start/stop/transfer menu.
            return _app.Do("tap " + Resource.Mobile_MasterSideMenuPage_StartStopTransferMenuTitle);
        }

        /// <summary>
        /// Element numbers of every entry in dump order. For example, "[5] entry" yields "5".
        /// </summary>
        static string[] Entries(string page) => Regex.Matches(page, @"\[(\d+)\] entry").Select(m => m.Groups[1].Value).ToArray();

        /// <summary>
        /// The same as Entries, for pickers.
        /// </summary>
        static string[] Pickers(string page) => Regex.Matches(page, @"\[(\d+)\] picker").Select(m => m.Groups[1].Value).ToArray();

        /// <summary>The signed-in user's start/stop/transfer requests the server kept, newest first.</summary>
        JsonArray KeptRequests(int utilityId)
        {
            using var http = new HttpClient();
            // Uses the token of whoever the app is signed in as, so it must be called before any
            // sign-out.
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", GlobalSettings.Instance.UserToken.AccessToken);
            // Blocks on the request. AsArray throws if the response body is not a JSON array.
            return JsonNode.Parse(http.GetStringAsync($"{_app.Server.ApiUri}/{utilityId}/Service/StartStopTransferRequests").GetAwaiter().GetResult()).AsArray();
        }
    }
}
