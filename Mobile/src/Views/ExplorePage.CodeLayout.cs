/*
 * Builds the page in code, binding a banner, a property picker, refreshable widget lists and a
 * busy spinner to the page's view model.
 */
using Mobile.ViewModels;
using Mobile.Views.Controls;
using Mobile.Views.Controls.Widget;
using Xamarin.Forms;

namespace Mobile.Views
{
    public partial class ExplorePage : ContentPage
    {
        private StackLayout ServiceTypeContainer;
        private ActivityIndicator _activityIndicator;

        private void InitializeComponent()
        {
            var peakDemandEventsTemplate = new DataTemplate(() => new PeakDemandEventsView());
            var payBillBalanceTemplate = new DataTemplate(() => new PayBillBalanceView());
            var usageWidgetTemplate = new DataTemplate(() => new UsageWidgetView());
            var customWidgetTemplate = new DataTemplate(() => new CustomWidgetView());
            var featuredWidgetTemplate = new DataTemplate(() => new FeaturedWidgetView());
            var peakTimeRebateWidgetTemplate = new DataTemplate(() => new PeakTimeRebateWidgetView());

            Resources = new ResourceDictionary
            {
                { "PeakDemandEventsTemplate", peakDemandEventsTemplate },
                { "PayBillBalanceTemplate", payBillBalanceTemplate },
                { "UsageWidgetTemplate", usageWidgetTemplate },
                { "CustomWidgetTemplate", customWidgetTemplate },
                { "FeaturedWidgetTemplate", featuredWidgetTemplate },
                { "PeakTimeRebateWidgetTemplate", peakTimeRebateWidgetTemplate }
            };

            var widgetTemplateSelector = new WidgetTemplateSelector
            {
                PeakDemandEventsTemplate = peakDemandEventsTemplate,
                PayBillBalanceTemplate = payBillBalanceTemplate,
                UsageWidgetTemplate = usageWidgetTemplate,
                CustomWidgetTemplate = customWidgetTemplate,
                PeakTimeRebateWidgetTemplate = peakTimeRebateWidgetTemplate
            };

            // Banner and property selection
            var utilityBanner = new UtilityBanner();
            utilityBanner.SetBinding(BindingContextProperty, nameof(ExplorePageViewModel.UtilityBannerVm));

            var propertyPicker = new PropertyPicker();
            propertyPicker.SetBinding(PropertyPicker.SelectedPropertyProperty, nameof(ExplorePageViewModel.SelectedPropertyViewModel), BindingMode.TwoWay);

            // Featured widgets
            var featuredLabel = new Label { Text = "Featured", FontAttributes = FontAttributes.Bold };
            featuredLabel.SetBinding(IsVisibleProperty, nameof(ExplorePageViewModel.FeaturedIsVisible));

            var featuredWidgetsLayout = new StackLayout();
            BindableLayout.SetItemTemplate(featuredWidgetsLayout, featuredWidgetTemplate);
            featuredWidgetsLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ExplorePageViewModel.FeaturedWidgets));
            featuredWidgetsLayout.SetBinding(IsVisibleProperty, nameof(ExplorePageViewModel.FeaturedIsVisible));

            // Pinned widgets
            var myCollectionLabel = new Label { Text = "My Collection", FontAttributes = FontAttributes.Bold };
            myCollectionLabel.SetBinding(IsVisibleProperty, nameof(ExplorePageViewModel.MyCollectionLabelIsVisible));

            var pinnedWidgetsLayout = new StackLayout();
            BindableLayout.SetItemTemplateSelector(pinnedWidgetsLayout, widgetTemplateSelector);
            pinnedWidgetsLayout.SetBinding(IsVisibleProperty, nameof(ExplorePageViewModel.PinnedWidgetsVisible));
            pinnedWidgetsLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ExplorePageViewModel.PinnedWidgets));

            // Available widgets
            var availableWidgetsLabel = new Label { Text = "Available Widgets", FontAttributes = FontAttributes.Bold };
            availableWidgetsLabel.SetBinding(IsVisibleProperty, nameof(ExplorePageViewModel.AvailableWidgetsLabelIsVisible));

            var serviceTypePicker = new Picker();
            serviceTypePicker.SetBinding(Picker.ItemsSourceProperty, nameof(ExplorePageViewModel.AvailableServiceTypes));
            serviceTypePicker.SelectedIndexChanged += (sender, e) =>
            {
                var command = (BindingContext as ExplorePageViewModel)?.SelectServiceTypeCommand;
                if (command != null && command.CanExecute(serviceTypePicker.SelectedItem))
                    command.Execute(serviceTypePicker.SelectedItem);
            };

            ServiceTypeContainer = new StackLayout();
            ServiceTypeContainer.SetBinding(IsVisibleProperty, nameof(ExplorePageViewModel.ServiceTypeContainerIsVisible));
            ServiceTypeContainer.Children.Add(serviceTypePicker);

            var widgetsLayout = new StackLayout();
            BindableLayout.SetItemTemplateSelector(widgetsLayout, widgetTemplateSelector);
            widgetsLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ExplorePageViewModel.Widgets));

            var contentLayout = new StackLayout();
            contentLayout.Children.Add(featuredLabel);
            contentLayout.Children.Add(featuredWidgetsLayout);
            contentLayout.Children.Add(myCollectionLabel);
            contentLayout.Children.Add(pinnedWidgetsLayout);
            contentLayout.Children.Add(availableWidgetsLabel);
            contentLayout.Children.Add(ServiceTypeContainer);
            contentLayout.Children.Add(widgetsLayout);

            // Pull to refresh
            var refreshView = new RefreshView { Content = new ScrollView { Content = contentLayout } };
            refreshView.SetBinding(IsEnabledProperty, nameof(ExplorePageViewModel.RefreshViewIsEnabled));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(ExplorePageViewModel.RefreshViewIsRefreshing));
            refreshView.SetBinding(RefreshView.CommandProperty, nameof(ExplorePageViewModel.RefreshViewCommand));

            _activityIndicator = new ActivityIndicator
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            _activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(ExplorePageViewModel.IsBusy));

            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };
            grid.Children.Add(utilityBanner, 0, 0);
            grid.Children.Add(propertyPicker, 0, 1);
            grid.Children.Add(refreshView, 0, 2);
            grid.Children.Add(_activityIndicator, 0, 2);

            Content = grid;
        }
    }
}
