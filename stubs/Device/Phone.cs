// Stand-in for the person holding the phone: starts the app on the platform stand-in, reads the
// screen, and turns typed commands into touches. Used by Program and by the tests.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using OneSignalSDK.Xamarin;
using OneSignalSDK.Xamarin.Core;
using Xamarin.Forms;

namespace MobileDevice
{
    public sealed class Phone
    {
        public Phone()
        {
            Platform = DevicePlatform.Install();
        }

        public DevicePlatform Platform { get; }

        /// <summary>How long the screen must stay the same, with no work queued, to count as settled.</summary>
        public TimeSpan Quiet { get; set; } = TimeSpan.FromMilliseconds(300);

        /// <summary>How long the screen must stay the same while the app's async work still runs (it may wait on nothing that shows).</summary>
        public TimeSpan Patience { get; set; } = TimeSpan.FromSeconds(3);

        /// <summary>The longest wait for the app's work after a command.</summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(10);

        int _runningBefore;

        /// <summary>The app asked to quit, or the quit command was given.</summary>
        public bool Closed { get; private set; }

        /// <summary>The screen as text: the page on top and the open dialog.</summary>
        public string Page => Platform.Main.Invoke(() => Screen.Read(Platform).Text);

        /// <summary>Creates the app on the main thread, makes it current and starts it; returns the first screen.</summary>
        public string Start(Func<Application> create)
        {
            Closed = false;
            Platform.Main.Invoke(() =>
            {
                Platform.Reset();
                _runningBefore = Platform.Main.Running;
                var app = create();
                Application.Current = app;
                app.SendStart();
            });
            return Page;
        }

        /// <summary>Runs one command line, waits for the app to settle, and returns what the phone shows then.</summary>
        public string Do(string line)
        {
            line = line.Trim();
            int space = line.IndexOf(' ');
            var verb = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
            var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            switch (verb)
            {
                case "":
                case "show":
                    break;
                case "quit":
                    Closed = true;
                    return "";
                case "back":
                    Run(Back);
                    break;
                case "answer":
                    Run(() =>
                    {
                        if (!Platform.Answer(rest))
                            throw new CommandException(Platform.Dialogs.Count == 0 ? "no dialog is open" : $"the dialog has no button '{rest}'");
                    });
                    break;
                case "tap":
                    Run(() => Tap(rest));
                    break;
                case "toggle":
                    Run(() => Toggle(rest));
                    break;
                case "type":
                    Run(() => Type(First(rest), Second(rest)));
                    break;
                case "pick":
                    Run(() => Pick(First(rest), Second(rest)));
                    break;
                case "notify":
                    Run(() => Notify(rest));
                    break;
                default:
                    throw new CommandException($"unknown command '{verb}' (tap, type, pick, toggle, answer, back, show, quit, notify)");
            }
            Settle();
            if (Platform.Quit)
                Closed = true;
            var notes = Platform.TakeNotes().Select(n => "-- " + n + Environment.NewLine);
            return string.Concat(notes) + Page;
        }

        /// <summary>
        /// Waits until no work is queued and the screen stays the same for Quiet, or for Patience while
        /// the app's async work (not waiting on a dialog) still runs; at most Timeout.
        /// </summary>
        public void Settle()
        {
            var clock = Stopwatch.StartNew();
            string last = null;
            var stableSince = TimeSpan.Zero;
            while (clock.Elapsed < Timeout)
            {
                Thread.Sleep(50);
                var (text, queued, working) = Platform.Main.Invoke(() => (Screen.Read(Platform).Text, Platform.Main.Queued > 0, Platform.Main.Running > _runningBefore && Platform.Dialogs.Count == 0));
                if (text != last)
                {
                    last = text;
                    stableSince = clock.Elapsed;
                }
                else if (!queued && clock.Elapsed - stableSince >= (working ? Patience : Quiet))
                {
                    return;
                }
            }
        }

        // Runs a command on the main thread: a mistake in the command comes back as CommandException,
        // an exception from the app's own code is a crash, noted like the others.
        void Run(Action command)
        {
            Platform.Main.Invoke(() =>
            {
                try
                {
                    command();
                }
                catch (Exception e) when (!(e is CommandException))
                {
                    Platform.Note("the app crashed: " + e);
                }
            });
        }

        static string First(string rest) => rest.Split(' ', 2)[0];

        static string Second(string rest) => rest.Split(' ', 2).ElementAtOrDefault(1) ?? "";

        Shown Find(string id)
        {
            var shown = Screen.Read(Platform).Find(id);
            if (shown == null)
                throw new CommandException($"nothing '{id}' on the screen");
            if (shown.Element is VisualElement visual && !visual.IsEnabled)
                throw new CommandException($"'{id}' is disabled");
            return shown;
        }

        void Tap(string id)
        {
            var shown = Find(id);
            if (shown.Tap == null)
                throw new CommandException($"a tap on '{id}' does nothing");
            shown.Tap();
        }

        void Toggle(string id)
        {
            var shown = Find(id);
            if (!(shown.Element is Xamarin.Forms.Switch || shown.Element is CheckBox || shown.Element is RadioButton))
                throw new CommandException($"'{id}' is no switch or check box");
            shown.Tap();
        }

        void Type(string id, string text)
        {
            var shown = Find(id);
            if (!(shown.Element is Entry || shown.Element is Editor))
                throw new CommandException($"'{id}' takes no text");
            Focused(shown.Element, true);
            if (shown.Element is Entry entry)
                entry.Text = text;
            else
                ((Editor)shown.Element).Text = text;
            Focused(shown.Element, false);
        }

        void Pick(string id, string value)
        {
            var shown = Find(id);
            Action choose = shown.Element switch
            {
                Picker picker when int.TryParse(value, out int index) => () => picker.SelectedIndex = index,
                DatePicker date when DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var day) => () => date.Date = day,
                TimePicker time when TimeSpan.TryParse(value, CultureInfo.InvariantCulture, out var clock) => () => time.Time = clock,
                _ => throw new CommandException($"'{id}' takes no choice '{value}' (a picker takes an option's number, a date picker yyyy-MM-dd, a time picker hh:mm)")
            };
            Focused(shown.Element, true);
            choose();
            Focused(shown.Element, false);
        }

        // The keyboard or the picker dialog opens and closes: the element gets and loses focus.
        static void Focused(Element element, bool focused)
        {
            if (element is VisualElement visual)
                ((IElementController)visual).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, focused);
        }

        // A push notification of this NotificationType arrives and the user taps it.
        static void Notify(string type)
        {
            var opened = new NotificationOpenedResult { notification = new Notification { additionalData = new Dictionary<string, object> { ["NotificationType"] = type } } };
            if (!OneSignal.OpenNotification(opened))
                throw new CommandException("the app handles no opened notifications");
        }

        // The Android back button: an open menu drawer closes, else the page on top handles it,
        // else a modal page closes.
        async void Back()
        {
            var top = DevicePlatform.TopPage();
            if (top is FlyoutPage flyout && flyout.IsPresented)
            {
                flyout.IsPresented = false;
                return;
            }
            if (top == null || top.SendBackButtonPressed())
                return;
            var main = Application.Current.MainPage;
            if (main.Navigation.ModalStack.Count > 0)
                await main.Navigation.PopModalAsync();
            else
                Platform.Note("the app went to the background");
        }
    }

    /// <summary>A command the phone can't carry out: unknown, or naming nothing on the screen.</summary>
    public sealed class CommandException : Exception
    {
        public CommandException(string message) : base(message)
        {
        }
    }
}
