/*
 * Builds, in code, the list cell for a group header of blocked alerts: a two-row, two-column grid
 * with an icon, a bold title bound to the group's Key, and a description row. The description
 * shows only when the item's IsExpand is true, and its text comes from the page's view model
 * rather than the group. Colors, font sizes and styles come from FindResource, which searches
 * parentValues in order, then the current application, and throws if the key is missing.
 */
using Mobile.ViewModels;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Mobile.Views
{
    public partial class AlertsPage : ContentPage
    {
        private sealed partial class BlockedGroupHeaderTemplate
        {
            /// <summary>
            /// Searched in array order and the first element or application holding the key wins.
            /// When null, only Application.Current's resources are consulted.
            /// </summary>
            internal object[] parentValues;

            internal object LoadDataTemplate() {
                var grid = new Xamarin.Forms.Grid() {
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    Margin = new Xamarin.Forms.Thickness(5, 0, 0, 0),
                    Padding = new Xamarin.Forms.Thickness(0, 5, 0, 0)
                };
                grid.RowDefinitions.Add(new Xamarin.Forms.RowDefinition() {
                    Height = new Xamarin.Forms.GridLength(0.0, Xamarin.Forms.GridUnitType.Auto)
                });
                grid.RowDefinitions.Add(new Xamarin.Forms.RowDefinition() {
                    Height = new Xamarin.Forms.GridLength(0.0, Xamarin.Forms.GridUnitType.Auto)
                });
                // Star widths 0.14 and 1.0 split the row 0.14/1.14 and 1/1.14, so a 360-unit-wide
                // cell gives the icon column about 44 units.
                grid.ColumnDefinitions.Add(new Xamarin.Forms.ColumnDefinition() {
                    Width = new Xamarin.Forms.GridLength(0.14, Xamarin.Forms.GridUnitType.Star)
                });
                grid.ColumnDefinitions.Add(new Xamarin.Forms.ColumnDefinition() {
                    Width = new Xamarin.Forms.GridLength(1.0, Xamarin.Forms.GridUnitType.Star)
                });

                var iconLabel = new Xamarin.Forms.Label() {
                    Text = "\uf05e"
                };
                Xamarin.Forms.Grid.SetRow(iconLabel, 0);
                Xamarin.Forms.Grid.SetColumn(iconLabel, 0);
                // A dynamic resource keeps tracking "UtilityPrimaryColor" if it is replaced later,
                // unlike values read once through FindResource.
                iconLabel.SetDynamicResource(Xamarin.Forms.Label.TextColorProperty, "UtilityPrimaryColor");
                iconLabel.Style = PlatformStyle("AlertNotificationIcon");
                grid.Children.Add(iconLabel);

                var titleLabel = new Xamarin.Forms.Label() {
                    FontAttributes = Xamarin.Forms.FontAttributes.Bold
                };
                Xamarin.Forms.Grid.SetRow(titleLabel, 0);
                Xamarin.Forms.Grid.SetColumn(titleLabel, 1);
                // The cast assumes the resource is a boxed double; any other type throws
                // InvalidCastException, and a missing key throws KeyNotFoundException.
                titleLabel.FontSize = (double)FindResource("LargeSize");
                titleLabel.SetBinding(Xamarin.Forms.Label.TextProperty, new Xamarin.Forms.Binding("Key"));
                titleLabel.Style = PlatformStyle("LabelStyle");
                grid.Children.Add(titleLabel);

                var descriptionLabel = new Xamarin.Forms.Label() {
                    Margin = new Xamarin.Forms.Thickness(0, 5, 10, 5),
                    FontAttributes = Xamarin.Forms.FontAttributes.Bold
                };
                // When IsExpand is false the label is hidden, so row 1, sized Auto, adds no height
                // to the header.
                descriptionLabel.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, new Xamarin.Forms.Binding("IsExpand"));
                Xamarin.Forms.Grid.SetRow(descriptionLabel, 1);
                Xamarin.Forms.Grid.SetColumn(descriptionLabel, 1);
                descriptionLabel.FontSize = (double)FindResource("ExtraSmallSize");
                // FindAncestorBindingContext walks up to the first ancestor whose BindingContext
                // is an AlertsPageViewModel, so every header shows the same page-level text
                // instead of a per-group value.
                descriptionLabel.SetBinding(Xamarin.Forms.Label.TextProperty, new Xamarin.Forms.Binding() {
                    Path = "BlockedGroupDescription",
                    Source = new Xamarin.Forms.RelativeBindingSource(Xamarin.Forms.RelativeBindingSourceMode.FindAncestorBindingContext, typeof(Mobile.ViewModels.AlertsPageViewModel))
                });
                descriptionLabel.Style = PlatformStyle("LabelStyle");
                grid.Children.Add(descriptionLabel);

                return new Xamarin.Forms.ViewCell() {
                    View = grid
                };
            }

            /// <summary>
            /// Wraps a resource in an OnPlatform limited to iOS and Android. On assignment to Style
            /// it resolves for the running platform, and other platforms get the default, null.
            /// FindResource runs immediately, so a missing key throws even there.
            /// </summary>
            private Xamarin.Forms.Style PlatformStyle(string key)
            {
                var style = new Xamarin.Forms.OnPlatform<Xamarin.Forms.Style>();
                style.Platforms.Add(new Xamarin.Forms.On() {
                    Platform = new List<string> { "iOS", "Android" },
                    Value = FindResource(key)
                });
                return style;
            }

            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is Xamarin.Forms.VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                        if (parent is Xamarin.Forms.Application application && application.Resources != null && application.Resources.TryGetValue(key, out var applicationValue))
                            return applicationValue;
                    }
                }

                // Fallback after parentValues gives no match, or when it is null.
                if (Xamarin.Forms.Application.Current?.Resources != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out var currentValue))
                    return currentValue;

                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
