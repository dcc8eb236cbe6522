using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Alerts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlertRecipientsPage : ContentPage
    {
        // Template for a single recipient chip: an icon followed by the recipient's name
        private DataTemplate CreateRecipientChipTemplate()
        {
            // The factory runs once per chip, so resource lookups and any exceptions they raise
            // happen when a chip is created, not when this template is built.
            return new DataTemplate(() =>
            {
                var chip = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(15, 2, 15, 2)
                };

                // The casts throw InvalidCastException if a resource exists under the key but is
                // not a string or a double.
                var iconLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    FontFamily = (string)FindResource("IconFontFamilySolid"),
                    FontSize = (double)FindResource("SmallSize")
                };
                // Shares its colour property with the name label so icon and name always match.
                iconLabel.SetBinding(Label.TextColorProperty, "RecipientChipSelectedTextColor");
                iconLabel.SetBinding(Label.TextProperty, "RecipientChipIconText");
                chip.Children.Add(iconLabel);

                var nameLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    Padding = new Thickness(0, 5, 0, 5),
                    LineBreakMode = LineBreakMode.MiddleTruncation,
                    FontSize = (double)FindResource("SmallSize")
                };
                nameLabel.SetBinding(Label.FontAttributesProperty, "RecipientChipTextFontAttributes");
                nameLabel.SetBinding(Label.TextColorProperty, "RecipientChipSelectedTextColor");
                nameLabel.SetBinding(Label.TextProperty, "RecipientChipDisplayText");
                chip.Children.Add(nameLabel);

                return chip;
            });
        }

        // Looks a resource up on the page first, then in the application's resources
        private object FindResource(string key)
        {
            // A page-level entry overrides an application entry with the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            // Nothing falls back to a default, so a missing key stops the chip from being built.
            throw new KeyNotFoundException($"Resource '{key}' not found.");
        }
    }
}
