// Stand-in for OneSignalSDK.Xamarin.Core.PushSubscriptionState (OneSignal push SDK): this
// device's push registration.
namespace OneSignalSDK.Xamarin.Core
{
    public sealed class PushSubscriptionState
    {
        public bool isSubscribed;
        public string userId;
    }
}
