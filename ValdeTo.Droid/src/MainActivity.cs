/*
 * Starts the Xamarin.Forms app in the launcher activity and keeps a static reference to that
 * activity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Mobile;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ValdeTo.Droid
{
    /// <summary>
    /// The listed configuration changes, including rotation and light/dark mode, are handled by the
    /// running activity instead of restarting it.
    /// </summary>
    [Activity(Label = "ValdeTo", Theme = "@style/Theme.MaterialComponents.Light.NoActionBar", MainLauncher = true, Exported = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : FormsAppCompatActivity
    {
        /// <summary>
        /// The running activity, set in OnCreate; PushPermissions asks for the notification permission through it.
        /// </summary>
        public static MainActivity Instance { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Instance = this;

            // Forms must be initialized before the App is created and loaded.
            Forms.Init(this, savedInstanceState);
            LoadApplication(new App());
        }
    }
}
