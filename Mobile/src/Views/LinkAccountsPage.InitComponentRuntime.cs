/*
 * Builds the page that links utility accounts, in one of two ways. __InitComponentRuntime applies
 * the page's XAML at runtime, while CreateLayout builds a view tree in code and hands it back to
 * its caller. Every control in that tree binds by property name to a LinkAccountsPageViewModel
 * member. The bindings are path strings, so they resolve against whatever BindingContext the view
 * has at runtime. nameof only keeps those strings matching member names at compile time.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.ViewModels;
using Mobile.ViewModels.Items;

using ScrollView = Xamarin.Forms.ScrollView;
using ScrollBarVisibility = Xamarin.Forms.ScrollBarVisibility;
using RefreshView = Xamarin.Forms.RefreshView;
using SfListView = Syncfusion.ListView.XForms.SfListView;
using ImageButton = Xamarin.Forms.ImageButton;

using ICommand = System.Windows.Input.ICommand;
using ObjectModel = System.Collections.ObjectModel;

using String = System.String;

namespace Mobile.Views
{
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views/LinkAccountsPage.xaml")]
    public partial class LinkAccountsPage : global::Xamarin.Forms.ContentPage
    {
        private void __InitComponentRuntime()
        {
            // LoadFromXaml finds the markup tied to this type and applies it to this instance,
            // creating and configuring the elements it declares.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Mobile.Views.LinkAccountsPage));
        }

        /// <summary>
        /// Nothing here assigns the returned grid as the page's Content, so the tree only appears
        /// once a caller places it in the page.
        /// </summary>
        private View CreateLayout()
        {
            var refreshView = new RefreshView();
            // Enabled state, spinner state and the pull command all come from the view model, so
            // it decides when refreshing is allowed and when the spinner shows.
            refreshView.SetBinding(VisualElement.IsEnabledProperty, nameof(LinkAccountsPageViewModel.RefreshViewIsEnabled));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(LinkAccountsPageViewModel.RefreshViewIsRefreshing));
            refreshView.SetBinding(RefreshView.CommandProperty, nameof(LinkAccountsPageViewModel.RefreshViewCommand));

            var utilityAccountNameLabel = new Label();
            utilityAccountNameLabel.SetBinding(Label.TextProperty, nameof(LinkAccountsPageViewModel.UtilityAccountNameDisplay));

            // The label and entry share one container so that a single ShowRegistrationCode
            // binding hides or shows both.
            var registrationCodeLayout = new StackLayout();
            registrationCodeLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(LinkAccountsPageViewModel.ShowRegistrationCode));

            var registrationCodeLabel = new Label();
            registrationCodeLabel.SetBinding(Label.TextProperty, nameof(LinkAccountsPageViewModel.RegistrationCodeLabelText));

            var registrationCodeEntry = new Entry();
            registrationCodeEntry.SetBinding(Entry.PlaceholderProperty, nameof(LinkAccountsPageViewModel.RegistrationCodePlaceholderText));
            registrationCodeEntry.SetBinding(Entry.TextProperty, nameof(LinkAccountsPageViewModel.RegistrationCodeText));

            registrationCodeLayout.Children.Add(registrationCodeLabel);
            registrationCodeLayout.Children.Add(registrationCodeEntry);

            var nameFromBillEntry = new Entry();
            nameFromBillEntry.SetBinding(VisualElement.IsVisibleProperty, nameof(LinkAccountsPageViewModel.ShowNameFromBill));
            nameFromBillEntry.SetBinding(Entry.TextProperty, nameof(LinkAccountsPageViewModel.NameFromBill));

            var accountNumberEntry = new Entry();
            accountNumberEntry.SetBinding(VisualElement.IsVisibleProperty, nameof(LinkAccountsPageViewModel.ShowAccountNumber));
            // Pressing return in this entry runs the same command as the add button, so either
            // action adds a link.
            accountNumberEntry.SetBinding(Entry.ReturnCommandProperty, nameof(LinkAccountsPageViewModel.AddAccountLinkCommand));
            accountNumberEntry.SetBinding(Entry.TextProperty, nameof(LinkAccountsPageViewModel.AccountNumber));

            var addAccountLinkButton = new Button();
            addAccountLinkButton.SetBinding(Button.CommandProperty, nameof(LinkAccountsPageViewModel.AddAccountLinkCommand));

            var noResultsLayout = new StackLayout();
            noResultsLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(LinkAccountsPageViewModel.NoResultsDisplayIsVisible));

            var noResultsLabel = new Label();
            // The label uses the same source as its parent layout, so it can only appear when the
            // layout itself is visible.
            noResultsLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(LinkAccountsPageViewModel.NoResultsDisplayIsVisible));
            noResultsLayout.Children.Add(noResultsLabel);

            var linkedAccountsListView = new SfListView();
            linkedAccountsListView.SetBinding(SfListView.ItemsSourceProperty, nameof(LinkAccountsPageViewModel.LinkedAccountsItemsSource));

            // Child order here is the top-to-bottom order on screen.
            var formLayout = new StackLayout
            {
                Children =
                {
                    utilityAccountNameLabel,
                    registrationCodeLayout,
                    nameFromBillEntry,
                    accountNumberEntry,
                    addAccountLinkButton,
                    noResultsLayout,
                    linkedAccountsListView
                }
            };

            // Pull-to-refresh in RefreshView works on scrollable content, so the form goes inside
            // a ScrollView first.
            refreshView.Content = new ScrollView { Content = formLayout };

            var busyOverlay = new BoxView();
            busyOverlay.SetBinding(VisualElement.IsVisibleProperty, nameof(LinkAccountsPageViewModel.IsBusy));

            var activityIndicator = new ActivityIndicator();
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(LinkAccountsPageViewModel.IsBusy));
            activityIndicator.SetBinding(VisualElement.IsVisibleProperty, nameof(LinkAccountsPageViewModel.IsBusy));

            // Children added without a row or column all land in cell 0,0, and later ones draw on
            // top. While IsBusy is true, the overlay and indicator cover the form.
            var rootGrid = new Grid();
            rootGrid.Children.Add(refreshView);
            rootGrid.Children.Add(busyOverlay);
            rootGrid.Children.Add(activityIndicator);

            return rootGrid;
        }
    }
}
