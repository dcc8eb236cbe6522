/*
 * Runs a multi-page start, stop or transfer service wizard for the selected property, with one
 * process model that this view model owns and the server keeps updating. Process sends that model
 * through ResourceAPI.ProcessStartStopTransfer and keeps the returned copy. ProcessAndAdvance then
 * pushes the page for the step the returned model names. Each step page view model is built with
 * delegates bound to this instance, so the pages only hold input; this class copies that input
 * into _processModel, validates it and decides navigation. Next handlers set the step being
 * submitted and AdvanceStep, then sync and call ProcessAndAdvance; most Previous handlers sync and
 * pop.
 */
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Models.StartStopTransfer.GalvoNia;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.Items.StartStopTransfer.Shared;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Mobile.Views.StartStopTransfer.GalvoNia;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Helpers;
using ELLEDEX.Shared.DataModel.Models;
using P42.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.ViewModels.StartStopTransfer.GalvoNia
{
    /// <summary>
    /// Every step page view model created here gets delegates bound to this instance, so all steps
    /// share this object's _processModel and _processTitle and read the latest values through them.
    /// </summary>
    public class GalvoNiaMainPageViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Set by the first RefreshPage, so later OnAppearing calls, such as returning to this page
        /// after a step page is popped, do not start the process again; the retry command gets past
        /// it with forceRestart.
        /// </summary>
        private bool _alreadyRun = false;

        /// <summary>
        /// Created once in the constructor with the user token GlobalSettings holds at that moment;
        /// every Process call in this class goes through this instance.
        /// </summary>
        private ResourceAPI _resourceApi = null;


        /// <summary>
        /// Null until the first successful Process call, and set back to null whenever Process is
        /// asked to reset. Each successful call replaces the reference with the model the server
        /// returns, so code holding an earlier reference keeps the earlier object, not the current
        /// one.
        /// </summary>
        private GalvoNiaStartStopTransferProcessModel _processModel = null;


        /// <summary>
        /// Passed to every step page, used as the heading of the reset confirmation, and stored in
        /// exception data; it starts as the constructor argument and ResetProcessTitle replaces it
        /// once a service option is chosen.
        /// </summary>
        private string _processTitle = null;


        /// <summary>
        /// Chip keys for the ownership choice; ServiceInfo_GetOwnProperty maps only KEY_OWN to
        /// true, so KEY_RENT, the null placeholder key and no selection all read back as false.
        /// </summary>
        private const string KEY_OWN = "Own";

        private const string KEY_RENT = "Rent";


        /// <summary>
        /// Chip keys shared by the paperless billing and mobile phone choices; only KEY_YES reads
        /// back as true, so KEY_NO and the placeholder both give false.
        /// </summary>
        private const string KEY_YES = "Yes";

        private const string KEY_NO = "No";


        /// <summary>
        /// Supplied by the creator and run through Invoke by every Cancel handler in this class,
        /// from this page's own cancel button to the cancel button of each step page.
        /// </summary>
        private Func<Task> _onCancel = null;

        /// <summary>
        /// Run only by the final page's Done button, through Final_OnDoneAsync.
        /// </summary>
        private Func<Task> _onDone = null;

        #endregion


        #region Properties

        /// <summary>
        /// Set from _processTitle only inside RefreshPage; later changes made by ResetProcessTitle
        /// reach the step pages created afterwards but not this property.
        /// </summary>
        public string ProcessTitle { get => Get<string>(); set => Set(value); }


        /// <summary>
        /// Both this and CancelButtonIsVisible become true when the first load or a retry throws,
        /// giving the user a way to try again or leave this page.
        /// </summary>
        public bool RetryButtonIsVisible { get => Get<bool>(); set => Set(value); }

        public bool CancelButtonIsVisible { get => Get<bool>(); set => Set(value); }


        /// <summary>
        /// A new Command is built on each read of this property; it runs RetryButtonCommandAsync,
        /// which restarts the process even after an earlier successful run.
        /// </summary>
        public ICommand RetryButtonCommand => new Command(async () => await RetryButtonCommandAsync());

        /// <summary>
        /// Runs the creator's cancel delegate through Invoke, the same path used by the Cancel
        /// button of every step page.
        /// </summary>
        public ICommand CancelButtonCommand => new Command(async () => await CancelButtonCommandAsync());

        #endregion


        #region Constructors

        /// <summary>
        /// All arguments are optional; with no title the pages get a null title until a service
        /// option is chosen. The API client is built here, so it uses whatever user token
        /// GlobalSettings holds at construction rather than at request time.
        /// </summary>
        public GalvoNiaMainPageViewModel(string processTitle = null, Func<Task> onCancel = null, Func<Task> onDone = null)
        {
            // Get api instance.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);


            _onCancel = onCancel;

            _onDone = onDone;

            _processTitle = processTitle;
        }

        #endregion


        #region Methods - Event Handlers

        /// <summary>
        /// Runs on each appearance of this page, but only the first one contacts the server because
        /// RefreshPage checks _alreadyRun. A non-success status that Process turns into an
        /// exception, or any other failure, is shown as an alert and reveals the retry and cancel
        /// buttons; IsBusy is cleared in finally either way.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                // Sett busy flag.
                IsBusy = true;


                // Refresh page.
                await RefreshPage();
            }
            catch (Exception ex)
            {
                RetryButtonIsVisible = true;

                CancelButtonIsVisible = true;


                await DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Same flow as OnAppearing but passes forceRestart, so the process starts over from a null
        /// model even after a successful first run; on failure the retry and cancel buttons are
        /// shown again.
        /// </summary>
        private async Task RetryButtonCommandAsync()
        {
            try
            {
                // Sett busy flag.
                IsBusy = true;


                // Refresh page.
                await RefreshPage(true);
            }
            catch (Exception ex)
            {
                RetryButtonIsVisible = true;

                CancelButtonIsVisible = true;


                await DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                IsBusy = false;
            }
        }


        /// <summary>
        /// Cancel on this page runs the same creator delegate as cancel on any step page.
        /// </summary>
        private async Task CancelButtonCommandAsync()
        {
            // Execute cancel action.
            await Invoke(_onCancel);
        }

        /// <summary>
        /// Sets the title and starts the process only on the first call or when forced.
        /// ProcessAndAdvance(true) clears _processModel first, so the request carries no model and
        /// the server's reply defines the starting step. Later calls without forceRestart do
        /// nothing.
        /// </summary>
        private async Task RefreshPage(bool forceRestart = false)
        {
            // Iniitalize page appearance.
            if (!_alreadyRun || forceRestart)
            {
                _alreadyRun = true;


                // Set process title.
                ProcessTitle = _processTitle;


                // Process and advance.
                await ProcessAndAdvance(true);
            }
            else
            {

            }
        }


        /// <summary>
        /// Sends _processModel with the selected property's id and keeps the server's copy. With
        /// resetProcessModel true the request carries a null model. Callers change fields on
        /// _processModel before calling, so their edits travel in the request; once the call
        /// returns, only the returned model is kept and the sent object is dropped.
        /// </summary>
        private async Task Process(bool resetProcessModel = false)
        {
            // Should we reset the process model.
            if (resetProcessModel)
            {
                _processModel = null;
            }


            // Process model.
            var sstResponse = await _resourceApi
                .ProcessStartStopTransfer
                (
                    new Models.StartStopTransfer.ProcessStartStopTransferRequest<GalvoNiaStartStopTransferProcessModel>
                    {
                        SelectedPropertyId = GlobalSettings.Instance.SelectedProperty?.Id,

                        ProcessModel = _processModel
                    }
                );


            // Check status.
            if (sstResponse.Status != ELLEDEX.Shared.DataModel.Enumerations.StartStopTransfer.ProcessStartStopTransferResponseStatus.Success)
            {
                // A non-success status becomes a plain exception whose message is the server's
                // error text, or empty when that is null; the caller's catch block shows it.
                // _processModel is not replaced here, so it keeps the values that were sent, and
                // after a failed reset it stays null.
                var ex = new Exception(sstResponse.ErrorMessage ?? string.Empty);

                // Carries the current process title with the exception under the key "Title" in
                // its Data dictionary.
                ex.Data["Title"] = _processTitle;


                throw ex;
            }


            _processModel = sstResponse.ProcessModel;
        }
        /// <summary>
        /// Calls Process and then navigates by the step named in the returned model. Each known
        /// step pushes a new page without animation whose view model gets delegates bound to this
        /// instance. A model marked not allowed only shows an alert and stays on the current page.
        /// This method only pushes; earlier pages stay on the navigation stack.
        /// </summary>
        private async Task ProcessAndAdvance(bool resetProcessModel = false)
        {
            // Process.
            await Process(resetProcessModel);


            // Verify allowed.
            if (_processModel.IsAllowed)
            {
                // Advance accordingly.
                switch (_processModel.StartStopTransferServiceStep)
                {
                    // The option page has no Previous or Next buttons; its three option buttons
                    // each restart the process with their own choice.
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceOption:

                        await Navigation.PushAsync
                        (
                            new GalvoNiaServiceOptionPage
                            (
                                new GalvoNiaServiceOptionPageViewModel
                                (
                                    processTitle: _processTitle,

                                    pageTitle: Resource.Mobile_StartStopTransfer_GalvoNiaServiceOptionPageViewModel_PageTitle,

                                    cancelButtonText: _processModel.CancelButtonText,


                                    onAppearing: ServiceOption_OnAppearingAsync,

                                    onCancel: ServiceOption_OnCancelAsync,


                                    showCancelButton: true,

                                    showPreviousButton: false,

                                    showNextButton: false,


                                    onStart: ServiceOption_OnStartAsync,

                                    onTransfer: ServiceOption_OnTransferAsync,

                                    onStop: ServiceOption_OnStopAsync
                                )
                            ),
                            false
                         );
                        break;

                    // The Previous button is hidden when the model marks an external start
                    // request; the location tap callback opens the search page for a start
                    // location.
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceInfo:

                        await Navigation.PushAsync
                        (
                            new GalvoNiaServiceInfoPage
                            (
                                new GalvoNiaServiceInfoPageViewModel
                                (
                                    _processModel,


                                    processTitle: _processTitle,


                                    pageTitle: Resource.Mobile_StartStopTransfer_GalvoNiaServiceInfoPageViewModel_PageTitle,


                                    cancelButtonText: _processModel.CancelButtonText,

                                    previousButtonText: Resource.Global_Button_Previous,

                                    nextButtonText: _processModel.NextButtonText,


                                    onAppearing: ServiceInfo_OnAppearingAsync,

                                    onCancel: ServiceInfo_OnCancelAsync,

                                    onPrevious: ServiceInfo_OnPreviousAsync,

                                    onNext: ServiceInfo_OnNextAsync,


                                    showCancelButton: true,

                                    showPreviousButton: !_processModel.ExternalStartRequest,

                                    showNextButton: true,


                                    onSelectedStartServiceLocationTapped: ServiceInfo_OnSelectedStartServiceLocationTapped
                                )
                            ),
                            false
                         );
                        break;

                    // The date page receives only the four navigation callbacks; no show flags are
                    // passed for its buttons here.
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceDate:

                        await Navigation.PushAsync
                        (
                            new GalvoNiaServiceDatePage
                            (
                                new GalvoNiaServiceDatePageViewModel
                                (
                                    _processModel,


                                    processTitle: _processTitle,


                                    pageTitle: Resource.Mobile_StartStopTransfer_GalvoNiaServiceDatePageViewModel_PageTitle,


                                    cancelButtonText: _processModel.CancelButtonText,

                                    previousButtonText: Resource.Global_Button_Previous,

                                    nextButtonText: _processModel.NextButtonText,


                                    onAppearing: ServiceDate_OnAppearingAsync,

                                    onCancel: ServiceDate_OnCancelAsync,

                                    onPrevious: ServiceDate_OnPreviousAsync,

                                    onNext: ServiceDate_OnNextAsync
                                )
                            ),
                            false
                         );
                        break;

                    // Adds a callback for the mailing-same-as-service-location toggle, which
                    // stores the value and reloads the page.
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.BillingAddress:

                        await Navigation.PushAsync
                        (
                            new GalvoNiaBillingAddressPage
                            (
                                new GalvoNiaBillingAddressPageViewModel
                                (
                                    _processModel,


                                    processTitle: _processTitle,


                                    pageTitle: Resource.Mobile_StartStopTransfer_GalvoNiaBillingAddressPageViewModel_PageTitle,


                                    cancelButtonText: _processModel.CancelButtonText,

                                    previousButtonText: Resource.Global_Button_Previous,

                                    nextButtonText: _processModel.NextButtonText,


                                    onAppearing: BillingAddress_OnAppearingAsync,

                                    onCancel: BillingAddress_OnCancelAsync,

                                    onPrevious: BillingAddress_OnPreviousAsync,

                                    onNext: BillingAddress_OnNextAsync,


                                    onIsMailingSameAsServiceLocationChanged: BillingAddress_OnIsMailingSameAsServiceLocationChanged
                                )
                            ),
                            false
                         );
                        break;

                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.CustomerInfo:

                        await Navigation.PushAsync
                        (
                            new GalvoNiaCustomerInfoPage
                            (
                                new GalvoNiaCustomerInfoPageViewModel
                                (
                                    _processModel,


                                    processTitle: _processTitle,


                                    pageTitle: Resource.Mobile_StartStopTransfer_GalvoNiaCustomerInfoPageViewModel_PageTitle,


                                    cancelButtonText: _processModel.CancelButtonText,

                                    previousButtonText: Resource.Global_Button_Previous,

                                    nextButtonText: _processModel.NextButtonText,


                                    onAppearing: CustomerInfo_OnAppearingAsync,

                                    onCancel: CustomerInfo_OnCancelAsync,

                                    onPrevious: CustomerInfo_OnPreviousAsync,

                                    onNext: CustomerInfo_OnNextAsync
                                )
                            ),
                            false
                         );
                        break;

                    // Adds a callback for attaching files, which opens the platform file picker.
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.Summary:

                        await Navigation.PushAsync
                        (
                            new GalvoNiaRequestSummaryPage
                            (
                                new GalvoNiaRequestSummaryPageViewModel
                                (
                                    _processModel,


                                    processTitle: _processTitle,


                                    pageTitle: Resource.Mobile_StartStopTransfer_GalvoNiaRequestSummaryPageViewModel_PageTitle,


                                    cancelButtonText: _processModel.CancelButtonText,

                                    previousButtonText: Resource.Global_Button_Previous,

                                    nextButtonText: _processModel.NextButtonText,


                                    onAppearing: RequestSummary_OnAppearingAsync,

                                    onCancel: RequestSummary_OnCancelAsync,

                                    onPrevious: RequestSummary_OnPreviousAsync,

                                    onNext: RequestSummary_OnNextAsync,


                                    onAttachFiles: RequestSummary_OnAttachFiles
                                )
                            ),
                            false
                         );
                        break;

                    // Button visibility depends on ExternalStartRequest: for external requests
                    // Done is hidden and Cancel, Previous and Next are shown; otherwise only Done
                    // is shown, and it runs _onDone.
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.Final:

                        await Navigation.PushAsync
                        (
                            new GalvoNiaFinalPage
                            (
                                new GalvoNiaFinalPageViewModel
                                (
                                    _processModel,


                                    processTitle: _processTitle,


                                    pageTitle: Resource.Mobile_StartStopTransfer_GalvoNiaFinalPageViewModel_PageTitle,


                                    doneButtonText: Resource.Global_Button_Close,

                                    cancelButtonText: _processModel.CancelButtonText,

                                    previousButtonText: Resource.Global_Button_Previous,

                                    nextButtonText: _processModel.NextButtonText,


                                    onAppearing: Final_OnAppearingAsync,

                                    onDone: Final_OnDoneAsync,

                                    onCancel: Final_OnCancelAsync,

                                    onPrevious: Final_OnPreviousAsync,

                                    onNext: Final_OnNextAsync,


                                    showDoneButton: !_processModel.ExternalStartRequest,

                                    showCancelButton: _processModel.ExternalStartRequest,

                                    showPreviousButton: _processModel.ExternalStartRequest,

                                    showNextButton: _processModel.ExternalStartRequest
                                )
                            ),
                            false
                         );
                        break;

                    // None and any step without its own case get an alert that formats the step
                    // value into the message, and no page is pushed.
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.None:
                    default:

                        await DisplayAlert
                        (
                            Resource.Mobile_StartStopTransfer_MobileAppNotConfigured_Title,

                            string.Format(Resource.Mobile_StartStopTransfer_MobileAppNotConfiguredYetForServiceStep, _processModel.StartStopTransferServiceStep),

                            Resource.Global_Button_OK_Uppercase
                        );
                        break;
                }
            }
            else
            {
                // When the server marks the request as not allowed, only an alert is shown and no
                // page is pushed; the returned model is still kept.
                await DisplayAlert
                (
                    Resource.StartStopAUS_Stop_start_or_transfer_service,

                    Resource.StartStopTransfer_Not_allowed ?? string.Empty,

                    Resource.Global_Button_OK_Uppercase
                );
            }
        }


        /// <summary>
        /// Every page callback in this class follows the same shape: set the page's IsBusy, do the
        /// work, show any exception through that page's own DisplayAlert, and clear IsBusy in
        /// finally so a failure never leaves the page busy.
        /// </summary>
        private async Task ServiceOption_OnAppearingAsync(GalvoNiaServiceOptionPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Refresh the page.
                await ServiceOption_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        private async Task ServiceOption_OnCancelAsync(GalvoNiaServiceOptionPageViewModel vm)
        {
            // Execute cancel action.
            await Invoke(_onCancel);
        }

        /// <summary>
        /// Start, Transfer and Stop differ only in the option set. Process(true) first sends no
        /// model, so the request carries no earlier choices; the option and AdvanceStep are then
        /// set on the returned model, the title is reset, and ProcessAndAdvance sends it and pushes
        /// the page for whatever step comes back.
        /// </summary>
        private async Task ServiceOption_OnStartAsync(GalvoNiaServiceOptionPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                await Process(true);


                // Update process.
                _processModel.SelectedServiceOption = ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New;

                // The option and this flag are written after Process(true) because that call
                // replaces _processModel; values put on the old object would not be sent. The
                // title is reset next, before navigation, so the pushed page receives the new
                // title.
                _processModel.AdvanceStep = true;


                // Reset process title.
                ResetProcessTitle();


                // Process and advance.
                await ProcessAndAdvance();
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Same sequence as the start handler but chooses Transfer, so ResetProcessTitle picks the
        /// transfer title and later pages show both stop and start sections.
        /// </summary>
        private async Task ServiceOption_OnTransferAsync(GalvoNiaServiceOptionPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                await Process(true);


                // Update process.
                _processModel.SelectedServiceOption = ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

                _processModel.AdvanceStep = true;


                // Reset process title.
                ResetProcessTitle();


                // Process and advance.
                await ProcessAndAdvance();
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Stop maps to the Disconnect option, which later hides start-location sections and shows
        /// the stop-related sections and disclaimers on the following pages.
        /// </summary>
        private async Task ServiceOption_OnStopAsync(GalvoNiaServiceOptionPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                await Process(true);


                // Update process.
                _processModel.SelectedServiceOption = ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;

                _processModel.AdvanceStep = true;


                // Reset process title.
                ResetProcessTitle();


                // Process and advance.
                await ProcessAndAdvance();
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }


        /// <summary>
        /// The option page needs no data from the model; this only records the first appearance.
        /// </summary>
        private Task ServiceOption_RefreshPage(GalvoNiaServiceOptionPageViewModel vm, bool forceRestart = false)
        {
            // Iniitalize page appearance.
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;
            }


            return Task.CompletedTask;
        }


        /// <summary>
        /// Reloads the information page on every appearance, including the return from the search
        /// page, so a location picked there is shown.
        /// </summary>
        private async Task ServiceInfo_OnAppearingAsync(GalvoNiaServiceInfoPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Refresh the page.
                await ServiceInfo_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Submits the information page. StartSearchRequest is set false here and true by the
        /// search button, which is how the two kinds of request on the same ServiceInfo step
        /// differ. Inputs are copied into _processModel only after validation passes; on failure
        /// nothing is copied and the alert is raised through this view model rather than the
        /// page's.
        /// </summary>
        private async Task ServiceInfo_OnNextAsync(GalvoNiaServiceInfoPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Validate
                if (ServiceInfo_Validate(vm))
                {
                    // Update process.
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceInfo;

                    _processModel.AdvanceStep = true;

                    // Must be cleared here, because a search done earlier on this step left it
                    // true in the model.
                    _processModel.StartSearchRequest = false;


                    // Sync.
                    ServiceInfo_UpdateProcess(vm);


                    // Process and advance.
                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert
                    (
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,

                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,

                        Resource.Global_Button_OK_Uppercase
                     );
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Inputs are copied into _processModel before asking, so they are kept even when the user
        /// answers No and stays on the page. Answering Yes pops this page without animation.
        /// </summary>
        private async Task ServiceInfo_OnPreviousAsync(GalvoNiaServiceInfoPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                ServiceInfo_UpdateProcess(vm);


                // The confirmation uses the process title as its heading and the global Yes and No
                // texts as its buttons; it returns true only for Yes.
                if (await DisplayAlert(_processTitle, Resource.Mobile_StartStopTransfer_YouAreAboutToResetYourProgressAreYouSure, Resource.Global_Text_Yes, Resource.Global_Text_No))
                {
                    // Navigate back.
                    await Navigation.PopAsync(false);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        private async Task ServiceInfo_OnCancelAsync(GalvoNiaServiceInfoPageViewModel vm)
        {
            // Execute cancel action.
            await Invoke(_onCancel);
        }


        /// <summary>
        /// Copies the current inputs into the model first, since the return from search reloads
        /// this page from the model. The search page is built once per information page view model
        /// and kept on it, so a second tap reuses the same page with its earlier result list.
        /// </summary>
        private async Task ServiceInfo_OnSelectedStartServiceLocationTapped(GalvoNiaServiceInfoPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                ServiceInfo_UpdateProcess(vm);


                // Create page if not already done so.
                if (vm.MostRecentInfoSearchPage == null)
                {
                    // serviceInfoVm lets the search page hand the tapped location back to this
                    // information page through ServiceInfoSearch_OnSearchItemTapped.
                    vm.MostRecentInfoSearchPage = new GalvoNiaServiceInfoSearchPage
                    (
                        new GalvoNiaServiceInfoSearchPageViewModel
                        (
                            processTitle: _processTitle,

                            pageTitle: Resource.Mobile_StartStopTransfer_GalvoNiaServiceInfoSearchPageViewModel_PageTitle,


                            cancelButtonText: _processModel.CancelButtonText,


                            onAppearing: ServiceInfoSearch_OnAppearing,

                            onCancel: ServiceInfoSearch_OnCancelAsync,


                            onSearchButtonTapped: ServiceInfoSearch_OnSearchButtonTapped,


                            onSearchItemTapped: ServiceInfoSearch_OnSearchItemTapped,


                            serviceInfoVm: vm
                        )
                    );
                }


                // Navigate.
                await Navigation.PushAsync(vm.MostRecentInfoSearchPage, false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Section flags are set only on the first appearance; the choice lists and entered values
        /// are rebuilt from _processModel on every appearance. Example: Transfer shows the
        /// disconnect/transfer section, the start/transfer section, the transfer disclaimer and the
        /// transfer connection date, and hides the stop comments disclaimer and start disclaimer.
        /// Disconnect hides the initial content and the start section; New shows the start section
        /// and start disclaimer.
        /// </summary>
        private Task ServiceInfo_RefreshPage(GalvoNiaServiceInfoPageViewModel vm, bool forceRestart = false)
        {
            // Iniitalize page appearance.
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;


                vm.ShowInitialPageContentInfo = _processModel.SelectedServiceOption != ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;

                vm.ShowDisconnectTransferServiceInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

                // The stop location section shows whenever the server sent a list, even an empty
                // one, which then holds only the placeholder chip.
                vm.ShowDisconnectServiceLocationInfo = _processModel.ServiceLocationList != null;

                vm.ShowDisconnectCommentsDisclaimerInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;

                vm.ShowStartTransferServiceInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

                vm.ShowTransferDisclaimerInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

                vm.ShowTransferConnectionDateInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

                // Starts hidden; ServiceInfo_SetSelectedStartServiceLocationItem below turns it on
                // once a start location is selected.
                vm.ShowSelectedStartServiceLocationInfo = false;

                vm.ShowStartServiceDisclaimerInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New;




                // A disclaimer text is set only when its section is shown and the resource text is
                // not blank; otherwise it is null.
                if (vm.ShowDisconnectCommentsDisclaimerInfo && !string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Stop_Service_disclaimer))
                {
                    vm.DisconnectDisclaimerDisplayText = Resource.StartStopTransfer_Stop_Service_disclaimer;
                }
                else
                {
                    vm.DisconnectDisclaimerDisplayText = null;
                }

                if (vm.ShowTransferDisclaimerInfo && !string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Transfer_Service_Disclaimer))
                {
                    vm.TransferDisclaimerDisplayText = Resource.StartStopTransfer_Transfer_Service_Disclaimer;
                }
                else
                {
                    vm.TransferDisclaimerDisplayText = null;
                }
            }
            else
            {

            }


            // These run on every appearance. Each rebuilds its list and selection from the stored
            // value, so a user's picks survive a return to this page only if they were copied into
            // _processModel before leaving it.
            ServiceInfo_SetDisconnectServiceLocationChoice(vm, _processModel.SelectedStopServiceLocationNumber);

            ServiceInfo_SetDisconnectionDateChoice(vm, _processModel.DisconnectionDate);

            // Passing a null item keeps the current selection only when its location number equals
            // the stored one; any mismatch clears it, and the result is written back to the model.
            ServiceInfo_SetSelectedStartServiceLocationItem(vm, null, _processModel.SelectedStartServiceLocationNumber);

            ServiceInfo_SetConnectionDateChoice(vm, _processModel.ConnectionDate);

            ServiceInfo_SetOwnPropertyChoice(vm, _processModel.OwnProperty);

            ServiceInfo_SetPaperlessBillingChoice(vm, _processModel.PaperlessBilling);

            ServiceInfo_SetMeterAccessInformation(vm, _processModel.MeterAccessInformation);


            return Task.CompletedTask;
        }

        /// <summary>
        /// Adds results only for visible sections, so hidden sections never block Next. The
        /// connection date is checked only inside the start section and only when its flag is on,
        /// which happens for Transfer alone. Returns true when no result was added.
        /// </summary>
        private bool ServiceInfo_Validate(GalvoNiaServiceInfoPageViewModel vm)
        {
            // Storage.
            var validations = new List<ValidationResult>();


            // Add in validations.
            if (vm.ShowDisconnectTransferServiceInfo)
            {
                // Each call gets the selected chip, the value parsed from it, the process model
                // with the name of its matching property, and the name of the view-model
                // validation property. For a date, the parsed value is DateTime.MinValue when the
                // placeholder is selected.
                ValidationHelper.Validate(validations, vm.DisconnectionDateSelectedItem, vm, nameof(vm.DisconnectionDateSelectedItem), ServiceInfo_GetDisconnectionDate(vm), _processModel, nameof(_processModel.DisconnectionDate), vm, nameof(vm.DisconnectionDateSelectedItemValidation));
            }

            if (vm.ShowStartTransferServiceInfo)
            {
                ValidationHelper.Validate(validations, vm.SelectedStartServiceLocationItem, vm, nameof(vm.SelectedStartServiceLocationItem), ServiceInfo_GetSelectedStartServiceLocationNumber(vm), _processModel, nameof(_processModel.SelectedStartServiceLocationNumber), vm, nameof(vm.SelectedStartServiceLocationItemValidation));

                if (vm.ShowTransferConnectionDateInfo)
                {
                    ValidationHelper.Validate(validations, vm.ConnectionDateSelectedItem, vm, nameof(vm.ConnectionDateSelectedItem), ServiceInfo_GetConnectionDate(vm), _processModel, nameof(_processModel.ConnectionDate), vm, nameof(vm.ConnectionDateSelectedItemValidation));
                }

                ValidationHelper.Validate(validations, vm.OwnPropertySelectedItem, vm, nameof(vm.OwnPropertySelectedItem), ServiceInfo_GetOwnProperty(vm), _processModel, nameof(_processModel.OwnProperty), vm, nameof(vm.OwnPropertySelectedItemValidation));

                ValidationHelper.Validate(validations, vm.PaperlessBillingSelectedItem, vm, nameof(vm.PaperlessBillingSelectedItem), ServiceInfo_GetPaperlessBilling(vm), _processModel, nameof(_processModel.PaperlessBilling), vm, nameof(vm.PaperlessBillingSelectedItemValidation));

                // Meter access text uses the shorter overload, passing the raw text with no
                // separately parsed value.
                ValidationHelper.Validate(validations, vm.MeterAccessInformation, vm, nameof(vm.MeterAccessInformation), _processModel, nameof(_processModel.MeterAccessInformation), vm, nameof(vm.MeterAccessInformationValidation));
            }


            return !validations.Any();
        }

        /// <summary>
        /// Copies every field whether or not its section is visible. Hidden controls still
        /// contribute what they hold, so a date list with nothing selected writes DateTime.MinValue
        /// and an unanswered ownership chip writes false.
        /// </summary>
        private void ServiceInfo_UpdateProcess(GalvoNiaServiceInfoPageViewModel vm)
        {
            _processModel.SelectedStopServiceLocationNumber = ServiceInfo_GetSelectedStopServiceLocationNumber(vm);

            _processModel.DisconnectionDate = ServiceInfo_GetDisconnectionDate(vm);


            _processModel.SelectedStartServiceLocationNumber = ServiceInfo_GetSelectedStartServiceLocationNumber(vm);

            _processModel.ConnectionDate = ServiceInfo_GetConnectionDate(vm);

            _processModel.OwnProperty = ServiceInfo_GetOwnProperty(vm);

            _processModel.PaperlessBilling = ServiceInfo_GetPaperlessBilling(vm);

            _processModel.MeterAccessInformation = ServiceInfo_GetMeterAccessInformation(vm);
        }


        /// <summary>
        /// Builds stop location chips: a null-key placeholder with empty text first, then one chip
        /// per location in the order the server sent them. The placeholder is preselected only when
        /// no number is stored; a stored number that matches no location leaves the selection null.
        /// </summary>
        private void ServiceInfo_SetDisconnectServiceLocationChoice(GalvoNiaServiceInfoPageViewModel vm, string serviceLocationNumber)
        {
            var items = new List<ChoiceChipItemViewModel>
            {
                new ChoiceChipItemViewModel
                {
                    Key = null,

                    DisplayText = String.Empty,

                    PreSelected = serviceLocationNumber == null
                }
            };

            items
                .AddRange(
                    (
                        from location in _processModel.ServiceLocationList ?? new List<IServiceLocation>()
                        select new ChoiceChipItemViewModel
                        {
                            // Description is a comma list of letter codes. Each capital E, W and R
                            // is replaced by a localized utility name, in that order over the
                            // whole string, and the parts are rejoined with a comma and a space.
                            // Example: "E,W" becomes the electric text, ", ", then the water text.
                            // Replacement is case sensitive.
                            Key = location.ServiceLocationNumber,

                            DisplayText = location.Street + " " + location.City + " " + location.Zip + (!string.IsNullOrEmpty(location.Description) ?
                              " - " + string.Join(", ", location.Description.Replace("E", Resource.Global_Text_Electric).Replace("W", Resource.Global_Text_Water).Replace("R", Resource.Global_Text_Refuse).Split(',')) : null),

                            PreSelected = location.ServiceLocationNumber == serviceLocationNumber
                        }
                    )
                    .ToList()
                );


            vm.SelectedStopServiceLocationItemsSource = new ObservableCollection<ChoiceChipItemViewModel>(items);

            vm.SelectedStopServiceLocationSelectedItem = vm.SelectedStopServiceLocationItemsSource.Where(x => x.PreSelected).FirstOrDefault();
        }


        /// <summary>
        /// Selects the first preselected chip, which BuildDisconnectionDateChoices decides, or null
        /// when none matches.
        /// </summary>
        private void ServiceInfo_SetDisconnectionDateChoice(GalvoNiaServiceInfoPageViewModel vm, DateTime? disconnectionDate)
        {
            vm.DisconnectionDateItemsSource = new ObservableCollection<ChoiceChipItemViewModel>(BuildDisconnectionDateChoices(disconnectionDate));

            vm.DisconnectionDateSelectedItem = vm.DisconnectionDateItemsSource.Where(x => x.PreSelected).FirstOrDefault();
        }

        /// <summary>
        /// A given item wins; with a null item the current selection is kept only if its number
        /// equals serviceLocationNumber. Example: selected A with stored A keeps A; stored B clears
        /// it. The display fields follow the result, and the chosen number or null is written to
        /// _processModel at once, so a pick from the search page is stored even without a sync.
        /// </summary>
        private void ServiceInfo_SetSelectedStartServiceLocationItem(GalvoNiaServiceInfoPageViewModel vm, ServiceLocationItemViewModel item, string serviceLocationNumber = null)
        {
            vm.SelectedStartServiceLocationItem = item ?? (vm.SelectedStartServiceLocationItem?.ServiceLocationNumber == serviceLocationNumber ? vm.SelectedStartServiceLocationItem : null);

            vm.ShowSelectedStartServiceLocationInfo = vm.SelectedStartServiceLocationItem != null;

            // Uses a single space rather than null when nothing is selected.
            vm.ItemDisplayText = vm.SelectedStartServiceLocationItem != null ? vm.SelectedStartServiceLocationItem?.ItemDisplayText : " ";

            vm.SelectedServicesStartingIsVisible = !string.IsNullOrWhiteSpace(vm.SelectedStartServiceLocationItem?.ServicesStarting);

            vm.ServicesStarting = vm.SelectedStartServiceLocationItem?.ServicesStarting;


            _processModel.SelectedStartServiceLocationNumber = vm.SelectedStartServiceLocationItem?.ServiceLocationNumber;
        }

        /// <summary>
        /// Connection date chips, built the same way as the disconnection ones; the selected item
        /// is the first preselected chip or null.
        /// </summary>
        private void ServiceInfo_SetConnectionDateChoice(GalvoNiaServiceInfoPageViewModel vm, DateTime? connectionDate)
        {
            vm.ConnectionDateItemsSource = new ObservableCollection<ChoiceChipItemViewModel>(BuildConnectionDateChoices(connectionDate));

            vm.ConnectionDateSelectedItem = vm.ConnectionDateItemsSource.Where(x => x.PreSelected).FirstOrDefault();
        }

        /// <summary>
        /// Three chips: a null-key placeholder, Own and Rent. A stored true preselects Own, false
        /// preselects Rent, and only a null argument preselects the placeholder. From
        /// ServiceInfo_RefreshPage the argument comes from a bool, so it always has a value: a
        /// stored false preselects Rent.
        /// </summary>
        private void ServiceInfo_SetOwnPropertyChoice(GalvoNiaServiceInfoPageViewModel vm, bool? ownProperty)
        {
            vm.OwnPropertyItemsSource = new ObservableCollection<ChoiceChipItemViewModel>
                (
                    new List<ChoiceChipItemViewModel>
                    {
                        new ChoiceChipItemViewModel
                        {
                            Key = null,

                            DisplayText = string.Empty,

                            PreSelected = !ownProperty.HasValue
                        },

                        new ChoiceChipItemViewModel
                        {
                            Key = KEY_OWN,

                            DisplayText = Resource.Global_Text_Own,

                            PreSelected = ownProperty.GetValueOrDefault()
                        },

                        new ChoiceChipItemViewModel
                        {
                            Key = KEY_RENT,

                            DisplayText = Resource.Global_Text_Rent,

                            PreSelected = (ownProperty != null ? !ownProperty.GetValueOrDefault() : null as bool?).GetValueOrDefault()
                        }
                    }
                );

            vm.OwnPropertySelectedItem = vm.OwnPropertyItemsSource.Where(x => x.PreSelected).FirstOrDefault();
        }

        /// <summary>
        /// Same three-chip pattern as ownership, with Yes and No keys; false preselects No and only
        /// null preselects the placeholder.
        /// </summary>
        private void ServiceInfo_SetPaperlessBillingChoice(GalvoNiaServiceInfoPageViewModel vm, bool? paperlessBilling)
        {
            vm.PaperlessBillingItemsSource = new ObservableCollection<ChoiceChipItemViewModel>
                (
                    new List<ChoiceChipItemViewModel>
                    {
                        new ChoiceChipItemViewModel
                        {
                            Key = null,

                            DisplayText = string.Empty,

                            PreSelected = !paperlessBilling.HasValue
                        },

                        new ChoiceChipItemViewModel
                        {
                            Key = KEY_YES,

                            DisplayText = Resource.Global_Text_Yes,

                            PreSelected = paperlessBilling.GetValueOrDefault()
                        },

                        new ChoiceChipItemViewModel
                        {
                            Key = KEY_NO,

                            DisplayText = Resource.Global_Text_No,

                            PreSelected = (paperlessBilling != null ? !paperlessBilling.GetValueOrDefault() : null as bool?).GetValueOrDefault()
                        }
                    }
                );

            vm.PaperlessBillingSelectedItem = vm.PaperlessBillingItemsSource.Where(x => x.PreSelected).FirstOrDefault();
        }

        private void ServiceInfo_SetMeterAccessInformation(GalvoNiaServiceInfoPageViewModel vm, string meterAccessInformation)
        {
            vm.MeterAccessInformation = meterAccessInformation;
        }


        private string ServiceInfo_GetSelectedStopServiceLocationNumber(GalvoNiaServiceInfoPageViewModel vm)
        {
            return vm.SelectedStopServiceLocationSelectedItem?.Key;
        }

        /// <summary>
        /// Parses the key that was written with ToShortDateString under the current culture, so the
        /// same culture reads it back as that day. The placeholder's null key gives
        /// default(DateTime), which equals DateTime.MinValue, the value the date builders treat as
        /// not set.
        /// </summary>
        private DateTime ServiceInfo_GetDisconnectionDate(GalvoNiaServiceInfoPageViewModel vm)
        {
            return vm.DisconnectionDateSelectedItem?.Key != null ? DateTime.Parse(vm.DisconnectionDateSelectedItem?.Key) : default(DateTime);
        }


        private string ServiceInfo_GetSelectedStartServiceLocationNumber(GalvoNiaServiceInfoPageViewModel vm)
        {
            return vm.SelectedStartServiceLocationItem?.ServiceLocationNumber;
        }

        private DateTime ServiceInfo_GetConnectionDate(GalvoNiaServiceInfoPageViewModel vm)
        {
            return vm.ConnectionDateSelectedItem?.Key != null ? DateTime.Parse(vm.ConnectionDateSelectedItem?.Key) : default(DateTime);
        }

        /// <summary>
        /// True only for the Own chip; Rent, the placeholder and no selection all give false.
        /// </summary>
        private bool ServiceInfo_GetOwnProperty(GalvoNiaServiceInfoPageViewModel vm)
        {
            return vm.OwnPropertySelectedItem?.Key == KEY_OWN;
        }

        private bool ServiceInfo_GetPaperlessBilling(GalvoNiaServiceInfoPageViewModel vm)
        {
            return vm.PaperlessBillingSelectedItem?.Key == KEY_YES;
        }

        private string ServiceInfo_GetMeterAccessInformation(GalvoNiaServiceInfoPageViewModel vm)
        {
            return vm.MeterAccessInformation;
        }


        /// <summary>
        /// Runs on each appearance of the search page; the first records the run, later ones scroll
        /// back to the item selected before.
        /// </summary>
        private async Task ServiceInfoSearch_OnAppearing(GalvoNiaServiceInfoSearchPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Refresh page.
                await ServiceInfoSearch_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Backs out of the search without changing the selected start location or the model.
        /// </summary>
        private async Task ServiceInfoSearch_OnCancelAsync(GalvoNiaServiceInfoSearchPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Navigate back.
                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }


        /// <summary>
        /// Runs a location search as a ServiceInfo request with StartSearchRequest true and calls
        /// Process, not ProcessAndAdvance, so no page is pushed. The search page stays open and
        /// lists ServiceLocationSearchResultsList from the returned model. Street number and zip
        /// are copied into the model only after both pass validation.
        /// </summary>
        private async Task ServiceInfoSearch_OnSearchButtonTapped(GalvoNiaServiceInfoSearchPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Validate
                if (ServiceInfoSearch_Validate(vm))
                {
                    // Resync process.
                    {

                        // Update process.
                        _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceInfo;

                        _processModel.AdvanceStep = true;

                        // This flag separates a search from a Next on the same ServiceInfo step;
                        // ServiceInfo_OnNextAsync sets it back to false.
                        _processModel.StartSearchRequest = true;


                        // Sync.
                        ServiceInfoSearch_UpdateProcess(vm);


                        // Process.
                        await Process();
                    }


                    // Update items.
                    {
                        // Built from the model that Process just returned; a null result list
                        // yields an empty list.
                        var selectableItems = ServiceInfoSearch_BuildSelectableStartServiceLocationItems();


                        vm.SearchItemsSource = new ObservableCollection<ServiceLocationItemViewModel>(selectableItems);

                        // Instructions show only when the search returned at least one location.
                        vm.SearchItemInstructionsIsVisible = vm.SearchItemsSource.Count > 0;
                    }
                }
                else
                {
                    await DisplayAlert
                    (
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,

                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,

                        Resource.Global_Button_OK_Uppercase
                     );
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Hands the tapped item to the information page view model, which also writes its number
        /// to _processModel, then pops back. The information page's refresh on reappearing keeps
        /// the item because its number now matches the stored one.
        /// </summary>
        private async Task ServiceInfoSearch_OnSearchItemTapped(GalvoNiaServiceInfoSearchPageViewModel vm, GalvoNiaServiceInfoPageViewModel serviceInfoVm, ServiceLocationItemViewModel item)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Update service view model.
                ServiceInfo_SetSelectedStartServiceLocationItem(serviceInfoVm, item, null);


                // Navigate back.
                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// StreetNumber and ZipCode are reloaded from _processModel on every appearance, replacing
        /// anything typed but not searched; ServiceInfoSearch_UpdateProcess copies them into the
        /// model only when a search passes validation.
        /// </summary>
        private async Task ServiceInfoSearch_RefreshPage(GalvoNiaServiceInfoSearchPageViewModel vm, bool forceRestart = false)
        {
            // Iniitalize page appearance.
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;
            }
            else
            {
                // Later appearances ask the page, through Invoke, to scroll to the item selected
                // earlier.
                await this.Invoke(vm.ScrollToSelectedItem, vm.SearchItemSelected);
            }


            vm.StreetNumber = _processModel.StreetNumber;

            vm.ZipCode = _processModel.ZipCode;
            
        }


        /// <summary>
        /// Both fields are always checked; a search runs only when neither check added a result.
        /// </summary>
        private bool ServiceInfoSearch_Validate(GalvoNiaServiceInfoSearchPageViewModel vm)
        {
            // Storage.
            var validations = new List<ValidationResult>();


            // Add in validations.
            ValidationHelper.Validate(validations, vm.StreetNumber, _processModel, nameof(_processModel.StreetNumber), vm, nameof(vm.StreetNumberValidation));

            ValidationHelper.Validate(validations, vm.ZipCode, _processModel, nameof(_processModel.ZipCode), vm, nameof(vm.ZipCodeValidation));


            return !validations.Any();
        }

        private void ServiceInfoSearch_UpdateProcess(GalvoNiaServiceInfoSearchPageViewModel vm)
        {
            // Populate
            _processModel.StreetNumber = vm.StreetNumber;

            _processModel.ZipCode = vm.ZipCode;
        }


        /// <summary>
        /// Unlike the stop location chips, the description is appended as sent, without replacing
        /// letter codes. ServicesStartable is carried on the item and later shown on the
        /// information page once the item is selected.
        /// </summary>
        private List<ServiceLocationItemViewModel> ServiceInfoSearch_BuildSelectableStartServiceLocationItems()
        {
            return
                (
                    from sh in _processModel.ServiceLocationSearchResultsList ?? new List<IServiceLocation>()
                    select new ServiceLocationItemViewModel
                    {
                        ServiceLocationNumber = sh.ServiceLocationNumber,

                        ItemDisplayText = sh.Street + " " + sh.City + " " + sh.Zip + (!string.IsNullOrEmpty(sh.Description) ? " - " + sh.Description : null),

                        ServicesStarting = sh.ServicesStartable
                    }
                )
                .ToList();
        }


        private async Task ServiceDate_OnAppearingAsync(GalvoNiaServiceDatePageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;

                // Refresh the page.
                await ServiceDate_RefreshPage(vm);

            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Submits the date page with step ServiceDate, using the same validate, sync and
        /// ProcessAndAdvance order as the other Next handlers; the dates are copied only after
        /// validation passes.
        /// </summary>
        private async Task ServiceDate_OnNextAsync(GalvoNiaServiceDatePageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;

                // Validate
                if (ServiceDate_Validate(vm))
                {
                    // Update process.
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceDate;

                    _processModel.AdvanceStep = true;

                    // Sync.
                    ServiceDate_UpdateProcess(vm);

                    // Process and advance.
                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert
                    (
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,

                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,

                        Resource.Global_Button_OK_Uppercase
                     );
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Copies the picked dates into the model before popping, so they are in _processModel and
        /// travel with the next request.
        /// </summary>
        private async Task ServiceDate_OnPreviousAsync(GalvoNiaServiceDatePageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                ServiceDate_UpdateProcess(vm);


                // Navigate back.
                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        private async Task ServiceDate_OnCancelAsync(GalvoNiaServiceDatePageViewModel vm)
        {
            // Execute cancel action.
            await Invoke(_onCancel);
        }


        /// <summary>
        /// Both date lists are rebuilt on every appearance, even when their section is hidden.
        /// Disconnect shows only the disconnection date, New only the connection date, and Transfer
        /// both.
        /// </summary>
        private Task ServiceDate_RefreshPage(GalvoNiaServiceDatePageViewModel vm, bool forceRestart = false)
        {
            // Iniitalize page appearance.
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;
            }
            else
            {

            }


            // Reset on re-appearing.
            vm.ShowDisconnectionDateInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

            ServiceDate_SetDisconnectionDateChoice(vm, _processModel.DisconnectionDate);


            vm.ShowConnectionDateInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

            ServiceDate_SetConnectionDateChoice(vm, _processModel.ConnectionDate);


            return Task.CompletedTask;
        }

        /// <summary>
        /// Checks only visible sections, matching the flags set by ServiceDate_RefreshPage.
        /// </summary>
        private bool ServiceDate_Validate(GalvoNiaServiceDatePageViewModel vm)
        {
            // Storage.
            var validations = new List<ValidationResult>();


            // Add in validations.
            if (vm.ShowDisconnectionDateInfo)
            {
                ValidationHelper.Validate(validations, vm.DisconnectionDateSelectedItem, vm, nameof(vm.DisconnectionDateSelectedItem), ServiceDate_GetDisconnectionDate(vm), _processModel, nameof(_processModel.DisconnectionDate), vm, nameof(vm.DisconnectionDateSelectedItemValidation));
            }


            if (vm.ShowConnectionDateInfo)
            {
                ValidationHelper.Validate(validations, vm.ConnectionDateSelectedItem, vm, nameof(vm.ConnectionDateSelectedItem), ServiceDate_GetConnectionDate(vm), _processModel, nameof(_processModel.ConnectionDate), vm, nameof(vm.ConnectionDateSelectedItemValidation));
            }


            return !validations.Any();
        }

        /// <summary>
        /// Copies both dates even when one section is hidden; a hidden list writes back whatever
        /// was preselected in it, or DateTime.MinValue when nothing was.
        /// </summary>
        private void ServiceDate_UpdateProcess(GalvoNiaServiceDatePageViewModel vm)
        {
            _processModel.DisconnectionDate = ServiceDate_GetDisconnectionDate(vm);

            _processModel.ConnectionDate = ServiceDate_GetConnectionDate(vm);
        }

        private void ServiceDate_SetDisconnectionDateChoice(GalvoNiaServiceDatePageViewModel vm, DateTime? disconnectionDate)
        {
            vm.DisconnectionDateItemsSource = new ObservableCollection<ChoiceChipItemViewModel>(BuildDisconnectionDateChoices(disconnectionDate));

            vm.DisconnectionDateSelectedItem = vm.DisconnectionDateItemsSource.Where(x => x.PreSelected).FirstOrDefault();
        }

        private void ServiceDate_SetConnectionDateChoice(GalvoNiaServiceDatePageViewModel vm, DateTime? connectionDate)
        {
            vm.ConnectionDateItemsSource = new ObservableCollection<ChoiceChipItemViewModel>(BuildConnectionDateChoices(connectionDate));

            vm.ConnectionDateSelectedItem = vm.ConnectionDateItemsSource.Where(x => x.PreSelected).FirstOrDefault();
        }


        /// <summary>
        /// Same parsing as the information page's getter; the placeholder or no selection gives
        /// DateTime.MinValue.
        /// </summary>
        private DateTime ServiceDate_GetDisconnectionDate(GalvoNiaServiceDatePageViewModel vm)
        {
            return vm.DisconnectionDateSelectedItem?.Key != null ? DateTime.Parse(vm.DisconnectionDateSelectedItem?.Key) : default(DateTime);
        }

        private DateTime ServiceDate_GetConnectionDate(GalvoNiaServiceDatePageViewModel vm)
        {
            return vm.ConnectionDateSelectedItem?.Key != null ? DateTime.Parse(vm.ConnectionDateSelectedItem?.Key) : default(DateTime);
        }


        private async Task BillingAddress_OnAppearingAsync(GalvoNiaBillingAddressPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;

                // Refresh the page.
                await BillingAddress_RefreshPage(vm);

            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Submits the billing page with step BillingAddress after validation; all address fields
        /// are copied into the model before the request.
        /// </summary>
        private async Task BillingAddress_OnNextAsync(GalvoNiaBillingAddressPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Validate
                if (BillingAddress_Validate(vm))
                {
                    // Update process.
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.BillingAddress;

                    _processModel.AdvanceStep = true;


                    // Sync.
                    BillingAddress_UpdateProcess(vm);


                    // Process and advance.
                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert
                    (
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,

                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,

                        Resource.Global_Button_OK_Uppercase
                     );
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        private async Task BillingAddress_OnPreviousAsync(GalvoNiaBillingAddressPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                BillingAddress_UpdateProcess(vm);


                // Navigate back.
                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        private async Task BillingAddress_OnCancelAsync(GalvoNiaBillingAddressPageViewModel vm)
        {
            // Execute cancel action.
            await Invoke(_onCancel);
        }


        /// <summary>
        /// Stores the toggle and reloads the page from _processModel. The reload copies every
        /// billing field from the model into the view model, so typed values not yet copied by
        /// BillingAddress_UpdateProcess are replaced with the stored ones.
        /// </summary>
        private async Task BillingAddress_OnIsMailingSameAsServiceLocationChanged(GalvoNiaBillingAddressPageViewModel vm, bool value)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Written before the refresh, because the refresh reads the toggle back from
                // _processModel.
                _processModel.IsMailingSameAsServiceLocation = value;


                await BillingAddress_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }


        /// <summary>
        /// Reloads every field from the model on each call; AlreadyRunOnce only records the first
        /// run and changes nothing else.
        /// </summary>
        private Task BillingAddress_RefreshPage(GalvoNiaBillingAddressPageViewModel vm, bool forceRestart = false)
        {
            // Iniitalize page appearance.
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;
            }
            else
            {

            }


            // The toggle is read back first, since ShowManualBillingAddressInfo below depends on
            // the view model's copy.
            vm.IsMailingSameAsServiceLocation = _processModel.IsMailingSameAsServiceLocation;


            vm.BillingAddressOne = _processModel.BillingAddressOne;

            vm.BillingAddressTwo = _processModel.BillingAddressTwo;

            vm.BillingCity = _processModel.BillingCity;

            // State chips are rebuilt from the stored State member name each time.
            BillingAddress_SetBillingStateChoice(vm, _processModel.BillingState);

            vm.BillingZip = _processModel.BillingZip;


            // Forwarding info applies to stop requests only; start location info applies to every
            // other option.
            vm.ShowDisconnectForwardingInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;

            vm.SelectedStopServiceLocationAddress = _processModel.SelectedStopServiceLocationAddress;


            vm.ShowStartServiceLocationInfo = _processModel.SelectedServiceOption != ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;


            // Header is the prefix, a space, then, when a start location number is stored, a space
            // and the suffix. Example: with a start location the prefix is followed by two spaces
            // and the suffix; without one it is the prefix and a trailing space.
            vm.MailingAddressHeaderDisplayText = $"{Resource.Mobile_StartStopTransfer_BillingAddress_MailingAddressHeaderPrefix} {(!string.IsNullOrWhiteSpace(_processModel.SelectedStartServiceLocationNumber) ? $" {Resource.Mobile_StartStopTransfer_BillingAddress_MailingAddressHeaderSuffix}" : null)}";


            vm.SelectedStartServiceLocationAddress = _processModel.SelectedStartServiceLocationAddress;


            // Manual address fields show unless a start location exists and the option is not
            // Disconnect, and also whenever mailing differs from the service location. Example:
            // Disconnect shows them; New with a start location and same-as-service on hides them;
            // turning same-as-service off shows them again.
            vm.ShowManualBillingAddressInfo = !(!string.IsNullOrWhiteSpace(_processModel.SelectedStartServiceLocationNumber) && _processModel.SelectedServiceOption != ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect) || !vm.IsMailingSameAsServiceLocation;



            return Task.CompletedTask;
        }

        /// <summary>
        /// Address fields are checked only when mailing differs from the service location; the
        /// second address line is never checked.
        /// </summary>
        private bool BillingAddress_Validate(GalvoNiaBillingAddressPageViewModel vm)
        {
            // Storage.
            var validations = new List<ValidationResult>();


            // Add in validations.
            if (!vm.IsMailingSameAsServiceLocation)
            {
                ValidationHelper.Validate(validations, vm.BillingAddressOne, _processModel, nameof(_processModel.BillingAddressOne), vm, nameof(vm.BillingAddressOneValidation));

                ValidationHelper.Validate(validations, vm.BillingCity, _processModel, nameof(_processModel.BillingCity), vm, nameof(vm.BillingCityValidation));

                ValidationHelper.Validate(validations, vm.BillingStateSelectedItem, vm, nameof(vm.BillingStateSelectedItem), BillingAddress_GetBillingState(vm), _processModel, nameof(_processModel.BillingState), vm, nameof(vm.BillingStateSelectedItemValidation));

                ValidationHelper.Validate(validations, vm.BillingZip, _processModel, nameof(_processModel.BillingZip), vm, nameof(vm.BillingZipValidation));
            }


            return !validations.Any();
        }

        /// <summary>
        /// Copies all address fields even when mailing matches the service location, so earlier
        /// entries stay in the model.
        /// </summary>
        private void BillingAddress_UpdateProcess(GalvoNiaBillingAddressPageViewModel vm)
        {
            // Always
            _processModel.IsMailingSameAsServiceLocation = vm.IsMailingSameAsServiceLocation;


            // Populate.
            _processModel.BillingAddressOne = vm.BillingAddressOne;

            _processModel.BillingAddressTwo = vm.BillingAddressTwo;

            _processModel.BillingCity = vm.BillingCity;

            _processModel.BillingState = BillingAddress_GetBillingState(vm);

            _processModel.BillingZip = vm.BillingZip;
        }

        /// <summary>
        /// Chips: a null-key placeholder, then every State member whose CountryAttribute code is
        /// US, then those whose code is CA, each group in the order Enum.GetNames returns. The key
        /// is the member name and the text is the member's display name with the code in
        /// parentheses. A stored state matching no key leaves the selection null.
        /// </summary>
        private void BillingAddress_SetBillingStateChoice(GalvoNiaBillingAddressPageViewModel vm, string billingState)
        {
            var items = new List<ChoiceChipItemViewModel>
            {
                new ChoiceChipItemViewModel
                {
                    Key = null,

                    DisplayText = String.Empty,

                    PreSelected = billingState == null
                }
            };

            items
                .AddRange
                (
                    new List<string>
                    {
                        // Keys as available
                        "US",

                        "CA"
                    }
                    .SelectMany
                    (
                        c =>
                            Enum.GetNames(typeof(State))
                            .Where(s => ((State)Enum.Parse(typeof(State), s)).GetAttribute<CountryAttribute>().Code == c)
                            .Select
                            (
                                s => new ChoiceChipItemViewModel
                                {
                                    Key = s,

                                    DisplayText = $"{((State)Enum.Parse(typeof(State), s)).GetName()} ({((State)Enum.Parse(typeof(State), s)).GetAttribute<CountryAttribute>().Code})",

                                    PreSelected = s == billingState
                                }
                            )
                    )
                    .ToList()
                );

            vm.BillingStateItemsSource = new ObservableCollection<ChoiceChipItemViewModel>(items);

            vm.BillingStateSelectedItem = vm.BillingStateItemsSource.Where(x => x.PreSelected).FirstOrDefault();
        }


        /// <summary>
        /// Returns the State member name, or null for the placeholder or no selection.
        /// </summary>
        private string BillingAddress_GetBillingState(GalvoNiaBillingAddressPageViewModel vm)
        {
            return vm.BillingStateSelectedItem?.Key;
        }


        private async Task CustomerInfo_OnAppearingAsync(GalvoNiaCustomerInfoPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Refresh the page.
                await CustomerInfo_RefreshPage(vm);

            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Submits customer details with step CustomerInfo once all four fields pass.
        /// </summary>
        private async Task CustomerInfo_OnNextAsync(GalvoNiaCustomerInfoPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Validate
                if (CustomerInfo_Validate(vm))
                {
                    // Update process.
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.CustomerInfo;

                    _processModel.AdvanceStep = true;


                    // Sync.
                    CustomerInfo_UpdateProcess(vm);


                    // Process and advance.
                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert
                    (
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,

                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,

                        Resource.Global_Button_OK_Uppercase
                     );
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        private async Task CustomerInfo_OnPreviousAsync(GalvoNiaCustomerInfoPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                CustomerInfo_UpdateProcess(vm);


                // Navigate back.
                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        private async Task CustomerInfo_OnCancelAsync(GalvoNiaCustomerInfoPageViewModel vm)
        {
            // Execute cancel action.
            await Invoke(_onCancel);
        }


        /// <summary>
        /// Name and contact sections show for New, Disconnect and Transfer and hide for any other
        /// option value. The contact header picks one of two resource texts by
        /// ExternalStartRequest. All fields reload from the model on every appearance.
        /// </summary>
        private Task CustomerInfo_RefreshPage(GalvoNiaCustomerInfoPageViewModel vm, bool forceRestart = false)
        {
            // Iniitalize page appearance.
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;
            }
            else
            {

            }


            vm.ShowNameInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
            vm.ShowContactInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
            vm.ContactInfoHeaderText = _processModel.ExternalStartRequest ? Resource.StartStopPelvelia_Contact_Information : Resource.C2MStartStop_Contact_Information;


            vm.NewCustomerFirstName = _processModel.NewCustomerFirstName;


            vm.PrimaryPhoneNumber = _processModel.PrimaryPhoneNumber;

            CustomerInfo_SetIsMobileChoice(vm, _processModel.IsMobile);


            vm.NewCustomerEmailAddress = _processModel.NewCustomerEmailAddress;

            return Task.CompletedTask;
        }

        /// <summary>
        /// All four fields are checked for every option, whether or not their sections are visible.
        /// </summary>
        private bool CustomerInfo_Validate(GalvoNiaCustomerInfoPageViewModel vm)
        {
            // Storage.
            var validations = new List<ValidationResult>();


            // Add in validations.
            ValidationHelper.Validate(validations, vm.NewCustomerFirstName, _processModel, nameof(_processModel.NewCustomerFirstName), vm, nameof(vm.NewCustomerFirstNameValidation));


            ValidationHelper.Validate(validations, vm.PrimaryPhoneNumber, _processModel, nameof(_processModel.PrimaryPhoneNumber), vm, nameof(vm.PrimaryPhoneNumberValidation));

            ValidationHelper.Validate(validations, vm.IsMobileSelectedItem, vm, nameof(vm.IsMobileSelectedItem), CustomerInfo_GetIsMobile(vm), _processModel, nameof(_processModel.IsMobile), vm, nameof(vm.IsMobileSelectedItemValidation));

            ValidationHelper.Validate(validations, vm.NewCustomerEmailAddress, _processModel, nameof(_processModel.NewCustomerEmailAddress), vm, nameof(vm.NewCustomerEmailAddressValidation));

            return !validations.Any();
        }

        private void CustomerInfo_UpdateProcess(GalvoNiaCustomerInfoPageViewModel vm)
        {
            _processModel.NewCustomerFirstName = vm.NewCustomerFirstName;


            _processModel.PrimaryPhoneNumber = vm.PrimaryPhoneNumber;

            _processModel.IsMobile = CustomerInfo_GetIsMobile(vm);


            _processModel.NewCustomerEmailAddress = vm.NewCustomerEmailAddress;
        }


        /// <summary>
        /// Same three-chip pattern as paperless billing; the list is assigned directly rather than
        /// wrapped in an ObservableCollection.
        /// </summary>
        private void CustomerInfo_SetIsMobileChoice(GalvoNiaCustomerInfoPageViewModel vm, bool? isMobile)
        {
            vm.IsMobileItemsSource = new List<ChoiceChipItemViewModel>
                {
                    new ChoiceChipItemViewModel
                    {
                        Key = null,

                        DisplayText = string.Empty,

                        PreSelected = !isMobile.HasValue
                    },

                    new ChoiceChipItemViewModel
                    {
                        Key = KEY_YES,

                        DisplayText = Resource.Global_Text_Yes,

                        PreSelected = isMobile.GetValueOrDefault()
                    },

                    new ChoiceChipItemViewModel
                    {
                        Key = KEY_NO,

                        DisplayText = Resource.Global_Text_No,

                        PreSelected = (isMobile != null ? !isMobile.GetValueOrDefault() : null as bool?).GetValueOrDefault()
                    }
                };

            vm.IsMobileSelectedItem = vm.IsMobileItemsSource.Where(x => x.PreSelected).FirstOrDefault();
        }


        /// <summary>
        /// True only when the Yes chip is selected; No, the placeholder and no selection give
        /// false.
        /// </summary>
        private bool CustomerInfo_GetIsMobile(GalvoNiaCustomerInfoPageViewModel vm)
        {
            return vm.IsMobileSelectedItem?.Key == KEY_YES;
        }


        private async Task RequestSummary_OnAppearingAsync(GalvoNiaRequestSummaryPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Refresh the page.
                await RequestSummary_RefreshPage(vm);

            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Submits the summary with step Summary. Files are checked only when the model requires
        /// them, and the pending list is turned into FileAttachments before the request so the
        /// files travel with it.
        /// </summary>
        private async Task RequestSummary_OnNextAsync(GalvoNiaRequestSummaryPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Validate
                if (RequestSummary_Validate(vm))
                {
                    // Update process.
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.Summary;

                    _processModel.AdvanceStep = true;


                    // Sync.
                    await RequestSummary_UpdateProcess(vm);


                    // Process and advance.
                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert
                    (
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,

                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,

                        Resource.Global_Button_OK_Uppercase
                     );
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Rebuilds FileAttachments before popping, so the files picked here are in _processModel
        /// when this page is left.
        /// </summary>
        private async Task RequestSummary_OnPreviousAsync(GalvoNiaRequestSummaryPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                await RequestSummary_UpdateProcess(vm);

                // Navigate back.
                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        private async Task RequestSummary_OnCancelAsync(GalvoNiaRequestSummaryPageViewModel vm)
        {
            // Execute cancel action.
            await Invoke(_onCancel);
        }


        /// <summary>
        /// Syncs first, then opens the platform file picker limited to the allowed types. Each
        /// picked file is read whole into a byte array and added as a pending item whose remove
        /// button calls RequestSummary_OnRemovePendingFile. FileAttachments is rebuilt after each
        /// added file.
        /// </summary>
        private async Task RequestSummary_OnAttachFiles(GalvoNiaRequestSummaryPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                await RequestSummary_UpdateProcess(vm);


                // Get allowed file types.
                var fileTypesAllowed = BuildFileTypesAllowed
                (
                    DeviceInfo.Platform,

                    _processModel.FileExtensionsAllowed
                );


                // Create options.
                var customFileType = fileTypesAllowed?.Count() > 0 ? new FilePickerFileType
                (
                    new Dictionary<DevicePlatform, IEnumerable<string>>
                    {
                        { DeviceInfo.Platform, fileTypesAllowed }
                    }
                ) : null;


                // Select files.
                var options = new PickOptions
                {
                    PickerTitle = Resource.Mobile_StartStopTransfer_RequestSummary_PleaseSelectDocuments,

                    FileTypes = customFileType
                };

                // When no allowed type maps on this platform, FileTypes is null and no custom
                // filter is passed to the picker.
                var fileResults = await FilePicker.PickMultipleAsync(options);


                // Store.
                if (fileResults?.Any() == true)
                {
                    // Reached only when at least one file came back; a null or empty pick adds
                    // nothing.
                    foreach (var fileResult in fileResults)
                    {
                        // The whole file is copied into memory, so each attachment is held in full
                        // by the pending list and by the model.
                        using var stream = await fileResult.OpenReadAsync();

                        using var ms = new System.IO.MemoryStream();

                        stream.CopyTo(ms);

                        var bytes = ms.ToArray();

                        ms.Dispose();


                        // The third argument is null for new and restored items alike; the fourth
                        // wires the item's remove button back to this class.
                        vm.PendingFileItemsSource.Add
                        (
                            new StartStopTransferPendingFileViewModel<GalvoNiaRequestSummaryPageViewModel>
                            (
                                vm,

                                new FileAttachmentData
                                {
                                    FileName = fileResult.FileName,

                                    ContentType = fileResult.ContentType,

                                    Content = bytes
                                },

                                null,

                                RequestSummary_OnRemovePendingFile
                            )
                        );


                        // Sync.
                        await RequestSummary_UpdateProcess(vm);
                    }
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Removes the item from the list only; FileAttachments in the model is rebuilt at the next
        /// sync, such as Next, Previous or another attach.
        /// </summary>
        private async Task RequestSummary_OnRemovePendingFile(GalvoNiaRequestSummaryPageViewModel vm, StartStopTransferPendingFileViewModel<GalvoNiaRequestSummaryPageViewModel> item)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Remove.
                vm.PendingFileItemsSource.Remove(item);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }


        /// <summary>
        /// On first appearance the pending list starts empty and the attachments heading is chosen
        /// by option; options other than New, Disconnect and Transfer leave it unset. Every
        /// appearance then sets section flags and display texts from _processModel and replaces the
        /// pending list with items built from FileAttachments.
        /// </summary>
        private Task RequestSummary_RefreshPage(GalvoNiaRequestSummaryPageViewModel vm, bool forceRestart = false)
        {
            // Iniitalize page appearance.
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;

                vm.PendingFileItemsSource = new ObservableCollection<StartStopTransferPendingFileViewModel<GalvoNiaRequestSummaryPageViewModel>>();

                switch (_processModel.SelectedServiceOption)
                {
                    case ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New:
                        vm.DocumentAttachmentsText = $"{Resource.SST_DocumentAttachmentsHeadingStart}"; break;

                    case ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect:
                        vm.DocumentAttachmentsText = $"{Resource.SST_DocumentAttachmentsHeadingStop}"; break;

                    case ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer:
                        vm.DocumentAttachmentsText = $"{Resource.SST_DocumentAttachmentsHeadingTransfer1}&#10;{Resource.SST_DocumentAttachmentsHeadingTransfer2}"; break;
                }
            }
            else
            {
            }


            vm.ShowServiceStartInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

            // These sections show only when the model holds a non-blank value, so optional fields
            // left empty are hidden from the summary.
            vm.ShowServiceLocationInfo = !string.IsNullOrWhiteSpace(_processModel.SelectedStartServiceLocationAddress);

            vm.ShowServicesStartingInfo = !string.IsNullOrWhiteSpace(_processModel.SelectedServicesStarting);

            vm.ShowMeterAccessInfo = !string.IsNullOrWhiteSpace(_processModel.MeterAccessInformation);

            vm.ShowCommentsInfo = !string.IsNullOrEmpty(_processModel.Comments);

            vm.ShowStopDateInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

            vm.ShowCustomerInfo = !string.IsNullOrEmpty(_processModel.NewCustomerFirstName);

            vm.ShowBillingAddressInfo = !string.IsNullOrEmpty(_processModel.BillingAddressOne);

            vm.ShowPrimaryPhoneAndMobileInfo = !string.IsNullOrEmpty(_processModel.PrimaryPhoneNumber);

            // Mobile info hides for Disconnect and Transfer, so it shows for New and any other
            // option value.
            vm.ShowMobileInfo = _processModel.SelectedServiceOption != ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect && _processModel.SelectedServiceOption != ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

            vm.ShowEmailAddressInfo = !string.IsNullOrEmpty(_processModel.NewCustomerEmailAddress);

            vm.ShowFileAttachmentsInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

            // Whether attaching is enabled comes straight from the server model, apart from the
            // option-based flag that shows the section.
            vm.ShowFileAttachmentsEnabled = _processModel.FileAttachmentsEnabled;

            vm.ShowNeedToMakeChangesDisclaimerInfo = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

            vm.ShowSummaryFooterInfo = _processModel.SelectedServiceOption != ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;

            // Header text by option; any option other than the three gives null.
            vm.SummaryHeaderDisplay = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New
                ? Resource.C2MStartStopTransfer_Start_Service_Request
                : _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect
                    ? Resource.C2MStartStopTransfer_Stop_Service_Request
                    : _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer
                        ? Resource.C2MStartStopTransfer_Transfer_Service_Request
                        : null;

            // ToLongDateString formats with the current culture.
            vm.ConnectionDateDisplay = _processModel.ConnectionDate.ToLongDateString();

            vm.SelectedStartServiceLocationAddressDisplay = _processModel.SelectedStartServiceLocationAddress;

            vm.ServicesStartingDisplay = _processModel.SelectedServicesStarting;

            // Ownership, paperless billing and mobile are plain booleans here: false shows Rent
            // for ownership and No for the other two.
            vm.OwnershipStatusDisplay = _processModel.OwnProperty ? Resource.Global_Text_Own : Resource.Global_Text_Rent;

            vm.PaperlessBillingDisplay = _processModel.PaperlessBilling ? Resource.Global_Text_Yes : Resource.Global_Text_No;

            vm.MeterAccessInformationDisplay = _processModel.MeterAccessInformation;

            vm.CommentsDisplay = _processModel.Comments;

            vm.DisconnectionDateDisplay = _processModel.DisconnectionDate.ToLongDateString();

            vm.SelectedStopServiceLocationAddressDisplay = _processModel.SelectedStopServiceLocationAddress;

            vm.NewCustomerFirstNameDisplay = _processModel.NewCustomerFirstName;

            // Layout: address line one, line two on its own line only when not blank, then city,
            // state member name and zip separated by spaces. Example: with a blank second line the
            // result is two lines.
            vm.MailingAddressDisplay = $"{_processModel.BillingAddressOne}{(!string.IsNullOrWhiteSpace(_processModel.BillingAddressTwo) ? $"\n{_processModel.BillingAddressTwo}" : null)}\n{_processModel.BillingCity} {_processModel.BillingState} {_processModel.BillingZip}";

            // Formats the stored number with the pattern ($1) $2-$3 through PhoneHelper.Parse.
            vm.PrimaryPhoneDisplay = PhoneHelper.Parse(_processModel.PrimaryPhoneNumber, "($1) $2-$3").Formatted;

            vm.IsMobileDisplay = _processModel.IsMobile ? Resource.Global_Text_Yes : Resource.Global_Text_No;

            vm.NewCustomerEmailAddressDisplay = _processModel.NewCustomerEmailAddress;


            vm.ShowFileAttachmentsAsRequired = _processModel.FileAttachmentsRequired;

            // Size text is set only when the server sent a non-empty FileSizeMax, which is
            // formatted into the resource text.
            vm.FileSizeUpToDisplay = !string.IsNullOrEmpty(_processModel.FileSizeMax) ? string.Format(Resource.SST_DocumentAttachments_FileSizeUpTo, _processModel.FileSizeMax) : null;


            // Walk storage and create pending file view models.
            {
                // Flattens every group of FileAttachments into one list, so a group holding
                // several files gives several items, and a null map gives an empty list. This list
                // replaces the one created on first appearance.
                var pendingFiles = new List<StartStopTransferPendingFileViewModel<GalvoNiaRequestSummaryPageViewModel>>();


                if (_processModel.FileAttachments != null)
                {
                    foreach (var fileAttachmentGroup in _processModel.FileAttachments)
                    {
                        foreach (var fileAttachment in fileAttachmentGroup.Value)
                        {
                            pendingFiles.Add
                            (
                                new StartStopTransferPendingFileViewModel<GalvoNiaRequestSummaryPageViewModel>
                                (
                                    vm,

                                    fileAttachment,

                                    null,

                                    RequestSummary_OnRemovePendingFile
                                )
                            );
                        }
                    }
                }

                vm.PendingFileItemsSource = new ObservableCollection<StartStopTransferPendingFileViewModel<GalvoNiaRequestSummaryPageViewModel>>(pendingFiles);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// When files are not required this always passes; otherwise at least one pending file must
        /// exist.
        /// </summary>
        private bool RequestSummary_Validate(GalvoNiaRequestSummaryPageViewModel vm)
        {
            // Storage.
            var validations = new List<ValidationResult>();


            // Add in validations.
            if (_processModel.FileAttachmentsRequired)
            {
                // Builds the rule inline: the condition is whether the pending list has any item,
                // paired with the file-required message.
                ValidationHelper.Validate(validations, new List<ExpressionValidation> { new ExpressionValidation(vm.PendingFileItemsSource?.Any() == true, Resource.Mobile_StartStopTransfer_Validation_FileAttachmentsRequired) }, vm, nameof(vm.FileAttachmentsValidation));
            }


            return !validations.Any();
        }

        /// <summary>
        /// Rebuilds FileAttachments as one group per pending file, named "Document 1", "Document 2"
        /// and so on in list order. Names follow position, so removing a file renumbers the rest:
        /// of three files, removing the second leaves "Document 1" and "Document 2".
        /// FileAttachments is cleared when no file is pending.
        /// </summary>
        private Task RequestSummary_UpdateProcess(GalvoNiaRequestSummaryPageViewModel vm)
        {
            // The flag mirrors whether any file is pending; null and empty lists both give false.
            _processModel.HasStartStopFileAttachments = vm.PendingFileItemsSource?.Any() == true;


            if (vm.PendingFileItemsSource?.Any() == true)
            {
                _processModel.FileAttachments = new Dictionary<string, List<FileAttachmentData>>();


                var counter = 0;
                foreach (var pendingFile in vm.PendingFileItemsSource)
                {
                    ++counter;


                    _processModel.FileAttachments.Add
                    (
                        string.Format("Document {0}", counter),

                        new List<FileAttachmentData> { pendingFile.FileAttachmentData }
                    );
                }
            }
            else
            {
                _processModel.FileAttachments = null;
            }


            return Task.CompletedTask;
        }


        private async Task Final_OnAppearingAsync(GalvoNiaFinalPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Refresh the page.
                await Final_RefreshPage(vm);

            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Sends the model with step Final after Final_Validate, and the server's reply picks the
        /// page pushed next.
        /// </summary>
        private async Task Final_OnNextAsync(GalvoNiaFinalPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Validate
                if (Final_Validate(vm))
                {
                    // Update process.
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.Final;

                    _processModel.AdvanceStep = true;


                    // Sync.
                    Final_UpdateProcess(vm);


                    // Process and advance.
                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert
                    (
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,

                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,

                        Resource.Global_Button_OK_Uppercase
                     );
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        private async Task Final_OnPreviousAsync(GalvoNiaFinalPageViewModel vm)
        {
            try
            {
                // Sett busy flag.
                vm.IsBusy = true;


                // Sync.
                Final_UpdateProcess(vm);


                // Navigate back.
                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                // Clear busy flag.
                vm.IsBusy = false;
            }
        }

        private async Task Final_OnCancelAsync(GalvoNiaFinalPageViewModel vm)
        {
            // Execute cancel action.
            await Invoke(_onCancel);
        }

        private async Task Final_OnDoneAsync(GalvoNiaFinalPageViewModel vm)
        {
            // Execute done action.
            await Invoke(_onDone);
        }


        /// <summary>
        /// The final page loads nothing from the model; this only records the first appearance.
        /// </summary>
        private Task Final_RefreshPage(GalvoNiaFinalPageViewModel vm, bool forceRestart = false)
        {
            // Iniitalize page appearance.
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;
            }
            else
            {

            }


            return Task.CompletedTask;
        }

        /// <summary>
        /// Always true, since no validation is added to the list.
        /// </summary>
        private bool Final_Validate(GalvoNiaFinalPageViewModel vm)
        {
            // Storage.
            var validations = new List<ValidationResult>();


            return !validations.Any();
        }

        private void Final_UpdateProcess(GalvoNiaFinalPageViewModel vm)
        {
        }


        /// <summary>
        /// Returns a placeholder chip plus one chip per day from today through the 59th day after
        /// it, skipping days inside any excluded range, both ends included. Keys and texts use the
        /// current culture's short date. Example: one exclusion from today+2 to today+3 drops those
        /// two days, leaving the placeholder and 58 day chips.
        /// </summary>
        private List<ChoiceChipItemViewModel> BuildDisconnectionDateChoices(DateTime? disconnectionDate = null)
        {
            var items = new List<ChoiceChipItemViewModel>
            {
                new ChoiceChipItemViewModel
                {
                    Key = null,

                    DisplayText = $"({Resource.Mobile_StartStopTransfer_SelectADisconnectionDate})",

                    PreSelected = !disconnectionDate.HasValue
                }
            };


            // Comparisons use midnight values: a range covers a day when its StartDate is at or
            // before that midnight and its EndDate at or after it.
            for (var day = DateTime.Today; day < DateTime.Today.AddDays(60); day = day.AddDays(1))
            {
                // A null exclusion list excludes nothing, since the null-conditional result is
                // then not true.
                if (_processModel.ExcludedDisconnectionDates?.Any(c => c.StartDate <= day && c.EndDate >= day) != true)
                {
                    var name = $"{day.DayOfWeek.ToString()} - {day.ToShortDateString()}";


                    // The stored model date takes precedence over the argument when it is later
                    // than DateTime.MinValue. The match is exact, so a stored value that carries a
                    // time of day preselects no chip.
                    items.Add
                    (
                        new ChoiceChipItemViewModel
                        {
                            Key = $"{day.ToShortDateString()}",

                            DisplayText = name,

                            PreSelected = (_processModel.DisconnectionDate > DateTime.MinValue ? _processModel.DisconnectionDate : disconnectionDate ?? DateTime.MinValue).Equals(day)
                        }
                    );
                }
            }


            return items;
        }

        /// <summary>
        /// Same construction as the disconnection list, using ExcludedConnectionDates and the
        /// stored connection date.
        /// </summary>
        private List<ChoiceChipItemViewModel> BuildConnectionDateChoices(DateTime? connectionDate = null)
        {
            var items = new List<ChoiceChipItemViewModel>
            {
                new ChoiceChipItemViewModel
                {
                    Key = null,

                    DisplayText = $"({Resource.Mobile_StartStopTransfer_SelectAConnectionDate})",

                    PreSelected = !connectionDate.HasValue
                }
            };


            for (var day = DateTime.Today; day < DateTime.Today.AddDays(60); day = day.AddDays(1))
            {
                if (_processModel.ExcludedConnectionDates?.Any(c => c.StartDate <= day && c.EndDate >= day) != true)
                {
                    var name = $"{day.DayOfWeek.ToString()} - {day.ToShortDateString()}";


                    items.Add
                    (
                        new ChoiceChipItemViewModel
                        {
                            Key = $"{day.ToShortDateString()}",

                            DisplayText = name,

                            PreSelected = (_processModel.ConnectionDate > DateTime.MinValue ? _processModel.ConnectionDate : connectionDate ?? DateTime.MinValue).Equals(day)
                        }
                    );
                }
            }


            return items;
        }

        /// <summary>
        /// Maps each allowed extension to the identifier the platform's picker filters by: uniform
        /// type identifiers on iOS, MIME types on Android. Unlisted extensions are dropped, and
        /// other platforms get an empty array, leading the caller to pass no filter. Example: on
        /// Android, .pdf, .jpg, .pdf and .doc give application/pdf and image/jpeg.
        /// </summary>
        private string[] BuildFileTypesAllowed(DevicePlatform devicePlatform, string[] fileExtensionsAllowed)
        {
            var result = new List<string>();


            if (devicePlatform == DevicePlatform.iOS)
            {
                // Matching is exact and case sensitive, so .PDF, or jpg without the dot, is
                // dropped.
                foreach (var fileExtenstionAllowed in fileExtensionsAllowed ?? new string[] { })
                {
                    switch (fileExtenstionAllowed)
                    {
                        case ".pdf": result.Add("com.adobe.pdf"); break;
                        case ".png": result.Add("public.png"); break;
                        case ".jpg": result.Add("public.jpeg"); break;
                        case ".tiff": result.Add("public.tiff"); break;
                        case ".psd": result.Add("com.adobe.photoshop-\u200Bimage"); break;
                        case ".eps": result.Add("com.adobe.encapsulated-postscript"); break;
                        case ".ai": result.Add("com.adobe.illustrator.ai-\u200Bimage"); break;
                        case ".indd": result.Add("public.indd"); break;
                        case ".raw": result.Add("public.camera-raw-image"); break;
                    }
                }
            }
            else if (devicePlatform == DevicePlatform.Android)
            {
                foreach (var fileExtenstionAllowed in fileExtensionsAllowed ?? new string[] { })
                {
                    switch (fileExtenstionAllowed)
                    {
                        case ".pdf": result.Add("application/pdf"); break;
                        case ".png": result.Add("image/png"); break;
                        case ".jpg": result.Add("image/jpeg"); break;
                        case ".tiff": result.Add("image/tiff"); break;
                        case ".psd": result.Add("image/vnd.adobe.photoshop"); break;
                        case ".eps": result.Add("image/eps"); break;
                        case ".ai": result.Add("application/postscript"); break;
                        case ".indd": result.Add("application/x-indesign"); break;
                        case ".raw": result.Add("image/x-panasonic-raw"); break;
                    }
                }
            }


            // Distinct removes repeats that come from duplicated extensions.
            return result.Distinct().ToArray();
        }


        /// <summary>
        /// Picks the title for New, Transfer or Disconnect; any other option keeps the current
        /// title. The three option handlers call it after setting the option, so pages pushed later
        /// carry the new title while this page's ProcessTitle stays as it was.
        /// </summary>
        private void ResetProcessTitle()
        {
            _processTitle = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New 
                ? Resource.Mobile_StartStopTransfer_StartService 
                : _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer 
                    ? Resource.Mobile_StartStopTransfer_TransferService 
                    : _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect 
                        ? Resource.Mobile_StartStopTransfer_StopService 
                        : _processTitle;
        }

        #endregion
    }
}
