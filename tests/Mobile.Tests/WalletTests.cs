using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ELLEDEX.Globalization.Resources;
using Mobile.Tests.Harness;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// The wallet, autopay and paperless billing, driven on the device stand-in
    /// against the stub server's seed.json (Jane's wallet holds Everyday Visa, expiring 08/30, and
    /// Household checking; her Home account is on paper bills and not on autopay).
    /// </summary>
    [Collection(AppCollection.Name)]
    public class WalletTests
    {
        readonly AppFixture _app;

        public WalletTests(AppFixture app) => _app = app;

        [Fact]
        public void WalletAddsABankAccountEditsACardAndDeletesAnItem()
        {
            using var server = new StubServer();
            OpenBilling(server);
            _app.Do("tap " + Resource.Mobile_BillingPage_Wallet);
            _app.Do("tap " + Resource.Mobile_WalletManagePage_AddPaymentMethod);
            _app.Do("tap BankAccountRadio");
            _app.Do("type BankCustomerNameEntry Jane Doe");
            _app.Do("type RoutingNumberEntry 011000015");
            _app.Do("type BankAccountNumberEntry 55501234");
            _app.Do("type ConfirmBankAccountNumberEntry 55501234");
            _app.Do("type NicknameEntry Rainy day");
            var page = _app.Do("tap " + Resource.Mobile_WalletAddEditPage_Submit);
            Assert.Contains("== WalletManagePage", page);
            Assert.Contains("label: \"***1234\"", page); // the row shows the last four digits

            _app.Do("tap " + SwipeActions(page, "**********1111")[0]); // edit Everyday Visa
            _app.Do("type " + Entry(_app.Page, "08") + " 11");
            _app.Do("type " + Entry(_app.Page, "30") + " 32");
            page = _app.Do("tap " + Resource.Global_Button_Save);
            page = _app.Do("tap " + SwipeActions(page, "**********1111")[0]);
            Assert.Contains("entry: \"11\"", page);
            Assert.Contains("entry: \"32\"", page);

            page = _app.Do("back");
            _app.Do("tap " + SwipeActions(page, "***1234").Last()); // delete Rainy day
            page = _app.Do("answer " + Resource.Global_Button_OK_Uppercase);
            Assert.DoesNotContain("***1234", page);
            Assert.Contains("**********1111", page);
        }

        [Fact]
        public void CardTypeFollowsTheCardNumberAndTheCardIsKept()
        {
            using var server = new StubServer();
            OpenNewCard(server);
            var page = _app.Do("type CardNumberEntry 378282246310005");
            Assert.Contains("picker CardTypePicker: \"American Express\"", page);

            _app.Do("type CardholderNameEntry Jane Doe");
            _app.Do("type CardExpirationEntry 09/31");
            _app.Do("type CardCvvEntry 1234");
            _app.Do("type BillingZipEntry 62701");
            _app.Do("type NicknameEntry Travel Amex");
            page = _app.Do("tap " + Resource.Mobile_WalletAddEditPage_Submit);
            Assert.Contains("== WalletManagePage", page);
            Assert.Contains("label: \"**********0005\"", page);
        }

        [Fact]
        public void ARefusedCardNumberGivesItsMessage()
        {
            using var server = new StubServer();
            OpenNewCard(server);
            _app.Do("type CardholderNameEntry Jane Doe");
            _app.Do("type CardNumberEntry 4111111111111112");
            _app.Do("type CardExpirationEntry 09/31");
            _app.Do("type CardCvvEntry 123");
            _app.Do("type BillingZipEntry 62701");
            var page = _app.Do("tap " + Resource.Mobile_WalletAddEditPage_Submit);
            Assert.Contains("-- alert: \"" + Resource.Mobile_ViewModelBase_DisplayAlert_TitleDefault + "\" \"The card number is not valid.\"", page);
            Assert.Contains("== WalletAddPage", page);
        }

        [Fact]
        public void AutoPayEnrolThenCancelShowsEachStateOnTheAccount()
        {
            using var server = new StubServer();
            OpenBilling(server);
            _app.Do("tap AutoPayButton"); // Home
            _app.Do("pick PaymentMethodPicker 0"); // Everyday Visa
            _app.Do("tap WizardButtonBar_NextButton");
            _app.Do("pick TimingScheduleDaysBeforeBillPicker 2");
            _app.Do("tap WizardButtonBar_NextButton"); // the bill amount, 2 days before the due date
            Assert.Matches("label: \"[^\"\\d\n]*2[^\"\\d\n]*\"", _app.Page); // the summary shows the days
            _app.Do("toggle TermsAndConditionsCheckBox");
            var page = _app.Do("tap WizardButtonBar_SubmitButton");
            Assert.Contains(Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_EnrollmentsComplete, page);
            page = _app.Do("tap DoneButton");
            Assert.Contains("label: \"AutoPay: the bill amount 2 days before the due date from Everyday Visa (Visa ending 1111)\"", page);

            _app.Do("tap " + Regex.Matches(page, @"\[(\d+)\] button AutoPayButton")[1].Groups[1].Value); // Lake Cabin
            _app.Do("pick PaymentMethodPicker 1"); // Household checking
            _app.Do("tap WizardButtonBar_NextButton");
            _app.Do("tap TimingAmountFixedRadio");
            _app.Do("type TimingAmountFixedEntry 40");
            _app.Do("tap TimingScheduleDayOfMonthRadio");
            _app.Do("pick TimingScheduleDayOfMonthPicker 14"); // day 15
            _app.Do("tap WizardButtonBar_NextButton");
            Assert.Matches("label: \"[^\"\\d\n]*40[^\"\\d\n]*\"", _app.Page); // the summary shows the amount
            Assert.Matches("label: \"[^\"\\d\n]*15[^\"\\d\n]*\"", _app.Page); // and the day
            _app.Do("toggle TermsAndConditionsCheckBox");
            _app.Do("tap WizardButtonBar_SubmitButton");
            _app.Do("tap DoneButton");

            // A new payment method for both keeps each account's amount and schedule.
            AutoPayForEveryAccount("UpdateRadio");
            _app.Do("pick PaymentMethodPicker 1");
            _app.Do("tap WizardButtonBar_NextButton");
            _app.Do("toggle TermsAndConditionsCheckBox");
            _app.Do("tap WizardButtonBar_SubmitButton");
            page = _app.Do("tap DoneButton");
            Assert.Contains("label: \"AutoPay: the bill amount 2 days before the due date from Household checking (Checking ending 6789)\"", page);
            Assert.Contains("label: \"AutoPay: $40.00 on day 15 of each month from Household checking (Checking ending 6789)\"", page);

            AutoPayForEveryAccount("UnEnrollRadio");
            _app.Do("toggle TermsAndConditionsCheckBox");
            page = _app.Do("tap WizardButtonBar_SubmitButton");
            Assert.Contains(Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_CancellationsComplete, page);
            page = _app.Do("tap DoneButton");
            Assert.DoesNotContain("AutoPay: ", page);
            Assert.Equal(2, Regex.Matches(page, $"label: \"{Resource.Mobile_AccountInfo_EnrollInAutoPay}\"").Count);
        }

        [Fact]
        public void PaperlessBillingSwitchShowsOnTheAccount()
        {
            using var server = new StubServer();
            var page = OpenBilling(server);
            Assert.Contains($"label: \"{Resource.Mobile_AccountInfo_EnrollInPaperless}\"", page);
            _app.Do("tap PaperlessBillingButton"); // Home, on paper bills
            page = _app.Do("tap WizardButtonBar_SubmitButton");
            Assert.Contains(Resource.Mobile_EBillingEnrollPageViewModel_EnrollmentComplete, page);
            page = _app.Do("tap DoneButton");
            Assert.DoesNotContain($"label: \"{Resource.Mobile_AccountInfo_EnrollInPaperless}\"", page);
            Assert.Equal(2, Regex.Matches(page, $"label: \"{Resource.Mobile_AccountInfo_EnrolledInPaperless}\"").Count);
        }

        /// <summary>The billing page's autopay entry, with this action chosen for every account.</summary>
        void AutoPayForEveryAccount(string actionRadio)
        {
            _app.Do("tap " + Regex.Match(_app.Page, $@"\[(\d+)\] label: ""{Resource.Mobile_BillingPage_AutoPay}""").Groups[1].Value);
            _app.Do("tap " + actionRadio);
            _app.Do("tap " + Resource.Mobile_AutoPayEnrollViewModel_WizardStep_AccountInstructions); // select all
            _app.Do("tap WizardButtonBar_NextButton");
        }

        /// <summary>The wallet's add page with a new card chosen.</summary>
        void OpenNewCard(StubServer server)
        {
            OpenBilling(server);
            _app.Do("tap " + Resource.Mobile_BillingPage_Wallet);
            _app.Do("tap " + Resource.Mobile_WalletManagePage_AddPaymentMethod);
            _app.Do("tap CreditDebitRadio");
        }

        /// <summary>
        /// The swipe actions under the wallet item whose text ends with rowText, as numbers on
        /// the page: edit and delete, or delete alone (each a tappable holding an icon, where the
        /// next item's tappable holds its texts).
        /// </summary>
        static List<string> SwipeActions(string page, string rowText)
        {
            var rows = page.Split('\n').Select(r => r.TrimEnd('\r')).ToList();
            var actions = new List<string>();
            for (int i = rows.FindIndex(r => r.EndsWith(rowText + "\"")) + 1;
                i + 2 < rows.Count && Regex.IsMatch(rows[i], @"^\[\d+\] tappable") && !rows[i + 2].StartsWith("  "); i += 2)
                actions.Add(Regex.Match(rows[i], @"^\[(\d+)\]").Groups[1].Value);
            return actions;
        }

        /// <summary>The number of the entry showing this text.</summary>
        static string Entry(string page, string text) => Regex.Match(page, $@"\[(\d+)\] entry: ""{text}""").Groups[1].Value;

        /// <summary>
        /// Signs Jane in (the branded Valde build) against a server of her own, whose store the
        /// test may change, and opens the billing tab.
        /// </summary>
        string OpenBilling(StubServer server)
        {
            _app.SignIn("271", "jane.doe@example.com", "Sunny#2024", server);
            return _app.Do("tap " + Resource.Mobile_MasterPageDetail_Billing);
        }
    }
}
