/*
 * Each test signs Jane in on utility 271 against a StubServer of its own, disposed when the test
 * ends, and checks what push gives: the permission prompt at sign-in, the one device the server
 * then lists for her, and the billing tab that an opened bill payment reminder selects.
 */
using System;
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
    /// Push notifications on the device stand-in against the stub server's seed.json (Valde
    /// uses push; the OneSignal stand-in gives this device the id "device-push-id").
    /// </summary>
    [Collection(AppCollection.Name)]
    public class PushTests
    {
        readonly AppFixture _app;

        public PushTests(AppFixture app) => _app = app;

        [Fact]
        public void SignInAsksToNotifyAndRegistersTheDeviceWithTheServer()
        {
            using var server = new StubServer();
            var page = _app.SignIn("271", "jane.doe@example.com", "Sunny#2024", server);
            Assert.Contains("-- asked for permission to show notifications: allowed", page);

            // The access token is read from GlobalSettings.Instance, which the sign-in above
            // fills, so this request must come after it.
            using var http = new HttpClient();
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", GlobalSettings.Instance.UserToken.AccessToken);
            var devices = JsonNode.Parse(http.GetStringAsync($"{server.ApiUri}/271/User/Devices").GetAwaiter().GetResult()).AsArray();
            // Assert.Single fails if the sign-in registered the device more than once or not at
            // all.
            var device = Assert.Single(devices);
            Assert.Equal("device-push-id", (string)device["DeviceIdentifier"]);
            Assert.Equal("Android", (string)device["Platform"]);
        }

        [Fact]
        public void AnOpenedBillPaymentReminderOpensTheBillingTab()
        {
            using var server = new StubServer();
            _app.SignIn("271", "jane.doe@example.com", "Sunny#2024", server);
            // The screen is checked first, so the billing tab selected below can only come from
            // the notification.
            Assert.Contains("== ExplorePage", _app.Page);

            var page = _app.Do("notify BillPaymentReminderNotification");
            Assert.Contains($"tab: \"{Resource.Mobile_MasterPageDetail_Billing}\" (selected)", page);
            Assert.Contains("== BillingPage", page);
        }
    }
}
