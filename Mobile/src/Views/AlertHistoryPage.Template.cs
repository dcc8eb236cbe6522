/*
 * Builds, in code, the row layout for each entry of the alert history list: a ViewCell that wraps
 * a grid of labels. Each label binds its text by name to a property of the row's binding context,
 * such as the recipient, subject, premise and sent date. The delivery and failure lines also bind
 * their visibility, so each row can show or hide them. Font family, sizes and label style are
 * looked up by key in the application-wide resources, and the shared label style is used only on
 * iOS and Android.
 */
using Xamarin.Forms;

namespace Mobile.Views
{
    public partial class AlertHistoryPage : ContentPage
    {
        private sealed partial class AlertHistoryItemTemplate
        {
            internal object[] parentValues;
            internal AlertHistoryPage root;

            /// <summary>
            /// Creates a new cell and new views on each call, so no views are shared between rows.
            /// The binding paths are relative, so they resolve against whatever object the list
            /// sets as the cell's binding context.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();

                var grid = new Grid
                {
                    Margin = new Thickness(20, 5, 20, 5),
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                // The six auto-height rows hold the header, subject, premise, sent date, delivery
                // and failure lines, in that order. The seventh row, sized by star, takes any
                // leftover height.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                // Header: icon and recipient
                var header = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 5
                };
                Grid.SetRow(header, 0);

                // Unboxing with (double) throws if "SmallSize" is missing, because
                // FindTemplateResource then returns null. A missing font family key only gives a
                // null string.
                var iconLabel = new Label
                {
                    Margin = new Thickness(0, 2, 0, 0),
                    FontFamily = (string)FindTemplateResource("IconFontFamilySolid"),
                    FontSize = (double)FindTemplateResource("SmallSize")
                };
                iconLabel.SetBinding(Label.TextProperty, "IconCode");
                // The style is assigned after the font settings. Values set directly on the label
                // take precedence over style setters, so the style cannot override these sizes.
                iconLabel.Style = PlatformLabelStyle();
                header.Children.Add(iconLabel);

                var toLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = (double)FindTemplateResource("SmallSize")
                };
                toLabel.SetBinding(Label.TextProperty, "ToDisplay");
                toLabel.Style = PlatformLabelStyle();
                header.Children.Add(toLabel);

                grid.Children.Add(header);

                // Subject
                var subjectLabel = new Label();
                Grid.SetRow(subjectLabel, 1);
                subjectLabel.FontSize = (double)FindTemplateResource("SmallSize");
                subjectLabel.SetBinding(Label.TextProperty, "SubjectDisplay");
                subjectLabel.Style = PlatformLabelStyle();
                grid.Children.Add(subjectLabel);

                // Premise
                var premiseLabel = new Label();
                Grid.SetRow(premiseLabel, 2);
                premiseLabel.FontSize = (double)FindTemplateResource("SmallSize");
                premiseLabel.SetBinding(Label.TextProperty, "PremiseDisplay");
                premiseLabel.Style = PlatformLabelStyle();
                grid.Children.Add(premiseLabel);

                // Sent date
                var sentDateLabel = new Label();
                Grid.SetRow(sentDateLabel, 3);
                sentDateLabel.FontSize = (double)FindTemplateResource("SmallSize");
                sentDateLabel.SetBinding(Label.TextProperty, "SentDateDisplay");
                sentDateLabel.Style = PlatformLabelStyle();
                grid.Children.Add(sentDateLabel);

                // Delivery
                var deliveryLabel = new Label();
                // Hides the whole delivery line for rows whose DeliveryDisplayIsVisible is false.
                deliveryLabel.SetBinding(VisualElement.IsVisibleProperty, "DeliveryDisplayIsVisible");
                Grid.SetRow(deliveryLabel, 4);
                deliveryLabel.FontSize = (double)FindTemplateResource("SmallSize");
                // Set directly on the label, this colour wins over any TextColor setter in the
                // label style.
                deliveryLabel.TextColor = Color.LightSkyBlue;
                deliveryLabel.SetBinding(Label.TextProperty, "DeliveryDisplay");
                deliveryLabel.Style = PlatformLabelStyle();
                grid.Children.Add(deliveryLabel);

                // Failure
                var failureLabel = new Label();
                // Like the delivery line, the failure line is hidden per row through its bound
                // visibility flag.
                failureLabel.SetBinding(VisualElement.IsVisibleProperty, "FailureDisplayIsVisible");
                Grid.SetRow(failureLabel, 5);
                failureLabel.FontSize = (double)FindTemplateResource("SmallSize");
                failureLabel.TextColor = Color.LightCoral;
                failureLabel.SetBinding(Label.TextProperty, "FailureDisplay");
                failureLabel.Style = PlatformLabelStyle();
                grid.Children.Add(failureLabel);

                cell.View = grid;
                return cell;
            }

            /// <summary>
            /// The label style applies on iOS and Android only.
            /// </summary>
            static Style PlatformLabelStyle()
            {
                // On any other platform this returns null, so the label is left with no explicit
                // style.
                if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
                    return (Style)FindTemplateResource("LabelStyle");
                return null;
            }

            static object FindTemplateResource(string key)
            {
                object value = null;
                // The null-conditional operators make a missing Application.Current or resource
                // dictionary give null instead of throwing. Only application-level resources are
                // searched, not the page's own.
                Application.Current?.Resources?.TryGetValue(key, out value);
                return value;
            }
        }
    }
}
