/*
 * Builds the user management page entirely in code: a tab row sits above a content area, and both
 * are bound to a newly created UserManagementViewModel. Each tab's tap command, title and
 * underline come from the view model. The ShowRegisteredUsers or ShowSecondaryUsers flag that
 * underlines a tab also shows that tab's refreshable list. A dimming overlay and a busy indicator
 * span both rows.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserManagementPage : ContentPage
    {
        public UserManagementPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads MediumSize from application resources, and LabelStyle only on iOS and Android; on
        /// other platforms labels get a null style. The overlay and indicator are added last, so
        /// they draw above the tabs and lists.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = Application.Current.Resources;
            var mediumSize = (double)resources["MediumSize"];
            var labelStyle = Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android
                ? (Style)resources["LabelStyle"]
                : null;

            SetBinding(TitleProperty, "TitleText");
            this.SetAppThemeColor(BackgroundColorProperty,
                (Color)resources["LightPrimaryBackgroundColor"],
                (Color)resources["DarkPrimaryBackgroundColor"]);
            BindingContext = new UserManagementViewModel();

            var rootGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0
            };
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var tabs = new StackLayout
            {
                Margin = new Thickness(15, 0, 15, 0),
                Spacing = 0,
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetRow(tabs, 0);
            Grid.SetColumn(tabs, 0);
            tabs.Children.Add(CreateTab("SwitchToRegisteredUsersCommand", "RegisteredUsersTabTitle", "ShowRegisteredUsers", mediumSize, labelStyle));
            tabs.Children.Add(CreateTab("SwitchToSecondaryUsersCommand", "SecondaryUsersTabTitle", "ShowSecondaryUsers", mediumSize, labelStyle));
            rootGrid.Children.Add(tabs);

            var content = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0),
                Spacing = 0
            };
            Grid.SetRow(content, 1);
            Grid.SetColumn(content, 0);

            var headerGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(15, 15, 10, 15)
            };
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(90) });
            headerGrid.Children.Add(CreateHeaderLabel(0, TextAlignment.Start, "EmailAddressHeaderTitle", mediumSize, labelStyle));
            headerGrid.Children.Add(CreateHeaderLabel(1, TextAlignment.Center, "RegistrationDateHeaderTitle", mediumSize, labelStyle));
            headerGrid.Children.Add(CreateHeaderLabel(2, TextAlignment.Center, "LastLoginHeaderTitle", mediumSize, labelStyle));

            var registeredUsersList = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 5
            };
            registeredUsersList.SetBinding(BindableLayout.ItemsSourceProperty, "RegisteredUsers");
            BindableLayout.SetItemTemplate(registeredUsersList,
                new DataTemplate(new RegisteredUserItemTemplate { root = this }.LoadDataTemplate));

            var registeredUsersContent = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0, 0, 0, 0),
                Spacing = 0
            };
            registeredUsersContent.Children.Add(headerGrid);
            registeredUsersContent.Children.Add(registeredUsersList);

            content.Children.Add(CreateRefreshView("ShowRegisteredUsers", registeredUsersContent));

            var secondaryUsersList = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0, 20, 0, 0),
                Spacing = 5
            };
            secondaryUsersList.SetBinding(BindableLayout.ItemsSourceProperty, "SecondaryUsers");
            BindableLayout.SetItemTemplate(secondaryUsersList,
                new DataTemplate(new SecondaryUserItemTemplate { root = this }.LoadDataTemplate));

            content.Children.Add(CreateRefreshView("ShowSecondaryUsers", secondaryUsersList));
            rootGrid.Children.Add(content);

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
            rootGrid.Children.Add(overlay);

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
            rootGrid.Children.Add(busyIndicator);

            Content = rootGrid;
        }

        /// <summary>
        /// Tapping anywhere in the tab runs the bound command, and the underline, 3 units tall,
        /// shows only while selectedPath is true.
        /// </summary>
        private static StackLayout CreateTab(string commandPath, string titlePath, string selectedPath, double fontSize, Style labelStyle)
        {
            var tab = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            tab.GestureRecognizers.Add(tap);

            var title = new Label
            {
                Margin = new Thickness(0, 20, 0, 15),
                HorizontalOptions = LayoutOptions.Fill,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = fontSize,
                Style = labelStyle
            };
            title.SetBinding(Label.TextProperty, titlePath);
            tab.Children.Add(title);

            var underline = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 3,
                Margin = new Thickness(0, 0, 0, 0)
            };
            underline.SetBinding(IsVisibleProperty, selectedPath);
            underline.SetDynamicResource(BoxView.ColorProperty, "UtilityPrimaryColor");
            tab.Children.Add(underline);

            return tab;
        }

        /// <summary>
        /// Word wrap lets long titles fit the fixed 100 and 90 wide header columns.
        /// </summary>
        private static Label CreateHeaderLabel(int column, TextAlignment alignment, string textPath, double fontSize, Style labelStyle)
        {
            var label = new Label
            {
                FontSize = fontSize,
                HorizontalTextAlignment = alignment,
                LineBreakMode = LineBreakMode.WordWrap,
                Style = labelStyle
            };
            Grid.SetRow(label, 0);
            Grid.SetColumn(label, column);
            label.SetBinding(Label.TextProperty, textPath);
            return label;
        }

        /// <summary>
        /// Visibility follows visiblePath. The enabled, refreshing and command bindings use the
        /// same view model properties for both lists.
        /// </summary>
        private static RefreshView CreateRefreshView(string visiblePath, View content)
        {
            var refreshView = new RefreshView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            refreshView.SetBinding(IsVisibleProperty, visiblePath);
            refreshView.SetBinding(IsEnabledProperty, "RefreshViewIsEnabled");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "RefreshViewIsRefreshing");
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshViewCommand");
            refreshView.Content = new ScrollView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Content = content
            };
            return refreshView;
        }
    }
}
