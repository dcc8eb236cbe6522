/*
 * Builds the history page in code: a pull-to-refresh scrolling header with a bound list of year
 * items, plus a dimming overlay and a busy spinner covering the top two rows.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AppCenter.Crashes;
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels;
using Mobile.Views.Controls;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramHistoryPage : ContentPage
    {
		public ProgramHistoryPage()
		{
			// The cast on the next line needs BindingContext to already be a
			// ProgramHistoryPageViewModel, or it fails.
			InitializeComponent();
			((ProgramHistoryPageViewModel)BindingContext).Navigation = Navigation;
		}

		private void InitializeComponent()
		{
			var resources = Application.Current.Resources;
			var usesLabelStyle = Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android;

			SetBinding(TitleProperty, "Title");
			this.SetAppThemeColor(BackgroundColorProperty,
				(Color)resources["LightPrimaryBackgroundColor"],
				(Color)resources["DarkPrimaryBackgroundColor"]);

			var titleBar = new NavigationTitleBar();
			titleBar.SetBinding(BindingContextProperty, "NavigationTitleBarVm");
			NavigationPage.SetTitleView(this, titleBar);

			var grid = new Grid
			{
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				RowSpacing = 0
			};
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			var refreshView = new RefreshView
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			Grid.SetRow(refreshView, 1);
			refreshView.SetBinding(IsEnabledProperty, "RefreshViewIsEnabled");
			refreshView.SetBinding(RefreshView.IsRefreshingProperty, "RefreshViewIsRefreshing");
			refreshView.SetBinding(RefreshView.CommandProperty, "RefreshViewCommand");

			var scrollView = new ScrollView
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			var contentLayout = new StackLayout
			{
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(0),
				Spacing = 0
			};

			var headerLayout = new StackLayout
			{
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(25, 35, 25, 0),
				Spacing = 0
			};

			var historyLabel = new Label
			{
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				FontSize = (double)resources["ExtraSmallSize"],
				Text = Resource.Mobile_ProgramHistoryPage_History
			};
			if (usesLabelStyle)
				historyLabel.Style = (Style)resources["LabelStyle"];
			headerLayout.Children.Add(historyLabel);

			var programTitleLabel = new Label
			{
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				FontAttributes = FontAttributes.Bold,
				FontSize = (double)resources["X2LargeSize"]
			};
			programTitleLabel.SetDynamicResource(Label.TextColorProperty, "UtilityPrimaryColor");
			programTitleLabel.SetBinding(Label.TextProperty, "ProgramTitleDisplay");
			if (usesLabelStyle)
				programTitleLabel.Style = (Style)resources["LabelStyle"];
			headerLayout.Children.Add(programTitleLabel);

			contentLayout.Children.Add(headerLayout);

			var yearsLayout = new StackLayout
			{
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(25, 15, 25, 25),
				Spacing = 0
			};
			yearsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "YearItemsSource");
			BindableLayout.SetItemTemplate(yearsLayout, new DataTemplate(LoadYearItemTemplate));
			contentLayout.Children.Add(yearsLayout);

			scrollView.Content = contentLayout;
			refreshView.Content = scrollView;
			grid.Children.Add(refreshView);

			var footerPadding = new ContentView
			{
				Padding = new Thickness(0, 10, 0, 0)
			};
			footerPadding.SetBinding(IsVisibleProperty, "ExtraFooterPaddingIsVisible");
			Grid.SetRow(footerPadding, 2);
			grid.Children.Add(footerPadding);

			var overlay = new ContentView
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.Black,
				Opacity = 0.1
			};
			overlay.SetBinding(IsVisibleProperty, "OverlayIsVisible");
			Grid.SetRow(overlay, 0);
			Grid.SetRowSpan(overlay, 2);
			grid.Children.Add(overlay);

			var busyIndicator = new ActivityIndicator
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = 40
			};
			busyIndicator.SetBinding(IsVisibleProperty, "IsBusy");
			Grid.SetRow(busyIndicator, 0);
			Grid.SetRowSpan(busyIndicator, 2);
			busyIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "UtilitySecondaryColor");
			busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
			grid.Children.Add(busyIndicator);

			Content = grid;
		}
	}
}
