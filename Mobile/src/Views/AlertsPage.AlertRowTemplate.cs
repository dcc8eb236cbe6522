/*
 * Builds in code the list cell for one alert row on the alerts page: a ViewCell holding a Grid
 * whose second column shows either a system-notification description or a sentence assembled from
 * bound spans. LoadDataTemplate creates a new element tree on each call, and all text and
 * visibility come from bindings against the cell's binding context. Font sizes and the label style
 * are looked up by key through FindResource, which searches parentValues before application
 * resources, so parentValues must be set before LoadDataTemplate runs if page-level resources are
 * to be found.
 */
namespace Mobile.Views
{
   using Mobile.Converters;
   using ELLEDEX.Globalization.Resources;
   using System.Collections.Generic;
   using Xamarin.Forms;
   using Xamarin.Forms.Internals;

   public partial class AlertsPage
   {
      private sealed partial class AlertRowTemplate
      {
         /// <summary>
         /// Elements searched in order by FindResource; when null, only application resources are
         /// consulted.
         /// </summary>
         internal object[] parentValues;

         internal object LoadDataTemplate()
         {
            var viewCell = new ViewCell();
            // Attaches a fresh name scope to each created cell rather than sharing one between
            // cells.
            NameScope.SetNameScope(viewCell, new NameScope());

            var alertRow = new Grid
            {
               ColumnSpacing = 0d,
               RowSpacing = 0d,
               Margin = new Thickness(0d, 0d, 0d, 0d),
               Padding = new Thickness(5d, 0d, 5d, 5d)
            };
            alertRow.SetBinding(VisualElement.IsVisibleProperty, "ShowAlertItem");
            alertRow.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // Against the 1* second column this first column gets .20/1.20, about 16.7% of the
            // width; no child is placed in it, so it acts as a left indent.
            alertRow.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(.20, GridUnitType.Star) });
            alertRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var systemNotificationView = new ContentView();
            systemNotificationView.SetBinding(VisualElement.IsVisibleProperty, "ShowAlertItem");
            // This view and alertDetailsLayout both sit in column 1 and overlap; the opposing
            // IsDefaultSystemNotification bindings on their labels decide which text is seen.
            Grid.SetColumn(systemNotificationView, 1);

            var systemNotificationLabel = new Label();
            systemNotificationLabel.SetBinding(VisualElement.IsVisibleProperty, "IsDefaultSystemNotification");
            systemNotificationLabel.SetBinding(Label.TextProperty, "SystemNotificationDescription");
            // The cast throws InvalidCastException if the resource found for MediumSize is not a
            // double.
            systemNotificationLabel.FontSize = (double)FindResource("MediumSize");
            systemNotificationLabel.Style = PlatformLabelStyle();

            systemNotificationView.Content = systemNotificationLabel;
            alertRow.Children.Add(systemNotificationView);

            var alertDetailsLayout = new StackLayout
            {
               VerticalOptions = LayoutOptions.CenterAndExpand
            };
            alertDetailsLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowAlertItem");
            Grid.SetColumn(alertDetailsLayout, 1);

            var alertDetailsLabel = new Label();
            // InverseBoolConverter makes this label visible exactly when the system-notification
            // label is hidden.
            alertDetailsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDefaultSystemNotification", converter: new InverseBoolConverter()));
            alertDetailsLabel.FontSize = (double)FindResource("MediumSize");

            // The spans are appended in reading order, so their order here is the order of the
            // sentence: fixed text, display name, fixed text, target, account, interval and
            // comparison, joined by separators that are bound rather than fixed text.
            var formattedText = new FormattedString();

            formattedText.Spans.Add(new Span { Text = Resource.Mobile_AlertsPage_SendMe });

            var displayNameSpan = new Span();
            displayNameSpan.SetDynamicResource(Span.TextColorProperty, "UtilityPrimaryColor");
            displayNameSpan.SetBinding(Span.TextProperty, "DisplayName");
            displayNameSpan.FontSize = (double)FindResource("MediumSize");
            displayNameSpan.FontAttributes = FontAttributes.Bold;
            formattedText.Spans.Add(displayNameSpan);

            formattedText.Spans.Add(new Span { Text = Resource.Mobile_AlertsPage_MessagesFor });

            var targetSpan = new Span();
            targetSpan.SetBinding(Span.TextProperty, "DisplayAlertTargetDescription");
            targetSpan.FontAttributes = FontAttributes.Bold;
            targetSpan.FontSize = (double)FindResource("MediumSize");
            formattedText.Spans.Add(targetSpan);

            var accountSeparatorSpan = new Span();
            accountSeparatorSpan.SetBinding(Span.TextProperty, "AlertPropertyOrAccountNameSeparator");
            formattedText.Spans.Add(accountSeparatorSpan);

            var accountSpan = new Span();
            accountSpan.SetBinding(Span.TextProperty, "AlertPropertyOrAccountName");
            accountSpan.FontSize = (double)FindResource("MediumSize");
            accountSpan.FontAttributes = FontAttributes.Bold;
            formattedText.Spans.Add(accountSpan);

            var separatorOneSpan = new Span();
            separatorOneSpan.SetBinding(Span.TextProperty, "AlertDescriptionSeparatorOne");
            formattedText.Spans.Add(separatorOneSpan);

            var intervalSpan = new Span();
            intervalSpan.SetDynamicResource(Span.TextColorProperty, "UtilityPrimaryColor");
            intervalSpan.SetBinding(Span.TextProperty, "AlertUsageTypeIntervalDescriptionDisplay");
            intervalSpan.FontSize = (double)FindResource("MediumSize");
            intervalSpan.FontAttributes = FontAttributes.Bold;
            formattedText.Spans.Add(intervalSpan);

            var separatorTwoSpan = new Span();
            separatorTwoSpan.SetBinding(Span.TextProperty, "AlertDescriptionSeparatorTwo");
            formattedText.Spans.Add(separatorTwoSpan);

            var comparisonSpan = new Span();
            comparisonSpan.SetBinding(Span.TextProperty, "AlertDetailsComparisonDisplay");
            comparisonSpan.FontAttributes = FontAttributes.Bold;
            comparisonSpan.FontSize = (double)FindResource("MediumSize");
            formattedText.Spans.Add(comparisonSpan);

            var recipientsSpan = new Span();
            recipientsSpan.SetBinding(Span.TextProperty, new Binding("RecipientsList", BindingMode.OneWay));
            // Unlike the other sized spans, the recipients span uses a fixed 13 instead of the
            // MediumSize resource.
            recipientsSpan.FontSize = 13d;
            formattedText.Spans.Add(recipientsSpan);

            alertDetailsLabel.FormattedText = formattedText;
            alertDetailsLabel.Style = PlatformLabelStyle();

            alertDetailsLayout.Children.Add(alertDetailsLabel);
            alertRow.Children.Add(alertDetailsLayout);

            viewCell.View = alertRow;
            return viewCell;
         }

         /// <summary>
         /// Wraps the LabelStyle resource in an OnPlatform for iOS and Android; the cast converts
         /// it to the value for the running platform, which is the default Style (null) elsewhere.
         /// FindResource runs on each call and throws if LabelStyle is missing.
         /// </summary>
         private Style PlatformLabelStyle()
         {
            var platformStyle = new OnPlatform<Style>();
            platformStyle.Platforms.Add(new On
            {
               Platform = new List<string> { "iOS", "Android" },
               Value = FindResource("LabelStyle")
            });
            return (Style)platformStyle;
         }

         /// <summary>
         /// Returns the first match among parentValues entries that are VisualElements with
         /// resources, skipping any other entries, then falls back to the current application's
         /// resources.
         /// </summary>
         private object FindResource(string key)
         {
            if (parentValues != null)
            {
               foreach (var parent in parentValues)
               {
                  if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                     return value;
               }
            }
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
               return applicationValue;
            // A missing key stops LoadDataTemplate entirely, since no fallback value is supplied.
            throw new KeyNotFoundException("StaticResource not found for key " + key);
         }
      }
   }
}
