/*
 * Holds one action's display data and state and turns its five button commands into calls on
 * callbacks supplied by the owning view model. Each command passes this item to its callback
 * through Tapped, so one handler can serve every item and read the tapped item's Id and state. Ids
 * and dates are plain auto-properties, while the bound text, flags and colours go through the
 * base's Get and Set.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One action of an action challenge: what the action is and is worth, whether this property
    /// has done it or marked it a favourite, and which of its buttons show. Each button's tap is
    /// handed to the callback given at construction; a null callback makes it do nothing.
    /// </summary>
    public class ActionItemViewModel : ExtendedBindableObject
    {
        /// <summary>
        /// Stored once at construction and never replaced; any of them may be null.
        /// </summary>
        readonly Func<ActionItemViewModel, Task> _completeActionTapped;
        readonly Func<ActionItemViewModel, Task> _favoriteActionTapped;
        readonly Func<ActionItemViewModel, Task> _viewResponseButtonTapped;
        readonly Func<ActionItemViewModel, Task> _actionMoreButtonTapped;
        readonly Func<ActionItemViewModel, Task> _actionBackPaneButtonTapped;

        /// <summary>
        /// The arguments map in order to the complete, favourite, view-response, more and back-pane
        /// buttons.
        /// </summary>
        public ActionItemViewModel(
            Func<ActionItemViewModel, Task> completeActionTapped,
            Func<ActionItemViewModel, Task> favoriteActionTapped,
            Func<ActionItemViewModel, Task> viewResponseButtonTapped,
            Func<ActionItemViewModel, Task> actionMoreButtonTapped,
            Func<ActionItemViewModel, Task> actionBackPaneButtonTapped)
        {
            _completeActionTapped = completeActionTapped;
            _favoriteActionTapped = favoriteActionTapped;
            _viewResponseButtonTapped = viewResponseButtonTapped;
            _actionMoreButtonTapped = actionMoreButtonTapped;
            _actionBackPaneButtonTapped = actionBackPaneButtonTapped;
        }

        public long Id { get; set; }
        public int ActionChallengeId { get; set; }
        public bool Active { get; set; }
        public string Category { get => Get<string>(); set => Set(value); }
        public string Title { get => Get<string>(); set => Set(value); }
        public string TitleBack { get => Get<string>(); set => Set(value); }
        public string DescriptionFront { get => Get<string>(); set => Set(value); }
        public string DescriptionBack { get => Get<string>(); set => Set(value); }
        public string ImagePath { get => Get<string>(); set => Set(value); }
        public string MarkerDescription { get => Get<string>(); set => Set(value); }
        public string LinkButtonText { get => Get<string>(); set => Set(value); }
        public string LinkButtonURL { get => Get<string>(); set => Set(value); }
        public int Points { get => Get<int>(); set => Set(value); }
        public string PointsLabel { get => Get<string>(); set => Set(value); }
        public int? RepeatDays { get; set; }
        public string RepeatableIcon { get => Get<string>(); set => Set(value); }
        public string RepeatableText { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// StartDate is required, while EndDate and the feature window are nullable, so an action
        /// may have no end date or feature period.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? FeatureStartDate { get; set; }
        public DateTime? FeatureEndDate { get; set; }
        public int? UserId { get; set; }
        public int? QuestionSetId { get; set; }

        /// <summary>
        /// Completion and favourite state start false, and the favourite icon uses the default
        /// colour until the owner sets them.
        /// </summary>
        public bool IsComplete { get => Get(false); set => Set(value); }
        public bool IsFavorite { get => Get(false); set => Set(value); }
        public Color FavoriteIconColor { get => Get(Color.Default); set => Set(value); }

        /// <summary>
        /// All four buttons start hidden, and the owner decides which ones show.
        /// </summary>
        public bool FavoriteButtonIsVisible { get => Get(false); set => Set(value); }
        public bool CompleteButtonIsVisible { get => Get(false); set => Set(value); }
        public bool ViewResponseButtonIsVisible { get => Get(false); set => Set(value); }
        public bool FlipBackButtonIsVisible { get => Get(false); set => Set(value); }

        /// <summary>
        /// Each read builds a new Command; awaiting Tapped inside the lambda lets the callback's
        /// task finish within the command's handler.
        /// </summary>
        public ICommand CompleteActionCommand => new Command(async () => await Tapped(_completeActionTapped));
        public ICommand FavoriteActionCommand => new Command(async () => await Tapped(_favoriteActionTapped));
        public ICommand ViewResponseButtonCommand => new Command(async () => await Tapped(_viewResponseButtonTapped));
        public ICommand ActionMoreButtonCommand => new Command(async () => await Tapped(_actionMoreButtonTapped));
        public ICommand ActionBackPaneButtonCommand => new Command(async () => await Tapped(_actionBackPaneButtonTapped));

        /// <summary>
        /// Returns a completed task for a null handler, so the command never awaits null, which
        /// would throw a NullReferenceException.
        /// </summary>
        Task Tapped(Func<ActionItemViewModel, Task> handler)
        {
            return handler?.Invoke(this) ?? Task.CompletedTask;
        }
    }
}
