/*
 * Builds the cell template for a transaction column. Each cell is a centered label that shows the
 * bound Amount, then a line break, then an underlined "view details" text. Tapping anywhere on the
 * label runs the page's payment-details command with that row's item. Resource lookups check the
 * page's own dictionary before the application's.
 */
using System;
using ELLEDEX.Globalization.Resources;
using Mobile.Models;
using Mobile.ViewModels;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GridColumnSizer = Syncfusion.SfDataGrid.XForms.GridColumnSizer;
using NavigationMode = Syncfusion.SfDataGrid.XForms.NavigationMode;

namespace Mobile.Views
{
    public partial class TransactionsPage : ContentPage
    {
        private DataTemplate CreateTransactionTemplate()
        {
            // The factory runs once for each cell created, so each row gets its own label, spans
            // and gesture recognizer.
            return new DataTemplate(() =>
            {
                var label = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                label.SetOnAppTheme(Label.TextColorProperty, FindResource("LightPrimaryTextColor"), FindResource("DarkPrimaryTextColor"));

                var amountSpan = new Span
                {
                    FontSize = (double)FindResource("ExtraSmallSize")
                };
                amountSpan.SetBinding(Span.TextProperty, new Binding("Amount"));

                var lineBreakSpan = new Span
                {
                    Text = "\n"
                };

                var detailsSpan = new Span
                {
                    TextDecorations = TextDecorations.Underline,
                    LineHeight = 1.5,
                    FontSize = (double)FindResource("ExtraSmallSize"),
                    Text = Resource.Mobile_TransactionsPage_ViewDetails
                };

                var formattedText = new FormattedString();
                formattedText.Spans.Add(amountSpan);
                formattedText.Spans.Add(lineBreakSpan);
                formattedText.Spans.Add(detailsSpan);
                label.FormattedText = formattedText;

                var tapGesture = new TapGestureRecognizer();
                // The command is bound through the BindingContext of TransactionsPageData, not the
                // cell's own context, because the cell's context is the row item. The parameter
                // binding "." passes that row item itself.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewPaymentDetailsCommand", source: TransactionsPageData));
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                label.GestureRecognizers.Add(tapGesture);

                return label;
            });
        }

        private object FindResource(string key)
        {
            // Page resources are checked first, so a page-level key overrides an application-level
            // key of the same name. The method returns null when neither dictionary holds the key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
            {
                return appValue;
            }

            return null;
        }
    }
}
