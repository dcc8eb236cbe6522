/*
 * Builds the alert history page in code: bound labels and a refreshable list, with popup, overlay
 * and spinner layers on top.
 */
using ELLEDEX.Globalization.Resources;

using Mobile.Behaviors;
using Mobile.Converters;
using Mobile.Views.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlFilePath("Views/AlertHistoryPage.xaml")]
	public partial class AlertHistoryPage : ContentPage
	{
		/// <summary>
		/// The last four children span all four rows and are added later, so each one draws above
		/// everything added before it.
		/// </summary>
		private void InitializeComponent()
		{
			var appResources = Application.Current.Resources;

			var itemTappedEventArgsConverter = new ItemTappedEventArgsConverter();
			var webNavigatingEventArgsConverter = new WebNavigatingEventArgsConverter();
			var webNavigatedEventArgsConverter = new WebNavigatedEventArgsConverter();

			var pageResources = new ResourceDictionary();
			Resources = pageResources;
			pageResources.Add("ItemTappedEventArgsConverter", itemTappedEventArgsConverter);
			pageResources.Add("WebNavigatingEventArgsConverter", webNavigatingEventArgsConverter);
			pageResources.Add("WebNavigatedEventArgsConverter", webNavigatedEventArgsConverter);

			this.SetBinding(Page.TitleProperty, "Title");
			this.SetOnAppTheme<object>(VisualElement.BackgroundColorProperty,
				appResources["LightPrimaryBackgroundColor"],
				appResources["DarkPrimaryBackgroundColor"]);
			Resources = pageResources;

			var grid = new Grid
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				ColumnSpacing = 0d,
				RowSpacing = 0d
			};
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			var notificationCenterMessageLabel = new Label();
			notificationCenterMessageLabel.SetBinding(VisualElement.IsVisibleProperty, "NotificationCenterMessageIsVisible");
			Grid.SetRow(notificationCenterMessageLabel, 0);
			notificationCenterMessageLabel.Margin = new Thickness(20, 5, 20, 5);
			notificationCenterMessageLabel.HorizontalTextAlignment = TextAlignment.Center;
			notificationCenterMessageLabel.FontSize = (double)appResources["SmallSize"];
			notificationCenterMessageLabel.SetBinding(Label.TextProperty, "NotificationCenterMessage");
			if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
				notificationCenterMessageLabel.Style = (Style)appResources["LabelStyle"];
			grid.Children.Add(notificationCenterMessageLabel);

			var searchResultLabel = new Label();
			Grid.SetRow(searchResultLabel, 1);
			searchResultLabel.VerticalOptions = LayoutOptions.Start;
			searchResultLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
			searchResultLabel.Margin = new Thickness(20, 10, 20, 10);
			searchResultLabel.HorizontalTextAlignment = TextAlignment.Center;
			searchResultLabel.FontSize = (double)appResources["SmallSize"];
			searchResultLabel.SetBinding(Label.TextProperty, "SearchResultDisplay");
			if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
				searchResultLabel.Style = (Style)appResources["LabelStyle"];
			grid.Children.Add(searchResultLabel);

			var listContainer = new ContentView();
			Grid.SetRow(listContainer, 2);
			listContainer.VerticalOptions = LayoutOptions.FillAndExpand;
			listContainer.HorizontalOptions = LayoutOptions.FillAndExpand;
			listContainer.Margin = new Thickness(0, 0, 0, 0);

			var alertHistoryList = new ValdeToListView();
			alertHistoryList.VerticalOptions = LayoutOptions.FillAndExpand;
			alertHistoryList.HorizontalOptions = LayoutOptions.FillAndExpand;
			alertHistoryList.HasUnevenRows = true;
			alertHistoryList.SetBinding(ListView.ItemsSourceProperty, "AlertHistoryItemsSource");
			alertHistoryList.SetBinding(ListView.SelectedItemProperty, "AlertHistoryItemSelected", BindingMode.TwoWay);
			alertHistoryList.SetBinding(ListView.IsPullToRefreshEnabledProperty, "RefreshViewIsEnabled");
			alertHistoryList.SetBinding(ListView.IsRefreshingProperty, "RefreshViewIsRefreshing");
			alertHistoryList.SetBinding(ListView.RefreshCommandProperty, "RefreshViewCommand");

			var itemTappedBehavior = new EventToCommandBehavior();
			itemTappedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemTapped");
			itemTappedBehavior.EventArgsConverter = (IValueConverter)pageResources["ItemTappedEventArgsConverter"];
			itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "AlertHistoryItemTappedCommand");
			alertHistoryList.Behaviors.Add(itemTappedBehavior);

			var alertHistoryItemTemplate = new DataTemplate();
			var itemTemplateLoader = new AlertHistoryItemTemplate
			{
				parentValues = new object[] { alertHistoryItemTemplate, alertHistoryList, listContainer, grid, this },
				root = this
			};
			((IDataTemplate)alertHistoryItemTemplate).LoadTemplate = itemTemplateLoader.LoadDataTemplate;
			alertHistoryList.ItemTemplate = alertHistoryItemTemplate;

			listContainer.Content = alertHistoryList;
			grid.Children.Add(listContainer);

			var footerPadding = new ContentView();
			footerPadding.SetBinding(VisualElement.IsVisibleProperty, "ExtraFooterPaddingIsVisible");
			Grid.SetRow(footerPadding, 3);
			footerPadding.Padding = new Thickness(0, 10, 0, 0);
			grid.Children.Add(footerPadding);

			var bodyWebViewBackdrop = new ContentView();
			bodyWebViewBackdrop.SetBinding(VisualElement.IsVisibleProperty, "AlertHistoryItemBodyWebViewIsVisible");
			Grid.SetRow(bodyWebViewBackdrop, 0);
			Grid.SetRowSpan(bodyWebViewBackdrop, 4);
			bodyWebViewBackdrop.VerticalOptions = LayoutOptions.FillAndExpand;
			bodyWebViewBackdrop.HorizontalOptions = LayoutOptions.FillAndExpand;
			bodyWebViewBackdrop.BackgroundColor = Color.Black;
			bodyWebViewBackdrop.SetOnAppTheme<object>(VisualElement.OpacityProperty,
				appResources["LightOverlayOpacity"],
				appResources["DarkOverlayOpacity"]);
			var backdropTapGesture = new TapGestureRecognizer();
			backdropTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "AlertHistoryItemBodyWebViewDismissTappedCommand");
			bodyWebViewBackdrop.GestureRecognizers.Add(backdropTapGesture);
			grid.Children.Add(bodyWebViewBackdrop);

			var bodyWebViewFrame = new Frame();
			bodyWebViewFrame.SetBinding(VisualElement.IsVisibleProperty, "AlertHistoryItemBodyWebViewIsVisible");
			Grid.SetRow(bodyWebViewFrame, 0);
			Grid.SetRowSpan(bodyWebViewFrame, 4);
			bodyWebViewFrame.VerticalOptions = LayoutOptions.FillAndExpand;
			bodyWebViewFrame.HorizontalOptions = LayoutOptions.FillAndExpand;
			bodyWebViewFrame.SetOnAppTheme<object>(VisualElement.BackgroundColorProperty,
				appResources["LightPopupBackgroundColor"],
				appResources["DarkPopupBackgroundColor"]);
			bodyWebViewFrame.CornerRadius = 10f;
			bodyWebViewFrame.Margin = new Thickness(5, 5, 5, 5);
			bodyWebViewFrame.Padding = new Thickness(5, 5, 5, 10);

			var bodyWebViewLayout = new StackLayout();
			bodyWebViewLayout.VerticalOptions = LayoutOptions.FillAndExpand;
			bodyWebViewLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
			var layoutTapGesture = new TapGestureRecognizer();
			layoutTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "AlertHistoryItemBodyWebViewDismissTappedCommand");
			bodyWebViewLayout.GestureRecognizers.Add(layoutTapGesture);

			var dismissButton = new Button();
			dismissButton.VerticalOptions = LayoutOptions.Start;
			dismissButton.HorizontalOptions = LayoutOptions.End;
			dismissButton.Margin = new Thickness(5, 5, 5, 5);
			dismissButton.Padding = new Thickness(10, 0, 10, 0);
			dismissButton.Text = Resource.Mobile_AlertHistoryPage_BodyWebView_DismissButtonText;
			dismissButton.SetBinding(Button.CommandProperty, "AlertHistoryItemBodyWebViewDismissTappedCommand");
			bodyWebViewLayout.Children.Add(dismissButton);

			var bodyWebView = new WebView();
			bodyWebView.VerticalOptions = LayoutOptions.FillAndExpand;
			bodyWebView.HorizontalOptions = LayoutOptions.FillAndExpand;
			bodyWebView.SetBinding(WebView.SourceProperty, "AlertHistoryItemBodyHtmlWebViewSource");

			var navigatingBehavior = new EventToCommandBehavior();
			navigatingBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "Navigating");
			navigatingBehavior.EventArgsConverter = (IValueConverter)pageResources["WebNavigatingEventArgsConverter"];
			navigatingBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "AlertHistoryItemBodyWebViewNavigatingCommand");
			bodyWebView.Behaviors.Add(navigatingBehavior);

			var navigatedBehavior = new EventToCommandBehavior();
			navigatedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "Navigated");
			navigatedBehavior.EventArgsConverter = (IValueConverter)pageResources["WebNavigatedEventArgsConverter"];
			navigatedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "AlertHistoryItemBodyWebViewNavigatedCommand");
			bodyWebView.Behaviors.Add(navigatedBehavior);

			bodyWebViewLayout.Children.Add(bodyWebView);
			bodyWebViewFrame.Content = bodyWebViewLayout;
			grid.Children.Add(bodyWebViewFrame);

			var overlay = new ContentView();
			overlay.SetBinding(VisualElement.IsVisibleProperty, "OverlayIsVisible");
			Grid.SetRow(overlay, 0);
			Grid.SetRowSpan(overlay, 4);
			overlay.VerticalOptions = LayoutOptions.FillAndExpand;
			overlay.HorizontalOptions = LayoutOptions.FillAndExpand;
			overlay.BackgroundColor = Color.Black;
			overlay.Opacity = 0.1;
			grid.Children.Add(overlay);

			var busyIndicator = new ActivityIndicator();
			busyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
			Grid.SetRow(busyIndicator, 0);
			Grid.SetRowSpan(busyIndicator, 4);
			busyIndicator.VerticalOptions = LayoutOptions.Center;
			busyIndicator.HorizontalOptions = LayoutOptions.Center;
			busyIndicator.HeightRequest = 40d;
			busyIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "UtilitySecondaryColor");
			busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
			grid.Children.Add(busyIndicator);

			Content = grid;
		}
	}
}
