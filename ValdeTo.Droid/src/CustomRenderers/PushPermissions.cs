using Android.Content;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.Core.Content.PM;
using ValdeTo;
using ValdeTo.Droid.CustomRenderers;
using Xamarin.Forms;
using Mobile.Interfaces;

[assembly: Dependency(typeof(PushPermissions))]

namespace ValdeTo.Droid.CustomRenderers
{
    public class PushPermissions : IPushPermissions
    {
        public void PromptForPushPermission()
        {
            const int requestId = 1234;
            // Uses MainActivity.Instance, so it must already be set before this is called. The
            // answer comes back to the activity's permission callback under requestId.
            ActivityCompat.RequestPermissions(MainActivity.Instance, new string[] { Android.Manifest.Permission.PostNotifications }, requestId);
        }
    }
}
