// Stand-in for the Xamarin.Forms Android platform (Forms.Init, the activity and its renderers):
// the platform services, the system resources, the alert / action sheet / prompt dialogs, and the
// pages' life on screen (IsPlatformEnabled, Appearing / Disappearing).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MobileDevice
{
    public sealed class DevicePlatform : IPlatformServices
    {
        static readonly object s_lock = new object();
        static DevicePlatform s_current;
        static readonly HttpClient s_http = new HttpClient();

        readonly HashSet<Timer> _timers = new HashSet<Timer>();
        List<Page> _appeared = new List<Page>();

        DevicePlatform()
        {
            Main = new MainThread { AfterEach = KeepPagesInStep };
            Main.Crashed += e => Note("the app crashed: " + e);
        }

        /// <summary>Installs the platform stand-in once for this process and returns it.</summary>
        public static DevicePlatform Install()
        {
            lock (s_lock)
            {
                if (s_current != null)
                    return s_current;
                var platform = new DevicePlatform();
                Xamarin.Forms.Device.PlatformServices = platform;
                Xamarin.Forms.Device.Info = new PhoneInfo();
                Xamarin.Forms.Device.SetIdiom(TargetIdiom.Phone);
                Xamarin.Forms.Device.SetFlags(new List<string>());
                DependencyService.Register<ISystemResourcesProvider, SystemResources>();
                // No dialog is drawn as on Android: each alert, action sheet and prompt is only
                // appended to Dialogs, and the task the page awaits finishes when Answer presses
                // one of its buttons.
                MessagingCenter.Subscribe<Page, AlertArguments>(platform, Page.AlertSignalName, (page, a) => platform.Dialogs.Add(Dialog.Alert(a)));
                MessagingCenter.Subscribe<Page, ActionSheetArguments>(platform, Page.ActionSheetSignalName, (page, a) => platform.Dialogs.Add(Dialog.Actions(a)));
                MessagingCenter.Subscribe<Page, PromptArguments>(platform, Page.PromptSignalName, (page, a) => platform.Dialogs.Add(Dialog.Prompt(a)));
                return s_current = platform;
            }
        }

        /// <summary>The phone's UI thread: the app runs here.</summary>
        public MainThread Main { get; }

        /// <summary>Open alerts, action sheets and prompts, the first one on top.</summary>
        public List<Dialog> Dialogs { get; } = new List<Dialog>();

        /// <summary>What the phone did outside the app's pages since the last TakeNotes (browser opened, crash...).</summary>
        public List<string> Notes { get; } = new List<string>();

        /// <summary>Set once the app asked to quit.</summary>
        public bool Quit { get; private set; }

        public void Note(string text)
        {
            lock (Notes)
                Notes.Add(text);
        }

        public List<string> TakeNotes()
        {
            lock (Notes)
            {
                var notes = Notes.ToList();
                Notes.Clear();
                return notes;
            }
        }

        /// <summary>Forgets the pages and dialogs of the app that ran before (a new app starts).</summary>
        public void Reset()
        {
            Dialogs.Clear();
            _appeared = new List<Page>();
            Quit = false;
        }

        /// <summary>Presses a button of the open dialog; false when it has no such button.</summary>
        public bool Answer(string button)
        {
            if (Dialogs.Count == 0 || !Dialogs[0].Answer(button.Trim()))
                return false;
            Dialogs.RemoveAt(0);
            return true;
        }

        /// <summary>The page on top: the last modal page, else the main page.</summary>
        public static Page TopPage()
        {
            var main = Application.Current?.MainPage;
            if (main == null)
                return null;
            var modal = main.Navigation.ModalStack;
            return modal.Count > 0 ? modal[modal.Count - 1] : main;
        }

        // As the platform does when it renders pages: every page it holds is platform-enabled (so
        // its dialogs show), and the pages on screen get Appearing, those that left Disappearing.
        void KeepPagesInStep()
        {
            var main = Application.Current?.MainPage;
            if (main == null)
                return;
            foreach (var page in new[] { main }.Concat(main.Navigation.ModalStack).SelectMany(Held))
            {
                if (!page.IsPlatformEnabled)
                    page.IsPlatformEnabled = true;
            }
            var shown = OnScreen(TopPage()).ToList();
            for (int i = _appeared.Count - 1; i >= 0; i--)
            {
                if (!shown.Contains(_appeared[i]))
                    _appeared[i].SendDisappearing();
            }
            _appeared = shown;
            foreach (var page in shown)
                page.SendAppearing();
        }

        static IEnumerable<Page> Held(Page page)
        {
            if (page == null)
                yield break;
            yield return page;
            IEnumerable<Page> inner = page switch
            {
                NavigationPage nav => nav.Navigation.NavigationStack,
                FlyoutPage flyout => new[] { flyout.Flyout, flyout.Detail },
                MultiPage<Page> multi => multi.Children,
                _ => Enumerable.Empty<Page>()
            };
            foreach (var child in inner.SelectMany(Held))
                yield return child;
        }

        static IEnumerable<Page> OnScreen(Page page)
        {
            if (page == null)
                yield break;
            yield return page;
            IEnumerable<Page> inner = page switch
            {
                FlyoutPage flyout => new[] { flyout.Flyout, flyout.Detail },
                IPageContainer<Page> container => new[] { container.CurrentPage },
                _ => Enumerable.Empty<Page>()
            };
            foreach (var child in inner.SelectMany(OnScreen))
                yield return child;
        }

        #region IPlatformServices

        public bool IsInvokeRequired => !Main.IsCurrent;

        public string RuntimePlatform => Xamarin.Forms.Device.Android;

        /// <summary>
        /// This is always Light, where the Android platform reports the theme the phone is set to.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => Main.Post(_ => action(), null);

        public Ticker CreateTicker() => new InstantTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            var hash = MD5.HashData(Encoding.UTF8.GetBytes(input));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }

        /// <summary>
        /// These are fixed sizes that ignore targetElementType and useOldSizes, while the Android
        /// platform's sizes also depend on useOldSizes.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        /// <summary>
        /// Every name gives Color.Default here, where Android looks some names up among its system
        /// colors.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => s_http.GetStreamAsync(uri, cancellationToken);

        /// <summary>
        /// A plain folder stands for the app's isolated storage: under DEVICE_STORAGE_DIR, else
        /// under the temp folder. Nothing clears it, so its files stay there from one run to the
        /// next.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStore(Path.Combine(Environment.GetEnvironmentVariable("DEVICE_STORAGE_DIR") ?? Path.Combine(Path.GetTempPath(), "mobile-device-storage"), "IsolatedStorage"));

        /// <summary>
        /// No browser opens, unlike Android: the address is only noted.
        /// </summary>
        public void OpenUriAction(Uri uri) => Note("opened in the browser: " + uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => Main.Post(__ =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    lock (_timers) { _timers.Remove(timer); timer.Dispose(); }
            }, null));
            lock (_timers)
                _timers.Add(timer);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication()
        {
            Quit = true;
            Note("the app closed");
        }

        /// <summary>
        /// Every view measures 100 by 20, whatever its content and the constraints, where Android
        /// measures the native view.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 20));

        #endregion

        /// <summary>Animations end at once: a console shows no frames.</summary>
        sealed class InstantTicker : Ticker
        {
            public override bool SystemEnabled => false;

            protected override void EnableTimer() { }

            protected override void DisableTimer() { }
        }

        /// <summary>
        /// The screen is fixed at 1080 by 1920 pixels at scale 3, which gives 360 by 640 units.
        /// This holds whatever device the code runs on, unlike Android, which reports the phone's
        /// own screen.
        /// </summary>
        sealed class PhoneInfo : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(1080, 1920);

            public override Size ScaledScreenSize => new Size(360, 640);

            public override double ScalingFactor => 3;
        }

        sealed class SystemResources : ISystemResourcesProvider
        {
            /// <summary>
            /// Each system style key gets an empty Label style with no setters, where Android fills
            /// these styles from its text appearances.
            /// </summary>
            public IResourceDictionary GetSystemResources()
            {
                var resources = new ResourceDictionary();
                foreach (var key in new[] { Xamarin.Forms.Device.Styles.TitleStyleKey, Xamarin.Forms.Device.Styles.SubtitleStyleKey, Xamarin.Forms.Device.Styles.BodyStyleKey, Xamarin.Forms.Device.Styles.CaptionStyleKey, Xamarin.Forms.Device.Styles.ListItemTextStyleKey, Xamarin.Forms.Device.Styles.ListItemDetailTextStyleKey })
                    resources[key] = new Style(typeof(Label));
                return resources;
            }
        }

        sealed class FolderStore : IIsolatedStorageFile
        {
            readonly string _root;

            public FolderStore(string root)
            {
                _root = root;
                Directory.CreateDirectory(root);
            }

            string Full(string path) => Path.Combine(_root, path);

            public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(File.Open(Full(path), mode, access));

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(File.Open(Full(path), mode, access, share));
        }
    }

    /// <summary>An open alert, action sheet or prompt and its buttons.</summary>
    public sealed class Dialog
    {
        Func<string, bool> _answer;

        public string Kind { get; private set; }

        public string Title { get; private set; }

        public string Message { get; private set; }

        public IReadOnlyList<string> Buttons { get; private set; }

        internal bool Answer(string button) => _answer(button);

        static bool Is(string button, string label) => label != null && string.Equals(button, label, StringComparison.OrdinalIgnoreCase);

        internal static Dialog Alert(AlertArguments a) => new Dialog
        {
            Kind = "alert",
            Title = a.Title,
            Message = a.Message,
            Buttons = new[] { a.Accept, a.Cancel }.Where(b => b != null).ToList(),
            _answer = b =>
            {
                if (Is(b, a.Accept)) a.SetResult(true);
                else if (Is(b, a.Cancel)) a.SetResult(false);
                else return false;
                return true;
            }
        };

        internal static Dialog Actions(ActionSheetArguments a)
        {
            var buttons = new[] { a.Destruction }.Concat(a.Buttons ?? Enumerable.Empty<string>()).Append(a.Cancel).Where(b => b != null).ToList();
            return new Dialog
            {
                Kind = "actions",
                Title = a.Title,
                Buttons = buttons,
                _answer = b =>
                {
                    var chosen = buttons.FirstOrDefault(x => Is(b, x));
                    if (chosen == null)
                        return false;
                    a.SetResult(chosen);
                    return true;
                }
            };
        }

        /// <summary>answer CANCEL, answer ACCEPT TEXT, or answer TEXT (typed and accepted).</summary>
        internal static Dialog Prompt(PromptArguments a) => new Dialog
        {
            Kind = "prompt",
            Title = a.Title,
            Message = a.Message,
            Buttons = new[] { a.Accept, a.Cancel }.Where(b => b != null).ToList(),
            _answer = b =>
            {
                if (Is(b, a.Cancel))
                    a.SetResult(null);
                else if (Is(b, a.Accept))
                    a.SetResult(a.InitialValue ?? "");
                else if (a.Accept != null && b.StartsWith(a.Accept + " ", StringComparison.OrdinalIgnoreCase))
                    a.SetResult(b.Substring(a.Accept.Length + 1));
                else
                    a.SetResult(b);
                return true;
            }
        };
    }
}
