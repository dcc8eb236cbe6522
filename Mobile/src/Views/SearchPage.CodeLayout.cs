using Xamarin.Forms;
using Mobile.ViewModels;
using Xamarin.Forms.Xaml;
using XF = Xamarin.Forms;
using Microsoft.AppCenter.Crashes;

#if !DISABLE_ONESIGNAL

using Mobile.Utils;

#endif

namespace Mobile.Views
{
    public partial class SearchPage : ContentPage
    {
		private void BuildSearchLayout()
		{
			var navigationTitleBar = new ContentView();
			navigationTitleBar.SetBinding(BindingContextProperty, nameof(SearchPageViewModel.NavigationTitleBarVm));

			var searchEntry = new Entry { ReturnType = ReturnType.Search };
			searchEntry.SetBinding(Entry.TextProperty, nameof(SearchPageViewModel.SearchEntryText), BindingMode.TwoWay);
			searchEntry.SetBinding(Entry.ReturnCommandProperty, nameof(SearchPageViewModel.SearchButtonCommand));

			var searchButton = new Button();
			searchButton.SetBinding(Button.CommandProperty, nameof(SearchPageViewModel.SearchButtonCommand));

			var searchBarRow = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Children = { searchEntry, searchButton }
			};
			searchEntry.HorizontalOptions = LayoutOptions.FillAndExpand;

			var searchResultLabel = new Label();
			searchResultLabel.SetBinding(Label.TextProperty, nameof(SearchPageViewModel.SearchResultDisplay));

			var searchList = new CollectionView { SelectionMode = SelectionMode.Single };
			searchList.ItemTemplate = CreateSearchItemTemplate();
			searchList.SetBinding(ItemsView.ItemsSourceProperty, nameof(SearchPageViewModel.SearchItemsSource));
			searchList.SetBinding(SelectableItemsView.SelectedItemProperty, nameof(SearchPageViewModel.SearchItemSelected), BindingMode.TwoWay);
			searchList.SetBinding(SelectableItemsView.SelectionChangedCommandProperty, nameof(SearchPageViewModel.SearchItemTappedCommand));

			var refreshView = new RefreshView { Content = searchList };
			refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(SearchPageViewModel.RefreshViewIsRefreshing), BindingMode.TwoWay);
			refreshView.SetBinding(RefreshView.CommandProperty, nameof(SearchPageViewModel.RefreshViewCommand));

			var searchStatusLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
			searchStatusLabel.SetBinding(Label.TextProperty, nameof(SearchPageViewModel.SearchStatusText));
			searchStatusLabel.SetBinding(IsVisibleProperty, nameof(SearchPageViewModel.SearchStatusIsVisible));

			var searchStatus = new StackLayout
			{
				VerticalOptions = LayoutOptions.Center,
				Children = { searchStatusLabel }
			};
			searchStatus.SetBinding(IsVisibleProperty, nameof(SearchPageViewModel.SearchStatusIsVisible));

			var extraFooterPadding = new BoxView { HeightRequest = 40, Color = Color.Transparent };
			extraFooterPadding.SetBinding(IsVisibleProperty, nameof(SearchPageViewModel.ExtraFooterPaddingIsVisible));

			var overlay = new BoxView { Color = Color.Black, Opacity = 0.4 };
			overlay.SetBinding(IsVisibleProperty, nameof(SearchPageViewModel.OverlayIsVisible));

			var busyIndicator = new ActivityIndicator
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};
			busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(SearchPageViewModel.IsBusy));
			busyIndicator.SetBinding(IsVisibleProperty, nameof(SearchPageViewModel.IsBusy));

			var root = new Grid
			{
				RowSpacing = 0,
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Star },
					new RowDefinition { Height = GridLength.Auto }
				}
			};

			root.Children.Add(navigationTitleBar, 0, 0);
			root.Children.Add(searchBarRow, 0, 1);
			root.Children.Add(searchResultLabel, 0, 2);
			root.Children.Add(refreshView, 0, 3);
			root.Children.Add(searchStatus, 0, 3);
			root.Children.Add(extraFooterPadding, 0, 4);
			root.Children.Add(overlay, 0, 0);
			Grid.SetRowSpan(overlay, 5);
			root.Children.Add(busyIndicator, 0, 0);
			Grid.SetRowSpan(busyIndicator, 5);

			Content = root;
		}
    }
}
