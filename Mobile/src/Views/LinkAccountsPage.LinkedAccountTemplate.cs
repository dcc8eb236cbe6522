/*
 * Builds in code the row template for one linked account: tapping anywhere on the row runs the
 * bound remove command with that account as parameter, and the row shows an icon glyph, the bold
 * bill name, a nested list of account numbers and an italic hint. Sizes, fonts and styles come
 * from resource dictionaries, looked up first on the page and then on the application. A label
 * style is applied only on iOS and Android.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.SfPdfViewer.XForms;
using Syncfusion.Data;
using Syncfusion.Data.Extensions;
using ELLEDEX.Globalization.Resources;

namespace Mobile.Views
{
    public partial class LinkAccountsPage : ContentPage
    {
        public LinkAccountsPage()
        {
            // Loads the page's XAML, which also fills the page-level Resources used by the lookups
            // below.
            InitializeComponent();
            
        }

        private DataTemplate CreateLinkedAccountTemplate()
        {
            // DataTemplate runs this lambda each time it needs a new view, so every row gets its
            // own controls and gesture recognizer.
            return new DataTemplate(() =>
            {
                var removeLinkTap = new TapGestureRecognizer();
                // Both bindings resolve against the row's binding context, the account item; "."
                // passes that item itself as the command parameter.
                removeLinkTap.SetBinding(TapGestureRecognizer.CommandProperty, "RemoveAccountLinkCommand");
                removeLinkTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

                var layout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(0, 0, 0, 0),
                    Spacing = 10
                };
                // The recognizer is on the outer layout, so a tap on the icon, name, numbers or
                // hint all trigger removal.
                layout.GestureRecognizers.Add(removeLinkTap);

                var removeIcon = new Label
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    Padding = new Thickness(0, 2, 0, 0),
                    FontSize = (double)GetStaticResource("SmallSize"),
                    FontFamily = (string)GetStaticResource("IconFontFamilySolid"),
                    Text = "\uF2ED"
                };
                // Dynamic, so the color follows later changes to that resource entry.
                removeIcon.SetDynamicResource(Label.TextColorProperty, "UtilityNavigationMenuTextColor");
                layout.Children.Add(removeIcon);

                var detailsLayout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(0, 0, 0, 10),
                    Spacing = 0
                };

                var nameSpan = new Span
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = (double)GetStaticResource("SmallSize")
                };
                nameSpan.SetBinding(Span.TextProperty, "NameFromBillDisplay");

                var nameLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    LineBreakMode = LineBreakMode.WordWrap,
                    Style = GetPlatformLabelStyle(),
                    FormattedText = new FormattedString { Spans = { nameSpan } }
                };
                detailsLayout.Children.Add(nameLabel);

                var accountNumbersLayout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(10, 0, 0, 0),
                    Spacing = 0
                };
                accountNumbersLayout.SetBinding(BindableLayout.ItemsSourceProperty, "AccountNumbers");
                // Each element of AccountNumbers gets a view from CreateAccountNumberTemplate,
                // with that element as its binding context.
                BindableLayout.SetItemTemplate(accountNumbersLayout, CreateAccountNumberTemplate());
                detailsLayout.Children.Add(accountNumbersLayout);

                var hintLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    FontAttributes = FontAttributes.Italic,
                    FontSize = (double)GetStaticResource("ExtraSmallSize"),
                    Text = Resource.Mobile_LinkAccountsPage_TapToRemoveAccountLink,
                    Style = GetPlatformLabelStyle()
                };
                detailsLayout.Children.Add(hintLabel);

                layout.Children.Add(detailsLayout);
                return layout;
            });
        }

        /// <summary>
        /// Other platforms get null, which leaves the label on its default styling.
        /// </summary>
        private Style GetPlatformLabelStyle()
        {
            if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
                return (Style)GetStaticResource("LabelStyle");
            return null;
        }

        /// <summary>
        /// Checks the page dictionary first, then the application's, and returns null when neither
        /// has the key; for example, a key defined only at application level misses the first check
        /// and is returned by the second.
        /// </summary>
        private object GetStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
