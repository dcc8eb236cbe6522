/*
 * Connects the action-challenge page to its view model in code, with no other logic. The
 * constructor first loads the page's XAML. It then binds page-level members to the view-model
 * properties of the same name, using the object returned by
 * FindViewModel<ActionChallengePageViewModel>() as the explicit source of every binding. The bound
 * values cover the title and wizard bars, the unenrolled about and cause-selection sections with
 * their pull-to-refresh state, the challenge image and survey, the enrolled tab header with its
 * three tabs, and the community-progress refresh state. The page keeps no state of its own beyond
 * these bindings.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.ViewModels.Controls;
using Xamarin.Essentials;

using System.Timers;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActionChallengePage : ContentPage
    {
        /// <summary>
        /// Parameterless: the view model is not passed in but looked up with FindViewModel, once
        /// for each binding below, so those lookups have to return the same instance or the page's
        /// members would read from different objects.
        /// </summary>
        public ActionChallengePage()
        {
            // Must stay first: it builds the element tree declared in the XAML, and each
            // FindViewModel call and SetBinding below runs only after that tree exists.
            InitializeComponent();

            // Each binding names both ends with nameof, so renaming either the page member or the
            // view-model property becomes a compile error rather than a binding path that silently
            // resolves to nothing. Because the source is set explicitly, these bindings ignore the
            // page's BindingContext, and a different view model assigned after construction is not
            // followed.
            SetBinding(
                nameof(NavigationTitleBarVm),
                new Binding(
                    nameof(ActionChallengePageViewModel.NavigationTitleBarVm),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // The selected-property value is handed through as the view model exposes it, so the
            // page member is null whenever the view-model property is null.
            SetBinding(
                nameof(SelectedPropertyViewModel),
                new Binding(
                    nameof(ActionChallengePageViewModel.SelectedPropertyViewModel),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(UnenrolledIsVisible),
                new Binding(
                    nameof(ActionChallengePageViewModel.UnenrolledIsVisible),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(UnenrolledIsVisible),
                new Binding(
                    nameof(ActionChallengePageViewModel.UnenrolledIsVisible),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // As with the title bar, the wizard bar gets a child view-model object from the page
            // view model instead of separate values.
            SetBinding(
                nameof(WizardBarVm),
                new Binding(
                    nameof(ActionChallengePageViewModel.WizardBarVm),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(UnenrolledIsVisible),
                new Binding(
                    nameof(ActionChallengePageViewModel.UnenrolledIsVisible),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // The about section takes four values: whether it is visible, whether its refresh view
            // accepts a pull, whether a refresh is shown as running, and the command a pull
            // invokes.
            SetBinding(
                nameof(AboutSectionIsVisible),
                new Binding(
                    nameof(ActionChallengePageViewModel.AboutSectionIsVisible),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(AboutSectionRefreshViewIsEnabled),
                new Binding(
                    nameof(ActionChallengePageViewModel.AboutSectionRefreshViewIsEnabled),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(AboutSectionRefreshViewIsRefreshing),
                new Binding(
                    nameof(ActionChallengePageViewModel.AboutSectionRefreshViewIsRefreshing),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(AboutSectionRefreshViewCommand),
                new Binding(
                    nameof(ActionChallengePageViewModel.AboutSectionRefreshViewCommand),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // The about content itself comes as a separate view-model object, apart from the
            // section's visibility and refresh values bound above.
            SetBinding(
                nameof(AboutVM),
                new Binding(
                    nameof(ActionChallengePageViewModel.AboutVM),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // The cause-selection section follows the same four-value pattern as the about
            // section: visibility, refresh enabled, refreshing, and refresh command.
            SetBinding(
                nameof(CauseSelectSectionIsVisible),
                new Binding(
                    nameof(ActionChallengePageViewModel.CauseSelectSectionIsVisible),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(CauseSelectSectionRefreshViewIsEnabled),
                new Binding(
                    nameof(ActionChallengePageViewModel.CauseSelectSectionRefreshViewIsEnabled),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(CauseSelectSectionRefreshViewIsRefreshing),
                new Binding(
                    nameof(ActionChallengePageViewModel.CauseSelectSectionRefreshViewIsRefreshing),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(CauseSelectSectionRefreshViewCommand),
                new Binding(
                    nameof(ActionChallengePageViewModel.CauseSelectSectionRefreshViewCommand),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // The image's visibility is bound apart from its URL, so the view model can hide the
            // image area without clearing the URL value.
            SetBinding(
                nameof(ActionChallengeImageUrlIsVisible),
                new Binding(
                    nameof(ActionChallengePageViewModel.ActionChallengeImageUrlIsVisible),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(ActionChallengeImageUrl),
                new Binding(
                    nameof(ActionChallengePageViewModel.ActionChallengeImageUrl),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // The cause header and the cause item collection are both bound to the page as they
            // are; when the items change, the page is handed whatever collection the view model
            // exposes at that point.
            SetBinding(
                nameof(CauseSelectHeader),
                new Binding(
                    nameof(ActionChallengePageViewModel.CauseSelectHeader),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(CauseItems),
                new Binding(
                    nameof(ActionChallengePageViewModel.CauseItems),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // The survey's visibility and its URL are two separate values, so showing the survey
            // depends on the view model's flag and not on whether a URL is set.
            SetBinding(
                nameof(SurveyIsVisible),
                new Binding(
                    nameof(ActionChallengePageViewModel.SurveyIsVisible),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(SurveyUrl),
                new Binding(
                    nameof(ActionChallengePageViewModel.SurveyUrl),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // Whether the enrolled layout is shown and whether its tab header is shown are
            // separate flags, so the layout can appear without the tab header.
            SetBinding(
                nameof(EnrolledIsVisible),
                new Binding(
                    nameof(ActionChallengePageViewModel.EnrolledIsVisible),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(EnrolledTabHeaderIsVisible),
                new Binding(
                    nameof(ActionChallengePageViewModel.EnrolledTabHeaderIsVisible),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // Each of the three tabs (community progress, my actions, about) gets a switch
            // command, a title text color and a show flag. Which tab is active and how each title
            // is coloured are decided in the view model, and the page only reflects them.
            SetBinding(
                nameof(SwitchToCommunityProgressTabCommand),
                new Binding(
                    nameof(ActionChallengePageViewModel.SwitchToCommunityProgressTabCommand),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(CommunityProgressTabTitleTextColor),
                new Binding(
                    nameof(ActionChallengePageViewModel.CommunityProgressTabTitleTextColor),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(ShowCommunityProgressTab),
                new Binding(
                    nameof(ActionChallengePageViewModel.ShowCommunityProgressTab),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(SwitchToMyActionsTabCommand),
                new Binding(
                    nameof(ActionChallengePageViewModel.SwitchToMyActionsTabCommand),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(MyActionsTabTitleTextColor),
                new Binding(
                    nameof(ActionChallengePageViewModel.MyActionsTabTitleTextColor),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(ShowMyActionsTab),
                new Binding(
                    nameof(ActionChallengePageViewModel.ShowMyActionsTab),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(SwitchToAboutTabCommand),
                new Binding(
                    nameof(ActionChallengePageViewModel.SwitchToAboutTabCommand),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(AboutTabTitleTextColor),
                new Binding(
                    nameof(ActionChallengePageViewModel.AboutTabTitleTextColor),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(ShowAboutTab),
                new Binding(
                    nameof(ActionChallengePageViewModel.ShowAboutTab),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // The community-progress tab's refresh state is bound after the tab bindings: first
            // whether pulling to refresh is allowed, then whether a refresh is shown as running.
            SetBinding(
                nameof(ShowCommunityProgressTab),
                new Binding(
                    nameof(ActionChallengePageViewModel.ShowCommunityProgressTab),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            SetBinding(
                nameof(CommunityProgressTabRefreshViewIsEnabled),
                new Binding(
                    nameof(ActionChallengePageViewModel.CommunityProgressTabRefreshViewIsEnabled),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );

            // This is the last binding set up. Unlike the about and cause-selection sections, no
            // refresh command for this tab is bound in this constructor.
            SetBinding(
                nameof(CommunityProgressTabRefreshViewIsRefreshing),
                new Binding(
                    nameof(ActionChallengePageViewModel.CommunityProgressTabRefreshViewIsRefreshing),
                    source: FindViewModel<ActionChallengePageViewModel>()
                )
            );
        }
    }
}
