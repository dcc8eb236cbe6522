using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ELLEDEX.Globalization.Resources;
using MobileDevice;
using Xunit;

namespace Mobile.Tests.Harness
{
    /// <summary>The tests that run the app: one at a time, sharing one stub server.</summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public sealed class AppCollection : ICollectionFixture<AppFixture>
    {
        public const string Name = "app";
    }

    /// <summary>
    /// The phone of stubs/Device with its platform stand-in, pointed at a stub server: Start() runs
    /// Mobile.App as the device does, Do("tap 3") types a command, Page is the screen as text.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        readonly string _storage = Path.Combine(Path.GetTempPath(), "mobile-tests-" + Guid.NewGuid().ToString("N"));

        public AppFixture()
        {
            Server = new StubServer();
        }

        public StubServer Server { get; }

        public Phone Phone { get; } = new Phone();

        /// <summary>The screen as the device prints it.</summary>
        public string Page => Phone.Page;

        /// <summary>
        /// Starts a new Mobile.App against the given server (else the shared one) and waits for it to
        /// settle; returns the first screen. A fresh device storage unless keepStorage (a restart).
        /// brandUtilityId starts that utility's branded build; without it, the unbranded build.
        /// </summary>
        public string Start(StubServer server = null, bool keepStorage = false, string brandUtilityId = null)
        {
            Environment.SetEnvironmentVariable("MOBILE_API_URI", (server ?? Server).ApiUri);
            Environment.SetEnvironmentVariable("MOBILE_BRAND_UTILITY_ID", brandUtilityId);
            if (!keepStorage)
                Environment.SetEnvironmentVariable("DEVICE_STORAGE_DIR", Path.Combine(_storage, Guid.NewGuid().ToString("N")));
            MobileDevice.Program.ApplySettings();
            // A start is a new process on the phone: the app's static settings start fresh.
            Mobile.GlobalSettings.Instance = new Mobile.GlobalSettings();
            var first = Phone.Start(() => new Mobile.App());
            Phone.Settle();
            return first;
        }

        /// <summary>
        /// Starts the app as the utility's users have it, against the given server (else the shared one):
        /// Valde (271) has its own branded app in the stores; the others run the unbranded build and tap
        /// their utility in its list unless it is kept. Then signs the user in and passes the preferences
        /// prompt; returns the screen after the sign-in tap. keepStorage: a restart (see Start).
        /// </summary>
        public string SignIn(string utilityId, string username, string password, StubServer server = null, bool keepStorage = false)
        {
            Start(server, keepStorage, utilityId == "271" ? utilityId : null);
            if (Page.Contains("== UtilitySelectPage"))
                Do("tap UtilityItem_" + utilityId);
            var entries = Regex.Matches(Page, @"\[(\d+)\] entry").Select(m => m.Groups[1].Value).ToList();
            Do($"type {entries[0]} {username}");
            Do($"type {entries[1]} {password}");
            var page = Do("tap " + Resource.Mobile_LoginPage_Login);
            if (page.Contains("== UserPreferencesPage"))
                Do("tap " + Resource.Mobile_UserPreferencesPage_SkipButton_Text);
            return page;
        }

        /// <summary>Runs one device command (tap, type, pick, toggle, answer, back, show, notify) and returns the screen after it.</summary>
        public string Do(string command) => Phone.Do(command);

        public void Dispose()
        {
            Server.Dispose();
            if (Directory.Exists(_storage))
                Directory.Delete(_storage, true);
        }
    }
}
