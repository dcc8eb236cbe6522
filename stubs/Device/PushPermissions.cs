// Stand-in for the Android head's PushPermissions (ValdeTo.Droid CustomRenderers/PushPermissions.cs),
// registered in DependencyService the same way: there is no permission dialog here, so the prompt
// is only noted; OneSignal's stand-in already counts this device as subscribed.
using Mobile.Interfaces;
using MobileDevice;
using Xamarin.Forms;

[assembly: Dependency(typeof(PushPermissions))]

namespace MobileDevice
{
    public class PushPermissions : IPushPermissions
    {
        public void PromptForPushPermission()
        {
            DevicePlatform.Install().Note("asked for permission to show notifications: allowed");
        }
    }
}
