/*
 * Builds a widget tile in code from three binding sources: the tile's own Content property for the
 * figures and texts, its inherited BindingContext for pin state and widths, and the nearest
 * ancestor whose BindingContext is an ExplorePageViewModel for the commands. Every command gets
 * the Content object as its parameter. The tile is a title, then a tappable card with the figure,
 * description, timeframe and comparison row, then a row of pin icons.
 */
using Mobile.Converters;
using Mobile.ViewModels;
using Xamarin.Forms;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// The tile of a usage widget (UsageWidgetView): its title, its figure with unit, what and when
    /// the figure is, and how it compares with the period it is measured against. Content is the
    /// loaded widget model (LatestDailyUsageWidget, LastMonthsUsageWidget, ...), whose display
    /// members the tile shows by name. The inherited BindingContext is the offered widget
    /// (ExplorePageWidget), which gives the pin state; taps go to the explore page's commands.
    /// </summary>
    public class WidgetTile : StackLayout
    {
        /// <summary>
        /// A plain object whose display members are bound by name; a model that lacks one of them
        /// leaves that binding empty.
        /// </summary>
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(object), typeof(WidgetTile), null);

        public object Content
        {
            get => GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public WidgetTile()
        {
            Spacing = 0;
            Margin = new Thickness(5, 10, 5, 0);

            var drag = new DragGestureRecognizer();
            // Only pinned tiles can be dragged or take a drop, so reordering stays among pinned
            // widgets.
            drag.SetBinding(DragGestureRecognizer.CanDragProperty, "IsPinned");
            drag.SetBinding(DragGestureRecognizer.DragStartingCommandProperty, ViewModelBinding(nameof(ExplorePageViewModel.WidgetDragStartingCommand)));
            // With a null path, the parameter is the Content object itself.
            drag.SetBinding(DragGestureRecognizer.DragStartingCommandParameterProperty, ContentBinding(null));
            GestureRecognizers.Add(drag);

            var drop = new DropGestureRecognizer();
            drop.SetBinding(DropGestureRecognizer.AllowDropProperty, "IsPinned");
            drop.SetBinding(DropGestureRecognizer.DropCommandProperty, ViewModelBinding(nameof(ExplorePageViewModel.WidgetDropCommand)));
            drop.SetBinding(DropGestureRecognizer.DropCommandParameterProperty, ContentBinding(null));
            GestureRecognizers.Add(drop);

            // Two triggers cover both pin states; the width bindings in their setters resolve
            // against the tile's inherited BindingContext.
            var pinned = new DataTrigger(typeof(StackLayout)) { Binding = new Binding("IsPinned"), Value = true };
            pinned.Setters.Add(new Setter { Property = WidthRequestProperty, Value = new Binding("PinnedWidgetWidthRequest") });
            Triggers.Add(pinned);
            var unpinned = new DataTrigger(typeof(StackLayout)) { Binding = new Binding("IsPinned"), Value = false };
            unpinned.Setters.Add(new Setter { Property = WidthRequestProperty, Value = new Binding("UnPinnedWidgetWidthRequest") });
            Triggers.Add(unpinned);

            // The title shows above unpinned widgets only.
            var title = Text("DisplayTitle", FontAttributes.Bold);
            title.SetBinding(IsVisibleProperty, "NameIsVisible");
            Children.Add(title);

            var card = new StackLayout { Spacing = 2, Padding = new Thickness(15, 10) };
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, ViewModelBinding(nameof(ExplorePageViewModel.WidgetTappedCommand)));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ContentBinding(null));
            card.GestureRecognizers.Add(tap);

            // One line of HTML text whose font size is fitted to the width, so long figures don't
            // wrap.
            var figure = new Forms9Patch.Label { FontSize = 24, Lines = 1, AutoFit = Forms9Patch.AutoFit.Width };
            figure.SetBinding(Forms9Patch.Label.HtmlTextProperty, ContentBinding("DisplayValues"));
            card.Children.Add(figure);
            card.Children.Add(Text("DisplayValuesDescription"));
            card.Children.Add(Text("DisplayValuesTimeframe"));

            // The arrow, percentage and comparison text sit side by side on one line.
            var comparison = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 4 };
            comparison.Children.Add(Text("ArrowCharacterCode"));
            comparison.Children.Add(Text("PercentChange"));
            comparison.Children.Add(Text("ComparedToText"));
            card.Children.Add(comparison);
            Children.Add(card);

            var pins = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.End };
            // The first icon shows when ThumbtackIsVisible is true and runs the pin command; the
            // second shows when IsPinned is true and runs the unpin command.
            pins.Children.Add(Icon("\uF08D", "ThumbtackIsVisible", nameof(ExplorePageViewModel.WidgetPinnedCommand)));
            pins.Children.Add(Icon("\uF2ED", "IsPinned", nameof(ExplorePageViewModel.WidgetUnPinnedCommand)));
            Children.Add(pins);
        }

        Label Text(string path, FontAttributes attributes = FontAttributes.None)
        {
            // Shared by every text line of the tile: size 12, with the text and its visibility
            // both bound to the same Content member.
            var label = new Label { FontAttributes = attributes, FontSize = 12 };
            label.SetBinding(Label.TextProperty, ContentBinding(path));
            // Widgets without that member (or with nothing to say) leave no empty line.
            label.SetBinding(IsVisibleProperty, ContentBinding(path, new TrueIfSetConverter()));
            return label;
        }

        /// <summary>
        /// An icon that runs one of the explore page's commands with this tile's widget.
        /// </summary>
        Label Icon(string glyph, string isVisiblePath, string commandPath)
        {
            var label = new Label { Text = glyph, FontSize = 18, Padding = new Thickness(10, 0, 10, 10) };
            // Visibility comes from the inherited BindingContext, not from Content.
            label.SetBinding(IsVisibleProperty, isVisiblePath);
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, ViewModelBinding(commandPath));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ContentBinding(null));
            label.GestureRecognizers.Add(tap);
            return label;
        }

        /// <summary>
        /// The source is the tile itself, so these bindings ignore the BindingContext; a null path
        /// binds to Content, otherwise to Content.path, so "DisplayValues" becomes
        /// Content.DisplayValues.
        /// </summary>
        Binding ContentBinding(string path, IValueConverter converter = null) =>
            new Binding(path == null ? nameof(Content) : nameof(Content) + "." + path, converter: converter, source: this);

        /// <summary>
        /// Static because it needs nothing from the instance; the ancestor search starts from
        /// whichever element the binding is set on.
        /// </summary>
        static Binding ViewModelBinding(string path) =>
            new Binding(path, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ExplorePageViewModel)));
    }
}
