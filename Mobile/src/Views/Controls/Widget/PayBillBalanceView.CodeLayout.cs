/*
 * Builds the pay-bill widget's view tree in code: a framed balance panel with either due-date or
 * scheduled-payment lines, a view-bill button, and pin, unpin and busy overlays in an
 * AbsoluteLayout. Commands bind to the nearest ExplorePageViewModel ancestor and receive this
 * view's LoadedWidget, while display text binds to LoadedWidget itself.
 */
using System.Collections.Generic;
using Mobile.Converters;
using Mobile.ViewModels;
using ELLEDEX.Globalization.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls.Widget
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayBillBalanceView : ContentView
    {
        private ActivityIndicator _activityIndicator;

        public PayBillBalanceView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var root = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(5, 10, 5, 0),
                Padding = new Thickness(0),
                Spacing = 0
            };

            var dragRecognizer = new DragGestureRecognizer();
            dragRecognizer.SetBinding(DragGestureRecognizer.CanDragProperty, new Binding("IsPinned"));
            dragRecognizer.SetBinding(DragGestureRecognizer.DragStartingCommandProperty, ViewModelBinding("WidgetDragStartingCommand"));
            dragRecognizer.SetBinding(DragGestureRecognizer.DragStartingCommandParameterProperty, SelfBinding("LoadedWidget"));
            root.GestureRecognizers.Add(dragRecognizer);

            var dropRecognizer = new DropGestureRecognizer();
            dropRecognizer.SetBinding(DropGestureRecognizer.AllowDropProperty, new Binding("IsPinned"));
            dropRecognizer.SetBinding(DropGestureRecognizer.DropCommandProperty, ViewModelBinding("WidgetDropCommand"));
            dropRecognizer.SetBinding(DropGestureRecognizer.DropCommandParameterProperty, SelfBinding("LoadedWidget"));
            root.GestureRecognizers.Add(dropRecognizer);

            var pinnedTrigger = new DataTrigger(typeof(StackLayout)) { Binding = new Binding("IsPinned"), Value = "true" };
            pinnedTrigger.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = new Binding("PinnedWidgetWidthRequest") });
            pinnedTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = new Binding("PinnedCollectionRowHeight") });
            root.Triggers.Add(pinnedTrigger);

            var unpinnedTrigger = new DataTrigger(typeof(StackLayout)) { Binding = new Binding("IsPinned"), Value = "false" };
            unpinnedTrigger.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = new Binding("UnPinnedWidgetWidthRequest") });
            unpinnedTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = new Binding("UnPinnedCollectionRowHeight") });
            root.Triggers.Add(unpinnedTrigger);

            var titleStyle = new OnPlatform<Style>();
            titleStyle.Platforms.Add(new On
            {
                Platform = new List<string> { "iOS", "Android" },
                Value = StaticResource<Style>("WidgetDescriptionStringFlex")
            });

            var titleLabel = new Forms9Patch.Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(5, 10, 0, 5),
                Lines = 1,
                AutoFit = Forms9Patch.AutoFit.Width,
                VerticalTextAlignment = TextAlignment.End,
                Text = Resource.Mobile_PayBillBalanceView_PayBill,
                Style = titleStyle
            };
            titleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPinned", converter: new InverseBoolConverter()));
            root.Children.Add(titleLabel);

            var absoluteLayout = new AbsoluteLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0)
            };

            var frame = new Frame
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(20),
                Margin = new Thickness(0),
                CornerRadius = 10f,
                HasShadow = false,
                BorderColor = Color.Silver
            };
            AbsoluteLayout.SetLayoutFlags(frame, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(frame, new Rectangle(0, 0, 1, 1));
            frame.SetOnAppTheme(VisualElement.BackgroundColorProperty,
                StaticResource<Color>("LightPrimaryBackgroundColor"),
                StaticResource<Color>("DarkPrimaryBackgroundColor"));

            var content = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 5
            };

            var contentTap = new TapGestureRecognizer();
            contentTap.SetBinding(TapGestureRecognizer.CommandProperty, ViewModelBinding("WidgetTappedCommand"));
            contentTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, SelfBinding("LoadedWidget"));
            content.GestureRecognizers.Add(contentTap);

            var balanceLabel = new Forms9Patch.Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Lines = 1,
                AutoFit = Forms9Patch.AutoFit.Width,
                LineBreakMode = LineBreakMode.NoWrap,
                Style = StaticResource<Style>("WidgetUsageDisplayFlex")
            };
            balanceLabel.SetDynamicResource(Label.TextColorProperty, "UtilityTextHighlightsColor");
            balanceLabel.SetBinding(Forms9Patch.Label.HtmlTextProperty, SelfBinding("LoadedWidget.DisplayBalance"));
            content.Children.Add(balanceLabel);

            var dueLayout = new StackLayout();
            dueLayout.SetBinding(VisualElement.IsVisibleProperty, SelfBinding("LoadedWidget.HasScheduledPayment", new InverseBoolConverter()));
            dueLayout.Children.Add(CreateCenteredLabel("LoadedWidget.DisplayBalanceDueCreditLabel", "WidgetDescriptionStringFlex"));
            dueLayout.Children.Add(CreateCenteredLabel("LoadedWidget.DisplayDueDate", "WidgetDescriptionDateFlex"));
            content.Children.Add(dueLayout);

            var scheduledLayout = new StackLayout { Spacing = 0 };
            scheduledLayout.SetBinding(VisualElement.IsVisibleProperty, SelfBinding("LoadedWidget.HasScheduledPayment"));
            scheduledLayout.Children.Add(CreateCenteredLabel("LoadedWidget.DisplayBalanceDueCreditLabel", "WidgetDescriptionStringFlex"));

            var scheduledLabel = CreateCenteredLabel("LoadedWidget.PaymentScheduledLabel", "WidgetDescriptionDateFlex");
            scheduledLabel.Padding = new Thickness(0);
            scheduledLabel.Margin = new Thickness(0);
            scheduledLayout.Children.Add(scheduledLabel);

            var scheduledAmountLabel = CreateCenteredLabel("LoadedWidget.PaymentScheduledDateAmountLabel", "WidgetDescriptionDateFlex");
            scheduledAmountLabel.Padding = new Thickness(0);
            scheduledAmountLabel.Margin = new Thickness(0);
            scheduledLayout.Children.Add(scheduledAmountLabel);
            content.Children.Add(scheduledLayout);

            var viewBillButton = new Button
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Text = Resource.Mobile_PayBillBalanceView_ViewPayBill,
                FontSize = StaticResource<double>("SmallSize"),
                Margin = new Thickness(0, 4, 0, 0),
                Padding = new Thickness(0),
                HeightRequest = 30,
                WidthRequest = 100
            };
            viewBillButton.SetBinding(VisualElement.IsVisibleProperty, SelfBinding("IsBusy", new InverseBoolConverter()));
            viewBillButton.SetDynamicResource(VisualElement.BackgroundColorProperty, "UtilityPrimaryColor");
            viewBillButton.Style = StaticResource<Style>("MMButtonStyle");
            viewBillButton.SetBinding(Button.CommandProperty, ViewModelBinding("ViewPayBillTappedCommand"));
            viewBillButton.SetBinding(Button.CommandParameterProperty, SelfBinding("LoadedWidget"));
            content.Children.Add(viewBillButton);

            frame.Content = content;
            absoluteLayout.Children.Add(frame);

            var pinLabel = new Label
            {
                Rotation = 45,
                Padding = new Thickness(0, 0, 0, 0),
                HorizontalTextAlignment = TextAlignment.End,
                Text = "\uF08D",
                FontSize = 35,
                FontFamily = StaticResource<string>("IconFontFamilySolid")
            };
            AbsoluteLayout.SetLayoutFlags(pinLabel, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(pinLabel, new Rectangle(1, -0.07, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            pinLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ThumbtackIsVisible"));
            pinLabel.SetDynamicResource(Label.TextColorProperty, "UtilityTextHighlightsColor");
            var pinTap = new TapGestureRecognizer();
            pinTap.SetBinding(TapGestureRecognizer.CommandProperty, ViewModelBinding("WidgetPinnedCommand"));
            pinTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, SelfBinding("LoadedWidget"));
            pinLabel.GestureRecognizers.Add(pinTap);
            absoluteLayout.Children.Add(pinLabel);

            var unpinLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                Padding = new Thickness(0, 0, 10, 10),
                Text = "\uF2ED",
                TextColor = Color.DimGray,
                FontSize = StaticResource<double>("MediumSize"),
                FontFamily = StaticResource<string>("IconFontFamilySolid")
            };
            AbsoluteLayout.SetLayoutFlags(unpinLabel, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(unpinLabel, new Rectangle(1, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            unpinLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPinned"));
            var unpinTap = new TapGestureRecognizer();
            unpinTap.SetBinding(TapGestureRecognizer.CommandProperty, ViewModelBinding("WidgetUnPinnedCommand"));
            unpinTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, SelfBinding("LoadedWidget"));
            unpinLabel.GestureRecognizers.Add(unpinTap);
            absoluteLayout.Children.Add(unpinLabel);

            var iconLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                Padding = new Thickness(10, 10, 0, 0),
                HorizontalTextAlignment = TextAlignment.End,
                Text = "\uF571",
                FontSize = StaticResource<double>("MediumSize"),
                FontFamily = StaticResource<string>("IconFontFamilySolid")
            };
            AbsoluteLayout.SetLayoutFlags(iconLabel, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(iconLabel, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            iconLabel.SetDynamicResource(Label.TextColorProperty, "UtilityTextHighlightsColor");
            absoluteLayout.Children.Add(iconLabel);

            _activityIndicator = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.Transparent,
                IsRunning = true,
                HeightRequest = 40,
                IsEnabled = true
            };
            AbsoluteLayout.SetLayoutFlags(_activityIndicator, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(_activityIndicator, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            _activityIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "UtilitySecondaryColor");
            _activityIndicator.SetBinding(VisualElement.IsVisibleProperty, SelfBinding("IsBusy"));
            absoluteLayout.Children.Add(_activityIndicator);

            root.Children.Add(absoluteLayout);
            Content = root;
        }

        /// <summary>
        /// Shared by the due and scheduled lines, it gives a single unwrapped line shrunk to fit
        /// its width.
        /// </summary>
        private Forms9Patch.Label CreateCenteredLabel(string htmlTextPath, string styleKey)
        {
            var label = new Forms9Patch.Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Lines = 1,
                AutoFit = Forms9Patch.AutoFit.Width,
                LineBreakMode = LineBreakMode.NoWrap,
                Style = StaticResource<Style>(styleKey)
            };
            label.SetBinding(Forms9Patch.Label.HtmlTextProperty, SelfBinding(htmlTextPath));
            return label;
        }

        /// <summary>
        /// The source is this control, so paths such as LoadedWidget.DisplayDueDate resolve against
        /// the view and not its BindingContext.
        /// </summary>
        private Binding SelfBinding(string path, IValueConverter converter = null)
        {
            return new Binding(path, converter: converter, source: this);
        }

        private static Binding ViewModelBinding(string path)
        {
            return new Binding(path, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ExplorePageViewModel)));
        }

        private static T StaticResource<T>(string key)
        {
            // A resource whose value has another type makes this cast throw.
            return (T)Application.Current.Resources[key];
        }
    }
}
