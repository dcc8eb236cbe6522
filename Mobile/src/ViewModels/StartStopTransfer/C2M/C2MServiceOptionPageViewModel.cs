/*
 * Backs a page that offers start, transfer and stop choices beneath a shared button bar. The
 * constructor splits its arguments. The cancel, previous and next texts, handlers and visibility
 * flags go to a StartStopTransferButtonBarViewModel built with this page as its first argument.
 * The appearing, start, transfer and stop handlers are kept here and run by OnAppearing and the
 * three commands. Button visibility is set once in the constructor, from whether GlobalSettings
 * holds a user token, so logging in or out later changes nothing unless caller code sets the Show
 * properties.
 */
using Xamarin.Forms;
using System;
using System.Windows.Input;
using System.Threading.Tasks;
using Mobile.Helpers;
using System.Collections.Generic;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{
    using global::System.Linq;
    using global::System.Collections.ObjectModel;
    using Mobile.ViewModels.StartStopTransfer.Controls;

    public class C2MServiceOptionPageViewModel : ViewModelBase
    {
        public bool AlreadyRunOnce = false;

        public string ProcessTitle
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string Title
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        #region Top

        /// <summary>
        /// Built in the constructor. Replacing it swaps all cancel, previous and next handling,
        /// since this class keeps none of those handlers itself.
        /// </summary>
        public StartStopTransferButtonBarViewModel<C2MServiceOptionPageViewModel> ButtonBarVm
        {
            get { return Get<StartStopTransferButtonBarViewModel<C2MServiceOptionPageViewModel>>(); }
            set { Set(value); }
        }
        
        #endregion

        #region List

        public ICommand StartButtonCommand
        {
            // Each read builds a new Command, which passes this view model to _onStart when it
            // executes; the transfer and stop commands work the same way.
            get { return new Command(async () => await Invoke(_onStart, this)); }
        }

        public ICommand TransferButtonCommand
        {
            get { return new Command(async () => await Invoke(_onTransfer, this)); }
        }

        public ICommand StopButtonCommand
        {
            get { return new Command(async () => await Invoke(_onStop, this)); }
        }

        public bool ShowStartButton
        {
            get { return Get<bool>(false); }
            set { Set(value); }
        }

        public bool ShowTransferButton
        {
            get { return Get<bool>(false); }
            set { Set(value); }
        }

        public bool ShowStopButton
        {
            get { return Get<bool>(false); }
            set { Set(value); }
        }
        #endregion

        #region Events

        private Func<C2MServiceOptionPageViewModel, Task> _onAppearing = null;
        private Func<C2MServiceOptionPageViewModel, Task> _onStart = null;
        private Func<C2MServiceOptionPageViewModel, Task> _onTransfer = null;
        private Func<C2MServiceOptionPageViewModel, Task> _onStop = null;
        #endregion

        #region Constructor

        public C2MServiceOptionPageViewModel(string processTitle = null,
                                        string pageTitle = null,
                                        string cancelButtonText = null,
                                        string previousButtonText = null,
                                        string nextButtonText = null,
                                        Func<C2MServiceOptionPageViewModel, Task> onAppearing = null,
                                        Func<C2MServiceOptionPageViewModel, Task> onCancel = null,
                                        Func<C2MServiceOptionPageViewModel, Task> onPrevious = null,
                                        Func<C2MServiceOptionPageViewModel, Task> onNext = null,
                                        bool showCancelButton = true,
                                        bool showPreviousButton = true,
                                        bool showNextButton = true,
                                        Func<C2MServiceOptionPageViewModel, Task> onStart = null,
                                        Func<C2MServiceOptionPageViewModel, Task> onTransfer = null,
                                        Func<C2MServiceOptionPageViewModel, Task> onStop = null)
        {
        
            // Title
            ProcessTitle = processTitle;
            Title = pageTitle;

            // Events
            _onAppearing = onAppearing;

            // Positional arguments. The literal null and false values are fixed here rather than
            // taken from parameters, so callers of this constructor cannot change them. onCancel,
            // onPrevious and onNext are not stored in this class.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<C2MServiceOptionPageViewModel>(
                this,
                null,
                cancelButtonText,
                previousButtonText,
                nextButtonText,
                null,
                onCancel,
                onPrevious,
                onNext,
                false,
                showCancelButton,
                showPreviousButton,
                showNextButton,
                false);

            // The commands read these fields only when they execute, so storing them after the bar
            // is built has no effect on the bar.
            _onStart = onStart;
            _onTransfer = onTransfer;
            _onStop = onStop;

            // Logged in means GlobalSettings.Instance.UserToken is non-null at construction time;
            // an empty token string still counts as logged in.
            var IsLoggedIn = GlobalSettings.Instance.UserToken != null;
            ShowStartButton = !IsLoggedIn || IsLoggedIn;
            // Transfer and stop are shown only when logged in; for example, a null token leaves
            // ShowTransferButton and ShowStopButton false.
            ShowTransferButton = IsLoggedIn;
            ShowStopButton = IsLoggedIn;
        }
        #endregion

        #region PageLifeCycle
        /// <summary>
        /// Hands this view model to the appearing callback when the page appears. As an async void
        /// override, its task cannot be awaited by the caller.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            await Invoke(_onAppearing, this);
        }
        #endregion
    }
}
