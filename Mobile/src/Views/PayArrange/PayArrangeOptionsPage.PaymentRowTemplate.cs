/*
 * Builds in code the view for one payment row: a two-column grid with a left label bound to the
 * payment's date text and a right, bold label bound to its amount text. Both labels take their
 * font size from the application's "MediumSize" resource, and a shared label style is applied only
 * on iOS and Android.
 */
using Mobile.Helpers;
using Mobile.ViewModels.Items.PayArrange;
using Mobile.ViewModels.PayArrange;
using Syncfusion.XForms.Buttons;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.PayArrange
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayArrangeOptionsPage : ContentPage
    {
        private sealed partial class PaymentRowTemplate
        {
            internal object LoadDataTemplate()
            {
                var grid = new Grid();
                // The columns have fixed widths of 220 and 100 units, so they do not resize with
                // the screen.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = 220 });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = 100 });

                var dateLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start,
                    FontSize = (double)Application.Current.Resources["MediumSize"]
                };
                // nameof keeps the binding path in step with the item view model's property name,
                // and the value is read from the row's binding context.
                dateLabel.SetBinding(Label.TextProperty, nameof(PayArrangePaymentItemViewModel.PaymentDateDisplay));
                dateLabel.Style = GetLabelStyle();
                grid.Children.Add(dateLabel);

                var amountLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.End,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = (double)Application.Current.Resources["MediumSize"]
                };
                amountLabel.SetBinding(Label.TextProperty, nameof(PayArrangePaymentItemViewModel.PaymentAmountDisplay));
                amountLabel.Style = GetLabelStyle();
                // Without this the amount label would default to column 0 and overlap the date.
                Grid.SetColumn(amountLabel, 1);
                grid.Children.Add(amountLabel);

                return grid;
            }

            private static Style GetLabelStyle()
            {
                // Other platforms get null, so the labels keep only the properties set directly
                // above.
                if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
                    return (Style)Application.Current.Resources["LabelStyle"];
                return null;
            }
        }
    }
}
