/*
 * Backs the button bar shared by the payment arrangement pages. Each button has a bindable caption
 * and visibility flag, and its command calls a handler the owning page supplied, passing that
 * page's view model back in. The main constructor fixes the Close, Previous, Next and Restart
 * handlers and captions once. Pay Now is the exception: its handler is a settable property that is
 * read at tap time.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.PayArrange.Controls
{
    /// <summary>
    /// The Close, Previous, Next, Restart and Pay Now bar of the payment arrangement pages. T is the
    /// owning page's view model, which is passed to every handler. A text left null gets the
    /// button's usual caption.
    /// </summary>
    public class PayArrangeButtonBarViewModel<T> : ExtendedBindableObject
    {
        /// <summary>
        /// Each get builds a new Command. Its handler runs through Invoke with the stored parent
        /// view model, so the page's callback receives its own view model.
        /// </summary>
        public ICommand CloseButtonCommand => new Command(async () => await this.Invoke(_onClose, _parentVm));
        public ICommand PreviousButtonCommand => new Command(async () => await this.Invoke(_onPrevious, _parentVm));
        public ICommand NextButtonCommand => new Command(async () => await this.Invoke(_onNext, _parentVm));
        public ICommand RestartButtonCommand => new Command(async () => await this.Invoke(_onRestart, _parentVm));
        /// <summary>
        /// Unlike the other four, this reads the OnPayNow property when tapped, so a handler
        /// assigned after construction is the one that runs.
        /// </summary>
        public ICommand PayNowButtonCommand => new Command(async () => await this.Invoke(OnPayNow, _parentVm));

        public string CloseButtonText { get => Get<string>(); set => Set(value); }
        public string PreviousButtonText { get => Get<string>(); set => Set(value); }
        public string NextButtonText { get => Get<string>(); set => Set(value); }
        public string RestartButtonText { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The constructor gives this caption no fallback, so it keeps its stored default until a
        /// page sets it.
        /// </summary>
        public string PayNowButtonText { get => Get<string>(); set => Set(value); }

        public bool ShowCloseButton { get => Get<bool>(); set => Set(value); }
        public bool ShowPreviousButton { get => Get<bool>(); set => Set(value); }
        public bool ShowNextButton { get => Get<bool>(); set => Set(value); }
        public bool ShowRestartButton { get => Get<bool>(); set => Set(value); }
        public bool ShowPayNowButton { get => Get<bool>(); set => Set(value); }
        public bool ShowRequiredLegend { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// True by default, both here and in the constructor, so Next is tappable unless a page
        /// turns it off.
        /// </summary>
        public bool IsNextButtonEnabled { get => Get(true); set => Set(value); }

        /// <summary>
        /// Set by the page once paying now is allowed.
        /// </summary>
        public Func<T, Task> OnPayNow { get; set; }

        /// <summary>
        /// Set once in the constructor and handed to every handler.
        /// </summary>
        private readonly T _parentVm;

        private readonly Func<T, Task> _onClose;
        private readonly Func<T, Task> _onPrevious;
        private readonly Func<T, Task> _onNext;
        private readonly Func<T, Task> _onRestart;

        /// <summary>
        /// A bar with only the Close button (the bar has no cancel help label to hide).
        /// </summary>
        public PayArrangeButtonBarViewModel(T parentVm, Func<T, Task> onCloseAsync, bool lblHideCancelHelp)
            : this(parentVm, onClose: onCloseAsync, isCloseButtonVisible: true)
        {
        }

        /// <summary>
        /// Every button starts hidden unless its flag is passed. Each null caption falls back to
        /// its resource text; for example, a null nextButtonText gives Resource.Global_Button_Next.
        /// </summary>
        public PayArrangeButtonBarViewModel(T vm, string closeButtonText = null, string previousButtonText = null, string nextButtonText = null, string restartButtonText = null, Func<T, Task> onClose = null, Func<T, Task> onPrevious = null, Func<T, Task> onNext = null, Func<T, Task> onRestart = null, bool isCloseButtonVisible = false, bool isPreviousButtonVisible = false, bool isNextButtonVisible = false, bool isRestartButtonVisible = false, bool showRequiredLegend = false, bool isNextButtonEnabled = true)
        {
            _parentVm = vm;

            CloseButtonText = closeButtonText ?? Resource.Global_Button_Close;
            PreviousButtonText = previousButtonText ?? Resource.Global_Button_Previous;
            NextButtonText = nextButtonText ?? Resource.Global_Button_Next;
            RestartButtonText = restartButtonText ?? Resource.Global_Button_Restart;

            _onClose = onClose;
            _onPrevious = onPrevious;
            _onNext = onNext;
            _onRestart = onRestart;

            ShowCloseButton = isCloseButtonVisible;
            ShowPreviousButton = isPreviousButtonVisible;
            ShowNextButton = isNextButtonVisible;
            ShowRestartButton = isRestartButtonVisible;
            ShowRequiredLegend = showRequiredLegend;
            IsNextButtonEnabled = isNextButtonEnabled;
        }
    }
}
