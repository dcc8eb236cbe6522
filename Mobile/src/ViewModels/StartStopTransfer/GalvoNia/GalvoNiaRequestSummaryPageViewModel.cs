/*
 * Holds the display state for the confirmation step of the GalvoNia start, stop and transfer flow.
 * That state covers flags for which summary sections are visible, ready-made display strings and a
 * list of pending file attachments. The class assigns only the titles and the two child view
 * models itself, so every flag and string here is set by outside code, such as the onAppearing
 * callback given to the constructor. Cancel, previous and next callbacks go straight into the
 * button bar view model. This page keeps only the appearing and attach-files callbacks.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using Mobile.Models.StartStopTransfer.GalvoNia;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Xamarin.Forms;
using Resource = ELLEDEX.Globalization.Resources.Resource;

namespace Mobile.ViewModels.StartStopTransfer.GalvoNia
{
    public class GalvoNiaRequestSummaryPageViewModel : ViewModelBase
    {
        #region Property Backers
        /// <summary>
        /// AlreadyRunOnce is a plain public field, not a Get/Set property, so writing it does not
        /// go through the base class's Set. Nothing in this class reads or writes it.
        /// </summary>
        public bool AlreadyRunOnce;
        public string ProcessTitle { get => Get<string>(); set => Set(value); }
        public string Title { get => Get<string>(); set => Set(value); }
        public StartStopTransferProgressBarViewModel ProgressBarVm { get => Get<StartStopTransferProgressBarViewModel>(); set => Set(value); }
        /// <summary>
        /// The button bar is generic over this page type, so each button callback it runs receives
        /// this view model as its argument.
        /// </summary>
        public StartStopTransferButtonBarViewModel<GalvoNiaRequestSummaryPageViewModel> ButtonBarVm { get => Get<StartStopTransferButtonBarViewModel<GalvoNiaRequestSummaryPageViewModel>>(); set => Set(value); }
        #endregion


        #region Acknowledgement Properties

        /// <summary>
        /// These visibility flags are never set by this class. Whatever fills the page decides
        /// which summary sections appear.
        /// </summary>
        public bool ShowServiceStartInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowServiceLocationInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowServicesStartingInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowMeterAccessInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowCommentsInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowStopDateInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowCustomerInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowBillingAddressInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowPrimaryPhoneAndMobileInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowMobileInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowEmailAddressInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowFileAttachmentsInfo { get => Get<bool>(); set => Set(value); }
        public bool ShowFileAttachmentsEnabled { get => Get<bool>(); set => Set(value); }
		public bool ShowNeedToMakeChangesDisclaimerInfo { get => Get<bool>(); set => Set(value); }
		public bool ShowSummaryFooterInfo { get => Get<bool>(); set => Set(value); }

        #endregion

        #region Acknowledgement Properties

        /// <summary>
        /// These strings arrive already formatted. Nothing here derives them from the process model
        /// passed to the constructor.
        /// </summary>
        public string SummaryHeaderDisplay { get => Get<string>(); set => Set(value); }
        public string ConnectionDateDisplay { get => Get<string>(); set => Set(value); }
        public string SelectedStartServiceLocationAddressDisplay { get => Get<string>(); set => Set(value); }
        public string ServicesStartingDisplay { get => Get<string>(); set => Set(value); }
        public string OwnershipStatusDisplay { get => Get<string>(); set => Set(value); }
        public string PaperlessBillingDisplay { get => Get<string>(); set => Set(value); }
        public string MeterAccessInformationDisplay { get => Get<string>(); set => Set(value); }
        public string CommentsDisplay { get => Get<string>(); set => Set(value); }
        public string DisconnectionDateDisplay { get => Get<string>(); set => Set(value); }
        public string SelectedStopServiceLocationAddressDisplay { get => Get<string>(); set => Set(value); }
        public string NewCustomerFirstNameDisplay { get => Get<string>(); set => Set(value); }
        public string MailingAddressDisplay { get => Get<string>(); set => Set(value); }
        public string PrimaryPhoneDisplay { get => Get<string>(); set => Set(value); }
        public string IsMobileDisplay { get => Get<string>(); set => Set(value); }
        public string NewCustomerEmailAddressDisplay { get => Get<string>(); set => Set(value); }
		/// <summary>
		/// This is a boolean placed among the display strings, and it is set from outside like the
		/// rest.
		/// </summary>
		public bool ShowFileAttachmentsAsRequired { get => Get<bool>(); set => Set(value); }
        public string FileSizeUpToDisplay { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Because the property uses an expression body, each read builds a new Command. That
        /// command ignores its parameter and passes this view model to _onAttachFiles through the
        /// base class Invoke.
        /// </summary>
        public ICommand AttachFilesButtonCommand => new Command(async item => await Invoke<GalvoNiaRequestSummaryPageViewModel>(_onAttachFiles, this));
        /// <summary>
        /// Pending file items are typed on this page view model, the same generic pattern the
        /// button bar uses.
        /// </summary>
        public ObservableCollection<StartStopTransferPendingFileViewModel<GalvoNiaRequestSummaryPageViewModel>> PendingFileItemsSource { get => Get<ObservableCollection<StartStopTransferPendingFileViewModel<GalvoNiaRequestSummaryPageViewModel>>>(); set => Set(value); }
        public string FileAttachmentsValidation { get => Get<string>(); set => Set(value); }
        public string DocumentAttachmentsText { get => Get<string>(); set => Set(value); }

        #endregion


        #region Delegate Backers

        /// <summary>
        /// Each stays null when the caller omits the matching constructor argument. The base class
        /// Invoke then receives that null.
        /// </summary>
        private Func<GalvoNiaRequestSummaryPageViewModel, Task> _onAppearing = null;
        private Func<GalvoNiaRequestSummaryPageViewModel, Task> _onAttachFiles = null;

        #endregion


        #region Constructors + Destructors

        public GalvoNiaRequestSummaryPageViewModel(
            GalvoNiaStartStopTransferProcessModel processModel,
            string processTitle = null,
            string pageTitle = null,
            string cancelButtonText = null,
            string previousButtonText = null,
            string nextButtonText = null,
            Func<GalvoNiaRequestSummaryPageViewModel, Task> onAppearing = null,
            Func<GalvoNiaRequestSummaryPageViewModel, Task> onCancel = null,
            Func<GalvoNiaRequestSummaryPageViewModel, Task> onPrevious = null,
            Func<GalvoNiaRequestSummaryPageViewModel, Task> onNext = null,
            bool showCancelButton = true,
            bool showPreviousButton = true,
            bool showNextButton = true,
            Func<GalvoNiaRequestSummaryPageViewModel, Task> onAttachFiles = null)
        {
            ProcessTitle = processTitle;
            Title = pageTitle;

            _onAppearing = onAppearing;

            // The progress bar is built from the process model with the literal "Confirmation" as
            // its second argument. The remaining positional arguments are null and false.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(
                    processModel,
                    "Confirmation",
                    null,
                    null,
                    null,
                    false);
            // The cancel, previous and next callbacks are handed to the button bar and not stored
            // on this class. They are reachable only through ButtonBarVm, together with the button
            // texts and the three visibility flags.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<GalvoNiaRequestSummaryPageViewModel>(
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
                true);

            // AttachFilesButtonCommand is the only code that reads this field.
            _onAttachFiles = onAttachFiles;
        }

        #endregion


        #region Override Functions + Command Functions + Event Delegates

        /// <summary>
        /// Forwards the page-appearing event to the stored callback with this instance. Because the
        /// method is async void, the caller cannot await it, so the callback may still be running
        /// after the handler returns.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e) => await Invoke<GalvoNiaRequestSummaryPageViewModel>(_onAppearing, this);

        #endregion
    }
}
