using System;
using System.Linq;
using System.Text.RegularExpressions;
using ELLEDEX.Globalization.Resources;
using Mobile.Tests.Harness;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// Payment arrangements from the billing tab's sheet, driven on the device stand-in
    /// against the stub server's seed.json (Jane's Lake Cabin owes 127.27, 58.75 of it past due;
    /// her Home has nothing past due, under Valde's 25.00 minimum).
    /// </summary>
    [Collection(AppCollection.Name)]
    public class PayArrangeTests
    {
        readonly AppFixture _app;

        public PayArrangeTests(AppFixture app) => _app = app;

        [Fact]
        public void EligibleAccountGetsItsOptionsAndTheArrangementIsCreated()
        {
            using var server = new StubServer();
            OpenPayArrange(server);
            var page = _app.Do("tap Lake Cabin");
            Assert.Contains("== PayArrangeOptionsPage", page);
            Assert.Contains($"label TotalAmountPastDueLabel: \"{58.75m:C}\"", page);
            // Monthly by default: a quarter now, the rest next month.
            Assert.Contains($"label: \"{31.82m:C}\"", page);
            Assert.Contains($"label: \"{95.45m:C}\"", page);

            _app.Do("toggle TermsAndConditionsCheckBox");
            _app.Do("tap PayArrangeSubmitButton");
            page = _app.Do("answer " + Resource.Global_Text_Yes);
            Assert.Contains("== PayArrangeFinishPage", page);
            Assert.Contains($"label: \"{Resource.PaymentArrangements_Arrangement_Success}\"", page);
            Assert.Contains($"label: \"{95.45m:C}\"", page);

            // The account now has its arrangement.
            _app.Do("tap " + Resource.Global_Button_Close);
            _app.Do("tap " + Resource.Mobile_BillingPage_PaymentArrangements);
            page = _app.Do("tap Lake Cabin");
            Assert.Contains($"-- alert: \"{Resource.Mobile_PayArrangeAccountSelectPage_AccountNotEligible}\" \"This account already has a payment arrangement.\"", page);
        }

        [Fact]
        public void IneligibleAccountIsToldSo()
        {
            using var server = new StubServer();
            OpenPayArrange(server);
            var page = _app.Do("tap Home");
            Assert.Contains($"-- alert: \"{Resource.Mobile_PayArrangeAccountSelectPage_AccountNotEligible}\" \"This account is not eligible for a payment arrangement: it has less than $25.00 past due.\"", page);

            page = _app.Do("answer " + Resource.Global_Button_OK_Uppercase);
            Assert.Contains("== PayArrangeAccountSelectPage", page);
        }

        /// <summary>
        /// Signs Jane in (the branded Valde build) as BillingTests does, against a server of her own,
        /// and opens the payment arrangements from the billing tab's sheet.
        /// </summary>
        void OpenPayArrange(StubServer server)
        {
            _app.SignIn("271", "jane.doe@example.com", "Sunny#2024", server);
            _app.Do("tap " + Resource.Mobile_MasterPageDetail_Billing);
            Assert.Contains("== PayArrangeAccountSelectPage", _app.Do("tap " + Resource.Mobile_BillingPage_PaymentArrangements));
        }
    }
}
