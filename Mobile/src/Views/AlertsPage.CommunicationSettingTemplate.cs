/*
 * Builds in code the list-row cell for a communication setting on the alerts page: a three-column
 * grid holding a bound icon, a stacked bound name and description, and a fixed trailing glyph,
 * wrapped in a ViewCell. The template reads fonts, sizes and colours from the application resource
 * dictionary, so those keys must exist before LoadDataTemplate runs, and label styling varies by
 * platform through GetPlatformLabelStyle.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ELLEDEX.Shared.DataModel.Models.Notification;
using Mobile.Services;
using Mobile.Globalization;
using Mobile.ViewModels;
using Mobile.Models;
using Mobile.ViewModels.Notifications;
using Newtonsoft.Json;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AlertsPage : ContentPage
	{
		public AlertsPage()
		{
            // Runs before InitializeComponent, so the visit is recorded even if loading the XAML
            // throws.
            AppCenterHelper.TrackPage(GetType().Name);

            InitializeComponent();
		}

        private sealed class CommunicationSettingTemplate
        {
            /// <summary>
            /// Returning object matches the Func&lt;object&gt; factory signature that DataTemplate
            /// accepts.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid
                {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    RowSpacing = 0
                };
                // One Auto row, so the row height follows its tallest child.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // Fixed 30 and 20 columns flank a star column that takes the rest; on a 360-wide
                // row the text gets 310.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20) });

                var iconLabel = new Label();
                Grid.SetColumn(iconLabel, 0);
                // Resolved against the cell's BindingContext, so the bound item needs a property
                // with this exact name.
                iconLabel.SetBinding(Label.TextProperty, "NotificationIconCode");
                iconLabel.FontFamily = (string)GetResource("IconFontFamilySolid");
                iconLabel.HorizontalTextAlignment = TextAlignment.Center;
                iconLabel.VerticalTextAlignment = TextAlignment.Center;
                iconLabel.Padding = new Thickness(0);
                iconLabel.FontSize = (double)GetResource("LargeSize");
                // Unlike GetResource, which reads the value once, this follows later changes to
                // the colour resource.
                iconLabel.SetDynamicResource(Label.TextColorProperty, "UtilityPrimaryColor");
                // Values set directly on the label take precedence over this style's setters.
                iconLabel.Style = GetPlatformLabelStyle();
                grid.Children.Add(iconLabel);

                var textStack = new StackLayout();
                Grid.SetColumn(textStack, 1);
                textStack.Padding = new Thickness(7, 7, 7, 7);

                var nameLabel = new Label();
                nameLabel.SetBinding(Label.TextProperty, "AlertCategoryName");
                nameLabel.FontSize = (double)GetResource("MediumSize");
                nameLabel.FontAttributes = FontAttributes.Bold;
                nameLabel.Style = GetPlatformLabelStyle();
                textStack.Children.Add(nameLabel);

                var descriptionLabel = new Label();
                descriptionLabel.SetBinding(Label.TextProperty, "AlertCategoryDescription");
                descriptionLabel.FontSize = (double)GetResource("ExtraSmallSize");
                descriptionLabel.Style = GetPlatformLabelStyle();
                textStack.Children.Add(descriptionLabel);

                // No row is set, so the stack sits in row 0 beside the icon.
                grid.Children.Add(textStack);

                var chevronLabel = new Label();
                Grid.SetColumn(chevronLabel, 2);
                // A fixed glyph from the icon font, identical on every row.
                chevronLabel.Text = "\uF054";
                chevronLabel.FontFamily = (string)GetResource("IconFontFamilySolid");
                chevronLabel.HorizontalTextAlignment = TextAlignment.Center;
                chevronLabel.VerticalTextAlignment = TextAlignment.Center;
                chevronLabel.Padding = new Thickness(0);
                chevronLabel.FontSize = (double)GetResource("LargeSize");
                chevronLabel.SetDynamicResource(Label.TextColorProperty, "UtilityPrimaryColor");
                chevronLabel.Style = GetPlatformLabelStyle();
                grid.Children.Add(chevronLabel);

                var cell = new ViewCell();
                cell.View = grid;
                return cell;
            }

            private static object GetResource(string key)
            {
                // The indexer throws KeyNotFoundException for a missing key, and the casting
                // callers throw if the value has another type.
                return Application.Current.Resources[key];
            }

            private static Style GetPlatformLabelStyle()
            {
                if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
                    return (Style)GetResource("LabelStyle");

                // Leaves labels unstyled on platforms other than iOS and Android.
                return null;
            }
        }
    }
}
