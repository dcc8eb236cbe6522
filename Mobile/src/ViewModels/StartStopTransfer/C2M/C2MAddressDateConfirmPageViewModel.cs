/*
 * Backs the confirmation page of the start, stop and transfer flow, showing the stop and start
 * service addresses, the disconnection and connection dates and the mailing address. The
 * constructor copies the titles, builds a header progress bar whose text depends on the selected
 * service option, and builds a button bar that receives the cancel, previous and next handlers.
 * The class computes no values of its own. The appearing handler gets this view model and can read
 * and set its public properties when the page appears.
 */
using Mobile.Models.StartStopTransfer.C2M;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.StartStopTransfer.Controls;
using System;
using System.Threading.Tasks;
using ELLEDEX.Globalization.Resources;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{
    public class C2MAddressDateConfirmPageViewModel : ViewModelBase
    {
        /// <summary>
        /// This is a plain public field rather than a Get/Set property, so writing it makes no Set
        /// call like the properties below.
        /// </summary>
        public bool AlreadyRunOnce = false;

        #region Properties

        #region Header Properties
        public string ProcessTitle { get => Get<string>(); set => Set(value); }

        public string Title { get => Get<string>(); set => Set(value); }

        public StartStopTransferProgressBarViewModel ProgressBarVm { get => Get<StartStopTransferProgressBarViewModel>(); set => Set(value); }
        #endregion
        public StartStopTransferButtonBarViewModel<C2MAddressDateConfirmPageViewModel> ButtonBarVm { get => Get<StartStopTransferButtonBarViewModel<C2MAddressDateConfirmPageViewModel>>(); set => Set(value); }

        #region Page Specific Properties

        #region Service Option Properties
        /// <summary>
        /// These two flags are stored separately. Nothing in this class keeps them consistent with
        /// each other or with the process model's service option.
        /// </summary>
        public bool ServiceOption_IsStartOrTransfer { get => Get<bool>(); set => Set(value); }
        public bool ServiceOption_IsDisconnectOrTransfer { get => Get<bool>(); set => Set(value); }

        #endregion

        #region Service Location Properties

        /// <summary>
        /// These are finished display strings rather than address or date objects, so any
        /// formatting has to be done before they are assigned.
        /// </summary>
        public string SelectedStopServiceLocationAddressDisplay { get => Get<string>(); set => Set(value); }
        public string DisconnectionDateDisplay { get => Get<string>(); set => Set(value); }
        #endregion


        #region Composite Properties (Billing)
        public string MailingAddressDisplay { get => Get<string>(); set => Set(value); }
        #endregion

        public bool ShowServiceLocationInfo { get => Get<bool>(); set => Set(value); }
        public string SelectedStartServiceLocationAddressDisplay { get => Get<string>(); set => Set(value); }
        public string ConnectionDateDisplay { get => Get<string>(); set => Set(value); }

        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Only titles, handlers and the process model come in here. The page-specific display
        /// values have no constructor parameters and must be assigned through their setters
        /// afterwards.
        /// </summary>
        public C2MAddressDateConfirmPageViewModel(C2MStartStopTransferProcessModel processModel, string processTitle = null, string pageTitle = null, string cancelButtonText = null, string previousButtonText = null, string nextButtonText = null
                    , Func<C2MAddressDateConfirmPageViewModel, Task> onAppearing = null
                    , Func<C2MAddressDateConfirmPageViewModel, Task> onCancel = null, Func<C2MAddressDateConfirmPageViewModel, Task> onPrevious = null, Func<C2MAddressDateConfirmPageViewModel, Task> onNext = null
                    , bool showCancelButton = true, bool showPreviousButton = true, bool showNextButton = true)
        {
            ProcessTitle = processTitle;
            Title = pageTitle;
            _onAppearing = onAppearing;
            // Passing null as the header text lets the progress bar choose between the three
            // confirmation resource strings according to the process model's selected service
            // option.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(processModel, null, Resource.StartStopPelvelia_Start_Service_Confirmation, Resource.StartStopTransfer_Transfer_Service_Confirmation, Resource.StartStopPelvelia_Stop_Service_Confirmation);
            // The cancel, previous and next handlers go straight to the button bar and are not
            // kept here, so _onAppearing is the only handler this class invokes itself.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<C2MAddressDateConfirmPageViewModel>(this, null, cancelButtonText, previousButtonText, nextButtonText, null, onCancel, onPrevious, onNext, false, showCancelButton, showPreviousButton, showNextButton);
        }
        #endregion

        #region PageEvents

        Func<C2MAddressDateConfirmPageViewModel, Task> _onAppearing = null;
        /// <summary>
        /// This awaits the stored appearing handler with this instance, so that handler is where
        /// page data gets loaded into the properties.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            await Invoke(_onAppearing, this);
        }
        #endregion

    }
}
