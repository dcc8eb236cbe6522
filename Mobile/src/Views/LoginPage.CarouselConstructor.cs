/*
 * Builds the login page's menu list in code and adds it to the page's carousel. The constructor
 * creates a collection view whose items come from the binding context's LoginMenuItems list. Each
 * item is drawn by a template built in code: a tappable horizontal row with a bound icon, bound
 * text and a fixed trailing glyph, and a one-unit gray line beneath it. Font sizes, fonts and the
 * gray color are read from App.Current.Resources as each item is built, so those keys must exist
 * with the cast types.
 */
using Mobile.Helpers;
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using Mobile.Views.Controls;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel;
using P42.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Markup;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// Created once in the constructor and added to CarouselPages.
        /// </summary>
        ItemsCollectionView<ILoginMenuItemViewModel> autCollection;
        public LoginPage()
        {
            // Runs first so the page's markup has been loaded before anything is added to
            // CarouselPages.
            InitializeComponent();

            // Only top and bottom margins come from the settings; left and right are zero. One
            // template instance serves every item.
            autCollection = new ItemsCollectionView<ILoginMenuItemViewModel>
            {
                Margin = new Thickness(0, MobileSettings.SiteContentMargins.Top, 0, MobileSettings.SiteContentMargins.Bottom),
                ItemTemplate = LoadDataTemplate(),
            };
            // No source is given, so the path resolves against whatever binding context the
            // collection view inherits from the page.
            autCollection.SetBinding(ItemsView.ItemsSourceProperty, nameof(LoginViewModel.LoginMenuItems));

            CarouselPages.Add(autCollection);
        }

        
		/// <summary>
		/// 128 on UWP and 20 on every other platform.
		/// </summary>
		public static double HorizontalPadding => Device.RuntimePlatform == Device.UWP ? 128 : 20;

        private DataTemplate LoadDataTemplate()
        {
            // The factory runs for each item the view realizes, so every item gets its own
            // controls, bound to that item's view model.
            return new DataTemplate(() =>
            {
                StackLayout nStackLayout = new StackLayout()
                {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 40,
                }.Bind(AutomationIdProperty, nameof(LoginMenuItemViewModel.AutomationId));

                // A tap anywhere on the row runs the item's ItemCommand; no command parameter is
                // set.
                nStackLayout.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    NumberOfTapsRequired = 1
                }
                .Bind(TapGestureRecognizer.CommandProperty, nameof(LoginMenuItemViewModel.ItemCommand)));

                Label iconLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    Padding = new Thickness(4, 4, 4, 4),
                    WidthRequest = 40,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center
                };

                Span sp0 = new Span
                {
                    FontSize = (double)App.Current.Resources["MediumSize"],
                    FontFamily = (string)App.Current.Resources["IconFontFamilyRegular"]
                }.Bind(Span.TextProperty, nameof(LoginMenuItemViewModel.ItemIconFontText));
                // A dynamic resource keeps following later changes to UtilityPrimaryColor, unlike
                // the sizes and fonts, which are read once per item.
                sp0.SetDynamicResource(Span.TextColorProperty, "UtilityPrimaryColor");

                iconLabel.FormattedText = new FormattedString { Spans = { sp0 } };

                nStackLayout.Children.Add(iconLabel);

                // StartAndExpand takes the leftover width, which pushes the trailing label to the
                // row's end.
                Label itemDisplayTextLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    FontSize = (double)App.Current.Resources["MediumSize"],
                    TextColor = (Color)App.Current.Resources["GrayColor"]
                }.Bind(Label.TextProperty, nameof(LoginMenuItemViewModel.ItemDisplayText));

                nStackLayout.Children.Add(itemDisplayTextLabel);

                Label arrowLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                    Padding = new Thickness(4, 4, 4, 4),
                    WidthRequest = 40,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center
                };

                // The glyph text is fixed, not bound, so it is the same on every item.
                Span sp = new Span
                {
                    FontSize = (double)App.Current.Resources["LargeSize"],
                    FontFamily = (string)App.Current.Resources["IconFontFamilyRegular"],
                    Text = "\uF105"
                };
                sp.SetDynamicResource(Span.TextColorProperty, "UtilityPrimaryColor");

                arrowLabel.FormattedText = new FormattedString { Spans = { sp } };

                nStackLayout.Children.Add(arrowLabel);

                // The outer vertical stack puts the 40-high row above the separator line.
                StackLayout mainStacklayout = new StackLayout();
                mainStacklayout.Children.Add(nStackLayout);

                BoxView line = new BoxView
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HeightRequest = 1,
                    Color = (Color)App.Current.Resources["GrayColor"],
                    Margin = new Thickness(0, 0, 0, 0)
                };
                mainStacklayout.Children.Add(line);

                return mainStacklayout;
            });
        }
    }

}
