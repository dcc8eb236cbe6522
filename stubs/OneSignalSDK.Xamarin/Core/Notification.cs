// Stand-in for OneSignalSDK.Xamarin.Core.Notification (OneSignal push SDK): a received push
// notification and the data it carries.
using System.Collections.Generic;

namespace OneSignalSDK.Xamarin.Core
{
    public sealed class Notification
    {
        public Dictionary<string, object> additionalData;
    }
}
