/*
 * Builds the program list page. The constructor sets the title, optionally forces the one-course
 * access result to Allowed from a launch argument, and forwards page appearing and disappearing to
 * the ProgramListViewModel held in BindingContext. The tap handlers receive a ProgramItemViewModel
 * as sender, wait for that item's downloaded data, and then run the matching command on the page
 * view model. CreateProgramItemView builds the layout for one program entry in code and binds its
 * labels and tap gestures to the entry's item. CreateActionLabel, ApplyLabelStyle, AddTapCommand
 * and FindResource are the helpers it uses to read sizes, fonts, colors and styles from
 * application resources.
 */
using ELLEDEX.Globalization.Resources;
using Mobile.Services;
using Mobile.Utilities;
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramsPage : ContentPage
    {
        public ProgramListViewModel ViewModel { get; set; }

        public ProgramsPage()
        {
            InitializeComponent();

            Title = Resource.Mobile_ProgramsPage_Title;

            // When the launch arguments include -IgnoreOnceCourseAccess, the access check is
            // replaced with an already completed task holding AccessResult.Allowed, so anything
            // awaiting OneCourseAccessResultTask gets Allowed at once.
            if (P42.Utils.Environment.MethodArguements.Contains("-IgnoreOnceCourseAccess"))
            {
                OnceCourseAccessManager.OneCourseAccessResultTask = Task.FromResult(AccessResult.Allowed);
            }

            // Both handlers cast BindingContext with as and call into it directly. BindingContext
            // must therefore be a ProgramListViewModel before the page first appears or
            // disappears; otherwise the call throws a NullReferenceException.
            Appearing += async (_, __) => await (BindingContext as ProgramListViewModel).OnAppearing();
            Disappearing += (_, __) => (BindingContext as ProgramListViewModel).OnDisappearing();
        }

        /// <summary>
        /// Runs the view model's refresh to completion and only then clears IsRefreshing on the
        /// RefreshView that raised the event, so the spinner stays up for the whole reload. A
        /// sender that is not a RefreshView, or one that has already stopped, is left untouched.
        /// </summary>
        private async void PageRefreshRequested(object sender, EventArgs e)
        {
            var viewModel = (BindingContext as ProgramListViewModel);
            await viewModel.RefreshCommand.ExecuteAsync();

            if (sender is RefreshView refresh && refresh.IsRefreshing)
            {
                refresh.IsRefreshing = false;
            }
        }

        /// <summary>
        /// The sender here is the item view model itself, not a view, and the cast throws
        /// InvalidCastException for any other sender. The page view model is read before the await,
        /// and the command runs only after the item's ProgramDatesDownloaded task finishes. If
        /// BindingContext is not a ProgramListViewModel, the task is still awaited but no command
        /// runs.
        /// </summary>
        async void OnLearnMoreTapped(object sender, EventArgs e)
        {
            var context = (BindingContext as ProgramListViewModel);
            var programItem = (ProgramItemViewModel)sender;

            // Wait for program dates
            await programItem.ProgramDatesDownloaded;

            if (context != null)
            {
                context.LearnMoreButtonCommand.Execute(programItem);
            }
        }

        /// <summary>
        /// Same flow as OnLearnMoreTapped, ending in SignUpButtonCommand once the item's dates are
        /// downloaded.
        /// </summary>
        async void OnSignUpTapped(object sender, System.EventArgs e)
        {
            var context = (BindingContext as ProgramListViewModel);
            var programItem = (ProgramItemViewModel)sender;
            
            // Wait for program dates
            await programItem.ProgramDatesDownloaded;

            if (context != null)
            {
                context.SignUpButtonCommand.Execute(programItem);
            }
        }

        /// <summary>
        /// Same flow as OnLearnMoreTapped, ending in ManageButtonCommand.
        /// </summary>
        async void OnManageTapped(object sender, System.EventArgs e)
        {
            var context = (BindingContext as ProgramListViewModel);
            var programItem = (ProgramItemViewModel)sender;
            
            // Wait for program dates
            await programItem.ProgramDatesDownloaded;

            if (context != null)
            {
                context.ManageButtonCommand.Execute(programItem);
            }
        }

        /// <summary>
        /// Same flow as OnLearnMoreTapped, ending in HistoryButtonCommand.
        /// </summary>
        async void OnHistoryTapped(object sender, System.EventArgs e)
        {
            var context = (BindingContext as ProgramListViewModel);
            var programItem = (ProgramItemViewModel)sender;
            
            // Wait for program dates
            await programItem.ProgramDatesDownloaded;

            if (context != null)
            {
                context.HistoryButtonCommand.Execute(programItem);
            }
        }

        /// <summary>
        /// Unlike the other handlers, it waits on ProgramHistoryDownloaded rather than on the dates
        /// before UnEnrollButtonCommand runs.
        /// </summary>
        async void OnUnEnrollTapped(object sender, EventArgs e)
        {
            var context = (BindingContext as ProgramListViewModel);
            var programItem = (ProgramItemViewModel)sender;

            // Wait for program history
            await programItem.ProgramHistoryDownloaded;

            if (context != null)
            {
                context.UnEnrollButtonCommand.Execute(programItem);
            }
        }

        // Item layout of a single program entry
        private static Grid CreateProgramItemView()
        {
            // In the outer layout, column 0 takes the remaining width (Star) for the text and
            // column 1 sizes to the action buttons (Auto). Row 0 holds both; rows 1 and 2 hold a
            // 30-unit spacer and a separator line, each spanning both columns.
            var itemGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                RowSpacing = 0
            };
            itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            // Title, description and learn more link
            var detailsGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0),
                Padding = new Thickness(0, 0, 0, 0),
                RowSpacing = 0
            };
            Grid.SetRow(detailsGrid, 0);
            Grid.SetColumn(detailsGrid, 0);
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            // Font sizes come from application resources. FindResource returns null for a missing
            // key, and unboxing null with the (double) cast throws, so MediumLargeSize and
            // SmallSize must be defined before any entry is built.
            var titleLabel = new Label
            {
                Padding = new Thickness(0, 20, 0, 0),
                FontAttributes = FontAttributes.Bold,
                FontSize = (double)FindResource("MediumLargeSize")
            };
            Grid.SetRow(titleLabel, 0);
            // SetDynamicResource keeps the color tied to the resource key, so a later change to
            // UtilityPrimaryColor in resources recolors entries that already exist.
            titleLabel.SetDynamicResource(Label.TextColorProperty, "UtilityPrimaryColor");
            titleLabel.SetBinding(Label.TextProperty, "Title");
            detailsGrid.Children.Add(titleLabel);

            var descriptionLabel = new Label
            {
                Padding = new Thickness(0, 10, 0, 0),
                FontSize = (double)FindResource("SmallSize")
            };
            Grid.SetRow(descriptionLabel, 1);
            // The description is black under the light app theme and WhiteSmoke under the dark
            // one.
            descriptionLabel.SetAppThemeColor(Label.TextColorProperty, Color.Black, Color.WhiteSmoke);
            descriptionLabel.SetBinding(Label.TextProperty, "Description");
            ApplyLabelStyle(descriptionLabel);
            detailsGrid.Children.Add(descriptionLabel);

            var learnMoreLabel = new Label
            {
                Padding = new Thickness(0, 15, 0, 0),
                FontSize = (double)FindResource("SmallSize"),
                TextDecorations = TextDecorations.Underline,
                Text = Resource.Mobile_ProgramsPage_LearnMoreButtonTitle
            };
            // These bindings set no Source, so paths such as Title, Description and
            // LearnMoreIsVisible resolve against the BindingContext the entry receives.
            learnMoreLabel.SetBinding(VisualElement.IsVisibleProperty, "LearnMoreIsVisible");
            Grid.SetRow(learnMoreLabel, 2);
            learnMoreLabel.SetDynamicResource(Label.TextColorProperty, "UtilityPrimaryColor");
            ApplyLabelStyle(learnMoreLabel);
            // Tapping the link runs the LearnMoreButtonCommand found on the entry's
            // BindingContext, passing that context as the parameter.
            AddTapCommand(learnMoreLabel, "LearnMoreButtonCommand");
            detailsGrid.Children.Add(learnMoreLabel);

            itemGrid.Children.Add(detailsGrid);

            // Action buttons
            var actionsGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0),
                Padding = new Thickness(5, 11, 0, 15),
                RowSpacing = 0,
                ColumnSpacing = 0
            };
            Grid.SetRow(actionsGrid, 0);
            Grid.SetColumn(actionsGrid, 1);
            // The grid has four auto rows, one per action, and two auto columns. Each action is a
            // pair of labels sharing one visibility flag and one command, so tapping either the
            // icon or the title does the same thing.
            actionsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            actionsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            actionsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            actionsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            // Sign-up puts its title in column 0, right-aligned, and its icon in column 1. The
            // three rows below swap this, with a centered icon in column 0 and the title in column
            // 1. Icon labels use 12 units of top padding against 10 for titles.
            var signUpTitleLabel = CreateActionLabel(0, 0, new Thickness(5, 10, 5, 10), "SignUpIsVisible", "SignUpTitle", "SignUpButtonCommand", false);
            signUpTitleLabel.HorizontalTextAlignment = TextAlignment.End;
            actionsGrid.Children.Add(signUpTitleLabel);

            var signUpIconLabel = CreateActionLabel(0, 1, new Thickness(5, 12, 0, 10), "SignUpIsVisible", "SignUpIconFontCode", "SignUpButtonCommand", true);
            actionsGrid.Children.Add(signUpIconLabel);

            var manageIconLabel = CreateActionLabel(1, 0, new Thickness(5, 12, 5, 10), "ManageIsVisible", "ManageIconFontCode", "ManageButtonCommand", true);
            manageIconLabel.HorizontalTextAlignment = TextAlignment.Center;
            actionsGrid.Children.Add(manageIconLabel);

            var manageTitleLabel = CreateActionLabel(1, 1, new Thickness(5, 10, 0, 10), "ManageIsVisible", "ManageTitle", "ManageButtonCommand", false);
            actionsGrid.Children.Add(manageTitleLabel);

            var historyIconLabel = CreateActionLabel(2, 0, new Thickness(5, 12, 5, 10), "HistoryIsVisible", "HistoryIconFontCode", "HistoryButtonCommand", true);
            historyIconLabel.HorizontalTextAlignment = TextAlignment.Center;
            actionsGrid.Children.Add(historyIconLabel);

            var historyTitleLabel = CreateActionLabel(2, 1, new Thickness(5, 10, 0, 10), "HistoryIsVisible", "HistoryTitle", "HistoryButtonCommand", false);
            actionsGrid.Children.Add(historyTitleLabel);

            var unEnrollIconLabel = CreateActionLabel(3, 0, new Thickness(5, 12, 5, 10), "UnEnrollIsVisible", "UnEnrollIconFontCode", "UnEnrollButtonCommand", true);
            unEnrollIconLabel.HorizontalTextAlignment = TextAlignment.Center;
            actionsGrid.Children.Add(unEnrollIconLabel);

            var unEnrollTitleLabel = CreateActionLabel(3, 1, new Thickness(5, 10, 0, 10), "UnEnrollIsVisible", "UnEnrollTitle", "UnEnrollButtonCommand", false);
            actionsGrid.Children.Add(unEnrollTitleLabel);

            itemGrid.Children.Add(actionsGrid);

            var spacer = new ContentView { Padding = new Thickness(0, 30, 0, 0) };
            Grid.SetRow(spacer, 1);
            Grid.SetColumn(spacer, 0);
            Grid.SetColumnSpan(spacer, 2);
            itemGrid.Children.Add(spacer);

            // The separator's only content is its 1-unit top padding, so its LightGray background
            // shows as a thin full-width line under the entry.
            var separator = new ContentView
            {
                BackgroundColor = Color.LightGray,
                Padding = new Thickness(0, 1, 0, 0)
            };
            Grid.SetRow(separator, 2);
            Grid.SetColumn(separator, 0);
            Grid.SetColumnSpan(separator, 2);
            itemGrid.Children.Add(separator);

            return itemGrid;
        }

        /// <summary>
        /// Creates one action label at the given grid cell, with visibility, text and tap command
        /// all bound by path to the entry's BindingContext. Setting isIcon switches the font to
        /// IconFontFamilySolid, so the bound text is drawn with that font.
        /// </summary>
        private static Label CreateActionLabel(int row, int column, Thickness padding, string isVisiblePath, string textPath, string commandPath, bool isIcon)
        {
            var label = new Label { Padding = padding };
            label.SetBinding(VisualElement.IsVisibleProperty, isVisiblePath);
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);

            if (isIcon)
            {
                label.FontFamily = (string)FindResource("IconFontFamilySolid");
            }

            label.FontSize = (double)FindResource("SmallSize");
            label.SetBinding(Label.TextProperty, textPath);
            // The style is applied after FontFamily and FontSize are set. Values set directly on a
            // label take precedence over Style setters, so LabelStyle cannot override them.
            ApplyLabelStyle(label);
            AddTapCommand(label, commandPath);
            return label;
        }

        private static void ApplyLabelStyle(Label label)
        {
            // Only on iOS and Android does a label receive LabelStyle; on any other platform its
            // Style is left as it was. A missing LabelStyle key assigns a null Style.
            if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
            {
                label.Style = (Style)FindResource("LabelStyle");
            }
        }

        private static void AddTapCommand(View view, string commandPath)
        {
            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            // The "." path binds the parameter to the BindingContext itself, so the command
            // receives the same object that supplies the bound command.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            view.GestureRecognizers.Add(tapGesture);
        }

        /// <summary>
        /// Looks the key up in the application's resource dictionary. It returns null when there is
        /// no current Application, no Resources or no such key, so callers that cast the result to
        /// a value type need the key to be present.
        /// </summary>
        private static object FindResource(string key)
        {
            object value = null;
            Application.Current?.Resources?.TryGetValue(key, out value);
            return value;
        }
    }
}
