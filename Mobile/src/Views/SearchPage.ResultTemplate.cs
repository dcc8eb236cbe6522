/*
 * Builds in code the list cell for one search result. It shows a bold account number and name over
 * address and username lines, an impersonate button on the right, and a thin gray line underneath.
 * The labels and the button bind by property name to SearchItemViewModel, so the cell's
 * BindingContext must be that view model. Font sizes, colors and the label style come from
 * FindTemplateResource, which looks in the page first and then in the application.
 * GetPlatformLabelStyle applies the shared label style only on iOS and Android.
 */
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels.Items;
using Xamarin.Forms;

namespace Mobile.Views
{
    public partial class SearchPage
    {
        #region Private Methods

        /// <summary>
        /// Loads the data template.
        /// </summary>
        /// <returns>The view cell of a search result.</returns>
        private object LoadDataTemplate()
        {
            // The account number goes in the header's auto-width column 0, so it takes only as
            // much width as its text. The name then fills whatever width is left.
            var accountNumberLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = (double)FindTemplateResource("SmallSize"),
                Style = GetPlatformLabelStyle()
            };
            accountNumberLabel.SetBinding(Label.TextProperty, nameof(SearchItemViewModel.AccountNumberDisplay));
            Grid.SetColumn(accountNumberLabel, 0);

            var nameLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                FontSize = (double)FindTemplateResource("SmallSize"),
                Style = GetPlatformLabelStyle()
            };
            nameLabel.SetBinding(Label.TextProperty, nameof(SearchItemViewModel.NameDisplay));
            Grid.SetColumn(nameLabel, 1);

            var headerGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                RowSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                },
                Children = { accountNumberLabel, nameLabel }
            };
            // The header sits in detailsGrid's star row 0. The auto rows for address and username
            // are sized first, and the header gets the remaining height.
            Grid.SetRow(headerGrid, 0);

            var addressLabel = new Label
            {
                FontSize = (double)FindTemplateResource("ExtraSmallSize"),
                Style = GetPlatformLabelStyle()
            };
            addressLabel.SetBinding(Label.TextProperty, nameof(SearchItemViewModel.AddressDisplay));
            Grid.SetRow(addressLabel, 1);

            var usernameLabel = new Label
            {
                FontSize = (double)FindTemplateResource("ExtraSmallSize"),
                Style = GetPlatformLabelStyle()
            };
            usernameLabel.SetBinding(Label.TextProperty, nameof(SearchItemViewModel.UsernameDisplay));
            Grid.SetRow(usernameLabel, 2);

            // The children set no column, so all three take column 0, the star column. The left
            // margin of 20 matches the separator's left margin, so the text lines up with the gray
            // line.
            var detailsGrid = new Grid
            {
                Margin = new Thickness(20, 15, 0, 15),
                Padding = new Thickness(0),
                RowSpacing = 0,
                // set up the rows
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                // set up the columns
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                Children = { headerGrid, addressLabel, usernameLabel }
            };
            // The details and the button share row 0 of the outer grid. The details take the star
            // column and the button takes the auto column on the right.
            Grid.SetRow(detailsGrid, 0);
            Grid.SetColumn(detailsGrid, 0);

            var impersonateButton = new Button
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 0, 13, 0),
                CornerRadius = 5,
                HeightRequest = 25,
                Padding = new Thickness(7, 0, 7, 0),
                FontSize = (double)FindTemplateResource("ExtraSmallSize"),
                Text = Resource.Mobile_SearchPage_SearchItem_ImpersonateButtonText
            };
            impersonateButton.SetBinding(VisualElement.IsVisibleProperty, nameof(SearchItemViewModel.ImpersonateButtonIsVisible));
            // The background switches between the light and dark entries as the app theme changes.
            // The text color is a dynamic resource, so it updates if "UtilityPrimaryColor" is
            // replaced at runtime.
            impersonateButton.SetAppThemeColor(
                VisualElement.BackgroundColorProperty,
                (Color)FindTemplateResource("LightPrimaryBackgroundColor"),
                (Color)FindTemplateResource("DarkPrimaryBackgroundColor"));
            impersonateButton.SetDynamicResource(Button.TextColorProperty, "UtilityPrimaryColor");
            impersonateButton.SetBinding(Button.CommandProperty, nameof(SearchItemViewModel.ImpersonateButtonCommand));
            // "." binds the parameter to the whole BindingContext, so the command receives the
            // SearchItemViewModel of the row whose button was pressed.
            impersonateButton.SetBinding(Button.CommandParameterProperty, ".");
            Grid.SetRow(impersonateButton, 0);
            Grid.SetColumn(impersonateButton, 1);

            var separator = new ContentView
            {
                BackgroundColor = Color.LightGray,
                Margin = new Thickness(20, 0, 20, 0),
                // Allow padding for the gray separation line
                Padding = new Thickness(0, 1, 0, 0)
            };
            Grid.SetRow(separator, 1);
            Grid.SetColumn(separator, 0);
            Grid.SetColumnSpan(separator, 2);

            var grid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                RowSpacing = 0,
                // set up the rows
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = GridLength.Auto }
                },
                // set up the columns
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                Children = { detailsGrid, impersonateButton, separator }
            };

            // Every call builds new grids, labels and a button, so each cell owns its own views.
            return new ViewCell { View = grid };
        }

        /// <summary>
        /// Gets the label style used on iOS and Android.
        /// </summary>
        /// <returns>The label style, or null on other platforms.</returns>
        private Style GetPlatformLabelStyle()
        {
            // The lookup runs on every platform, even where the result is thrown away. A missing
            // "LabelStyle" key therefore fails on all platforms.
            var labelStyle = (Style)FindTemplateResource("LabelStyle");

            return Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android
                ? labelStyle
                : null;
        }

        /// <summary>
        /// Finds a resource on the page or in the application.
        /// </summary>
        /// <param name="key">The resource key.</param>
        /// <returns>The resource.</returns>
        private object FindTemplateResource(string key)
        {
            // A key found in the page's own Resources wins over an application entry with the same
            // key. If neither holds the key, the application dictionary's indexer throws
            // KeyNotFoundException rather than returning null.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }

        #endregion
    }
}
