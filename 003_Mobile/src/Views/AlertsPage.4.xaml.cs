using Microsoft.AppCenter.Crashes;
using Mobile.Behaviors;
using Mobile.ViewModels;
using System;
using System.Runtime.CompilerServices;
using Syncfusion.XForms.Buttons;
using Syncfusion.ListView.XForms;

using Xamarin.Essentials;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    public partial class AlertsPage : ContentPage
    {
        /// <summary>
        /// Builds one list item's view. Four overlays stack in cell (0,0) of RootGrid, each shown
        /// by its own flag on the item: IsDefaultSystemNotification, HasEditAndDelete, HasOnlyEdit,
        /// HasOnlyDelete. The flags are expected to be mutually exclusive, since any two that are
        /// true at once would draw on top of each other.
        /// </summary>
        Func<object> DataTemplate = () =>
        {
            Grid RootGrid = new Grid();

            Grid EditDeleteAlertGrid = new Grid();
            // This grid appears only for default system notifications, which get a toggle instead
            // of edit and delete actions.
            EditDeleteAlertGrid.SetBinding(Grid.IsVisibleProperty, new Binding("IsDefaultSystemNotification"));
            EditDeleteAlertGrid.VerticalOptions = LayoutOptions.Fill;
            EditDeleteAlertGrid.HorizontalOptions = LayoutOptions.Fill;
            Grid.SetColumn(EditDeleteAlertGrid, 0);

            Grid SwitchGrid = new Grid();
            SwitchGrid.VerticalOptions = LayoutOptions.Center;
            SwitchGrid.HorizontalOptions = LayoutOptions.Center;

            Switch switch1 = new Switch();
            // The toggle reflects the item's SystemMessagingEnabled value.
            switch1.SetBinding(Switch.IsToggledProperty, new Binding(path: "SystemMessagingEnabled"));
            SwitchGrid.Children.Add(switch1);

            EventToCommandBehavior switch1EventToCommandBehavior = new EventToCommandBehavior();
            // Toggled is forwarded to a command on the item itself, not on the page view model, so
            // each setting handles its own change.
            switch1EventToCommandBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding(path: "SystemMessagingEnabledToggledCommand"));
            switch1EventToCommandBehavior.EventName = "Toggled";
            switch1.Behaviors.Add(switch1EventToCommandBehavior);
            EditDeleteAlertGrid.Children.Add(SwitchGrid);
            RootGrid.Children.Add(EditDeleteAlertGrid);

            Grid EditAlertGrid = new Grid();
            EditAlertGrid.SetBinding(Grid.IsVisibleProperty, new Binding("HasEditAndDelete"));
            EditAlertGrid.ColumnSpacing = 2;
            // Two equal star columns split the width in half, with the edit action on the left and
            // the delete action on the right, separated by 2 units of spacing.
            EditAlertGrid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*"),
            });
            EditAlertGrid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*"),
            });
            Grid grid3 = new Grid();
            // Orange marks edit here and in grid5; red (#C33C3C) marks delete in grid4 and grid7.
            grid3.BackgroundColor = (Color)new ColorTypeConverter().ConvertFromInvariantString("#E69500");
            grid3.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            grid3.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            Grid.SetColumn(grid3, 0);
            TapGestureRecognizer gestureRecognizer1 = new TapGestureRecognizer();
            // The tap command is looked up on the nearest ancestor whose BindingContext is an
            // AlertsPageViewModel, because this view's own BindingContext is the list item. If no
            // such ancestor exists, the binding stays unresolved and tapping does nothing.
            gestureRecognizer1.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EditOptionCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(AlertsPageViewModel))));
            // "." passes the whole item as the parameter, so the command knows which setting to
            // edit.
            gestureRecognizer1.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid3.GestureRecognizers.Add((IGestureRecognizer)gestureRecognizer1);
            Label label1 = new Label();
            // The resources IconFontFamilySolid and LargeSize must exist in
            // Application.Current.Resources and hold a string and a double. Otherwise the indexer
            // or the cast throws when a row is built.
            label1.FontFamily = (string)Application.Current.Resources["IconFontFamilySolid"];
            label1.TextColor = (Color)Color.White;
            // The icon glyph comes from the IconFontFamilySolid resource font. The same code point
            // repeats for every edit label, and another repeats for every delete label.
            label1.Text = (string)"\uF044";
            label1.FontSize = (double)Application.Current.Resources["LargeSize"];
            label1.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            label1.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            label1.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            label1.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            grid3.Children.Add((View)label1);
            EditAlertGrid.Children.Add((View)grid3);
            Grid grid4 = new Grid();
            grid4.BackgroundColor = (Color)new ColorTypeConverter().ConvertFromInvariantString("#C33C3C");
            grid4.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            grid4.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            Grid.SetColumn(grid4, 1);
            TapGestureRecognizer gestureRecognizer2 = new TapGestureRecognizer();
            // This resolves the same way as the edit action, but binds DeleteOptionCommand, and
            // the tapped item again travels as the parameter.
            gestureRecognizer2.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("DeleteOptionCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(AlertsPageViewModel))));
            gestureRecognizer2.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid4.GestureRecognizers.Add((IGestureRecognizer)gestureRecognizer2);
            Label label2 = new Label();
            label2.FontFamily = (string)Application.Current.Resources["IconFontFamilySolid"];
            label2.TextColor = (Color)Color.White;
            label2.Text = (string)"\uF2ED";
            label2.FontSize = (double)Application.Current.Resources["LargeSize"];
            label2.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            label2.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            label2.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            label2.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            grid4.Children.Add((View)label2);
            EditAlertGrid.Children.Add((View)grid4);
            RootGrid.Children.Add((View)EditAlertGrid);
            // The edit-only variant is a single full-width action shown when HasOnlyEdit is true.
            Grid grid5 = new Grid();
            grid5.BackgroundColor = (Color)new ColorTypeConverter().ConvertFromInvariantString("#E69500");
            grid5.SetBinding(Grid.IsVisibleProperty, new Binding("HasOnlyEdit"));
            grid5.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            grid5.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            Grid.SetColumn(grid5, 0);
            TapGestureRecognizer gestureRecognizer3 = new TapGestureRecognizer();
            gestureRecognizer3.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EditOptionCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(AlertsPageViewModel))));
            gestureRecognizer3.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid5.GestureRecognizers.Add((IGestureRecognizer)gestureRecognizer3);
            Label label3 = new Label();
            label3.FontFamily = (string)Application.Current.Resources["IconFontFamilySolid"];
            label3.TextColor = (Color)Color.White;
            label3.Text = (string)"\uF044";
            label3.FontSize = (double)Application.Current.Resources["LargeSize"];
            label3.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            label3.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            label3.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            label3.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            grid5.Children.Add((View)label3);
            RootGrid.Children.Add((View)grid5);
            // The delete-only variant is a single full-width action shown when HasOnlyDelete is
            // true.
            Grid grid7 = new Grid();
            grid7.BackgroundColor = (Color)new ColorTypeConverter().ConvertFromInvariantString("#C33C3C");
            grid7.SetBinding(Grid.IsVisibleProperty, new Binding("HasOnlyDelete"));
            grid7.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            grid7.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            Grid.SetColumn(grid7, 0);
            TapGestureRecognizer gestureRecognizer7 = new TapGestureRecognizer();
            gestureRecognizer7.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("DeleteOptionCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(AlertsPageViewModel))));
            gestureRecognizer7.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid7.GestureRecognizers.Add((IGestureRecognizer)gestureRecognizer7);
            Label label5 = new Label();
            label5.FontFamily = (string)Application.Current.Resources["IconFontFamilySolid"];
            label5.TextColor = (Color)Color.White;
            label5.Text = (string)"\uF2ED";
            label5.FontSize = (double)Application.Current.Resources["LargeSize"];
            label5.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            label5.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            label5.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            label5.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            grid7.Children.Add((View)label5);
            RootGrid.Children.Add((View)grid7);
            return RootGrid;
        };

        protected override void OnAppearing()
        {
            // The base call runs first so that the usual appearing events fire before the load
            // starts.
            base.OnAppearing();

            // Starting a load only when none is running keeps repeated appearances, such as
            // returning from an edit screen, from queuing overlapping loads of the same settings.
            if (!_vm.IsDataLoading)
            {
                // The command receives a null parameter, so whatever it loads comes from the view
                // model's own state.
                _vm.LoadCommunicationSettingsCommand.Execute(null);
            }
        }
    }
}
