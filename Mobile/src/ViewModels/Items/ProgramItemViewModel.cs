/*
 * Holds one program card: the program, the account's enrolment, the texts, icons and flags of the
 * card's actions, and five commands. Each command passes the card itself to the callback the owner
 * set in the matching Func property. So the card does no work itself; the page's view model
 * decides what sign up, manage, history, un-enrol and learn more do.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.Models.Programs;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One program on the programs page: the program, the account's enrolment in it (null when not
    /// enrolled), the texts and icons of its actions and which of them show. Each action's tap is
    /// handed to the callback the page's view model gives; a null callback makes it do nothing.
    /// </summary>
    public class ProgramItemViewModel : ExtendedBindableObject
    {
        /// <summary>
        /// The program the card shows. Title and Description are separate bound copies, so they are
        /// not read from it.
        /// </summary>
        public Program Program { get; set; }

        public AccountProgram AccountProgram { get; set; }

        /// <summary>
        /// The owner sets these callbacks. Each gets this card, so one handler can serve every card
        /// and find the tapped program through Program or AccountProgram.
        /// </summary>
        public Func<ProgramItemViewModel, Task> SignUpButtonTapped { get; set; }
        public Func<ProgramItemViewModel, Task> ManageButtonTapped { get; set; }
        public Func<ProgramItemViewModel, Task> HistoryButtonTapped { get; set; }
        public Func<ProgramItemViewModel, Task> UnEnrollButtonTapped { get; set; }
        public Func<ProgramItemViewModel, Task> LearnMoreButtonTapped { get; set; }

        public string Title { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Only stored for binding. The learn-more command does not open it; it only calls
        /// LearnMoreButtonTapped with this card, which may read it.
        /// </summary>
        public string LearnMoreUrl { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// The Icon...FontCode values are strings for an icon font's glyph, shown beside each
        /// action's title.
        /// </summary>
        public string SignUpIconFontCode { get => Get<string>(); set => Set(value); }
        public string SignUpTitle { get => Get<string>(); set => Set(value); }
        public string ManageIconFontCode { get => Get<string>(); set => Set(value); }
        public string ManageTitle { get => Get<string>(); set => Set(value); }
        public string HistoryIconFontCode { get => Get<string>(); set => Set(value); }
        public string HistoryTitle { get => Get<string>(); set => Set(value); }
        public string UnEnrollIconFontCode { get => Get<string>(); set => Set(value); }
        public string UnEnrollTitle { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// All flags start false through Get(false), so an action stays hidden until the owner
        /// shows it. Learn more has a flag but no title or icon of its own.
        /// </summary>
        public bool SignUpIsVisible { get => Get(false); set => Set(value); }
        public bool ManageIsVisible { get => Get(false); set => Set(value); }
        public bool HistoryIsVisible { get => Get(false); set => Set(value); }
        public bool UnEnrollIsVisible { get => Get(false); set => Set(value); }
        public bool LearnMoreIsVisible { get => Get(false); set => Set(value); }

        /// <summary>
        /// These are expression-bodied, so every read builds a new Command around the same callback
        /// property. A callback assigned after binding is still used, because the property is read
        /// only when the tap runs.
        /// </summary>
        public ICommand SignUpButtonCommand => new Command(async () => await Tapped(SignUpButtonTapped));
        public ICommand ManageButtonCommand => new Command(async () => await Tapped(ManageButtonTapped));
        public ICommand HistoryButtonCommand => new Command(async () => await Tapped(HistoryButtonTapped));
        public ICommand UnEnrollButtonCommand => new Command(async () => await Tapped(UnEnrollButtonTapped));
        public ICommand LearnMoreButtonCommand => new Command(async () => await Tapped(LearnMoreButtonTapped));

        /// <summary>
        /// Handles both null cases. With no handler, ?. gives null and ?? gives a completed task. A
        /// handler that returns null also becomes Task.CompletedTask. So the await in each command
        /// never awaits null.
        /// </summary>
        Task Tapped(Func<ProgramItemViewModel, Task> handler)
        {
            return handler?.Invoke(this) ?? Task.CompletedTask;
        }
    }
}
