/*
 * Builds the page in code: a one-cell grid holds a pull-to-refresh scroll of field groups, labels
 * and linked-account rows, all bound by path to the binding context, with a dimming overlay and
 * spinner on top while busy. Helper methods create uniformly styled stacks, labels and entries,
 * and Resource reads page resources before application ones.
 */
using System;
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Mobile.Views
{
    public partial class LinkAccountsPage : ContentPage
    {
        /// <summary>
        /// The overlay and spinner are added after the refresh view so they draw above it in the
        /// same cell.
        /// </summary>
        private void InitializeComponent()
        {
            Title = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_TitleText;
            this.SetAppThemeColor(BackgroundColorProperty,
                Resource<Color>("LightPrimaryBackgroundColor"),
                Resource<Color>("DarkPrimaryBackgroundColor"));

            var grid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                RowSpacing = 0
            };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var refreshView = new RefreshView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetColumn(refreshView, 0);
            Grid.SetRow(refreshView, 0);
            refreshView.SetBinding(IsEnabledProperty, "RefreshViewIsEnabled");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "RefreshViewIsRefreshing");
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshViewCommand");

            var scrollView = new ScrollView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var mainStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(40, 40, 40, 40),
                Spacing = 0
            };

            var additionalAccountsLabel = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(5, 0, 0, 0),
                FontAttributes = FontAttributes.Bold,
                FontSize = Resource<double>("MediumSize"),
                Text = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_AdditionalAccounts,
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            };
            mainStack.Children.Add(additionalAccountsLabel);
            mainStack.Children.Add(new ContentView { Padding = new Thickness(0, 20, 0, 0) });

            var connectLabel = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(5, 0, 0, 0),
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            };
            var connectText = new FormattedString();
            connectText.Spans.Add(new Span
            {
                Text = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_ConnectAdditionalAccounts_Text1,
                FontAttributes = FontAttributes.None,
                FontSize = Resource<double>("SmallSize")
            });
            var accountNameSpan = new Span
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = Resource<double>("SmallSize")
            };
            accountNameSpan.SetBinding(Span.TextProperty, "UtilityAccountNameDisplay");
            connectText.Spans.Add(accountNameSpan);
            connectText.Spans.Add(new Span
            {
                Text = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_ConnectAdditionalAccounts_Text2,
                FontAttributes = FontAttributes.None,
                FontSize = Resource<double>("SmallSize")
            });
            connectLabel.FormattedText = connectText;
            mainStack.Children.Add(connectLabel);
            mainStack.Children.Add(new ContentView { Padding = new Thickness(0, 15, 0, 0) });

            var registrationCodeStack = CreateFieldStack("ShowRegistrationCode");
            var registrationCodeLabel = CreateFieldLabel();
            registrationCodeLabel.SetBinding(Label.TextProperty, "RegistrationCodeLabelText");
            registrationCodeStack.Children.Add(registrationCodeLabel);
            registrationCodeStack.Children.Add(new ContentView { Padding = new Thickness(0, 5, 0, 0) });
            var registrationCodeEntry = CreateFieldEntry();
            registrationCodeEntry.SetBinding(Entry.PlaceholderProperty, "RegistrationCodePlaceholderText");
            registrationCodeEntry.SetBinding(Entry.TextProperty, "RegistrationCodeText");
            registrationCodeStack.Children.Add(registrationCodeEntry);
            registrationCodeStack.Children.Add(new ContentView { Padding = new Thickness(0, 10, 0, 0) });
            mainStack.Children.Add(registrationCodeStack);

            var nameFromBillStack = CreateFieldStack("ShowNameFromBill");
            var nameOnAccountLabel = CreateFieldLabel();
            nameOnAccountLabel.Text = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_NameOnAccount;
            nameFromBillStack.Children.Add(nameOnAccountLabel);
            nameFromBillStack.Children.Add(new ContentView { Padding = new Thickness(0, 5, 0, 0) });
            var nameFromBillEntry = CreateFieldEntry();
            nameFromBillEntry.Placeholder = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_PlaceholderNameFromBill;
            nameFromBillEntry.SetBinding(Entry.TextProperty, "NameFromBill");
            nameFromBillStack.Children.Add(nameFromBillEntry);
            nameFromBillStack.Children.Add(new ContentView { Padding = new Thickness(0, 10, 0, 0) });
            mainStack.Children.Add(nameFromBillStack);

            var accountNumberStack = CreateFieldStack("ShowAccountNumber");
            var accountNumberLabel = CreateFieldLabel();
            accountNumberLabel.Text = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_AccountNumber;
            var accountNumberTap = new TapGestureRecognizer();
            accountNumberTap.SetBinding(TapGestureRecognizer.CommandProperty, "AddAccountLinkCommand");
            accountNumberLabel.GestureRecognizers.Add(accountNumberTap);
            accountNumberStack.Children.Add(accountNumberLabel);
            accountNumberStack.Children.Add(new ContentView { Padding = new Thickness(0, 5, 0, 0) });
            var accountNumberEntry = CreateFieldEntry();
            accountNumberEntry.Placeholder = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_PlaceholderAccountNumber;
            accountNumberEntry.SetBinding(Entry.TextProperty, "AccountNumber");
            accountNumberStack.Children.Add(accountNumberEntry);
            accountNumberStack.Children.Add(new ContentView { Padding = new Thickness(0, 10, 0, 0) });
            mainStack.Children.Add(accountNumberStack);
            mainStack.Children.Add(new ContentView { Padding = new Thickness(0, 5, 0, 0) });

            var addAccountButton = new Button
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.End,
                WidthRequest = 130,
                FontSize = Resource<double>("SmallSize"),
                Text = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_AddAccount,
                Style = PlatformStyle("ButtonStyle", "ButtonStyle")
            };
            addAccountButton.SetBinding(Button.CommandProperty, "AddAccountLinkCommand");
            mainStack.Children.Add(addAccountButton);
            mainStack.Children.Add(new ContentView { Padding = new Thickness(0, 20, 0, 0) });

            var linkedAccountsLabel = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                FontSize = Resource<double>("SmallSize"),
                Text = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_LinkedAccounts,
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            };
            mainStack.Children.Add(linkedAccountsLabel);

            var noResultsSpacer = new ContentView { Padding = new Thickness(0, 20, 0, 0) };
            noResultsSpacer.SetBinding(IsVisibleProperty, "NoResultsDisplayIsVisible");
            mainStack.Children.Add(noResultsSpacer);

            var noResultsLabel = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                FontAttributes = FontAttributes.Italic,
                FontSize = Resource<double>("SmallSize"),
                Text = ELLEDEX.Globalization.Resources.Resource.Mobile_LinkAccountsPage_NoExistingLinkedAccounts,
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            };
            noResultsLabel.SetBinding(IsVisibleProperty, "NoResultsDisplayIsVisible");
            mainStack.Children.Add(noResultsLabel);
            mainStack.Children.Add(new ContentView { Padding = new Thickness(0, 15, 0, 0) });

            var linkedAccountsStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            linkedAccountsStack.SetBinding(BindableLayout.ItemsSourceProperty, "LinkedAccountsItemsSource");
            BindableLayout.SetItemTemplate(linkedAccountsStack,
                new DataTemplate(new LinkedAccountItemTemplate { root = this }.LoadDataTemplate));
            mainStack.Children.Add(linkedAccountsStack);

            scrollView.Content = mainStack;
            refreshView.Content = scrollView;
            grid.Children.Add(refreshView);

            var busyOverlay = new ContentView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Black,
                Opacity = 0.1
            };
            Grid.SetColumn(busyOverlay, 0);
            Grid.SetRow(busyOverlay, 0);
            busyOverlay.SetBinding(IsVisibleProperty, "IsBusy");
            grid.Children.Add(busyOverlay);

            var busyIndicator = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                HeightRequest = 40
            };
            Grid.SetColumn(busyIndicator, 0);
            Grid.SetRow(busyIndicator, 0);
            busyIndicator.SetBinding(IsVisibleProperty, "IsBusy");
            busyIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "UtilitySecondaryColor");
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            grid.Children.Add(busyIndicator);

            Content = grid;
        }

        private StackLayout CreateFieldStack(string isVisiblePath)
        {
            var stack = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0),
                Spacing = 0
            };
            // Binding the whole stack hides its label, entry and spacers together.
            stack.SetBinding(IsVisibleProperty, isVisiblePath);
            return stack;
        }

        private Label CreateFieldLabel()
        {
            return new Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(5, 0, 0, 0),
                FontSize = Resource<double>("SmallSize"),
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            };
        }

        private Entry CreateFieldEntry()
        {
            return new Entry
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                FontSize = Resource<double>("SmallSize"),
                Style = PlatformStyle("BasicEntryStyleIOS", "BasicEntryStyleAndroid")
            };
        }

        private Style PlatformStyle(string iOSKey, string androidKey)
        {
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    return Resource<Style>(iOSKey);
                case Device.Android:
                    return Resource<Style>(androidKey);
                default:
                    // Other platforms get null, leaving the style unset.
                    return null;
            }
        }

        private T Resource<T>(string key)
        {
            // A key in the page's resources takes precedence over the application's.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (T)value;
            }
            return (T)Application.Current.Resources[key];
        }
    }
}
