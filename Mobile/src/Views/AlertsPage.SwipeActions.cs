/*
 * Builds, in code, a swipe-action view whose visible part depends on boolean flags of its binding
 * context, and reloads communication settings each time the page appears. CreateSwipeActions
 * stacks four overlays in a single Grid cell: a system-messaging switch, an edit-and-delete pair,
 * edit alone, and delete alone. Each overlay shows or hides through its own IsVisible binding. Tap
 * commands come from the nearest ancestor whose binding context is an AlertsPageViewModel, while
 * the command parameter is the inherited binding context itself, so the view model learns which
 * item was tapped. OnAppearing starts a load through the page's _vm unless it reports one is
 * already running.
 */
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
        /// An instance field initializer cannot reference this, so the lambda cannot touch _vm or
        /// other members; everything it needs must come from bindings or Application.Current. Each
        /// call builds new controls, so no view instance is shared between callers.
        /// </summary>
        Func<object> CreateSwipeActions = () =>
        {
            // RootGrid gets no column definitions, so every child sits in the same single cell. If
            // more than one visibility flag is true, the overlays stack, and children added later
            // draw on top of earlier ones.
            Grid RootGrid = new Grid();

            Grid SystemNotificationGrid = new Grid();
            // No source is given, so the path resolves against the binding context the grid
            // inherits once it is placed in a parent.
            SystemNotificationGrid.SetBinding(Grid.IsVisibleProperty, new Binding("IsDefaultSystemNotification"));
            SystemNotificationGrid.VerticalOptions = LayoutOptions.Fill;
            SystemNotificationGrid.HorizontalOptions = LayoutOptions.Fill;
            Grid.SetColumn(SystemNotificationGrid, 0);

            Grid SwitchGrid = new Grid();
            SwitchGrid.VerticalOptions = LayoutOptions.Center;
            SwitchGrid.HorizontalOptions = LayoutOptions.Center;

            Switch systemMessagingSwitch = new Switch();
            // Bound against the inherited context like the visibility flags, not against the page
            // view model.
            systemMessagingSwitch.SetBinding(Switch.IsToggledProperty, new Binding(path: "SystemMessagingEnabled"));
            SwitchGrid.Children.Add(systemMessagingSwitch);

            // Configured with the event name "Toggled" so that flipping the switch runs the bound
            // command. This command binding has no explicit source, unlike the tap commands below,
            // which look up AlertsPageViewModel.
            EventToCommandBehavior systemMessagingToggledBehavior = new EventToCommandBehavior();
            systemMessagingToggledBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding(path: "SystemMessagingEnabledToggledCommand"));
            systemMessagingToggledBehavior.EventName = "Toggled";
            systemMessagingSwitch.Behaviors.Add(systemMessagingToggledBehavior);
            SystemNotificationGrid.Children.Add(SwitchGrid);
            RootGrid.Children.Add(SystemNotificationGrid);

            Grid EditAndDeleteGrid = new Grid();
            // Two equal star columns with 2 units of spacing split the width evenly. For a
            // 200-unit-wide cell, (200 - 2) / 2 gives each button 99 units.
            EditAndDeleteGrid.SetBinding(Grid.IsVisibleProperty, new Binding("HasEditAndDelete"));
            EditAndDeleteGrid.ColumnSpacing = 2;
            EditAndDeleteGrid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*"),
            });
            EditAndDeleteGrid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*"),
            });
            Grid editButton = new Grid();
            // Orange marks edit here and in editOnlyButton; red (#C33C3C) marks delete in deleteButton and deleteOnlyButton.
            editButton.BackgroundColor = (Color)new ColorTypeConverter().ConvertFromInvariantString("#E69500");
            editButton.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            editButton.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            Grid.SetColumn(editButton, 0);
            TapGestureRecognizer editTap = new TapGestureRecognizer();
            // FindAncestorBindingContext walks up the visual tree to the first ancestor whose
            // BindingContext is an AlertsPageViewModel. Until the view is attached under such an
            // ancestor, the binding has no source and the command stays unset.
            editTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EditOptionCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(AlertsPageViewModel))));
            // "." binds the parameter to the whole inherited binding context, so edit and delete
            // receive the item rather than a property of it.
            editTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            editButton.GestureRecognizers.Add(editTap);
            Label editIcon = new Label();
            // The ResourceDictionary indexer throws if the key is missing, and the casts require
            // the resources to be a string and a double; both keys must be defined in the
            // application resources before this delegate runs.
            editIcon.FontFamily = (string)Application.Current.Resources["IconFontFamilySolid"];
            editIcon.TextColor = Color.White;
            // A glyph from the icon font. editOnlyIcon reuses the same code, and the delete icons
            // share their own code.
            editIcon.Text = "\uF044";
            editIcon.FontSize = (double)Application.Current.Resources["LargeSize"];
            editIcon.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            editIcon.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            editIcon.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            editIcon.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            editButton.Children.Add(editIcon);
            EditAndDeleteGrid.Children.Add(editButton);
            Grid deleteButton = new Grid();
            deleteButton.BackgroundColor = (Color)new ColorTypeConverter().ConvertFromInvariantString("#C33C3C");
            deleteButton.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            deleteButton.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            // Column 1 is the right-hand star column, placing delete beside edit.
            Grid.SetColumn(deleteButton, 1);
            TapGestureRecognizer deleteTap = new TapGestureRecognizer();
            deleteTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("DeleteOptionCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(AlertsPageViewModel))));
            deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            deleteButton.GestureRecognizers.Add(deleteTap);
            Label deleteIcon = new Label();
            deleteIcon.FontFamily = (string)Application.Current.Resources["IconFontFamilySolid"];
            deleteIcon.TextColor = Color.White;
            deleteIcon.Text = "\uF2ED";
            deleteIcon.FontSize = (double)Application.Current.Resources["LargeSize"];
            deleteIcon.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            deleteIcon.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            deleteIcon.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            deleteIcon.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            deleteButton.Children.Add(deleteIcon);
            EditAndDeleteGrid.Children.Add(deleteButton);
            RootGrid.Children.Add(EditAndDeleteGrid);
            // Added straight to RootGrid rather than to EditAndDeleteGrid, so it fills the whole
            // cell when HasOnlyEdit is true. Its icon and tap wiring repeat editButton's, so
            // changes to one edit button should be made to both.
            Grid editOnlyButton = new Grid();
            editOnlyButton.BackgroundColor = (Color)new ColorTypeConverter().ConvertFromInvariantString("#E69500");
            editOnlyButton.SetBinding(Grid.IsVisibleProperty, new Binding("HasOnlyEdit"));
            editOnlyButton.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            editOnlyButton.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            Grid.SetColumn(editOnlyButton, 0);
            TapGestureRecognizer editOnlyTap = new TapGestureRecognizer();
            editOnlyTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EditOptionCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(AlertsPageViewModel))));
            editOnlyTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            editOnlyButton.GestureRecognizers.Add(editOnlyTap);
            Label editOnlyIcon = new Label();
            editOnlyIcon.FontFamily = (string)Application.Current.Resources["IconFontFamilySolid"];
            editOnlyIcon.TextColor = Color.White;
            editOnlyIcon.Text = "\uF044";
            editOnlyIcon.FontSize = (double)Application.Current.Resources["LargeSize"];
            editOnlyIcon.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            editOnlyIcon.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            editOnlyIcon.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            editOnlyIcon.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            editOnlyButton.Children.Add(editOnlyIcon);
            RootGrid.Children.Add(editOnlyButton);
            // Mirrors editOnlyButton for HasOnlyDelete: the same full-cell placement, and the same
            // DeleteOptionCommand wiring as deleteButton.
            Grid deleteOnlyButton = new Grid();
            deleteOnlyButton.BackgroundColor = (Color)new ColorTypeConverter().ConvertFromInvariantString("#C33C3C");
            deleteOnlyButton.SetBinding(Grid.IsVisibleProperty, new Binding("HasOnlyDelete"));
            deleteOnlyButton.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            deleteOnlyButton.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("Fill");
            Grid.SetColumn(deleteOnlyButton, 0);
            TapGestureRecognizer deleteOnlyTap = new TapGestureRecognizer();
            deleteOnlyTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("DeleteOptionCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(AlertsPageViewModel))));
            deleteOnlyTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            deleteOnlyButton.GestureRecognizers.Add(deleteOnlyTap);
            Label deleteOnlyIcon = new Label();
            deleteOnlyIcon.FontFamily = (string)Application.Current.Resources["IconFontFamilySolid"];
            deleteOnlyIcon.TextColor = Color.White;
            deleteOnlyIcon.Text = "\uF2ED";
            deleteOnlyIcon.FontSize = (double)Application.Current.Resources["LargeSize"];
            deleteOnlyIcon.HorizontalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            deleteOnlyIcon.VerticalOptions = (LayoutOptions)new LayoutOptionsConverter().ConvertFromInvariantString("FillAndExpand");
            deleteOnlyIcon.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            deleteOnlyIcon.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
            deleteOnlyButton.Children.Add(deleteOnlyIcon);
            RootGrid.Children.Add(deleteOnlyButton);
            // Returned as object to match Func<object>; callers receive the root Grid with all
            // four overlays attached, and the bindings decide which one shows.
            return RootGrid;
        };

        /// <summary>
        /// Runs on each appearance, including when the user returns to the page, so the settings
        /// are reloaded each time unless a load is in progress.
        /// </summary>
        protected override void OnAppearing()
        {
            // The base implementation runs first so the page's own appearing handling happens
            // before the reload starts.
            base.OnAppearing();

            // Skipping the call while IsDataLoading is true keeps a second load from starting on
            // top of one that is still running.
            if (!_vm.IsDataLoading)
            {
                // Null is passed because the command needs no argument here. Any results arrive
                // through the view model, not through this call.
                _vm.LoadCommunicationSettingsCommand.Execute(null);
            }
        }
    }
}
