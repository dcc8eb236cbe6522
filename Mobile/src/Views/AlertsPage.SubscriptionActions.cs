/*
 * Listens for "SubscriptionAction" messages from the view model and, when the view model is not
 * busy, sends subscriptions whose category matches the message's GUID to both toggles.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Mobile.Helpers.ViewModelGlue;
using Mobile.Models.Notification;
using Mobile.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlertsPage : ContentPage
    {
        private CommunicationSubscriptionsViewModel ViewModel => (CommunicationSubscriptionsViewModel)BindingContext;

        public AlertsPage()
        {
            BindingContext = Startup.ServiceProvider.GetService(typeof(CommunicationSubscriptionsViewModel));
            InitializeComponent();

            // Removing this page's earlier registration first leaves at most one handler, so each
            // message triggers one update.
            MessagingCenter.Unsubscribe<CommunicationSubscriptionsViewModel, string>(this, "SubscriptionAction");
			MessagingCenter.Subscribe<CommunicationSubscriptionsViewModel, string>(this, "SubscriptionAction", (send, message) => {
				if (message != null) UpdateSubscription(message);
			});
		}

        private async void UpdateSubscription(string message)
        {
            await Task.Delay(1);
            if (ViewModel.IsBusy == false)
            {
                // Only text before the first colon is parsed; without a colon the whole message is
                // tried, and a failed parse does nothing.
                string left = message.Split(':')[0];
                if (Guid.TryParse(left, out Guid guid))
                {
                    var categoryId = guid;
                    var events = ViewModel.Subscriptions
                        .Where(i => i.AlertCategoryId == categoryId)
                        .OfType<ICommunicationEvent>()
                        .Select(i => i);
                    // The query is lazy, so each toggle call reruns the filter over Subscriptions.
                    ToggleTriggerEvents(events);
                    ToggleNotificationEvents(events);
                }
            }
        }
    }
}
