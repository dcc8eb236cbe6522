/*
 * Exercises account pages opened from the side menu and a service user's impersonation.
 * OpenFromMenu runs StartNorthRidge, SignIn, then the menu tap, in that order. Tests that change a
 * user pass their own StubServer; the rest pass null. Entry and Button find element numbers in a
 * page dump by placeholder or by text. Entry matches only empty entries, so tests read numbers
 * from the dump taken before typing.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Tests.Harness;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// Linked accounts, access log, user management, profile and preferences,
    /// each opened from the side menu after signing in, and a service user's impersonation. Tests that change a user start their own stub
    /// server so the shared one keeps its seed.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class UsersTests
    {
        /// <summary>
        /// Credentials of the seeded user most tests sign in as.
        /// </summary>
        const string Lee = "lee.north@example.com", LeePassword = "North#2024";

        readonly AppFixture _app;

        public UsersTests(AppFixture app) => _app = app;

        [Fact]
        public void AccountIsLinkedByNumberAndUnlinked()
        {
            // Its own server, since linking and unlinking change the user.
            using var server = new StubServer();
            var page = OpenFromMenu(server, Resource.Account_UpdateConnectedAccounts_Link_Accounts);
            Assert.Contains("label: \"Lee North\"", page);

            _app.Do($"type {Entry(page, Resource.Mobile_LinkAccountsPage_PlaceholderAccountNumber)} 2004005002");
            page = _app.Do("tap " + Resource.Mobile_LinkAccountsPage_AddAccount);
            Assert.Contains("label: \"Kim Lake\"", page);
            Assert.Contains("label: \"2004005002\"", page);

            // Tapping a linked account asks for confirmation before removing it.
            Assert.Contains(Resource.Mobile_LinkAccountsPageViewModel_RemoveAccountLinkAreYouSure, _app.Do("tap Kim Lake"));
            page = _app.Do("answer " + Resource.Global_Text_Yes);
            Assert.DoesNotContain("Kim Lake", page);
            // The account that was linked beforehand stays listed.
            Assert.Contains("label: \"2004005001\"", page);
        }

        [Fact]
        public void WrongAccountNumberIsRefused()
        {
            // No server is passed: a refused number changes nothing.
            var page = OpenFromMenu(null, Resource.Account_UpdateConnectedAccounts_Link_Accounts);

            _app.Do($"type {Entry(page, Resource.Mobile_LinkAccountsPage_PlaceholderAccountNumber)} 9999999999");
            page = _app.Do("tap " + Resource.Mobile_LinkAccountsPage_AddAccount);

            Assert.Contains($"-- alert: \"{Resource.Mobile_LinkAccountsPageViewModel_ErrorModalHeader}\" \"No account was found with that account number.\"", page);
        }

        [Fact]
        public void AccessLogListsTheSignInJustMadeFirst()
        {
            var page = OpenFromMenu(null, Resource.Account_ActivityLogTable_Access_Log);

            Assert.Contains("== AccessLogPage", page);
            // Each entry: the activity, the user's email, the time.
            var entries = Regex.Matches(page, @"label: ""([^""]+)""\n\s*\[\d+\] label: ""[^""]+@[^""]+""\n\s*\[\d+\] label: ""([^""]+)""")
                .Select(m => (Activity: m.Groups[1].Value, Time: DateTime.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture))).ToList();
            // The newest entry must be the mobile sign-in that OpenFromMenu has just made.
            Assert.Equal(Activity.MobileLoginSuccess.GetName(), entries[0].Activity);
            // Compares against local time, so the logged time must be local.
            Assert.True(DateTime.Now - entries[0].Time < TimeSpan.FromMinutes(2));
            // The list must already be sorted newest first. Equal times pass in either order.
            Assert.Equal(entries.Select(e => e.Time).OrderByDescending(t => t), entries.Select(e => e.Time));
        }

        [Fact]
        public void SecondaryUserIsListed()
        {
            // The branded start uses the shared server and changes nothing.
            StartValde();
            SignIn("jane.doe@example.com", "Sunny#2024");
            _app.Do("tap menu");
            var page = _app.Do("tap " + Resource.Account_Information_User_Management);
            Assert.Contains("label: \"jane.doe@example.com\"", page);

            page = _app.Do("tap " + Resource.Mobile_UserManagementPage_SecondaryUsers);
            Assert.Contains("label: \"sam.helper@example.com\"", page);
            Assert.Contains("label: \"Home\"", page);
            Assert.Contains("label: \"Permissions: Financial, MakePayments, Usage\"", page);
        }

        [Fact]
        public void ProfileChangesAreKept()
        {
            using var server = new StubServer();
            var page = OpenFromMenu(server, Resource.Account_Information_User_Profile);

            // Entry numbers come from the profile dump taken before any typing, because Entry
            // finds only empty entries.
            _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderEmail)} lee.ridge@example.com");
            _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderCurrentPassword)} {LeePassword}");
            Assert.Contains(Resource.AccountController_UpdateUsername_Success, _app.Do("tap " + Resource.Mobile_UserProfilePage_UpdateLoginEmail));
            // Dismisses the success alert before the next form.
            _app.Do("answer " + Resource.Global_Button_Ok);

            // With no new question chosen, the update keeps Lee's own.
            Assert.Contains($"picker: \"{SecretQuestion.WhatIsTheNameOfYourFirstSchool.GetName()}\"", page);
            _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderUpdateSecretAnswer)} ridge elementary");
            // The current-password entries run one per form: the email form's is 0, the password
            // form's is 1 and the secret question form's is 2.
            _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderCurrentPassword, 2)} {LeePassword}");
            Assert.Contains(Resource.AccountController_UpdateSecretQuestion_Success, _app.Do("tap " + Button(page, Resource.Account_UpdateSecretQuestion)));
            _app.Do("answer " + Resource.Global_Button_Ok);

            // Picks option 3 of the page's first picker, the secret question. The returned dump
            // gives the entries for this second update.
            page = _app.Do("pick " + Regex.Match(page, @"\[(\d+)\] picker").Groups[1].Value + " 3");
            _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderUpdateSecretAnswer)} rex");
            _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderCurrentPassword, 2)} {LeePassword}");
            Assert.Contains(Resource.AccountController_UpdateSecretQuestion_Success, _app.Do("tap " + Button(page, Resource.Account_UpdateSecretQuestion)));
            _app.Do("answer " + Resource.Global_Button_Ok);

            // Opened again, the profile shows the new email and the chosen question.
            if (!_app.Do("back").Contains("menu: open"))
                _app.Do("tap menu");
            page = _app.Do("tap " + Resource.Account_Information_User_Profile);
            Assert.Contains("label: \"lee.ridge@example.com\"", page);
            // The back-reference requires the selected question's text to equal option 3's text.
            Assert.Matches(@"picker: ""(?<q>[^""]+)"" options:.* 3 ""\k<q>""", page);
        }

        [Fact]
        public void ChangedPasswordSignsInAndTheOldOneNoLongerDoes()
        {
            using var server = new StubServer();
            var page = OpenFromMenu(server, Resource.Account_Information_User_Profile);

            _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderCurrentPassword, 1)} {LeePassword}");
            _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderNewPassword)} River#2025");
            _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderConfirmPassword)} River#2025");
            Assert.Contains(Resource.AccountController_UpdatePassword_Success, _app.Do("tap " + Button(page, Resource.Account_UpdatePassword_Update_Password)));

            // Restarted on the same server, which holds the new password.
            StartNorthRidge(server);
            Assert.Contains(Resource.Mobile_LoginViewModel_InvalidCredentials, SignIn(Lee, LeePassword));
            // Dismisses the invalid-credentials alert, then restarts for a fresh sign-in page.
            _app.Do("answer " + Resource.Global_Button_Ok);
            StartNorthRidge(server);
            // The selected Explore tab means sign-in succeeded.
            Assert.Contains("tab: \"Explore\" (selected)", SignIn(Lee, "River#2025"));
        }

        [Fact]
        public void WeakPasswordGivesItsMessage()
        {
            var page = OpenFromMenu(null, Resource.Account_Information_User_Profile);

            _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderCurrentPassword, 1)} {LeePassword}");
            // The rule message shows in the dump returned by typing, with no button pressed.
            page = _app.Do($"type {Entry(page, Resource.Mobile_UserProfilePage_PlaceholderNewPassword)} weak");

            Assert.Contains("label: \"Use at least 8 characters with an upper-case letter, a digit and a symbol.\"", page);
        }

        [Fact]
        public void PreferencesPromptAfterFirstSignInKeepsAChange()
        {
            using var server = new StubServer();
            StartNorthRidge(server);
            // The prompt is kept open, so its switch can be read and changed.
            var page = SignIn(Lee, LeePassword, skipPreferences: false);
            Assert.Contains("== UserPreferencesPage", page);
            Assert.Equal("off", Outages(page).State);

            _app.Do("toggle " + Outages(page).Switch);
            // Submitting stores the change and goes on to the Explore tab.
            Assert.Contains("tab: \"Explore\" (selected)", _app.Do("tap " + Resource.Global_Button_Submit));

            // Signed in on another device, the prompt shows the kept choice.
            StartNorthRidge(server);
            // A new start on the same server, so only what the server stored can turn the switch
            // on.
            page = SignIn(Lee, LeePassword, skipPreferences: false);
            Assert.Contains("== UserPreferencesPage", page);
            Assert.Equal("on", Outages(page).State);
        }

        [Fact]
        public void ImpersonationIsKeptForTheSessionAndClearedAtSignOut()
        {
            StartValde();
            // A service user lands on the search page, read from _app.Page.
            SignIn("csr.agent@example.com", "Badge#2024");
            _app.Do($"type {Entry(_app.Page, Resource.Mobile_SearchPage_SearchEntry_PlaceholderText)} Jane");
            var page = _app.Do("tap " + Button(_app.Page, Resource.Mobile_SearchPage_SearchButton_Text));
            try
            {
                // Impersonates the first result found by the search.
                var main = _app.Do("tap " + Button(page, Resource.Mobile_SearchPage_SearchItem_ImpersonateButtonText));

                // The title bar's status button stops impersonating, back to the search.
                Assert.Contains($"button: \"{Resource.Mobile_NavigationTitleBarVm_UserStatusButtonText_Impersonating}\"", main);
                _app.Do("tap " + Resource.Mobile_NavigationTitleBarVm_UserStatusButtonText_Impersonating);
                // Confirming returns to search and clears impersonation, as the helper then
                // reports.
                Assert.Contains("== SearchPage", _app.Do("answer " + Resource.Global_Button_OK_Uppercase));
                Assert.False(Mobile.Helpers.ImpersonationHelper.IsImpersonatingUser());
                // Reuses the button number read from the results dump, so the results must show
                // the same way again.
                _app.Do("tap " + Button(page, Resource.Mobile_SearchPage_SearchItem_ImpersonateButtonText));

                // Every request now acts for Jane: her access log, not the service user's.
                _app.Do("tap menu");
                page = _app.Do("tap " + Resource.Account_ActivityLogTable_Access_Log);
                Assert.Contains("label: \"jane.doe@example.com\"", page);
                Assert.DoesNotContain("csr.agent@example.com", page);

                if (!_app.Do("back").Contains("menu: open"))
                    _app.Do("tap menu");
                _app.Do("tap " + Resource.Global_Text_Sign_Out);
                _app.Do("answer " + Resource.Global_Button_OK_Uppercase);
                // Signing the service user in again lands on search with the CSR status, so
                // impersonation did not outlast sign-out.
                page = SignIn("csr.agent@example.com", "Badge#2024");
                Assert.Contains("== SearchPage", page);
                Assert.Contains($"button: \"{Resource.Mobile_NavigationTitleBarVm_UserStatusButtonText_CSR}\"", page);
            }
            finally
            {
                // Keys left by a failure would follow the later tests' requests.
                Mobile.Helpers.ImpersonationHelper.ClearImpersonationKeys();
            }
        }

        /// <summary>Valde Power &amp; Light has its own branded app: its device starts at its sign-in page.</summary>
        void StartValde()
        {
            _app.Start(brandUtilityId: "271");
        }

        void StartNorthRidge(StubServer server)
        {
            // Starts on the given server, then chooses utility 272 from the list.
            _app.Start(server);
            _app.Do("tap UtilityItem_272");
        }

        /// <summary>Signs in on the sign-in page shown; skips the preferences prompt unless told not to.</summary>
        string SignIn(string username, string password, bool skipPreferences = true)
        {
            // The first entry on the sign-in page takes the username and the second the password.
            var entries = Regex.Matches(_app.Page, @"\[(\d+)\] entry").Select(m => m.Groups[1].Value).ToList();
            _app.Do($"type {entries[0]} {username}");
            _app.Do($"type {entries[1]} {password}");
            var page = _app.Do("tap Login");
            // The prompt is skipped only when it shows; otherwise the page after Login is
            // returned.
            return skipPreferences && page.Contains("== UserPreferencesPage") ? _app.Do("tap " + Resource.Mobile_UserPreferencesPage_SkipButton_Text) : page;
        }

        /// <summary>Signs Lee in at North Ridge Water and opens the side menu entry.</summary>
        string OpenFromMenu(StubServer server, string entry)
        {
            StartNorthRidge(server);
            SignIn(Lee, LeePassword);
            _app.Do("tap menu");
            return _app.Do("tap " + entry);
        }

        /// <summary>The number of the n-th entry (from 0) showing the given placeholder.</summary>
        static string Entry(string page, string placeholder, int n = 0) =>
            Regex.Matches(page, $@"\[(\d+)\] entry: """" \({Regex.Escape(placeholder)}\)")[n].Groups[1].Value;

        /// <summary>
        /// Number of the first button with this exact text; "[^:]*" allows extra text before the
        /// colon. With no match the result is an empty string.
        /// </summary>
        static string Button(string page, string text) =>
            Regex.Match(page, $@"\[(\d+)\] button[^:]*: ""{Regex.Escape(text)}""").Groups[1].Value;

        static (string Switch, string State) Outages(string page)
        {
            // The switch line must come directly before the Outages label. For example, "[12]
            // switch: off" followed by "[13] label: "Outages"" gives ("12", "off").
            var m = Regex.Match(page, @"\[(\d+)\] switch: (on|off)\n\[\d+\] label: ""Outages""");
            return (m.Groups[1].Value, m.Groups[2].Value);
        }
    }
}
