// Stand-in for OneSignalSDK.Xamarin.Core.NotificationOpenedResult (OneSignal push SDK): a
// notification that the user opened, as handed to the NotificationOpened handler.
namespace OneSignalSDK.Xamarin.Core
{
    public sealed class NotificationOpenedResult
    {
        public Notification notification;
    }

    public delegate void NotificationOpenedDelegate(NotificationOpenedResult result);
}
