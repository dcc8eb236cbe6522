using System;
using System.Linq;
using System.Text.RegularExpressions;
using ELLEDEX.Globalization.Resources;
using Mobile.Tests.Harness;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// Report an outage from the outage center, and the service user's account
    /// search, on the device stand-in against the stub server's seed.json (Valde Power &amp; Light,
    /// which runs its branded build).
    /// </summary>
    [Collection(AppCollection.Name)]
    public class OutageSearchTests
    {
        readonly AppFixture _app;

        public OutageSearchTests(AppFixture app) => _app = app;

        [Fact]
        public void OutageIsReportedFromTheOutageCenterAndConfirmed()
        {
            var page = OpenReportOutage();
            Assert.Contains("picker OutageIssuePicker", page);

            _app.Do("pick OutageIssuePicker 0");
            _app.Do("tap WizardButtonBar_NextButton");
            _app.Do("type ContactPhoneNumberEntry 217-555-0142");
            page = _app.Do("tap WizardButtonBar_SubmitButton");
            Assert.Contains("All power is out", page);

            page = _app.Do("answer " + Resource.Global_Button_OK_Uppercase);
            Assert.Contains("label: \"Thank you, your outage report has been received.\"", page);
            Assert.Contains("button ReturnToOutageCenterButton", page);

            Assert.Contains("== OutageCenterPage", _app.Do("tap ReturnToOutageCenterButton"));
        }

        [Fact]
        public void ReportWithNoIssueChosenGivesItsMessage()
        {
            OpenReportOutage();

            var page = _app.Do("tap WizardButtonBar_NextButton");

            Assert.Contains(Resource.Mobile_ReportOutagePageViewModel_OutageIssueMustBeSelected, page);
            Assert.Contains("picker OutageIssuePicker", page);
        }

        [Fact]
        public void SearchFindsSeededAccountsByTheirText()
        {
            var page = Search("Springfield");

            Assert.Contains("label: \"Jane Doe\"", page);
            Assert.Contains("label: \"jane.doe@example.com\"", page);
            // An account with no registered user is found too.
            Assert.Contains("label: \"Corner Shop LLC\"", page);
            Assert.DoesNotContain("Lee North", page);
        }

        [Fact]
        public void SearchWithNoMatchSaysSo()
        {
            var page = Search("Zebra");

            Assert.Contains($"label: \"{string.Format(Resource.Mobile_SearchPageViewModel_SearchResultDisplayFormat, 0)}\"", page);
            Assert.Matches("label: \"[^\"\\d\n]*0[^\"\\d\n]*\"", page); // the count shows
            Assert.DoesNotContain("] item", page);
        }

        // Jane Doe signs in and opens the outage tab (the outage center, as Valde has an outage map),
        // then its report button.
        string OpenReportOutage()
        {
            _app.SignIn("271", "jane.doe@example.com", "Sunny#2024");
            Assert.Contains("== OutageCenterPage", _app.Do("tap Outage"));
            return _app.Do("tap ReportOutageButton");
        }

        // The service user signs in to the search page and searches for the text.
        string Search(string text)
        {
            var page = _app.SignIn("271", "csr.agent@example.com", "Badge#2024");
            Assert.Contains("== SearchPage", page);
            var entry = Regex.Match(page, @"\[(\d+)\] entry").Groups[1].Value;
            _app.Do($"type {entry} {text}");
            return _app.Do("tap " + Resource.Mobile_SearchPage_SearchButton_Text);
        }
    }
}
