// Stand-in for OneSignalSDK.Xamarin.OneSignal (OneSignal push SDK). Initialize keeps the app id it
// is given and registers this device: PushSubscriptionState is subscribed, with the device id from
// the setting DEVICE_PUSH_ID (default "device-push-id"). There is no push service here: the host
// hands an opened notification to the app's NotificationOpened handler with OpenNotification.
using System;
using OneSignalSDK.Xamarin.Core;

namespace OneSignalSDK.Xamarin
{
    public sealed class OneSignal
    {
        public static OneSignal Default { get; } = new OneSignal();

        public string AppId { get; private set; }

        public PushSubscriptionState PushSubscriptionState { get; } = new PushSubscriptionState();

        public event NotificationOpenedDelegate NotificationOpened;

        public void Initialize(string appId)
        {
            AppId = appId;
            PushSubscriptionState.userId = Environment.GetEnvironmentVariable("DEVICE_PUSH_ID") ?? "device-push-id";
            PushSubscriptionState.isSubscribed = true;
        }

        /// <summary>
        /// For the host (device stand-in, tests): the user taps a notification. Returns false when
        /// the app has set no NotificationOpened handler.
        /// </summary>
        public static bool OpenNotification(NotificationOpenedResult result)
        {
            var handler = Default.NotificationOpened;
            handler?.Invoke(result);
            return handler != null;
        }
    }
}
