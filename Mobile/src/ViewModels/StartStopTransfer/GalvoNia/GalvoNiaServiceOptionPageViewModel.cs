/*
 * Backs the GalvoNia service-option page, which offers Start, Transfer and Stop actions plus the
 * shared button bar. The constructor stores the titles and callbacks and builds the button bar
 * with this instance as its parent. It then sets the three Show flags from whether
 * GlobalSettings.Instance.UserToken is non-null at that moment. Each action command passes this
 * instance to its callback through Invoke, and OnAppearing does the same with the appearing
 * callback.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Xamarin.Forms;

namespace Mobile.ViewModels.StartStopTransfer.GalvoNia
{
    public class GalvoNiaServiceOptionPageViewModel : ViewModelBase
    {
        // Properties
        public bool AlreadyRunOnce = false;
        public string ProcessTitle { get => Get<string>(); set => Set(value); }
        public string Title { get => Get<string>(); set => Set(value); }
        public StartStopTransferButtonBarViewModel<GalvoNiaServiceOptionPageViewModel> ButtonBarVm { get => Get<StartStopTransferButtonBarViewModel<GalvoNiaServiceOptionPageViewModel>>(); set => Set(value); }
        public bool ShowStartButton { get => Get(false); set => Set(value); }
        public bool ShowTransferButton { get => Get(false); set => Set(value); }
        public bool ShowStopButton { get => Get(false); set => Set(value); }

        /// <summary>
        /// Each read builds a new Command that calls its stored callback with this instance.
        /// </summary>
        public ICommand StartButtonCommand => new Command(async () => await this.Invoke(_onStart, this));
        public ICommand TransferButtonCommand => new Command(async () => await this.Invoke(_onTransfer, this));
        public ICommand StopButtonCommand => new Command(async () => await this.Invoke(_onStop, this));


        // Page commands
        private Func<GalvoNiaServiceOptionPageViewModel, Task> _onAppearing = null;
        private Func<GalvoNiaServiceOptionPageViewModel, Task> _onStart = null;
        private Func<GalvoNiaServiceOptionPageViewModel, Task> _onTransfer = null;
        private Func<GalvoNiaServiceOptionPageViewModel, Task> _onStop = null;


        // Constructor(s)
        public GalvoNiaServiceOptionPageViewModel(string processTitle = null, string pageTitle = null, string cancelButtonText = null, string previousButtonText = null, string nextButtonText = null, Func<GalvoNiaServiceOptionPageViewModel, Task> onAppearing = null, Func<GalvoNiaServiceOptionPageViewModel, Task> onCancel = null, Func<GalvoNiaServiceOptionPageViewModel, Task> onPrevious = null, Func<GalvoNiaServiceOptionPageViewModel, Task> onNext = null, bool showCancelButton = true, bool showPreviousButton = true, bool showNextButton = true, Func<GalvoNiaServiceOptionPageViewModel, Task> onStart = null, Func<GalvoNiaServiceOptionPageViewModel, Task> onTransfer = null, Func<GalvoNiaServiceOptionPageViewModel, Task> onStop = null)
        {
            ProcessTitle = processTitle;
            Title = pageTitle;

            _onAppearing = onAppearing;
            // Done text and onDone are null, and showDoneButton is false. The final false turns
            // the required legend off, unlike on the service-info page, which keeps it.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<GalvoNiaServiceOptionPageViewModel>(this, null, cancelButtonText, previousButtonText, nextButtonText, null, onCancel, onPrevious, onNext, false, showCancelButton, showPreviousButton, showNextButton, false);
            _onStart = onStart;
            _onTransfer = onTransfer;
            _onStop = onStop;

            // Show the appropriate buttons
            var hasCredential = GlobalSettings.Instance.UserToken != null;
            ShowStartButton = !hasCredential || hasCredential;
            // Transfer and Stop follow the token. For example, when a token is present both are
            // true, and when it is null both are false.
            ShowTransferButton = hasCredential;
            ShowStopButton = hasCredential;

        }

        // Methods
        protected async override void OnAppearing(object sender, EventArgs e) => await this.Invoke(_onAppearing, this);

    }
}
