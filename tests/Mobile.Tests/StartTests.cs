/*
 * Checks where a start leads. A fresh start shows the utility list from the stub server's seed. A
 * chosen utility is stored, so a restart with kept storage opens sign-in directly. A server
 * reporting another app version leaves the app on the loading page with an alert.
 */
using System.Collections.Generic;
using Mobile.Tests.Harness;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>The start, from the loading page to the utility list or the store-update page.</summary>
    [Collection(AppCollection.Name)]
    public class StartTests
    {
        readonly AppFixture _app;

        public StartTests(AppFixture app) => _app = app;

        [Fact]
        public void FirstStartShowsTheSeededUtilities()
        {
            _app.Start();
            var page = _app.Page;

            Assert.Contains("== UtilitySelectPage", page);
            Assert.Contains("North Ridge Water", page);
            Assert.Contains("Valde Power & Light", page);
        }

        [Fact]
        public void ChosenUtilityIsKeptAndOpensSignInAtTheNextStart()
        {
            _app.Start();

            Assert.Contains("== LoginPage", _app.Do("tap UtilityItem_272"));
            // The choice is held in the GlobalSettings singleton, along with that utility's
            // settings.
            Assert.Equal(272, GlobalSettings.Instance.Utility?.Id);
            Assert.NotNull(GlobalSettings.Instance.UtilitySettings);

            // keepStorage keeps what the previous start stored, so the utility chosen above is
            // read back.
            _app.Start(keepStorage: true);
            Assert.Contains("== LoginPage", _app.Page);
            Assert.DoesNotContain("UtilitySelectPage", _app.Page);
        }

        [Fact]
        public void AnotherServerVersionRoutesToTheStoreUpdatePage()
        {
            // Its own server with a different version value, disposed at the end of the test.
            using var server = new StubServer(new Dictionary<string, string> { ["RESOURCEAPI_APP_VERSION"] = "9.9.9" });

            _app.Start(server);
            var page = _app.Page;

            Assert.Contains("== LoadingPage", page);
            Assert.Contains("-- alert", page);
            Assert.DoesNotContain("UtilitySelectPage", page);
        }
    }
}
