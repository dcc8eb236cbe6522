/*
 * Holds the text, visibility flags and callbacks for a four-button bar (done, cancel, previous,
 * next) shared by the start/stop/transfer pages. A parent view model builds it in its own
 * constructor and passes itself as the generic parent along with its callbacks. Each command hands
 * that stored parent and the matching callback to Invoke, so the handler runs against the page
 * that owns the bar. The parent and callbacks are set only at construction, while the texts and
 * Show flags stay settable through the base class Get/Set.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.StartStopTransfer.Controls
{
    public class StartStopTransferButtonBarViewModel<T> : ExtendedBindableObject
    {
        // Button commands
        public ICommand DoneButtonCommand => new Command(async () => await this.Invoke(_onDone, _parentVm));
        public ICommand CancelButtonCommand => new Command(async () => await this.Invoke(_onCancel, _parentVm));
        public ICommand PreviousButtonCommand => new Command(async () => await this.Invoke(_onPrevious, _parentVm));
        public ICommand NextButtonCommand => new Command(async () => await this.Invoke(_onNext, _parentVm));

        // Properties
        public string DoneButtonText { get => Get<string>(); set => Set(value); }
        public string CancelButtonText { get => Get<string>(); set => Set(value); }
        public string PreviousButtonText { get => Get<string>(); set => Set(value); }
        public string NextButtonText { get => Get<string>(); set => Set(value); }

        public bool ShowDoneButton { get => Get<bool>(); set => Set(value); }
        public bool ShowCancelButton { get => Get<bool>(); set => Set(value); }
        public bool ShowPreviousButton { get => Get<bool>(); set => Set(value); }
        public bool ShowNextButton { get => Get<bool>(); set => Set(value); }

        public bool ShowRequiredLegend { get => Get<bool>(); set => Set(value); }


        /// <summary>
        /// Parent handed to every callback; it stays default(T), which is null for reference types,
        /// when the constructor gets no parent.
        /// </summary>
        private T _parentVm = default(T);

        private Func<T,Task> _onDone = null;
        private Func<T, Task> _onCancel = null;
        private Func<T, Task> _onPrevious = null;
        private Func<T, Task> _onNext = null;


        // Constructor
        public StartStopTransferButtonBarViewModel(T parentVm = default(T), string doneButtonText = null, string cancelButtonText = null, string previousButtonText = null, string nextButtonText = null, Func<T, Task> onDone = null, Func<T, Task> onCancel = null, Func<T, Task> onPrevious = null, Func<T, Task> onNext = null, bool showDoneButton = false, bool showCancelButton = true, bool showPreviousButton = true, bool showNextButton = true, bool showRequiredLegend = true)
        {
            _parentVm = parentVm;

            DoneButtonText = doneButtonText;
            CancelButtonText = cancelButtonText;
            PreviousButtonText = previousButtonText;
            NextButtonText = nextButtonText;

            _onDone = onDone;
            _onCancel = onCancel;
            _onPrevious = onPrevious;
            _onNext = onNext;

            // By default Done is hidden, while Cancel, Previous, Next and the required legend are
            // shown; both GalvoNia pages pass false for Done explicitly.
            ShowDoneButton = showDoneButton;
            ShowCancelButton = showCancelButton;
            ShowPreviousButton = showPreviousButton;
            ShowNextButton = showNextButton;

            ShowRequiredLegend = showRequiredLegend;
        }

    }
}
