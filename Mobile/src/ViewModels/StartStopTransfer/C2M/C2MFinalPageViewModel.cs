using System;
using System.Threading.Tasks;
using ELLEDEX.Globalization.Resources;
using Mobile.Models.StartStopTransfer.C2M;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.StartStopTransfer.Controls;
using P42.Utils;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{
    /// <summary>
    /// View model for C2M Final movements page
    /// </summary>
    public class C2MFinalPageViewModel : ViewModelBase
    {
        #region Properties
        /// <summary>
        /// Name of the process (Start, Stop, Move).
        /// </summary>
        public string ProcessTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Page Title
        /// </summary>
        public string Title
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Progress Bar view model
        /// </summary>
        public StartStopTransferProgressBarViewModel ProgressBarVm { get => Get<StartStopTransferProgressBarViewModel>(); set => Set(value); }

        /// <summary>
        /// Button Bar view model
        /// </summary>
        public StartStopTransferButtonBarViewModel<C2MFinalPageViewModel> ButtonBarVm { get => Get<StartStopTransferButtonBarViewModel<C2MFinalPageViewModel>>(); set => Set(value); }

        /// <summary>
        /// Main content of the page for non-user input (usually messages).
        /// </summary>
        public string MainDisplayText { get => Get<string>(); set => Set(value); }
        #endregion
        /// <summary>
        /// Create view model for C2M Final Page
        /// </summary>
        public C2MFinalPageViewModel(C2MStartStopTransferProcessModel processModel,
                                     string processTitle = null,
                                     string pageTitle = null,
                                     string doneButtonText = null,
                                     string cancelButtonText = null, 
                                     string previousButtonText = null, 
                                     string nextButtonText = null, 
                                     Func<C2MFinalPageViewModel, Task> onAppearing = null,
                                     Func<C2MFinalPageViewModel, Task> onDone = null,
                                     Func<C2MFinalPageViewModel, Task> onCancel = null,
                                     Func<C2MFinalPageViewModel, Task> onPrevious = null,
                                     Func<C2MFinalPageViewModel, Task> onNext = null,
                                     bool showDoneButton = true,
                                     bool showCancelButton = true,
                                     bool showPreviousButton = true,
                                     bool showNextButton = true)

        {
            // Both titles stay null when the caller omits them.
            ProcessTitle = processTitle;
            Title = pageTitle;

            // Kept only here and run from OnAppearing each time the page appears, so it can run
            // more than once per instance.
            _onAppearing = onAppearing;

            // The progress bar's start, move and stop headers are the confirmation headers, so
            // this final page shows the confirmed stage rather than a pending one.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(processModel: processModel,
                                                                      headerText: null,
                                                                      newHeaderText: Resource.StartStopPelvelia_Confirmation_Start_Header,
                                                                      transferHeaderText: Resource.StartStopPelvelia_Confirmation_Move_Header,
                                                                      disconnectHeaderText: Resource.StartStopPelvelia_Confirmation_Stop_Header);

            // Passing this means every button handler receives this view model when it runs. All
            // four buttons default to visible, so a caller must pass false to hide any of them; a
            // null text or handler is passed through unchanged.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<C2MFinalPageViewModel>(this,
                                                                      doneButtonText,
        cancelButtonText,
        previousButtonText,
        nextButtonText,
        onDone,
        onCancel,
        onPrevious,
        onNext,
        showDoneButton,
        showCancelButton,
        showPreviousButton,
        showNextButton);
        }

        #region Lifecycle
        private Func<C2MFinalPageViewModel, Task> _onAppearing = null;

        /// <summary>
        /// Call when page is appearing
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e) => await Invoke(_onAppearing, this);
        #endregion


        public bool AlreadyRunOnce;
    }
}
