/*
 * Builds in code a list cell showing a service location's display text above a smaller gray line
 * of services starting, both bound to ServiceLocationItemViewModel properties. LoadDataTemplate
 * stacks the two labels in a ViewCell and gets their sizes, color and style from FindResource.
 * FindResource checks the resource dictionaries of parentValues, then the application's, and
 * throws if neither has the key.
 */
using System.Collections.Generic;
using Mobile.ViewModels.Items.StartStopTransfer.Shared;
using Xamarin.Forms;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    public partial class GalvoNiaServiceInfoSearchPage : ContentPage
    {
        private sealed partial class dp
        {
            internal object LoadDataTemplate()
            {
                // The bindings give only property paths, so they resolve against whatever binding
                // context the cell receives.
                var cell = new ViewCell();

                var stack = new StackLayout
                {
                    Margin = new Thickness(5, 5, 0, 5),
                    Spacing = 0
                };

                var displayTextLabel = new Label
                {
                    FontSize = (double)FindResource("SmallSize")
                };
                displayTextLabel.SetBinding(Label.TextProperty, nameof(ServiceLocationItemViewModel.ItemDisplayText));
                // A locally set FontSize outranks style setters, so the size above stays even
                // though the style is applied later.
                displayTextLabel.Style = CreateMobileLabelStyle();
                stack.Children.Add(displayTextLabel);

                var servicesStartingLabel = new Label
                {
                    FontSize = (double)FindResource("MicroSize"),
                    TextColor = (Color)FindResource("GrayColor")
                };
                servicesStartingLabel.SetBinding(Label.TextProperty, nameof(ServiceLocationItemViewModel.ServicesStarting));
                servicesStartingLabel.Style = CreateMobileLabelStyle();
                stack.Children.Add(servicesStartingLabel);

                cell.View = stack;
                return cell;
            }

            private OnPlatform<Style> CreateMobileLabelStyle()
            {
                // Only iOS and Android get a value, so on any other platform this yields the
                // default Style.
                var style = new OnPlatform<Style>();
                style.Platforms.Add(new On
                {
                    Platform = new List<string>(2) { "iOS", "Android" },
                    Value = FindResource("LabelStyle")
                });
                return style;
            }

            private object FindResource(string key)
            {
                // When parentValues is null, the search goes straight to the application
                // resources.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // The first entry whose dictionary holds the key wins. Entries that are
                        // not VisualElements, or have no Resources, are skipped.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                    }
                }

                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;

                // A missing key throws here, before the caller's cast to double or Color.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
