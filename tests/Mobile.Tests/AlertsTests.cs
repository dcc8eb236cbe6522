/*
 * Drives the alerts screens on the shared AppFixture phone. Each test signs Jane in through
 * OpenAlerts, then taps, types and answers, and asserts on the printed screen that each Do call
 * returns. Row, SwipeAction and Resend turn that text into the screen numbers that later commands
 * tap. They rely on rows, swipe actions and links being printed in screen order as "[n] tappable"
 * and "[n] label: ..." lines. Most tests pass their own StubServer, a fresh seeded store, so what
 * they save or delete never reaches the fixture's shared server.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using ELLEDEX.Globalization.Resources;
using Mobile.Tests.Harness;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// Alert settings, their recipients and the history of what was sent, driven on
    /// the device stand-in against the stub server's seed.json (Jane's "New bill" alert sends to her
    /// email and to a text number that waits for its confirmation).
    /// </summary>
    [Collection(AppCollection.Name)]
    public class AlertsTests
    {
        /// <summary>
        /// OpenAlerts taps this name only if the start lands on the utility list, even though it
        /// asks for the branded build 271.
        /// </summary>
        const string ValdeName = "Valde Power & Light";
        /// <summary>
        /// Used both as the sign-in name and as the recipient that is tapped on AlertRecipientsPage
        /// and looked for in alert rows.
        /// </summary>
        const string Jane = "jane.doe@example.com";

        /// <summary>
        /// One AppFixture is shared by every class in AppCollection, which turns off parallel runs,
        /// so the tests take turns on the one phone.
        /// </summary>
        readonly AppFixture _app;

        public AlertsTests(AppFixture app) => _app = app;

        [Fact]
        public void UsageThresholdAlertIsSavedWithItsComparisonAndIntervalReadBackAndChanged()
        {
            using var server = new StubServer();
            OpenAlerts(server);
            _app.Do("tap " + Resource.Mobile_AlertsPage_AddAlert);
            // The answer to the add-alert prompt chooses the details page; the usage kind leads to
            // a page that takes a comparison, an interval and an amount.
            Assert.Contains("== UsageAlertDetailsPage", _app.Do("answer Usage threshold"));
            _app.Do("tap " + Resource.Mobile_UsageChipsViewModel_IsBelow);
            _app.Do("tap " + Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay);
            _app.Do("type ThresholdValueInput 150");
            Assert.Contains("== AlertRecipientsPage", _app.Do("tap " + Resource.Global_Button_Next));
            _app.Do("tap " + Jane);
            Assert.Contains(Resource.Mobile_AlertRecipientsViewModel_SuccessfullyCreatedNewAlert, _app.Do("tap " + Resource.Mobile_AlertRecipientsPage_SubmitButtonTitleDefault));
            _app.Do("answer " + Resource.Global_Button_OK_Uppercase);

            // Read back from the server by the app started again.
            var page = OpenAlerts(server, keepStorage: true);
            // Row takes the first alert line that mentions Daily, so the checks below fail unless
            // the alert came back with the Day interval, Below and 150.
            var row = Row(page, "Daily");
            Assert.Contains("Daily Dollar Under 150", row);
            Assert.Contains(Jane, row);

            // Change it: the same alert now says 200.
            page = _app.Do("tap " + SwipeAction(page, "Daily", 0));
            // The edit page must open filled with the saved amount, showing that it loaded this
            // alert rather than starting blank.
            Assert.Contains("entry ThresholdValueInput: \"150\"", page);
            _app.Do("type ThresholdValueInput 200");
            _app.Do("tap " + Resource.Global_Button_Next);
            // For an existing alert the submit button is Save in capitals rather than the create
            // title, and the success text is the update one.
            Assert.Contains(Resource.Mobile_AlertRecipientsViewModel_SuccessfullyUpdatedAlert, _app.Do("tap " + Resource.Global_Button_Save.ToUpper()));
            page = _app.Do("answer " + Resource.Global_Button_OK_Uppercase);
            Assert.Contains("Daily Dollar Under 200", Row(page, "Daily"));
            // No line may still say Under 150, so the edit replaced the alert instead of adding a
            // second one.
            Assert.DoesNotContain("Under 150", page);
        }

        [Fact]
        public void BillAlertIsCreatedAnAlertChangedAndDeleted()
        {
            using var server = new StubServer();
            OpenAlerts(server);
            _app.Do("tap " + Resource.Mobile_AlertsPage_AddAlert);
            Assert.Contains("== BillAlertDetailsPage", _app.Do("answer " + Resource.Mobile_AlertsPageViewModel_Billing));
            _app.Do("tap " + Resource.Mobile_BillTypeAlert_OverdueNotification);
            _app.Do("tap " + Resource.Global_Button_Next);
            _app.Do("tap " + Jane);
            _app.Do("tap " + Resource.Mobile_AlertRecipientsPage_SubmitButtonTitleDefault);
            var page = _app.Do("answer " + Resource.Global_Button_OK_Uppercase);
            // The overdue notification is saved under the type name Past Due Reminder, which is
            // what its row prints.
            Assert.Contains(Resource.Enum_NotificationType_Past_Due_Reminder, Row(page, Resource.Enum_NotificationType_Past_Due_Reminder));

            // The seeded "New bill" alert is changed: its recipients come selected, and the text
            // number is taken off. The list, read again from the server, still holds one such alert.
            _app.Do("tap " + SwipeAction(page, "New bill", 0));
            _app.Do("tap " + Resource.Mobile_BillTypeAlert_NewBillNotification);
            _app.Do("tap " + Resource.Global_Button_Next);
            _app.Do("tap 2175550143");
            Assert.Contains(Resource.Mobile_AlertRecipientsViewModel_SuccessfullyUpdatedAlert, _app.Do("tap " + Resource.Global_Button_Save.ToUpper()));
            page = _app.Do("answer " + Resource.Global_Button_OK_Uppercase);
            // Exactly one Send me line may mention New bill, in any case, so the edit added no
            // copy. Its quoted recipient text must end with Jane's address, so nothing comes after
            // it.
            var newBill = Assert.Single(page.Split('\n'), l => l.Contains(Resource.Mobile_AlertsPage_SendMe) && l.Contains("New bill", StringComparison.OrdinalIgnoreCase));
            Assert.EndsWith(Jane + "\"", newBill);

            // The changed alert is deleted.
            page = _app.Do("tap " + SwipeAction(page, Resource.Mobile_BillTypeAlert_NewBillNotification, 1));
            // Swipe action 1 deletes at once: the screen returned by that single tap already lacks
            // the New bill type, and the overdue alert is still listed.
            Assert.DoesNotContain(Resource.Mobile_BillTypeAlert_NewBillNotification, page);
            Assert.Contains(Resource.Enum_NotificationType_Past_Due_Reminder, page);
        }

        [Fact]
        public void RecipientsAreAddedResentAndRemoved()
        {
            using var server = new StubServer();
            OpenAlerts(server);
            _app.Do("tap " + Resource.Mobile_AlertsPage_AddAlert);
            _app.Do("answer Outages");
            // Outages has no details page: Continue after the kind prompt goes straight to the
            // recipients.
            Assert.Contains("== AlertRecipientsPage", _app.Do("tap " + Resource.Global_Button_Continue));
            _app.Do("type EmailEntry sam.outage@example.com");
            _app.Do("tap AddEmailButton");
            _app.Do("type SmsEntry 217-555-0199");
            var page = _app.Do("tap AddSmsButton");
            Assert.Contains("\"sam.outage@example.com\"", page);
            Assert.Contains("\"217-555-0199\"", page);

            // A text recipient is saved once the SMS terms are agreed to; it then waits for its
            // confirmation.
            page = _app.Do("tap " + Resource.Mobile_AlertRecipientsPage_SubmitButtonTitleDefault);
            Assert.Contains(Resource.Mobile_AlertRecipientsPage_SmsTermsPromptIntro, page);
            _app.Do("tap " + Resource.Mobile_AlertRecipientsPage_Agree);
            page = _app.Do("answer " + Resource.Global_Button_OK_Uppercase);
            var outages = Row(page, "Outage");
            // The row joins recipients with a comma and a space, in the order they were added.
            Assert.Contains("sam.outage@example.com, 217-555-0199", outages);
            // Reads from the last pending group heading to the end of the page. If the heading is
            // absent, LastIndexOf gives -1 and Substring throws, which fails the test.
            var pending = page.Substring(page.LastIndexOf(Resource.Mobile_AlertsPage_PendingGroupName));
            Assert.Contains("\"217-555-0199\"", pending);

            // Resend finds the link after the number's last label, which here lies in that pending
            // group.
            page = _app.Do("tap " + Resend(page, "217-555-0199"));
            Assert.Contains(Resource.Alerts_Recipient_Resend_Opt_In_Success, page);
            // This confirmation is answered with the Ok text, not the uppercase OK used by the
            // other alerts.
            page = _app.Do("answer " + Resource.Global_Button_Ok);

            // Removed from the alert it was listed with.
            page = _app.Do("tap " + Resend(page, "217-555-0199", "Delete"));
            Assert.Contains(Resource.Mobile_AlertsPage_DeleteSmsRecipient_ConfirmPromptTitle, page);
            page = _app.Do("answer " + Resource.Global_Text_Yes);
            // The number must be gone from the whole page, both the pending list and the alert
            // row, while the email stays on the Outage alert.
            Assert.DoesNotContain("217-555-0199", page);
            Assert.Contains("sam.outage@example.com", Row(page, "Outage"));
        }

        [Fact]
        public void RecipientAddressTheServiceRefusesGivesItsMessage()
        {
            // Passing no server makes AppFixture.Start fall back to the fixture's shared server.
            OpenAlerts();
            _app.Do("tap " + Resource.Mobile_AlertsPage_AddAlert);
            _app.Do("answer " + Resource.Mobile_AlertsPageViewModel_Billing);
            _app.Do("tap " + Resource.Mobile_BillTypeAlert_OverdueNotification);
            _app.Do("tap " + Resource.Global_Button_Next);
            _app.Do("type EmailEntry bob@example");
            _app.Do("tap AddEmailButton");

            var page = _app.Do("tap " + Resource.Mobile_AlertRecipientsPage_SubmitButtonTitleDefault);
            // The error alert's single quoted label holds the app's failure text followed by the
            // service's reason, which quotes the refused address.
            Assert.Contains($"\"{Resource.Mobile_AlertRecipientsViewModel_FailedToCreateNewAlert}...\"bob@example\" is not a valid email address.\"", page);
            page = _app.Do("answer " + Resource.Global_Button_OK_Uppercase);
            // After OK the user is still on the recipients page and can correct the address.
            Assert.Contains("== AlertRecipientsPage", page);
        }

        [Fact]
        public void HistoryListsTheGroupsSentAlertsNewestFirst()
        {
            using var server = new StubServer();
            OpenAlerts(server);
            var page = _app.Do("tap " + Resource.Mobile_AlertsPage_GroupHeader_HistoryButtonTitle);
            Assert.Contains("== AlertHistoryPage", page);
            Assert.Contains(string.Format(Resource.Mobile_AlertHistoryPageViewModel_SearchResultDisplayFormat, "Billing", 4), page);

            // Each match takes a "Your new bill is ready" label, skips the next label and captures
            // the one after it as the sent time. That time is parsed in the current culture, which
            // has to match how the screen prints it.
            var sent = Regex.Matches(page, @"label: ""Your new bill is ready""\n\s*\[\d+\] label: ""[^""]*""\n\s*\[\d+\] label: ""([^""]+)""")
                .Select(m => DateTime.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.CurrentCulture)).ToList();
            Assert.Equal(4, sent.Count);
            // Comparing the list with its own descending sort proves newest first; equal times
            // would also pass.
            Assert.Equal(sent.OrderByDescending(x => x), sent);
            // The newest time must be today minus 4 days plus 7.5 hours: if today is day 10, that
            // is day 6 at 07:30.
            Assert.Equal(DateTime.Today.AddDays(-4).AddHours(7.5), sent[0]);
        }

        /// <summary>Signs Jane in (Valde runs its branded build) and opens the Alerts tab.</summary>
        string OpenAlerts(StubServer server = null, bool keepStorage = false)
        {
            // Starts build 271. With keepStorage the device storage is kept, and passing the same
            // server keeps what was saved on it.
            _app.Start(server, keepStorage, "271");
            var page = _app.Page;
            if (page.Contains("== UtilitySelectPage"))
                page = _app.Do("tap " + ValdeName);
            if (page.Contains("== LoginPage"))
            {
                // Entries are numbered by their place on the screen. The first is taken as the
                // username and the second as the password, so the page must print them in that
                // order.
                var entries = Regex.Matches(page, @"\[(\d+)\] entry").Select(m => m.Groups[1].Value).ToList();
                _app.Do($"type {entries[0]} {Jane}");
                _app.Do($"type {entries[1]} Sunny#2024");
                page = _app.Do("tap " + Resource.Mobile_LoginPage_Login);
                // If the preferences prompt follows sign-in, it is skipped so that the main tabs
                // can be reached.
                if (page.Contains("== UserPreferencesPage"))
                    _app.Do("tap " + Resource.Mobile_UserPreferencesPage_SkipButton_Text);
            }
            page = _app.Do("tap " + Resource.Mobile_MasterPageDetail_Alerts);
            Assert.Contains("== AlertsPage", page);
            return page;
        }

        /// <summary>The printed line of the alert row that holds the text.</summary>
        static string Row(string page, string text) =>
            page.Split('\n').First(l => l.Contains("label: \"" + Resource.Mobile_AlertsPage_SendMe) && l.Contains(text));

        /// <summary>The number of the row's swipe action: 0 edit, 1 delete.</summary>
        static string SwipeAction(string page, string text, int which)
        {
            // Cuts the page at the row's line, so tappables are counted from that row onward. If
            // no row matches, First throws and the test fails.
            var after = page.Substring(page.IndexOf(Row(page, text)));
            // The first tappable after the row is edit and the second is delete; with too few
            // matches the indexer throws.
            return Regex.Matches(after, @"\[(\d+)\] tappable")[which].Groups[1].Value;
        }

        /// <summary>The number of the pending recipient's link (Resend, else the one named).</summary>
        static string Resend(string page, string number, string link = "Resend")
        {
            // Starts at the number's last label on the page, which in these tests is its entry in
            // the pending group after the alert rows.
            var after = page.Substring(page.LastIndexOf($"label: \"{number}\""));
            // Takes the first matching link after that label, so the link must belong to this
            // recipient.
            return Regex.Match(after, $@"\[(\d+)\] label: ""{link}""").Groups[1].Value;
        }
    }
}
