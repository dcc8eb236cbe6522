/*
 * Exercises the billing tab: the balances and latest bill, the payment wizard and its validation,
 * and the transactions list with a payment's details and the cancelling of a scheduled payment.
 * Each test opens through OpenBilling with its own StubServer, so payments and the cancelled
 * schedule always start from the seed. Expected amounts are formatted with :C in the test's
 * current culture and compared with the app's printed labels. The regexes for -$20.00 and -$50.00
 * write the dollar form out literally.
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
    /// The billing tab's accounts and bills, paying a bill and the account's
    /// transactions, driven on the device stand-in against the stub server's seed.json (Jane's Home
    /// owes its latest bill of 252.40, Lake Cabin 127.27; Home has 50.00 scheduled from checking).
    /// </summary>
    [Collection(AppCollection.Name)]
    public class BillingTests
    {
        /// <summary>
        /// Both balances are printed on the billing tab; the part-payment test expects HomeOwed
        /// less 100 after paying 100.
        /// </summary>
        const decimal HomeOwed = 252.40m;
        const decimal LakeCabinOwed = 127.27m;
        /// <summary>Valde's fee for a residential card payment (seed.json, _Payment.Fees).</summary>
        const decimal CardFee = 1.95m;

        /// <summary>
        /// The shared fixture of AppCollection; only one test drives the phone at a time.
        /// </summary>
        readonly AppFixture _app;

        public BillingTests(AppFixture app) => _app = app;

        [Fact]
        public void BillingTabShowsTheBalancesAndABillOpens()
        {
            using var server = new StubServer();
            var page = OpenBilling(server);
            // :C uses the current culture, so under en-US 252.40 prints as $252.40; the app's
            // label has to use the same culture.
            Assert.Contains($"label BalanceDueLabel: \"{HomeOwed:C}\"", page);
            Assert.Contains($"label BalanceDueLabel: \"{LakeCabinOwed:C}\"", page);
            Assert.Contains("\"12 Maple St, Springfield IL 62701\"", page);

            page = _app.Do("tap ViewLatestBillButton");
            Assert.Contains("== PdfViewerPage", page);
            Assert.Matches(@"label: ""PDF document, \d+ bytes""", page);
        }

        [Fact]
        public void PartPaymentLowersTheBalanceAndChargesTheServiceFee()
        {
            using var server = new StubServer();
            OpenBilling(server);
            _app.Do("tap PayBillButton");
            _app.Do("type PaymentAmountEntry 100");
            _app.Do("tap WizardButtonBar_NextButton");
            _app.Do("pick PaymentMethodPicker 0"); // Everyday Visa
            var page = _app.Do("tap WizardButtonBar_NextButton");
            // The review step shows the total charged: 100 plus the 1.95 card fee, which is
            // 101.95.
            Assert.Contains($"label: \"{100m + CardFee:C}\"", page);

            page = _app.Do("tap WizardButtonBar_SubmitButton");
            Assert.Matches(@"label: ""P\d+""", page); // the confirmation number
            Assert.Contains($"label: \"{100m + CardFee:C}\"", page);

            page = _app.Do("tap " + Resource.Mobile_BillingPaymentPage_Done);
            Assert.Contains("== BillingPage", page);
            // The balance falls by the amount paid only, not by the fee: 252.40 - 100 = 152.40.
            Assert.Contains($"label BalanceDueLabel: \"{HomeOwed - 100m:C}\"", page);
        }

        [Fact]
        public void PaymentWithoutAnAmountOrAMethodGivesTheirMessages()
        {
            using var server = new StubServer();
            OpenBilling(server);
            _app.Do("tap PayBillButton");
            _app.Do("type PaymentAmountEntry 0");
            _app.Do("tap WizardButtonBar_NextButton");
            // The amount is 0 and no method is picked; the error alert is checked on the screen
            // returned by the second Next.
            var page = _app.Do("tap WizardButtonBar_NextButton");
            Assert.Contains($"-- alert: \"{Resource.Mobile_BillingPaymentPageViewModel_ErrorModalHeader}\"", page);
            // The minimum text names account 100-2003-001 and a floor of $1.00, which 0 falls
            // below.
            Assert.Contains(string.Format(Resource.Mobile_PaymentMethodFormViewModel_Account_ErrorBelowCreditMin, "100-2003-001", $"{1m:C}"), page);
            Assert.Contains(Resource.Mobile_PaymentMethodFormViewModel_SupportedPaymentMethodTypeMustBeSelected, page);

            page = _app.Do("answer " + Resource.Global_Button_OK_Uppercase);
            Assert.Contains("picker PaymentMethodPicker", page);
        }

        [Fact]
        public void TransactionsListBillsAndPaymentsAndAPaymentsDetails()
        {
            using var server = new StubServer();
            OpenBilling(server);
            var page = _app.Do("tap ViewHistoryButton");
            Assert.Contains("== TransactionsPage", page);
            Assert.Contains("label: \"Posted Bill\"", page);

            _app.Do("tap PayButton");
            _app.Do("type PaymentAmountEntry 20");
            _app.Do("tap WizardButtonBar_NextButton");
            _app.Do("pick PaymentMethodPicker 1"); // Household checking
            _app.Do("tap WizardButtonBar_NextButton");
            _app.Do("tap WizardButtonBar_SubmitButton");
            page = _app.Do("tap " + Resource.Mobile_BillingPaymentPage_Done);
            // Finds the new payment's row by its label, -$20.00 followed by the view-details text,
            // and captures its screen number for the tap below.
            var payment = Regex.Match(page, $@"\[(\d+)\] label: ""-\$20\.00 {Resource.Mobile_TransactionsPage_ViewDetails}""");
            Assert.True(payment.Success, page);
            Assert.Contains("\"Pending Payment", page);

            page = _app.Do("tap " + payment.Groups[1].Value);
            Assert.Contains("== TransactionPaymentDetailsPage", page);
            Assert.Contains("label: \"Pending\"", page);
            // The details name the method picked at index 1 by its last four digits.
            Assert.Contains("label: \"Checking ending 6789\"", page);
        }

        [Fact]
        public void AScheduledPaymentIsCancelled()
        {
            using var server = new StubServer();
            OpenBilling(server);
            var page = _app.Do("tap ViewHistoryButton");
            Assert.Contains("\"Scheduled Payment", page);
            // Matches the seeded 50.00 scheduled payment as a tappable whose next two labels are
            // -$50.00 and Cancel, and captures the tappable's number.
            var cell = Regex.Match(page, $@"\[(\d+)\] tappable\s+\[\d+\] label: ""-\$50\.00""\s+\[\d+\] label: ""{Resource.Global_Button_Cancel}""");
            Assert.True(cell.Success, page);

            _app.Do("tap " + cell.Groups[1].Value);
            // Cancelling asks for confirmation; the answer is the yes-delete button text, after
            // which the list is shown again.
            page = _app.Do("answer " + Resource.Mobile_TransactionsViewModel_YesDelete);
            Assert.Contains("== TransactionsPage", page);
            Assert.DoesNotContain("\"Scheduled Payment", page);
        }

        /// <summary>
        /// Signs Jane in (the branded Valde build) against a server of her own, whose store the
        /// test may change, and opens the billing tab.
        /// </summary>
        string OpenBilling(StubServer server)
        {
            // The fixture starts build 271, the branded Valde one, signs in and skips the
            // preferences prompt.
            _app.SignIn("271", "jane.doe@example.com", "Sunny#2024", server);
            return _app.Do("tap " + Resource.Mobile_MasterPageDetail_Billing);
        }
    }
}
