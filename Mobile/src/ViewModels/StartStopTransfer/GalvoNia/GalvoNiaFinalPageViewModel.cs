/*
 * Holds the state of the last confirmation step of a start, stop or transfer flow: titles, one
 * main display text, a progress bar and a button bar. Unlike the customer-information page, it can
 * show a done button with its own text and callback. Its progress bar is given separate headers
 * for starting, moving and stopping. When the page appears, the stored appearing callback runs
 * with this page as its argument.
 */
using System;
using System.Threading.Tasks;
using ELLEDEX.Globalization.Resources;
using Mobile.Models.StartStopTransfer.GalvoNia;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.StartStopTransfer.Controls;

namespace Mobile.ViewModels.StartStopTransfer.GalvoNia
{
    public class GalvoNiaFinalPageViewModel
            : ViewModelBase
    {
        /// <summary>
        /// A plain field outside the Get/Set properties; nothing here reads or writes it, so its
        /// meaning belongs to the code that drives the page.
        /// </summary>
        public bool AlreadyRunOnce;

        public string ProcessTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        public string Title
        {
            get => Get<string>();
            set => Set(value);
        }

        public StartStopTransferProgressBarViewModel ProgressBarVm
        {
            get => Get<StartStopTransferProgressBarViewModel>();
            set => Set(value);
        }

        public StartStopTransferButtonBarViewModel<GalvoNiaFinalPageViewModel> ButtonBarVm
        {
            get => Get<StartStopTransferButtonBarViewModel<GalvoNiaFinalPageViewModel>>();
            set => Set(value);
        }

        /// <summary>
        /// The page's only content value; it is never set in this class, so a callback such as the
        /// appearing one has to fill it.
        /// </summary>
        public string MainDisplayText
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Stored for OnAppearing; it stays null when no callback is given.
        /// </summary>
        Func<GalvoNiaFinalPageViewModel, Task> _onAppearing = null;

        /// <summary>
        /// Adds done text, a done callback and a done flag to the customer page's parameters; all
        /// of them are optional.
        /// </summary>
        public GalvoNiaFinalPageViewModel(
                GalvoNiaStartStopTransferProcessModel processModel,
                string processTitle = null,
                string pageTitle = null,
                string doneButtonText = null,
                string cancelButtonText = null,
                string previousButtonText = null,
                string nextButtonText = null,
                Func<GalvoNiaFinalPageViewModel, Task> onAppearing = null,
                Func<GalvoNiaFinalPageViewModel, Task> onDone = null,
                Func<GalvoNiaFinalPageViewModel, Task> onCancel = null,
                Func<GalvoNiaFinalPageViewModel, Task> onPrevious = null,
                Func<GalvoNiaFinalPageViewModel, Task> onNext = null,
                bool showDoneButton = true,
                bool showCancelButton = true,
                bool showPreviousButton = true,
                bool showNextButton = true
            )
        {
            ProcessTitle = processTitle;
            Title = pageTitle;
            _onAppearing = onAppearing;

            // All three headers are handed over at once, one each for start, move and stop, rather
            // than one fixed title.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(
                    processModel,
                    newHeaderText: Resource.StartStopPelvelia_Confirmation_Start_Header,
                    transferHeaderText: Resource.StartStopPelvelia_Confirmation_Move_Header,
                    disconnectHeaderText: Resource.StartStopPelvelia_Confirmation_Stop_Header);

            // The final unnamed false fills whichever parameter comes after showNextButton in the
            // button bar's constructor; a positional argument after named ones compiles only while
            // each named argument stays in its declared position, so reordering the names here
            // breaks the call.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<GalvoNiaFinalPageViewModel>(
                    this,
                    doneButtonText: doneButtonText,
                    cancelButtonText: cancelButtonText,
                    previousButtonText: previousButtonText,
                    nextButtonText: nextButtonText,
                    onDone: onDone,
                    onCancel: onCancel,
                    onPrevious: onPrevious,
                    onNext: onNext,
                    showDoneButton: showDoneButton,
                    showCancelButton: showCancelButton,
                    showPreviousButton: showPreviousButton,
                    showNextButton: showNextButton,
                    false);
        }

        /// <summary>
        /// Runs the stored callback with this page on every appearance.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            await this.Invoke(_onAppearing, this);
        }
    }
}
