/*
 * Runs a multi-page wizard to start, stop or transfer service. It keeps one
 * C2MStartStopTransferProcessModel, sends it through ResourceAPI.ProcessStartStopTransfer, and
 * pushes the page for whatever StartStopTransferServiceStep comes back. Every step page is wired
 * to private handlers in this class for appearing, cancel, previous, next and field changes, so
 * all page logic lives here and shares _processModel. Next validates the page, copies its values
 * into the model, tags the step with AdvanceStep and calls ProcessAndAdvance; Previous saves the
 * page and pops it. Each successful round trip replaces _processModel, so page values must be
 * copied in before a request, and refresh methods rebuild page state from the model on every
 * appearance.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Helpers;
using Mobile.Models.Service;
using Mobile.Models.StartStopTransfer.C2M;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Mobile.Views.StartStopTransfer.C2M;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using CountryAttribute = ELLEDEX.Shared.DataModel.CustomAttributes.CountryAttribute;
using IServiceLocation = ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared.IServiceLocation;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{
    /// <summary>
    /// Host view model for the wizard. Its own bound state is only a title and the visibility of
    /// Retry and Cancel. Every step page pushed above it calls back into this instance, so one host
    /// instance serves one run of the wizard.
    /// </summary>
    public class C2MMainPageViewModel
        : ViewModelBase
    {
        #region Constructor
        /// <summary>
        /// All three arguments are optional. onCancel is passed to Invoke by every step's Cancel
        /// handler and by the host's Cancel command. onDone is passed to Invoke only by the Final
        /// page's Done handler. No request is made here; the first request happens when the host
        /// page appears.
        /// </summary>
        public C2MMainPageViewModel(string processTitle = null, Func<Task> onCancel = null, Func<Task> onDone = null)
        {
            // The token is read once, here; every Process call on this instance goes through this
            // ResourceAPI object.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            _onCancel = onCancel;
            _onDone = onDone;
            // Shown by RefreshPage and handed to each step page until ResetProcessTitle replaces
            // it after a service option is chosen.
            _processTitle = processTitle;
        }
        #endregion

        #region Private Constants

        /// <summary>
        /// Keys written into the process model and used as chip Key values. Model strings are
        /// compared to them with ==, which is ordinal and case sensitive, so a value differing only
        /// in case matches none of them.
        /// </summary>
        private const string KEY_RES = "RES"; //Residential
        private const string KEY_COM = "COM"; //Commercial
        private const string KEY_PORTABLE = "PORTABLE"; //Portable Meter
        private const string KEY_INDIVIDUAL = "INDIVIDUAL"; //Individual
        private const string KEY_PARTNERSHIP = "PARTNERSHIP"; //Partnership
        private const string KEY_CORPORATION = "CORPORATION"; //Corporation
        private const string KEY_OWN = "Own"; //Own Property
        private const string KEY_RENT = "Rent"; //Rent Property
        /// <summary>
        /// KEY_YES and KEY_NO are used only as chip keys. Yes/no answers are stored in the model as
        /// bools, and the getters turn any selection other than KEY_YES into false.
        /// </summary>
        private const string KEY_YES = "Yes"; //Yes Dogs At Address / Paperless Billing / IsMobile
        private const string KEY_NO = "No"; //No Dogs at Address / Paperless Billing / IsMobile
        private const string KEY_SSN = "SSN"; //Social Security Number
        private const string KEY_DL = "DL"; //Drivers License Number
        private const string KEY_MILITARY = "MILITARY"; //Military ID Number
        private const string KEY_PASSPORT = "PASSPORT"; //Passport Number
        /// <summary>
        /// Passed as the country filter to BuildStateChoiceChipItems for driver's license states.
        /// Only State members whose CountryAttribute code equals this text are then offered.
        /// </summary>
        private const string KEY_US = "US"; //US for Drivers License State
        private const string KEY_RELATIVE = "RELATIVE"; //Common value
        private const string KEY_SPDP = "SPDP"; //Spouse or Domestic Partner
        private const string KEY_PARTNER = "PARTNER"; //Partner
        private const string KEY_TENANT = "TENANT"; //Tenant
        private const string KEY_ROOMMATE = "ROOMMATE"; //Roommate
        private const string KEY_PRPTYMGR = "PRPTYMGR"; //Property Manager
        private const string KEY_AUTHOR = "AUTHOR"; //Authorized Party
        private const string KEY_POA = "POA"; //Power of Attorney (DPOA, NRPOA, TPOA)
        private const string KEY_3RD_GUAR = "3RD GUAR"; //Third Party/Guarantor
        private const string KEY_BUSMGR = "BUSMGR"; //Business Manager
        private const string KEY_DECEASED = "DECEASED"; //Deceased
        private const string KEY_MAIN = "MAIN"; //Main Customer/Account Holder
        private const string KEY_OSMGR = "OSMGR"; //On-Site Manager
        private const string KEY_OTHER = "OTHER"; //Other

        #endregion

        #region Private Fields

        /// <summary>
        /// Set by the first RefreshPage so later appearances of the host page do not restart the
        /// process; Retry bypasses it with forceRestart.
        /// </summary>
        private bool _alreadyRun = false;
        private ResourceAPI _resourceApi = null;
        /// <summary>
        /// The single model shared by every step handler. After each successful Process call it is
        /// replaced by the server's copy, so values typed on a page reach the server only if they
        /// are copied into it before that call.
        /// </summary>
        private C2MStartStopTransferProcessModel _processModel = null;
        /// <summary>
        /// Starts as the constructor's title and is overwritten by ResetProcessTitle once an option
        /// is chosen; pages built later receive the newer value, and Process puts it into thrown
        /// exceptions.
        /// </summary>
        private string _processTitle = null;
        private Func<Task> _onCancel = null;
        private Func<Task> _onDone = null;

        #endregion

        #region Data Bound Properties

        // Main Page
        public string ProcessTitle
        {
            // Set from _processTitle only in RefreshPage, so the host shows a title that
            // ResetProcessTitle changed only after a retry.
            get => Get<string>();
            set => Set<string>(value);
        }
        /// <summary>
        /// Set true only in the catch blocks of OnAppearing and RetryButtonCommandAsync, after a
        /// first load or a retry fails; no code in this class hides it again.
        /// </summary>
        public bool RetryButtonIsVisible
        {
            get => Get<bool>();
            set => Set<bool>(value);
        }
        public bool CancelButtonIsVisible
        {
            get => Get<bool>();
            set => Set<bool>(value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// A new Command is built on each read of the property. The async lambda runs as
        /// fire-and-forget, so RetryButtonCommandAsync handles its own errors in its catch block.
        /// </summary>
        public ICommand RetryButtonCommand => new Command(async () => await RetryButtonCommandAsync());
        public ICommand CancelButtonCommand => new Command(async () => await CancelButtonCommandAsync());

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs each time the host page appears. IsBusy stays true for the whole first load,
        /// including the server call and the push of the first step page, and is cleared in finally
        /// whatever happens. A failure shows Retry and Cancel and passes the exception to
        /// DisplayAlert.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                // Awaited inside try, so a failed first request lands in the catch below instead
                // of escaping this async void override.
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
                IsBusy = false;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Restarts the wizard from the beginning. RefreshPage(true) ignores _alreadyRun, and
        /// ProcessAndAdvance(true) clears the model, so the request carries no model. Failures are
        /// handled the same way as in OnAppearing.
        /// </summary>
        private async Task RetryButtonCommandAsync()
        {
            try
            {
                IsBusy = true;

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
                IsBusy = false;
            }
        }

        /// <summary>
        /// Leaves the wizard through the callback the caller supplied; no request is made.
        /// </summary>
        private async Task CancelButtonCommandAsync()
        {
            await Invoke(_onCancel);
        }

        /// <summary>
        /// Loads the first step once per instance, or again when forced. It shows the current
        /// _processTitle, then requests a fresh process and pushes the first page the server names.
        /// </summary>
        private async Task RefreshPage(bool forceRestart = false)
        {
            // The else branch does nothing, so later appearances of the host page make no request
            // and keep whatever state is present.
            if (!_alreadyRun || forceRestart)
            {
                // Set before the request, so a failed first load is not tried again on the next
                // appearance; only Retry restarts it.
                _alreadyRun = true;

                ProcessTitle = _processTitle;

                await ProcessAndAdvance(true);
            }
            else
            {
                // Perform any on refresh operations here
            }
        }

        /// <summary>
        /// Performs one round trip. With resetProcessModel the request carries a null ProcessModel;
        /// otherwise it carries the current model with whatever the pages copied into it. The
        /// selected property id is null when no property is selected. Any status other than Success
        /// throws with the server's message and leaves _processModel unchanged.
        /// </summary>
        private async Task Process(bool resetProcessModel = false)
        {
            if (resetProcessModel)
            {
                // Cleared before the request so the request carries no model.
                _processModel = null;
            }

            var sstResponse = await _resourceApi.ProcessStartStopTransfer<C2MStartStopTransferProcessModel>(new Mobile.Models.StartStopTransfer.ProcessStartStopTransferRequest<C2MStartStopTransferProcessModel>
            {
                SelectedPropertyId = GlobalSettings.Instance.SelectedProperty?.Id,
                ProcessModel = _processModel
            });

            if (sstResponse.Status != ELLEDEX.Shared.DataModel.Enumerations.StartStopTransfer.ProcessStartStopTransferResponseStatus.Success)
            {
                // A null ErrorMessage becomes empty text; the title is stored in the exception's
                // Data under "Title".
                throw new Exception(sstResponse.ErrorMessage ?? "")
                {
                    Data = { ["Title"] = _processTitle }
                };
            }
            // The returned model becomes the shared state; nothing set on the old instance after
            // the request was built is kept.
            _processModel = sstResponse.ProcessModel;
        }

        /// <summary>
        /// Sends the model, then pushes a new page for the step the server returned, without
        /// animation. Each push builds a fresh view model wired to this instance's handlers, so
        /// every visit to a step starts from the model. If IsAllowed is false only an alert is
        /// shown. Exceptions from Process reach the calling handler, which shows them on its own
        /// page.
        /// </summary>
        private async Task ProcessAndAdvance(bool resetProcessModel = false)
        {
            await Process(resetProcessModel);

            // Read from the freshly returned model, so it is checked on every advance, not only on
            // the first.
            if (_processModel.IsAllowed)
            {
                switch (_processModel.StartStopTransferServiceStep)
                {
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceOption:
                        // Entry step. The option page gets no process model, only option
                        // callbacks; choosing Start, Transfer or Stop restarts the model through
                        // Process(true). Its cancel label, like every page's, comes from the
                        // model's CancelButtonText.
                        await Navigation.PushAsync(new C2MServiceOptionPage(new C2MServiceOptionPageViewModel(
                            processTitle: _processTitle,
                            pageTitle: Resource.Mobile_StartStopTransfer_C2MServiceOptionPageViewModel_PageTitle,
                            cancelButtonText: _processModel.CancelButtonText,
                            onAppearing: ServiceOption_OnAppearingAsync,
                            onCancel: ServiceOption_OnCancelAsync,
                            onTransfer: ServiceOption_OnTransferAsync,
                            onStop: ServiceOption_OnStopAsync,
                            onStart: ServiceOption_OnStartAsync
                            )), false);
                        break;
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceInfo:
                        // Service info page. Besides navigation, it reports customer class changes
                        // and taps on the start location field, which open the search page.
                        await Navigation.PushAsync(new C2MServiceInfoPage(new C2MServiceInfoPageViewModel(
                            processModel: _processModel,
                            processTitle: _processTitle,
                            pageTitle: Resource.Mobile_StartStopTransfer_C2MServiceInfoPageViewModel_PageTitle,
                            cancelButtonText: _processModel.CancelButtonText,
                            previousButtonText: Resource.Global_Button_Previous,
                            nextButtonText: _processModel.NextButtonText,
                            onAppearing: ServiceInfo_OnAppearingAsync,
                            onCancel: ServiceInfo_OnCancelAsync,
                            onPrevious: ServiceInfo_OnPreviousAsync,
                            onNext: ServiceInfo_OnNextAsync,
                            showPreviousButton: true,
                            showNextButton: true,
                            showCancelButton: true,
                            onCustomerClassSelectedItemChanged: ServiceInfo_OnCustomerClassSelectedItemChanged,
                            onSelectedStartServiceLocationTapped: ServiceInfo_OnSelectedStartServiceLocationTapped
                            )), false);
                        break;
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceDate:
                        // The date page edits the same DisconnectionDate and ConnectionDate fields
                        // that the service info page can set.
                        await Navigation.PushAsync(new C2MServiceDatePage(new C2MServiceDatePageViewModel(
                            processModel: _processModel,
                            processTitle: _processTitle,
                            pageTitle: Resource.Mobile_StartStopTransfer_C2MServiceDatePageViewModel_PageTitle,
                            cancelButtonText: _processModel.CancelButtonText,
                            previousButtonText: Resource.Global_Button_Previous,
                            nextButtonText: _processModel.NextButtonText,
                            onAppearing: ServiceDate_OnAppearingAsync,
                            onCancel: ServiceDate_OnCancelAsync,
                            onPrevious: ServiceDate_OnPreviousAsync,
                            onNext: ServiceDate_OnNextAsync,
                            showPreviousButton: true,
                            showNextButton: true,
                            showCancelButton: true
                            )), false);
                        break;
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.BillingAddress:
                        // Billing page. The mailing-same toggle reports back so the start billing
                        // fields can be left out of validation.
                        await Navigation.PushAsync(new C2MBillingAddressPage(new C2MBillingAddressPageViewModel(
                            processModel: _processModel,
                            processTitle: _processTitle,
                            pageTitle: Resource.Mobile_StartStopTransfer_C2MBillingAddressPageViewModel_PageTitle,
                            cancelButtonText: _processModel.CancelButtonText,
                            previousButtonText: Resource.Global_Button_Previous,
                            nextButtonText: _processModel.NextButtonText,
                            onAppearing: BillingAddress_OnAppearingAsync,
                            onCancel: BillingAddress_OnCancelAsync,
                            onPrevious: BillingAddress_OnPreviousAsync,
                            onNext: BillingAddress_OnNextAsync,
                            showPreviousButton: true,
                            showNextButton: true,
                            showCancelButton: true,
                            onIsMailingSameAsServiceLocationChanged: BillingAddress_OnIsMailingSameAsServiceLocationChanged
                            )), false);
                        break;
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.AddressAndDateConfirmation:
                        // Read-only confirmation of addresses and dates; its Next only forwards
                        // the step.
                        await Navigation.PushAsync(new C2MAddressDateConfirmPage(new C2MAddressDateConfirmPageViewModel(
                            processModel: _processModel,
                            processTitle: _processTitle,
                            pageTitle: Resource.Mobile_StartStopTransfer_C2MAddressDateConfirmPageViewModel_PageTitle,
                            cancelButtonText: _processModel.CancelButtonText,
                            previousButtonText: Resource.Global_Button_Previous,
                            nextButtonText: _processModel.NextButtonText,
                            onAppearing: AddressDateConfirm_OnAppearingAsync,
                            onCancel: AddressDateConfirm_OnCancelAsync,
                            onPrevious: AddressDateConfirm_OnPreviousAsync,
                            onNext: AddressDateConfirm_OnNextAsync,
                            showPreviousButton: true,
                            showNextButton: true,
                            showCancelButton: true
                            )), false);
                        break;
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.CustomerInfo:
                        // Customer info page. ID type changes report back so that the driver's
                        // license, military and passport fields shown and validated follow the
                        // selection.
                        await Navigation.PushAsync(new C2MCustomerInfoPage(new C2MCustomerInfoPageViewModel(
                            processModel: _processModel,
                            processTitle: _processTitle,
                            pageTitle: Resource.Mobile_StartStopTransfer_C2MCustomerInfoPageViewModel_PageTitle,
                            cancelButtonText: _processModel.CancelButtonText,
                            previousButtonText: Resource.Global_Button_Previous,
                            nextButtonText: _processModel.NextButtonText,
                            onAppearing: CustomerInfo_OnAppearingAsync,
                            onCancel: CustomerInfo_OnCancelAsync,
                            onPrevious: CustomerInfo_OnPreviousAsync,
                            onNext: CustomerInfo_OnNextAsync,
                            showPreviousButton: true,
                            showNextButton: true,
                            showCancelButton: true,
                            onResIdTypeSelectedItemChanged: CustomerInfo_OnResIdTypeSelectedItemChanged,
                            onAuthIdTypeSelectedItemChanged: CustomerInfo_OnAuthIdTypeSelectedItemChanged
                            )), false);
                        break;
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.Summary:
                        // Summary page. Attaching files adds pending items and refreshes the
                        // model's attachment list.
                        await Navigation.PushAsync(new C2MSummaryPage(new C2MSummaryPageViewModel(
                            processModel: _processModel,
                            processTitle: _processTitle,
                            pageTitle: Resource.Mobile_StartStopTransfer_C2MSummaryPageViewModel_PageTitle,
                            cancelButtonText: _processModel.CancelButtonText,
                            previousButtonText: Resource.Global_Button_Previous,
                            nextButtonText: _processModel.NextButtonText,
                            onAppearing: Summary_OnAppearingAsync,
                            onCancel: Summary_OnCancelAsync,
                            onPrevious: Summary_OnPreviousAsync,
                            onNext: Summary_OnNextAsync,
                            showPreviousButton: true,
                            showNextButton: true,
                            showCancelButton: true,
                            onAttachFiles: Summary_OnAttachFiles
                            )), false);
                        break;
                    case ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.Final:
                        // For external start requests the page shows Cancel, Previous and Next and
                        // hides Done; otherwise only Done shows.
                        await Navigation.PushAsync(new C2MFinalPage(new C2MFinalPageViewModel(
                            processModel: _processModel,
                            processTitle: _processTitle,
                            pageTitle: Resource.Mobile_StartStopTransfer_C2MFinalPageViewModel_PageTitle,
                            doneButtonText: Resource.Global_Button_Close,
                            cancelButtonText: _processModel.CancelButtonText,
                            previousButtonText: Resource.Global_Button_Previous,
                            nextButtonText: _processModel.NextButtonText,
                            onAppearing: Final_OnAppearingAsync,
                            onDone: Final_OnDoneAsync,
                            onCancel: Final_OnCancelAsync,
                            onPrevious: Final_OnPreviousAsync,
                            onNext: Final_OnNextAsync,
                            showPreviousButton: _processModel.ExternalStartRequest,
                            showNextButton: _processModel.ExternalStartRequest,
                            showCancelButton: _processModel.ExternalStartRequest,
                            showDoneButton: !_processModel.ExternalStartRequest
                            )), false);
                        break;
                    default:
                        // A step with no case here pushes nothing; the alert formats the step
                        // value into the not-configured message and the user stays on the current
                        // page.
                        await DisplayAlert(
                            Resource.Mobile_StartStopTransfer_MobileAppNotConfigured_Title,
                            string.Format(Resource.Mobile_StartStopTransfer_MobileAppNotConfiguredYetForServiceStep, _processModel.StartStopTransferServiceStep),
                            Resource.Global_Button_OK_Uppercase);
                        break;
                }
            }
            else
            {
                // Not allowed: nothing is pushed, so the user stays on the page that made the
                // request.
                await DisplayAlert(
                    Resource.StartStopAUS_Stop_start_or_transfer_service,
                    Resource.StartStopTransfer_Not_allowed ?? "",
                    Resource.Global_Button_OK_Uppercase);
            }
        }

        /// <summary>
        /// Every step's appearing handler follows this pattern: busy on, refresh from the model,
        /// errors shown on that page's own view model, busy off in finally.
        /// </summary>
        private async Task ServiceOption_OnAppearingAsync(C2MServiceOptionPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;
            
                await ServiceOption_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Cancel on any step leaves the whole wizard through _onCancel rather than popping one
        /// page.
        /// </summary>
        private async Task ServiceOption_OnCancelAsync(C2MServiceOptionPageViewModel vm)
        {
            await Invoke(_onCancel);
        }

        /// <summary>
        /// Start first fetches a fresh model with Process(true), dropping values left from another
        /// option. It then sets the option and AdvanceStep on that new model and sends it again
        /// through ProcessAndAdvance, which pushes the next step. Two requests are therefore made
        /// per choice.
        /// </summary>
        private async Task ServiceOption_OnStartAsync(C2MServiceOptionPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                await Process(true);
                // Set only after the reset call; a value set before it would be lost when the
                // returned model replaces _processModel.
                _processModel.SelectedServiceOption = ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New;
                _processModel.AdvanceStep = true;
                // Runs before ProcessAndAdvance so the next page is built with the option's title.
                ResetProcessTitle();
                await ProcessAndAdvance();
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Same two-request sequence as Start, with ServiceOption.Transfer.
        /// </summary>
        private async Task ServiceOption_OnTransferAsync(C2MServiceOptionPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                await Process(true);
                _processModel.SelectedServiceOption = ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
                _processModel.AdvanceStep = true;
                ResetProcessTitle();
                await ProcessAndAdvance();
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Same two-request sequence as Start, with ServiceOption.Disconnect, which the pages treat
        /// as a stop.
        /// </summary>
        private async Task ServiceOption_OnStopAsync(C2MServiceOptionPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                await Process(true);
                _processModel.SelectedServiceOption = ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;
                _processModel.AdvanceStep = true;
                ResetProcessTitle();
                await ProcessAndAdvance();
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Only marks the page as run; the option page loads nothing from the model.
        /// </summary>
        private Task ServiceOption_RefreshPage(C2MServiceOptionPageViewModel vm, bool forceRestart = false)
        {
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;

                // Perform any on first run operations here
            }
            else
            {
                // Perform any on refresh operations here
            }

            return Task.CompletedTask;
        }

        private async Task ServiceInfo_OnAppearingAsync(C2MServiceInfoPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;
            
                await ServiceInfo_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Next on service info. Validation reads the page, and only on success is the model
        /// changed: step ServiceInfo, AdvanceStep, and StartSearchRequest cleared because the
        /// search button sets that flag on the same model. Page values are copied after the flags
        /// and before the request.
        /// </summary>
        private async Task ServiceInfo_OnNextAsync(C2MServiceInfoPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                if (ServiceInfo_Validate(vm))
                {
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceInfo;
                    _processModel.AdvanceStep = true;
                    _processModel.StartSearchRequest = false;
                    ServiceInfo_UpdateProcess(vm);

                    await ProcessAndAdvance();
                }
                else
                {
                    // This alert is raised on the host view model, while the error path below uses
                    // the page's view model.
                    await DisplayAlert(
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,
                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,
                        Resource.Global_Button_OK_Uppercase);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Previous from service info returns to the option page. Values are saved before asking,
        /// so they stay in the model even if the user answers No. On Yes the page pops, and a later
        /// option choice calls Process(true), which drops what was entered.
        /// </summary>
        private async Task ServiceInfo_OnPreviousAsync(C2MServiceInfoPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                ServiceInfo_UpdateProcess(vm);

                if (await DisplayAlert(_processTitle, Resource.Mobile_StartStopTransfer_YouAreAboutToResetYourProgressAreYouSure, Resource.Global_Text_Yes, Resource.Global_Text_No))
                {
                    await Navigation.PopAsync(false);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task ServiceInfo_OnCancelAsync(C2MServiceInfoPageViewModel vm)
        {
            await Invoke(_onCancel);
        }

        /// <summary>
        /// Customer class change. The model is refreshed from the page first so the flags below and
        /// the business type list follow the new class. The start location is re-applied with a
        /// null item, which keeps the current selection because UpdateProcess has just stored its
        /// number.
        /// </summary>
        private async Task ServiceInfo_OnCustomerClassSelectedItemChanged(C2MServiceInfoPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                ServiceInfo_UpdateProcess(vm);
                // Same flags as in ServiceInfo_RefreshPage, recomputed here so sections change at
                // once instead of on the next appearance.
                vm.CustomerClass_IsCom = _processModel.CustomerClass == KEY_COM;
                vm.CustomerClass_IsResOrCom = _processModel.CustomerClass == KEY_RES || _processModel.CustomerClass == KEY_COM;
                ServiceInfo_SetBusinessTypeChoice(vm, _processModel.CustomerClass, _processModel.BusinessType);
                ServiceInfo_SetSelectedStartServiceLocationItem(vm, null, _processModel.SelectedStartServiceLocationNumber);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Saves the page into the model before pushing the search page, because popping back fires
        /// OnAppearing and the refresh rebuilds every choice list from the model. The search page
        /// is created once per service info view model and reused, so its street number, zip and
        /// results remain on later taps.
        /// </summary>
        private async Task ServiceInfo_OnSelectedStartServiceLocationTapped(C2MServiceInfoPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                ServiceInfo_UpdateProcess(vm);

                if (vm.MostRecentInfoSearchPage == null)
                {
                    vm.MostRecentInfoSearchPage = new C2MServiceInfoSearchPage(new C2MServiceInfoSearchPageViewModel(
                        processTitle: _processTitle,
                        pageTitle: Resource.Mobile_StartStopTransfer_C2MServiceInfoSearchPageViewModel_PageTitle,
                        cancelButtonText: _processModel.CancelButtonText,
                        onAppearing: ServiceInfoSearch_OnAppearing,
                        onCancel: ServiceInfoSearch_OnCancelAsync,
                        onSearchButtonTapped: ServiceInfoSearch_OnSearchButtonTapped,
                        onSearchItemTapped: ServiceInfoSearch_OnSearchItemTapped,
                        serviceInfoVm: vm
                        ));
                }

                // Pushed without animation, like every other page in the wizard.
                await Navigation.PushAsync(vm.MostRecentInfoSearchPage, false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Runs on every appearance, including the return from the search page. The first run fixes
        /// the option flags, stop location visibility and disclaimer visibility. Every run rebuilds
        /// all choice lists and selections from the model, so anything on the page not yet copied
        /// into it is replaced.
        /// </summary>
        private Task ServiceInfo_RefreshPage(C2MServiceInfoPageViewModel vm, bool forceRestart = false)
        {
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;

                // Perform any on first run operations here
                vm.ServiceOption_IsStart = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New;
                vm.ServiceOption_IsTransfer = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
                vm.ServiceOption_IsDisconnect = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;
                // The combined flags let the page bind one property per section: start-or-transfer
                // for the new service fields, stop-or-transfer for the stop location and
                // disconnection date; a Transfer shows both.
                vm.ServiceOption_IsStartOrTransfer = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
                vm.ServiceOption_IsDisconnectOrTransfer = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
                // The stop location section shows whenever the server sent a location list, even
                // an empty one.
                vm.ShowDisconnectServiceLocationInfo = _processModel.ServiceLocationList != null;
                // Hidden at first; the setters below turn it on once a start location is chosen or
                // the class is Portable.
                vm.ShowStartServiceInfo = false;

                // Visible when any of the five stop disclaimer texts is non-blank; testing the
                // first four together and the fifth separately gives the same result as testing
                // all five.
                vm.DisconnectDisclaimerTextIsVisible = !(
                    string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Stop_Service_Disclaimer_Text_1) &&
                    string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Stop_Service_Disclaimer_Text_2) &&
                    string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Stop_Service_Disclaimer_Text_3) &&
                    string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Stop_Service_Disclaimer_Text_4)
                ) || !string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Stop_Service_Disclaimer_Text_5);

                // Same rule for the five transfer disclaimer texts.
                vm.TransferDisclaimerTextIsVisible = !(
                    string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Transfer_Service_Disclaimer_Text_1) &&
                    string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Transfer_Service_Disclaimer_Text_2) &&
                    string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Transfer_Service_Disclaimer_Text_3) &&
                    string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Transfer_Service_Disclaimer_Text_4)
                ) || !string.IsNullOrWhiteSpace(Resource.StartStopTransfer_Transfer_Service_Disclaimer_Text_5);
            }
            else
            {
                // Perform any on refresh operations here
            }

            // Recomputed on every run, not only the first, because customer class can change while
            // the page is open.
            vm.CustomerClass_IsCom = _processModel.CustomerClass == KEY_COM;
            vm.CustomerClass_IsResOrCom = _processModel.CustomerClass == KEY_RES || _processModel.CustomerClass == KEY_COM;

            // Order matters: the customer class chip is set before start location and own
            // property, because both of those call ServiceInfo_SetShowStartServiceInfo, which
            // reads the class from the page's selected chip.
            ServiceInfo_SetDisconnectServiceLocationChoice(vm, _processModel.SelectedStopServiceLocationNumber);
            ServiceInfo_SetDisconnectionDateChoice(vm, _processModel.DisconnectionDate);
            ServiceInfo_SetCustomerClassChoice(vm, _processModel.CustomerClass);
            ServiceInfo_SetBusinessTypeChoice(vm, _processModel.CustomerClass, _processModel.BusinessType);
            // A null item keeps the current start location only while its number still equals the
            // one stored in the model.
            ServiceInfo_SetSelectedStartServiceLocationItem(vm, null, _processModel.SelectedStartServiceLocationNumber);
            ServiceInfo_SetConnectionDateChoice(vm, _processModel.ConnectionDate);
            ServiceInfo_SetOwnPropertyChoice(vm, _processModel.OwnProperty);
            ServiceInfo_SetDogsAtAddressChoice(vm, _processModel.DogsAtAddress);
            ServiceInfo_SetPaperlessBillingChoice(vm, _processModel.PaperlessBilling);
            ServiceInfo_SetMeterAccessInformation(vm, _processModel.MeterAccessInformation);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Checks only the fields shown for the chosen option. Stop location and disconnection date
        /// apply for Stop or Transfer; the rest apply for Start or Transfer. Business type is
        /// needed only for COM, a start location only for RES or COM, and a connection date on this
        /// page only for Transfer. The step passes only when validations ends up empty.
        /// </summary>
        private bool ServiceInfo_Validate(C2MServiceInfoPageViewModel vm)
        {
            List<ValidationResult> validations = new List<ValidationResult>();

            if (vm.ServiceOption_IsDisconnectOrTransfer)
            {
                // Each check passes the page value, a converted value where one applies (a key, a
                // parsed date, a bool), the model property name and the page property that
                // receives the message; results are collected in validations.
                ValidationHelper.Validate(validations,
                    vm.SelectedStopServiceLocationSelectedItem,
                    vm, nameof(vm.SelectedStopServiceLocationSelectedItem),
                    ServiceInfo_GetSelectedStopServiceLocationNumber(vm),
                    _processModel, nameof(_processModel.SelectedStopServiceLocationNumber),
                    vm, nameof(vm.SelectedStopServiceLocationSelectedItemValidation));
                ValidationHelper.Validate(validations, 
                    vm.DisconnectionDateSelectedItem,                   
                    vm, nameof(vm.DisconnectionDateSelectedItem),
                    ServiceInfo_GetDisconnectionDate(vm),
                    _processModel, nameof(_processModel.DisconnectionDate),
                    vm, nameof(vm.DisconnectionDateSelectedItemValidation));
            }
            if (vm.ServiceOption_IsStartOrTransfer)
            {
                ValidationHelper.Validate(validations,
                    vm.CustomerClassSelectedItem,
                    vm, nameof(vm.CustomerClassSelectedItem),
                    ServiceInfo_GetCustomerClass(vm),
                    _processModel, nameof(_processModel.CustomerClass),
                    vm, nameof(vm.CustomerClassSelectedItemValidation));
                if (vm.CustomerClass_IsCom)
                {
                    ValidationHelper.Validate(validations,
                        vm.BusinessTypeSelectedItem,
                        vm, nameof(vm.BusinessTypeSelectedItem),
                        ServiceInfo_GetBusinessType(vm),
                        _processModel, nameof(_processModel.BusinessType),
                        vm, nameof(vm.BusinessTypeSelectedItemValidation));
                }
                if (vm.CustomerClass_IsResOrCom)
                {
                    ValidationHelper.Validate(validations,
                        vm.SelectedStartServiceLocationItem,
                        vm, nameof(vm.SelectedStartServiceLocationItem),
                        ServiceInfo_GetSelectedStartServiceLocationNumber(vm),
                        _processModel, nameof(_processModel.SelectedStartServiceLocationNumber),
                        vm, nameof(vm.SelectedStartServiceLocationItemValidation));
                }
                if (vm.ServiceOption_IsTransfer)
                {
                    ValidationHelper.Validate(validations,
                        vm.ConnectionDateSelectedItem,
                        vm, nameof(vm.ConnectionDateSelectedItem),
                        ServiceInfo_GetConnectionDate(vm),
                        _processModel, nameof(_processModel.ConnectionDate),
                        vm, nameof(vm.ConnectionDateSelectedItemValidation));
                }
                ValidationHelper.Validate(validations,
                    vm.OwnPropertySelectedItem,
                    vm, nameof(vm.OwnPropertySelectedItem),
                    ServiceInfo_GetOwnProperty(vm),
                    _processModel, nameof(_processModel.OwnProperty),
                    vm, nameof(vm.OwnPropertySelectedItemValidation));
                ValidationHelper.Validate(validations,
                    vm.DogsAtAddressSelectedItem,
                    vm, nameof(vm.DogsAtAddressSelectedItem),
                    ServiceInfo_GetDogsAtAddress(vm),
                    _processModel, nameof(_processModel.DogsAtAddress),
                    vm, nameof(vm.DogsAtAddressSelectedItemValidation));
                ValidationHelper.Validate(validations,
                    vm.PaperlessBillingSelectedItem,
                    vm, nameof(vm.PaperlessBillingSelectedItem),
                    ServiceInfo_GetPaperlessBilling(vm),
                    _processModel, nameof(_processModel.PaperlessBilling),
                    vm, nameof(vm.PaperlessBillingSelectedItemValidation));
                // Meter access text has no converted value, so the overload without one is used.
                ValidationHelper.Validate(validations,
                    vm.MeterAccessInformation, 
                    vm, nameof(vm.MeterAccessInformation),
                    _processModel, nameof(_processModel.MeterAccessInformation),
                    vm, nameof(vm.MeterAccessInformationValidation));
            }

            return !validations.Any();
        }

        /// <summary>
        /// Copies every service info field, whichever are shown for the option. Hidden fields are
        /// written with whatever their chips hold, which may be a default chip such as Residential
        /// or Individual.
        /// </summary>
        private void ServiceInfo_UpdateProcess(C2MServiceInfoPageViewModel vm)
        {
            _processModel.SelectedStopServiceLocationNumber = ServiceInfo_GetSelectedStopServiceLocationNumber(vm);
            _processModel.DisconnectionDate = ServiceInfo_GetDisconnectionDate(vm);
            _processModel.CustomerClass = ServiceInfo_GetCustomerClass(vm);
            _processModel.BusinessType = ServiceInfo_GetBusinessType(vm);
            _processModel.SelectedStartServiceLocationNumber = ServiceInfo_GetSelectedStartServiceLocationNumber(vm);
            _processModel.ConnectionDate = ServiceInfo_GetConnectionDate(vm);
            _processModel.OwnProperty = ServiceInfo_GetOwnProperty(vm);
            _processModel.DogsAtAddress = ServiceInfo_GetDogsAtAddress(vm);
            _processModel.PaperlessBilling = ServiceInfo_GetPaperlessBilling(vm);
            _processModel.MeterAccessInformation = ServiceInfo_GetMeterAccessInformation(vm);
        }

        /// <summary>
        /// Builds the stop location chips: an empty chip first, preselected when no location number
        /// is stored, then one chip per entry in ServiceLocationList (none when it is null). Labels
        /// are street, city and zip joined by spaces, plus ' - ' and the description when one
        /// exists; in the description each E, W and R is replaced by the localized electric, water
        /// and refuse text, and commas become ', '.
        /// </summary>
        private void ServiceInfo_SetDisconnectServiceLocationChoice(C2MServiceInfoPageViewModel vm, string serviceLocationNumber)
        {
            var serviceLocations = new List<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel()
                {
                    Key = null, DisplayText = string.Empty,
                    PreSelected = serviceLocationNumber == null
                }
            };

            serviceLocations
                .AddRange((_processModel.ServiceLocationList ?? new List<IServiceLocation>())
                .Select(x => new ChoiceChipItemViewModel()
                {
                    Key = x.ServiceLocationNumber,
                    DisplayText = x.Street + " " + x.City + " " + x.Zip + (!string.IsNullOrEmpty(x.Description) ? " - " + string.Join(", ", x.Description.Replace("E", Resource.Global_Text_Electric).Replace("W", Resource.Global_Text_Water).Replace("R", Resource.Global_Text_Refuse).Split(',')) : null),
                    PreSelected = x.ServiceLocationNumber == serviceLocationNumber
                }).ToList());
            vm.SelectedStopServiceLocationItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(serviceLocations);
            // The first preselected chip becomes the selection, or null when no chip is
            // preselected.
            vm.SelectedStopServiceLocationSelectedItem = vm.SelectedStopServiceLocationItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Rebuilt on every refresh, so the offered days move with today's date.
        /// </summary>
        private void ServiceInfo_SetDisconnectionDateChoice(C2MServiceInfoPageViewModel vm, DateTime? disconnectionDate)
        {
            vm.DisconnectionDateItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(BuildDisconnectionDateChoices(1, 45, disconnectionDate));
            vm.DisconnectionDateSelectedItem = vm.DisconnectionDateItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Residential is preselected when the stored class is RES or blank, so a new process
        /// starts with Residential chosen; the empty first chip is never preselected.
        /// ShowStartServiceInfo is updated here to match the class just selected.
        /// </summary>
        private void ServiceInfo_SetCustomerClassChoice(C2MServiceInfoPageViewModel vm, string customerClass)
        {
            vm.CustomerClassItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = false },
                new ChoiceChipItemViewModel() { Key = KEY_RES, DisplayText = Resource.Global_Text_Residential, PreSelected = customerClass == KEY_RES || string.IsNullOrWhiteSpace(customerClass) },
                new ChoiceChipItemViewModel() { Key = KEY_COM, DisplayText = Resource.Global_Text_Commercial, PreSelected = customerClass == KEY_COM },
                new ChoiceChipItemViewModel() { Key = KEY_PORTABLE, DisplayText = Resource.C2MServiceInfo_PortableMeter, PreSelected = customerClass == KEY_PORTABLE }
            };
            vm.CustomerClassSelectedItem = vm.CustomerClassItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
            ServiceInfo_SetShowStartServiceInfo(vm);
        }

        /// <summary>
        /// Individual is preselected when the stored type is INDIVIDUAL or blank; the empty chip is
        /// never preselected.
        /// </summary>
        private void ServiceInfo_SetBusinessTypeChoice(C2MServiceInfoPageViewModel vm, string customerClass, string typeOfBusiness)
        {
            vm.BusinessTypeItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = false },
                new ChoiceChipItemViewModel() { Key = KEY_INDIVIDUAL, DisplayText = Resource.C2MServiceInfo_Individual, PreSelected = typeOfBusiness == KEY_INDIVIDUAL || string.IsNullOrWhiteSpace(typeOfBusiness) },
                new ChoiceChipItemViewModel() { Key = KEY_PARTNERSHIP, DisplayText = Resource.C2MServiceInfo_Partnership, PreSelected = typeOfBusiness == KEY_PARTNERSHIP },
                new ChoiceChipItemViewModel() { Key = KEY_CORPORATION, DisplayText = Resource.C2MServiceInfo_Corporation, PreSelected = typeOfBusiness == KEY_CORPORATION }
            };
            vm.BusinessTypeSelectedItem = vm.BusinessTypeItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Uses the search item when one is given. Otherwise it keeps the current selection only if
        /// its number equals serviceLocationNumber, two nulls counting as equal, and clears it
        /// otherwise. Example: current item 1001 with stored number 1001 is kept; with stored
        /// number null it is cleared. The number is written straight into the model, so a search
        /// pick survives the refresh that runs when the search page pops.
        /// </summary>
        private void ServiceInfo_SetSelectedStartServiceLocationItem(C2MServiceInfoPageViewModel vm, Mobile.ViewModels.Items.StartStopTransfer.Shared.ServiceLocationItemViewModel item, string serviceLocationNumber = null)
        {
            Mobile.ViewModels.Items.StartStopTransfer.Shared.ServiceLocationItemViewModel selectItem = item;

            Mobile.ViewModels.Items.StartStopTransfer.Shared.ServiceLocationItemViewModel defaultItem = vm.SelectedStartServiceLocationItem?.ServiceLocationNumber == serviceLocationNumber
                ? vm.SelectedStartServiceLocationItem
                : null;

            vm.SelectedStartServiceLocationItem = selectItem ?? defaultItem;
            // A single space, not empty text, is shown when nothing is selected.
            vm.ItemDisplayText = vm.SelectedStartServiceLocationItem != null
                ? vm.SelectedStartServiceLocationItem?.ItemDisplayText
                : " ";
            // The services line shows only when the selected location lists something startable.
            vm.SelectedServiceTypesStartingIsVisible = !string.IsNullOrWhiteSpace(vm.SelectedStartServiceLocationItem?.ServicesStarting);
            vm.ServiceTypesStarting = vm.SelectedStartServiceLocationItem?.ServicesStarting;
            _processModel.SelectedStartServiceLocationNumber = vm.SelectedStartServiceLocationItem?.ServiceLocationNumber;
            // Cleared whenever the selection is applied, including when it becomes null.
            vm.SelectedStartServiceLocationItemValidation = null;

            ServiceInfo_SetShowStartServiceInfo(vm);
        }

        private void ServiceInfo_SetConnectionDateChoice(C2MServiceInfoPageViewModel vm, DateTime? connectionDate)
        {
            vm.ConnectionDateItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(BuildConnectionDateChoices(1, 45, connectionDate));
            vm.ConnectionDateSelectedItem = vm.ConnectionDateItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Start details show once a location is picked, or at once for Portable, for which
        /// validation asks no start location.
        /// </summary>
        private void ServiceInfo_SetShowStartServiceInfo(C2MServiceInfoPageViewModel vm)
        {
            vm.ShowStartServiceInfo = vm.SelectedStartServiceLocationItem != null ||
                ServiceInfo_GetCustomerClass(vm) == KEY_PORTABLE;
        }

        /// <summary>
        /// The empty chip is preselected for an unknown answer (null), Own for true and Rent for
        /// false, so exactly one chip starts selected.
        /// </summary>
        private void ServiceInfo_SetOwnPropertyChoice(C2MServiceInfoPageViewModel vm, bool? ownProperty)
        {
            ServiceInfo_SetShowStartServiceInfo(vm);
            vm.OwnPropertyItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = !ownProperty.HasValue },
                new ChoiceChipItemViewModel() { Key = KEY_OWN, DisplayText = Resource.Global_Text_Own, PreSelected = ownProperty.GetValueOrDefault() == true },
                new ChoiceChipItemViewModel() { Key = KEY_RENT, DisplayText = Resource.Global_Text_Rent, PreSelected = ownProperty == false }
            };
            vm.OwnPropertySelectedItem = vm.OwnPropertyItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Same three-way mapping as own property, with Yes and No keys.
        /// </summary>
        private void ServiceInfo_SetDogsAtAddressChoice(C2MServiceInfoPageViewModel vm, bool? dogsAtAddress)
        {
            vm.DogsAtAddressItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = !dogsAtAddress.HasValue },
                new ChoiceChipItemViewModel() { Key = KEY_YES, DisplayText = Resource.Global_Text_Yes, PreSelected = dogsAtAddress.GetValueOrDefault() == true },
                new ChoiceChipItemViewModel() { Key = KEY_NO, DisplayText = Resource.Global_Text_No, PreSelected = dogsAtAddress == false }
            };
            vm.DogsAtAddressSelectedItem = vm.DogsAtAddressItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Same three-way mapping, with Yes and No keys.
        /// </summary>
        private void ServiceInfo_SetPaperlessBillingChoice(C2MServiceInfoPageViewModel vm, bool? paperlessBilling)
        {
            vm.PaperlessBillingItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = !paperlessBilling.HasValue },
                new ChoiceChipItemViewModel() { Key = KEY_YES, DisplayText = Resource.Global_Text_Yes, PreSelected = paperlessBilling.GetValueOrDefault() == true  },
                new ChoiceChipItemViewModel() { Key = KEY_NO, DisplayText = Resource.Global_Text_No, PreSelected = paperlessBilling == false  }
            };
            vm.PaperlessBillingSelectedItem = vm.PaperlessBillingItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        private void ServiceInfo_SetMeterAccessInformation(C2MServiceInfoPageViewModel vm, string meterAccessInformation)
        {
            vm.MeterAccessInformation = meterAccessInformation;
        }

        private string ServiceInfo_GetSelectedStopServiceLocationNumber(C2MServiceInfoPageViewModel vm)
        {
            // Null when nothing is selected; the empty chip also gives null because its key is
            // null.
            return vm.SelectedStopServiceLocationSelectedItem?.Key;
        }

        /// <summary>
        /// Parses the chip key, which the date builders made with ToShortDateString, back into a
        /// date in the current culture. The empty chip has a null key and yields new DateTime(),
        /// that is DateTime.MinValue, which the date builders treat as no stored date.
        /// </summary>
        private DateTime ServiceInfo_GetDisconnectionDate(C2MServiceInfoPageViewModel vm)
        {
            return vm.DisconnectionDateSelectedItem?.Key != null ? DateTime.Parse(vm.DisconnectionDateSelectedItem?.Key) : new DateTime();
        }

        private string ServiceInfo_GetCustomerClass(C2MServiceInfoPageViewModel vm)
        {
            return vm.CustomerClassSelectedItem?.Key;
        }

        private string ServiceInfo_GetBusinessType(C2MServiceInfoPageViewModel vm)
        {
            return vm.BusinessTypeSelectedItem?.Key;
        }

        private string ServiceInfo_GetSelectedStartServiceLocationNumber(C2MServiceInfoPageViewModel vm)
        {
            // Reads the location number, not a chip key, because start locations come from search
            // result items.
            return vm.SelectedStartServiceLocationItem?.ServiceLocationNumber;
        }

        private DateTime ServiceInfo_GetConnectionDate(C2MServiceInfoPageViewModel vm)
        {
            return vm.ConnectionDateSelectedItem?.Key != null ? DateTime.Parse(vm.ConnectionDateSelectedItem?.Key) : new DateTime();
        }

        /// <summary>
        /// Any selection other than Own, including the empty chip, gives false, so an unanswered
        /// question is stored as Rent.
        /// </summary>
        private bool ServiceInfo_GetOwnProperty(C2MServiceInfoPageViewModel vm)
        {
            return vm.OwnPropertySelectedItem?.Key == KEY_OWN;
        }

        /// <summary>
        /// Empty chip or No both give false.
        /// </summary>
        private bool ServiceInfo_GetDogsAtAddress(C2MServiceInfoPageViewModel vm)
        {
            return vm.DogsAtAddressSelectedItem?.Key == KEY_YES;
        }

        /// <summary>
        /// Empty chip or No both give false.
        /// </summary>
        private bool ServiceInfo_GetPaperlessBilling(C2MServiceInfoPageViewModel vm)
        {
            return vm.PaperlessBillingSelectedItem?.Key == KEY_YES;
        }

        private string ServiceInfo_GetMeterAccessInformation(C2MServiceInfoPageViewModel vm)
        {
            return vm.MeterAccessInformation;
        }

        private async Task ServiceInfoSearch_OnAppearing(C2MServiceInfoSearchPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;
            
                await ServiceInfoSearch_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Back from search without choosing: pops and leaves the service info selection as it was.
        /// </summary>
        private async Task ServiceInfoSearch_OnCancelAsync(C2MServiceInfoSearchPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Search reuses the service info step. With StartSearchRequest set, the street number and
        /// zip are sent through Process, and the results come back in the new model's
        /// ServiceLocationSearchResultsList. They replace the page's list; the instructions show
        /// only when at least one result exists.
        /// </summary>
        private async Task ServiceInfoSearch_OnSearchButtonTapped(C2MServiceInfoSearchPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                // Only street number and zip are checked; the service info fields are not
                // validated before a search.
                if (ServiceInfoSearch_Validate(vm))
                {
                    // Send a request
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceInfo;
                    _processModel.AdvanceStep = true;
                    _processModel.StartSearchRequest = true;
                    // Copied after the flags so the request carries the search terms.
                    ServiceInfoSearch_UpdateProcess(vm);

                    // Process, not ProcessAndAdvance, so no step page is pushed whatever step
                    // comes back; a failure throws and leaves the old results on the page.
                    await Process();

                    var selectableItems = ServiceInfoSearch_BuildSelectableStartServiceLocationItems();
                    // A new collection replaces the previous results, so earlier results disappear
                    // even when a search returns none.
                    vm.SearchItemsSource = new System.Collections.ObjectModel.ObservableCollection<Mobile.ViewModels.Items.StartStopTransfer.Shared.ServiceLocationItemViewModel>(selectableItems);
                    vm.SearchItemInstructionsIsVisible = vm.SearchItemsSource.Count > 0;
                }
                else
                {
                    await DisplayAlert(
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,
                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,
                        Resource.Global_Button_OK_Uppercase);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Applies the tapped location to the service info page first, then pops; popping fires
        /// that page's refresh, which keeps the selection because its number is now in the model.
        /// </summary>
        private async Task ServiceInfoSearch_OnSearchItemTapped(C2MServiceInfoSearchPageViewModel vm, C2MServiceInfoPageViewModel serviceInfoVm, Mobile.ViewModels.Items.StartStopTransfer.Shared.ServiceLocationItemViewModel item)
        {
            try
            {
                vm.IsBusy = true;

                ServiceInfo_SetSelectedStartServiceLocationItem(serviceInfoVm, item);
                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// When the page appears again it scrolls to its selected result. Street number and zip are
        /// reloaded from the model on every appearance, so edits not yet sent by a search are
        /// replaced by the last values sent.
        /// </summary>
        private async Task ServiceInfoSearch_RefreshPage(C2MServiceInfoSearchPageViewModel vm, bool forceRestart = false)
        {
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;

                // Perform any on first run operations here
            }
            else
            {
                // Perform any on refresh operations here
                await this.Invoke(vm.ScrollToSelectedItem, vm.SearchItemSelected);
            }

            vm.StreetNumber = _processModel.StreetNumber;
            vm.ZipCode = _processModel.ZipCode;
        }

        /// <summary>
        /// Both fields are checked on every search, with no converted value.
        /// </summary>
        private bool ServiceInfoSearch_Validate(C2MServiceInfoSearchPageViewModel vm)
        {
            List<ValidationResult> validations = new List<ValidationResult>();

            ValidationHelper.Validate(validations,
                vm.StreetNumber,
                vm, nameof(vm.StreetNumber),
                _processModel, nameof(_processModel.StreetNumber),
                vm, nameof(vm.StreetNumberValidation));
            ValidationHelper.Validate(validations,
                vm.ZipCode,
                vm, nameof(vm.ZipCode),
                _processModel, nameof(_processModel.ZipCode),
                vm, nameof(vm.ZipCodeValidation));

            return !validations.Any();
        }

        private void ServiceInfoSearch_UpdateProcess(C2MServiceInfoSearchPageViewModel vm)
        {
            _processModel.StreetNumber = vm.StreetNumber;
            _processModel.ZipCode = vm.ZipCode;
        }

        /// <summary>
        /// Turns search results into list items: the label is street, city, zip and an optional ' -
        /// description' without the letter replacement used for stop locations, and
        /// ServicesStartable becomes the text shown under the chosen location. A null result list
        /// gives an empty list.
        /// </summary>
        private List<Mobile.ViewModels.Items.StartStopTransfer.Shared.ServiceLocationItemViewModel> ServiceInfoSearch_BuildSelectableStartServiceLocationItems()
        {
            return (_processModel.ServiceLocationSearchResultsList ?? new List<IServiceLocation>())
                .Select(x => new Mobile.ViewModels.Items.StartStopTransfer.Shared.ServiceLocationItemViewModel()
                {
                    ServiceLocationNumber = x.ServiceLocationNumber,
                    ItemDisplayText = x.Street + " " + x.City + " " + x.Zip + (!string.IsNullOrEmpty(x.Description) ? " - " + x.Description : null),
                    ServicesStarting = x.ServicesStartable
                }).ToList();
        }

        private async Task ServiceDate_OnAppearingAsync(C2MServiceDatePageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;
            
                await ServiceDate_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Date step Next follows the same submit pattern, with step ServiceDate.
        /// </summary>
        private async Task ServiceDate_OnNextAsync(C2MServiceDatePageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                if (ServiceDate_Validate(vm))
                {
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.ServiceDate;
                    _processModel.AdvanceStep = true;
                    ServiceDate_UpdateProcess(vm);

                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert(
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,
                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,
                        Resource.Global_Button_OK_Uppercase);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Previous here pops without asking; only the service info page asks, because leaving it
        /// goes back to the option choice.
        /// </summary>
        private async Task ServiceDate_OnPreviousAsync(C2MServiceDatePageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                ServiceDate_UpdateProcess(vm);

                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task ServiceDate_OnCancelAsync(C2MServiceDatePageViewModel vm)
        {
            await Invoke(_onCancel);
        }

        /// <summary>
        /// Option flags are recomputed and both date lists rebuilt on every appearance. Both lists
        /// are always built; the flags decide which one the page shows and which one validation
        /// checks.
        /// </summary>
        private Task ServiceDate_RefreshPage(C2MServiceDatePageViewModel vm, bool forceRestart = false)
        {
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;

                // Perform any on first run operations here
            }
            else
            {
                // Perform any on refresh operations here
            }

            vm.ServiceOption_IsStart = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New;
            vm.ServiceOption_IsTransfer = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
            vm.ServiceOption_IsDisconnect = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;
            vm.ServiceOption_IsStartOrTransfer = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
            vm.ServiceOption_IsDisconnectOrTransfer = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;

            // Rebuilt from the model each time, so selections not yet copied by Next or Previous
            // are replaced by the model's dates.
            ServiceDate_SetDisconnectionDateChoice(vm, _processModel.DisconnectionDate);
            ServiceDate_SetConnectionDateChoice(vm, _processModel.ConnectionDate);

            return Task.CompletedTask;
        }

        /// <summary>
        /// The disconnection date is checked for Stop or Transfer and the connection date for Start
        /// or Transfer, so a Transfer needs both.
        /// </summary>
        private bool ServiceDate_Validate(C2MServiceDatePageViewModel vm)
        {
            List<ValidationResult> validations = new List<ValidationResult>();

            if (vm.ServiceOption_IsDisconnectOrTransfer)
            {
                ValidationHelper.Validate(validations,
                    vm.DisconnectionDateSelectedItem,
                    vm, nameof(vm.DisconnectionDateSelectedItem),
                    ServiceDate_GetDisconnectionDate(vm),
                    _processModel, nameof(_processModel.DisconnectionDate),
                    vm, nameof(vm.DisconnectionDateSelectedItemValidation));
            }
            if (vm.ServiceOption_IsStartOrTransfer)
            {
                ValidationHelper.Validate(validations,
                    vm.ConnectionDateSelectedItem,
                    vm, nameof(vm.ConnectionDateSelectedItem),
                    ServiceDate_GetConnectionDate(vm),
                    _processModel, nameof(_processModel.ConnectionDate),
                    vm, nameof(vm.ConnectionDateSelectedItemValidation));
            }

            return !validations.Any();
        }

        /// <summary>
        /// Both dates are written whatever the option; an unselected list stores DateTime.MinValue.
        /// </summary>
        private void ServiceDate_UpdateProcess(C2MServiceDatePageViewModel vm)
        {
            _processModel.DisconnectionDate = ServiceDate_GetDisconnectionDate(vm);
            _processModel.ConnectionDate = ServiceDate_GetConnectionDate(vm);
        }

        /// <summary>
        /// Same builder and day range as on the service info page, so a date picked on either page
        /// is preselected on the other.
        /// </summary>
        private void ServiceDate_SetDisconnectionDateChoice(C2MServiceDatePageViewModel vm, DateTime? disconnectionDate)
        {
            vm.DisconnectionDateItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(BuildDisconnectionDateChoices(1, 45, disconnectionDate));
            vm.DisconnectionDateSelectedItem = vm.DisconnectionDateItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        private void ServiceDate_SetConnectionDateChoice(C2MServiceDatePageViewModel vm, DateTime? connectionDate)
        {
            vm.ConnectionDateItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(BuildConnectionDateChoices(1, 45, connectionDate));
            vm.ConnectionDateSelectedItem = vm.ConnectionDateItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        private DateTime ServiceDate_GetDisconnectionDate(C2MServiceDatePageViewModel vm)
        {
            // Same parsing as the service info getters; both pages write the same model fields.
            return vm.DisconnectionDateSelectedItem?.Key != null ? DateTime.Parse(vm.DisconnectionDateSelectedItem?.Key) : new DateTime();
        }

        private DateTime ServiceDate_GetConnectionDate(C2MServiceDatePageViewModel vm)
        {
            return vm.ConnectionDateSelectedItem?.Key != null ? DateTime.Parse(vm.ConnectionDateSelectedItem?.Key) : new DateTime();
        }

        private async Task BillingAddress_OnAppearingAsync(C2MBillingAddressPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;
            
                await BillingAddress_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Billing Next follows the same submit pattern, with step BillingAddress.
        /// </summary>
        private async Task BillingAddress_OnNextAsync(C2MBillingAddressPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                if (BillingAddress_Validate(vm))
                {
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.BillingAddress;
                    _processModel.AdvanceStep = true;
                    BillingAddress_UpdateProcess(vm);

                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert(
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,
                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,
                        Resource.Global_Button_OK_Uppercase);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task BillingAddress_OnPreviousAsync(C2MBillingAddressPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                // Saved before popping, so the addresses reappear when the user comes forward
                // again, since the next visit builds a new page from the model.
                BillingAddress_UpdateProcess(vm);

                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task BillingAddress_OnCancelAsync(C2MBillingAddressPageViewModel vm)
        {
            await Invoke(_onCancel);
        }

        /// <summary>
        /// Mailing toggle. The model is updated first so the flag uses the toggle's new value. The
        /// flag is true only when a start location number exists, mailing equals the service
        /// location and the class is not Portable; while it is true, BillingAddress_Validate skips
        /// the start billing fields.
        /// </summary>
        private async Task BillingAddress_OnIsMailingSameAsServiceLocationChanged(C2MBillingAddressPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                BillingAddress_UpdateProcess(vm);
                vm.SelectedStartServiceLocationExists_IsMailingSameAsServiceLocation_IsNotPortable = !string.IsNullOrWhiteSpace(_processModel.SelectedStartServiceLocationNumber) && _processModel.IsMailingSameAsServiceLocation && _processModel.CustomerClass != KEY_PORTABLE;
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Fills both the stop and the start billing groups from the same Billing* model fields,
        /// because UpdateProcess writes stop values into them for Disconnect and start values
        /// otherwise; the option flags decide which group the page shows.
        /// </summary>
        private Task BillingAddress_RefreshPage(C2MBillingAddressPageViewModel vm, bool forceRestart = false)
        {
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;

                // Perform any on first run operations here
            }
            else
            {
                // Perform any on refresh operations here
            }

            // Both the flag and its negation are set: Stop shows the stop group, any other option
            // the start and current address groups.
            vm.ServiceOption_IsDisconnect = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;
            vm.ServiceOption_IsNotDisconnect = !(_processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect);
            vm.SelectedStopServiceLocationAddress = _processModel.SelectedStopServiceLocationAddress;
            // The country chips are built even when EnableCountry is false. State visibility is
            // decided once, here, from the stored country: no country, USA, CAN or MEX shows the
            // state list.
            vm.ShowStopBillingCountry = _processModel.EnableCountry;
            BillingAddress_SetStopBillingCountryChoice(vm, _processModel.BillingCountry);
            vm.StopBillingAddressOne = _processModel.BillingAddressOne;
            vm.StopBillingAddressTwo = _processModel.BillingAddressTwo;
            vm.StopBillingCity = _processModel.BillingCity;
            vm.ShowStopBillingState = !_processModel.BillingCountry.HasValue ||
                _processModel.BillingCountry == ELLEDEX.Shared.DataModel.Enumerations.Country.USA ||
                _processModel.BillingCountry == ELLEDEX.Shared.DataModel.Enumerations.Country.CAN ||
                _processModel.BillingCountry == ELLEDEX.Shared.DataModel.Enumerations.Country.MEX;
            BillingAddress_SetStopBillingStateChoice(vm, _processModel.BillingState);
            vm.StopBillingZip = _processModel.BillingZip;

            // Forced false for Disconnect, so a stop request never treats mailing as the service
            // location.
            vm.IsMailingSameAsServiceLocation = !(_processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect) && _processModel.IsMailingSameAsServiceLocation;

            // The header is the prefix alone, or the prefix, a space and the suffix when a start
            // location exists and the class is not Portable.
            vm.MailingAddressHeaderDisplayText = $"{Resource.Mobile_StartStopTransfer_BillingAddress_MailingAddressHeaderPrefix}{(!string.IsNullOrWhiteSpace(_processModel.SelectedStartServiceLocationNumber) && _processModel.CustomerClass != KEY_PORTABLE ? " " + Resource.Mobile_StartStopTransfer_BillingAddress_MailingAddressHeaderSuffix : null)}";
            vm.SelectedStartServiceLocationExists_IsNotPortable = !string.IsNullOrWhiteSpace(_processModel.SelectedStartServiceLocationNumber) && _processModel.CustomerClass != KEY_PORTABLE;
            vm.SelectedStartServiceLocationAddress = _processModel.SelectedStartServiceLocationAddress;
            // When mailing is the same, the start billing fields and state are cleared on each
            // appearance; otherwise they show the stored billing values.
            if (vm.IsMailingSameAsServiceLocation)
            {
                vm.StartBillingAddressOne = null;
                vm.StartBillingAddressTwo = null;
                vm.StartBillingCity = null;
                BillingAddress_SetStartBillingStateChoice(vm, null);
                vm.StartBillingZip = null;
            }
            else
            {
                vm.StartBillingAddressOne = _processModel.BillingAddressOne;
                vm.StartBillingAddressTwo = _processModel.BillingAddressTwo;
                vm.StartBillingCity = _processModel.BillingCity;
                BillingAddress_SetStartBillingStateChoice(vm, _processModel.BillingState);
                vm.StartBillingZip = _processModel.BillingZip;
            }
            // Filled on every appearance; for Disconnect, UpdateProcess clears these model fields,
            // so they show empty.
            vm.CurrentAddressOne = _processModel.CurrentAddressOne;
            vm.CurrentAddressTwo = _processModel.CurrentAddressTwo;
            vm.CurrentCity = _processModel.CurrentCity;
            BillingAddress_SetCurrentStateChoice(vm, _processModel.CurrentState);
            vm.CurrentZip = _processModel.CurrentZip;

            return Task.CompletedTask;
        }

        /// <summary>
        /// For Disconnect the stop address is required, plus country when EnableCountry is set,
        /// with line two optional. For Start or Transfer the start billing address is required
        /// unless the combined mailing flag is true, and the current address is always required.
        /// </summary>
        private bool BillingAddress_Validate(C2MBillingAddressPageViewModel vm)
        {
            List<ValidationResult> validations = new List<ValidationResult>();

            if (_processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect)
            {
                if (_processModel.EnableCountry)
                {
                    ValidationHelper.Validate(validations,
                        vm.StopBillingCountrySelectedItem,
                        vm, nameof(vm.StopBillingCountrySelectedItem),
                        BillingAddress_GetStopBillingCountry(vm),
                        _processModel, nameof(_processModel.BillingCountry),
                        vm, nameof(vm.StopBillingCountrySelectedItemValidation));
                }
                ValidationHelper.Validate(validations,
                    vm.StopBillingAddressOne,
                    _processModel, nameof(_processModel.BillingAddressOne),
                    vm, nameof(vm.StopBillingAddressOneValidation));
                ValidationHelper.Validate(validations,
                    vm.StopBillingCity,
                    _processModel, nameof(_processModel.BillingCity),
                    vm, nameof(vm.StopBillingCityValidation));
                ValidationHelper.Validate(validations,
                    vm.StopBillingStateSelectedItem,
                    vm, nameof(vm.StopBillingStateSelectedItem),
                    BillingAddress_GetStopBillingState(vm),
                    _processModel, nameof(_processModel.BillingState),
                    vm, nameof(vm.StopBillingStateSelectedItemValidation));
                ValidationHelper.Validate(validations,
                    vm.StopBillingZip,
                    _processModel, nameof(_processModel.BillingZip),
                    vm, nameof(vm.StopBillingZipValidation));
            }

            if (!(_processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect))
            {
                if (!vm.SelectedStartServiceLocationExists_IsMailingSameAsServiceLocation_IsNotPortable)
                {
                    ValidationHelper.Validate(validations,
                        vm.StartBillingAddressOne,
                        _processModel, nameof(_processModel.BillingAddressOne),
                        vm, nameof(vm.StartBillingAddressOneValidation));
                    ValidationHelper.Validate(validations,
                        vm.StartBillingCity,
                        _processModel, nameof(_processModel.BillingCity),
                        vm, nameof(vm.StartBillingCityValidation));
                    ValidationHelper.Validate(validations,
                        vm.StartBillingStateSelectedItem,
                        vm, nameof(vm.StartBillingStateSelectedItem),
                        BillingAddress_GetStartBillingState(vm),
                        _processModel, nameof(_processModel.BillingState),
                        vm, nameof(vm.StartBillingStateSelectedItemValidation));
                    ValidationHelper.Validate(validations,
                        vm.StartBillingZip,
                        _processModel, nameof(_processModel.BillingZip),
                        vm, nameof(vm.StartBillingZipValidation));
                }
                ValidationHelper.Validate(validations,
                    vm.CurrentAddressOne,
                    _processModel, nameof(_processModel.CurrentAddressOne),
                    vm, nameof(vm.CurrentAddressOneValidation));
                ValidationHelper.Validate(validations,
                    vm.CurrentCity,
                    _processModel, nameof(_processModel.CurrentCity),
                    vm, nameof(vm.CurrentCityValidation));
                ValidationHelper.Validate(validations,
                    vm.CurrentStateSelectedItem,
                    vm, nameof(vm.CurrentStateSelectedItem),
                    BillingAddress_GetCurrentState(vm),
                    _processModel, nameof(_processModel.CurrentState),
                    vm, nameof(vm.CurrentStateSelectedItemValidation));
                ValidationHelper.Validate(validations,
                    vm.CurrentZip,
                    _processModel, nameof(_processModel.CurrentZip),
                    vm, nameof(vm.CurrentZipValidation));
            }

            return !validations.Any();
        }

        /// <summary>
        /// The mailing choice is always copied. Disconnect writes the stop fields into Billing* and
        /// clears every Current* field; any other option writes the start fields and the current
        /// address. Abbreviations come from GetStateAbbreviation.
        /// </summary>
        private void BillingAddress_UpdateProcess(C2MBillingAddressPageViewModel vm)
        {
            _processModel.IsMailingSameAsServiceLocation = vm.IsMailingSameAsServiceLocation;
            if (_processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect)
            {
                _processModel.BillingAddressOne = vm.StopBillingAddressOne;
                _processModel.BillingAddressTwo = vm.StopBillingAddressTwo;
                _processModel.BillingCity = vm.StopBillingCity;
                _processModel.BillingState = BillingAddress_GetStopBillingState(vm);
                // Gets the same text as BillingState when it names a State member, otherwise null.
                _processModel.BillingStateAbbreviation = GetStateAbbreviation(_processModel.BillingState);
                _processModel.BillingZip = vm.StopBillingZip;
                _processModel.CurrentAddressOne = null;
                _processModel.CurrentAddressTwo = null;
                _processModel.CurrentCity = null;
                _processModel.CurrentState = null;
                _processModel.CurrentStateAbbreviation = null;
                _processModel.CurrentZip = null;
            }
            if (!(_processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect))
            {
                _processModel.BillingAddressOne = vm.StartBillingAddressOne;
                _processModel.BillingAddressTwo = vm.StartBillingAddressTwo;
                _processModel.BillingCity = vm.StartBillingCity;
                _processModel.BillingState = BillingAddress_GetStartBillingState(vm);
                _processModel.BillingStateAbbreviation = GetStateAbbreviation(_processModel.BillingState);
                _processModel.BillingZip = vm.StartBillingZip;
                _processModel.CurrentAddressOne = vm.CurrentAddressOne;
                _processModel.CurrentAddressTwo = vm.CurrentAddressTwo;
                _processModel.CurrentCity = vm.CurrentCity;
                _processModel.CurrentState = BillingAddress_GetCurrentState(vm);
                _processModel.CurrentStateAbbreviation = GetStateAbbreviation(_processModel.CurrentState);
                _processModel.CurrentZip = vm.CurrentZip;
            }
        }

        /// <summary>
        /// One chip per Country member, keyed by the member name and labelled 'name -
        /// DisplayAttribute name'; the empty chip is preselected when no country is stored.
        /// </summary>
        private void BillingAddress_SetStopBillingCountryChoice(C2MBillingAddressPageViewModel vm, ELLEDEX.Shared.DataModel.Enumerations.Country? billingCountry)
        {
            var countries = new List<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = !billingCountry.HasValue }
            };

            countries.AddRange((from e in ((ELLEDEX.Shared.DataModel.Enumerations.Country[]) Enum.GetValues(typeof(ELLEDEX.Shared.DataModel.Enumerations.Country))).Cast<ELLEDEX.Shared.DataModel.Enumerations.Country>().ToArray()
                                select new ChoiceChipItemViewModel()
                                     { Key = e.ToString(),
                                        DisplayText = $"{e} - {((ELLEDEX.Shared.DataModel.Enumerations.Country)Enum.Parse(typeof(ELLEDEX.Shared.DataModel.Enumerations.Country), e.ToString())).GetAttribute<DisplayAttribute>().Name}",
                                        PreSelected = e == billingCountry }).ToList());

            vm.StopBillingCountryItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(countries);
            vm.StopBillingCountrySelectedItem = vm.StopBillingCountryItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Billing and current state lists pass no country code, so every State member is offered.
        /// </summary>
        private void BillingAddress_SetStopBillingStateChoice(C2MBillingAddressPageViewModel vm, string billingState)
        {
            var states = BuildStateChoiceChipItems(state: billingState, countryCode: null);
            vm.StopBillingStateItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(states);
            vm.StopBillingStateSelectedItem = vm.StopBillingStateItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        private void BillingAddress_SetStartBillingStateChoice(C2MBillingAddressPageViewModel vm, string billingState)
        {
            var states = BuildStateChoiceChipItems(state: billingState, countryCode: null);
            vm.StartBillingStateItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(states);
            vm.StartBillingStateSelectedItem = vm.StartBillingStateItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        private void BillingAddress_SetCurrentStateChoice(C2MBillingAddressPageViewModel vm, string currentState)
        {
            var states = BuildStateChoiceChipItems(state: currentState, countryCode: null);
            vm.CurrentStateItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(states);
            vm.CurrentStateSelectedItem = vm.CurrentStateItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Null when nothing or the empty chip is selected, or when the key does not parse as a
        /// Country name.
        /// </summary>
        private ELLEDEX.Shared.DataModel.Enumerations.Country? BillingAddress_GetStopBillingCountry(C2MBillingAddressPageViewModel vm)
        {
            return vm.StopBillingCountrySelectedItem?.Key != null && Enum.TryParse<ELLEDEX.Shared.DataModel.Enumerations.Country>(vm.StopBillingCountrySelectedItem?.Key, out var billingCountry) ? billingCountry : (ELLEDEX.Shared.DataModel.Enumerations.Country?)null;
        }

        private string BillingAddress_GetStopBillingState(C2MBillingAddressPageViewModel vm)
        {
            return vm.StopBillingStateSelectedItem?.Key;
        }

        private string BillingAddress_GetStartBillingState(C2MBillingAddressPageViewModel vm)
        {
            return vm.StartBillingStateSelectedItem?.Key;
        }

        private string BillingAddress_GetCurrentState(C2MBillingAddressPageViewModel vm)
        {
            return vm.CurrentStateSelectedItem?.Key;
        }

        private async Task AddressDateConfirm_OnAppearingAsync(C2MAddressDateConfirmPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;
            
                await AddressDateConfirm_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// The confirmation page has no fields: its validation and update always succeed, so Next
        /// just submits step AddressAndDateConfirmation.
        /// </summary>
        private async Task AddressDateConfirm_OnNextAsync(C2MAddressDateConfirmPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                if (AddressDateConfirm_Validate(vm))
                {
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.AddressAndDateConfirmation;
                    _processModel.AdvanceStep = true;
                    // Awaited although it completes at once.
                    await AddressDateConfirm_UpdateProcess(vm);

                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert(
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,
                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,
                        Resource.Global_Button_OK_Uppercase);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task AddressDateConfirm_OnPreviousAsync(C2MAddressDateConfirmPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                await AddressDateConfirm_UpdateProcess(vm);

                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task AddressDateConfirm_OnCancelAsync(C2MAddressDateConfirmPageViewModel vm)
        {
            await Invoke(_onCancel);
        }

        /// <summary>
        /// Builds display text only. Service location info shows when both the start location
        /// number and address are present and the class is not Portable.
        /// </summary>
        private Task AddressDateConfirm_RefreshPage(C2MAddressDateConfirmPageViewModel vm, bool forceRestart = false)
        {
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;

                // Perform any on first run operations here
            }
            else
            {
                // Perform any on refresh operations here
            }

            // Both dates use the current culture's long date pattern 'D'.
            var connectionDateDisplay = _processModel.ConnectionDate.ToString("D");
            var disconnectionDateDisplay = _processModel.DisconnectionDate.ToString("D");
            // Example of the format branch: AddressOne 'A1', AddressTwo 'A2', city 'C',
            // abbreviation 'S' and zip 'Z' give 'A1 A2, C, S Z'.
            var mailingAddress =
                //If the mailing address is the same as the service address we will populate this section with the address from the main service location wherever the user has selected
                (!string.IsNullOrWhiteSpace(_processModel.MailingPremiseId)
                ? _processModel.SelectedStartServiceLocationAddress
                //Otherwise, we will populate what the user has entered in the address steps so that they can verify the information that they will be providing us
                : string.Format("{0} {1}, {2}, {3} {4}", _processModel.BillingAddressOne, _processModel.BillingAddressTwo, _processModel.BillingCity, _processModel.BillingStateAbbreviation, _processModel.BillingZip));

            // Only the combined option flags are set on this page.
            vm.ServiceOption_IsStartOrTransfer = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
            vm.ServiceOption_IsDisconnectOrTransfer = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
            vm.SelectedStopServiceLocationAddressDisplay = _processModel.SelectedStopServiceLocationAddress;
            vm.DisconnectionDateDisplay = disconnectionDateDisplay;
            vm.MailingAddressDisplay = mailingAddress;
            vm.ShowServiceLocationInfo = !string.IsNullOrWhiteSpace(_processModel.SelectedStartServiceLocationNumber) && !string.IsNullOrWhiteSpace(_processModel.SelectedStartServiceLocationAddress) && _processModel.CustomerClass != KEY_PORTABLE;
            vm.SelectedStartServiceLocationAddressDisplay = _processModel.SelectedStartServiceLocationAddress;
            vm.ConnectionDateDisplay = connectionDateDisplay;

            return Task.CompletedTask;
        }

        /// <summary>
        /// validations stays empty, so this returns true.
        /// </summary>
        private bool AddressDateConfirm_Validate(C2MAddressDateConfirmPageViewModel vm)
        {
            List<ValidationResult> validations = new List<ValidationResult>();

            return !validations.Any();
        }

        /// <summary>
        /// Nothing to copy; returns a completed task, which callers await.
        /// </summary>
        private Task AddressDateConfirm_UpdateProcess(C2MAddressDateConfirmPageViewModel vm)
        {
            return Task.CompletedTask;
        }

        private async Task CustomerInfo_OnAppearingAsync(C2MCustomerInfoPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;
            
                await CustomerInfo_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Customer info Next follows the same submit pattern, with step CustomerInfo.
        /// </summary>
        private async Task CustomerInfo_OnNextAsync(C2MCustomerInfoPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                if (CustomerInfo_Validate(vm))
                {
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.CustomerInfo;
                    _processModel.AdvanceStep = true;
                    CustomerInfo_UpdateProcess(vm);

                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert(
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,
                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,
                        Resource.Global_Button_OK_Uppercase);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task CustomerInfo_OnPreviousAsync(C2MCustomerInfoPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                // Saved before popping, so the customer details are reloaded when this step is
                // reached again.
                CustomerInfo_UpdateProcess(vm);

                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task CustomerInfo_OnCancelAsync(C2MCustomerInfoPageViewModel vm)
        {
            await Invoke(_onCancel);
        }

        /// <summary>
        /// ID type change. After the model update, a blank or DL type sets the driver's license
        /// flag and military or passport set their own; these flags decide which ID fields
        /// CustomerInfo_Validate checks.
        /// </summary>
        private async Task CustomerInfo_OnResIdTypeSelectedItemChanged(C2MCustomerInfoPageViewModel vm, ChoiceChipItemViewModel itemVm)
        {
            try
            {
                vm.IsBusy = true;

                CustomerInfo_UpdateProcess(vm);

                vm.ResIdType_IsDLOrNotSet = _processModel.ResIdType == KEY_DL || string.IsNullOrWhiteSpace(_processModel.ResIdType);
                vm.ResIdType_IsMilitary = _processModel.ResIdType == KEY_MILITARY;
                vm.ResIdType_IsPassport = _processModel.ResIdType == KEY_PASSPORT;
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Same as the residential ID handler, for the authorized user's ID type.
        /// </summary>
        private async Task CustomerInfo_OnAuthIdTypeSelectedItemChanged(C2MCustomerInfoPageViewModel vm, ChoiceChipItemViewModel itemVm)
        {
            try
            {
                vm.IsBusy = true;

                CustomerInfo_UpdateProcess(vm);

                vm.AuthIdType_IsDLOrNotSet = _processModel.AuthIdType == KEY_DL || string.IsNullOrWhiteSpace(_processModel.AuthIdType);
                vm.AuthIdType_IsMilitary = _processModel.AuthIdType == KEY_MILITARY;
                vm.AuthIdType_IsPassport = _processModel.AuthIdType == KEY_PASSPORT;
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Date of birth is set on the first run and again on every run. All flags and fields are
        /// reloaded from the model on each appearance, so values not yet copied by Next, Previous
        /// or an ID type change are replaced.
        /// </summary>
        private Task CustomerInfo_RefreshPage(C2MCustomerInfoPageViewModel vm, bool forceRestart = false)
        {
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;

                // Perform any on first run operations here
                CustomerInfo_SetDateOfBirth(vm, _processModel.DateOfBirth);
            }
            else
            {
                // Perform any on refresh operations here
            }

            vm.IsNewOrTransfer_And_IsCommercialOrPortable = (_processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer) && _processModel.CustomerClass == KEY_COM || _processModel.CustomerClass == KEY_PORTABLE;

            // These flags drive both the sections the page shows and which checks
            // CustomerInfo_Validate runs.
            vm.IsCommercial = _processModel.CustomerClass == KEY_COM;
            vm.IsPortable = _processModel.CustomerClass == KEY_PORTABLE;
            // Start or Stop, not Transfer: identity and contact fields are checked only for these.
            vm.IsNewOrDisconnect = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;
            vm.IsCommercialOrPortable = _processModel.CustomerClass == KEY_COM || _processModel.CustomerClass == KEY_PORTABLE;
            vm.IsNew_And_IsResidential = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New && _processModel.CustomerClass == KEY_RES;
            vm.IsExternalStartRequest = _processModel.ExternalStartRequest;
            vm.IsNew_And_IsExternalStartRequest = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New && _processModel.ExternalStartRequest;

            vm.CompanyName = _processModel.CompanyName;
            vm.CompanyPhone = _processModel.CompanyPhone;
            vm.DBA = _processModel.DBA;
            vm.CompanyFax = _processModel.CompanyFax;
            vm.NaicsCode = _processModel.NaicsCode;
            vm.Tin = _processModel.Tin;
            vm.FireHydrantId = _processModel.FireHydrantId;
            vm.FireHydrantAddress = _processModel.FireHydrantAddress;
            vm.FireHydrantZip = _processModel.FireHydrantZip;
            vm.DifferentPersonMeterPickup = _processModel.DifferentPersonMeterPickup;
            vm.DifferentPersonMeterPickupFirstName = _processModel.DifferentPersonMeterPickupFirstName;
            vm.DifferentPersonMeterPickupLastName = _processModel.DifferentPersonMeterPickupLastName;
            vm.DifferentPersonMeterPickupPhoneNumber = _processModel.DifferentPersonMeterPickupPhoneNumber;
            CustomerInfo_SetDiffIdTypeChoice(vm, _processModel.DiffIdType);
            vm.DifferentPersonMeterPickupIdNumber = _processModel.DifferentPersonMeterPickupIdNumber;
            vm.NewCustomerLastName = _processModel.NewCustomerLastName;
            vm.NewCustomerFirstName = _processModel.NewCustomerFirstName;
            // Reapplied on every appearance, replacing the text on the page with the model's date.
            CustomerInfo_SetDateOfBirth(vm, _processModel.DateOfBirth);
            vm.SocialSecurityNumber = _processModel.SocialSecurityNumber;
            CustomerInfo_SetResIdTypeChoice(vm, _processModel.ResIdType);
            vm.DriversLicenseNumber = _processModel.DriversLicenseNumber;
            vm.MilitaryId = _processModel.MilitaryId;
            vm.PassportNumber = _processModel.PassportNumber;
            CustomerInfo_SetDriversLicenseStateChoice(vm, _processModel.DriversLicenseState);
            vm.Employer = _processModel.Employer;
            CustomerInfo_SetAuthorizedRelationshipChoice(vm, _processModel.AuthorizedRelationship);
            vm.AddAuthorizedUser = _processModel.AddAuthorizedUser;
            vm.AuthorizedFirstName = _processModel.AuthorizedFirstName;
            vm.AuthorizedLastName = _processModel.AuthorizedLastName;
            CustomerInfo_SetAuthorizedDateOfBirth(vm, _processModel.AuthorizedDateOfBirth);
            vm.AuthorizedPhoneNumber = _processModel.AuthorizedPhoneNumber;
            CustomerInfo_SetAuthorizedRelationshipChoice(vm, _processModel.AuthorizedRelationship);
            vm.AuthorizedSocialSecurityNumber = _processModel.AuthorizedSocialSecurityNumber;
            CustomerInfo_SetAuthIdTypeChoice(vm, _processModel.AuthIdType);
            vm.AuthorizedDriversLicenseNumber = _processModel.AuthorizedDriversLicenseNumber;
            vm.AuthorizedMilitaryId = _processModel.AuthorizedMilitaryId;
            vm.AuthorizedPassportNumber = _processModel.AuthorizedPassportNumber;
            CustomerInfo_SetAuthorizedDriversLicenseStateChoice(vm, _processModel.AuthorizedDriversLicenseState);
            vm.Employer = _processModel.Employer;
            vm.AuthorizedAddress = _processModel.AuthorizedAddress;
            vm.PrimaryPhoneNumber = _processModel.PrimaryPhoneNumber;
            CustomerInfo_SetIsMobileChoice(vm, _processModel.IsMobile);
            vm.NewCustomerEmailAddress = _processModel.NewCustomerEmailAddress;
            vm.ConfirmNewCustomerEmailAddress = _processModel.ConfirmNewCustomerEmailAddress;
            vm.NewCustomerPassword = _processModel.NewCustomerPassword;
            // Comes from the global registration settings, not from the model.
            vm.NewCustomerPasswordPlaceholder = GlobalSettings.Instance.UtilitySettings.RegistrationSettings.PasswordPlaceholder;
            CustomerInfo_SetSecretQuestionChoice(vm, _processModel.SecretQuestion);
            vm.SecretAnswer = _processModel.SecretAnswer;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Checks follow the flags set in refresh and by the ID handlers: company fields, fire
        /// hydrant fields for Portable, the pickup person for Portable when someone else collects
        /// the meter, identity and contact for Start or Stop, the authorized user for Start
        /// Residential with AddAuthorizedUser, and credentials for external Start requests. The
        /// step passes only when validations ends up empty.
        /// </summary>
        private bool CustomerInfo_Validate(C2MCustomerInfoPageViewModel vm)
        {
            List<ValidationResult> validations = new List<ValidationResult>();

            if (vm.IsNewOrTransfer_And_IsCommercialOrPortable)
            {
                // Company fields all use the overload with no converted value.
                ValidationHelper.Validate(validations, vm.CompanyName, vm, nameof(vm.CompanyName), _processModel, nameof(_processModel.CompanyName), vm, nameof(vm.CompanyNameValidation));
                ValidationHelper.Validate(validations, vm.CompanyPhone, vm, nameof(vm.CompanyPhone), _processModel, nameof(_processModel.CompanyPhone), vm, nameof(vm.CompanyPhoneValidation));
                ValidationHelper.Validate(validations, vm.DBA, vm, nameof(vm.DBA), _processModel, nameof(_processModel.DBA), vm, nameof(vm.DBAValidation));
                ValidationHelper.Validate(validations, vm.CompanyFax, vm, nameof(vm.CompanyFax), _processModel, nameof(_processModel.CompanyFax), vm, nameof(vm.CompanyFaxValidation));
                ValidationHelper.Validate(validations, vm.NaicsCode, vm, nameof(vm.NaicsCode), _processModel, nameof(_processModel.NaicsCode), vm, nameof(vm.NaicsCodeValidation));
                ValidationHelper.Validate(validations, vm.Tin, vm, nameof(vm.Tin), _processModel, nameof(_processModel.Tin), vm, nameof(vm.TinValidation));
            }
            if (vm.IsPortable)
            {
                ValidationHelper.Validate(validations, vm.FireHydrantId, vm, nameof(vm.FireHydrantId), _processModel, nameof(_processModel.FireHydrantId), vm, nameof(vm.FireHydrantIdValidation));
                ValidationHelper.Validate(validations, vm.FireHydrantAddress, vm, nameof(vm.FireHydrantAddress), _processModel, nameof(_processModel.FireHydrantAddress), vm, nameof(vm.FireHydrantAddressValidation));
                ValidationHelper.Validate(validations, vm.FireHydrantZip, vm, nameof(vm.FireHydrantZip), _processModel, nameof(_processModel.FireHydrantZip), vm, nameof(vm.FireHydrantZipValidation));
                // The pickup person's first name and ID number are checked only when a portable
                // customer says someone else picks up the meter.
                if (vm.DifferentPersonMeterPickup)
                {
                    ValidationHelper.Validate(validations,
                        vm.DifferentPersonMeterPickupFirstName,
                        vm, nameof(vm.DifferentPersonMeterPickupFirstName),
                        _processModel, nameof(_processModel.DifferentPersonMeterPickupFirstName),
                        vm, nameof(vm.DifferentPersonMeterPickupFirstNameValidation));
                    // Passes when the ID type is not SSN or the number is empty; otherwise the
                    // number must match the pattern, for example nine digits such as 123456789, or
                    // the 3-2-4 form 123-45-6789 or 123 45 6789.
                    ValidationHelper.Validate(validations,
                        new List<ExpressionValidation>()
                        {
                            new ExpressionValidation(
                                (CustomerInfo_GetDiffIdType(vm) != KEY_SSN || string.IsNullOrEmpty(vm.DifferentPersonMeterPickupIdNumber))
                                || Regex.IsMatch(vm.DifferentPersonMeterPickupIdNumber,
                                    @"^(\b\d{9}\b)|(\d{3}[-\s]\d{2}[-\s]\d{4})$"),
                                    Resource.StartStopTransfer_Invalid_SSN ?? "",
                                    null)
                        },                        
                        vm,
                        nameof(vm.DifferentPersonMeterPickupIdNumberValidation));
                }
            }
            if (vm.IsNewOrDisconnect)
            {
                ValidationHelper.Validate(validations,
                    vm.NewCustomerFirstName,
                    vm, nameof(vm.NewCustomerFirstName),
                    _processModel, nameof(_processModel.NewCustomerFirstName),
                    vm, nameof(vm.NewCustomerFirstNameValidation));
                ValidationHelper.Validate(validations,
                    vm.NewCustomerLastName,
                    vm, nameof(vm.NewCustomerLastName),
                    _processModel, nameof(_processModel.NewCustomerLastName),
                    vm, nameof(vm.NewCustomerLastNameValidation));
                ValidationHelper.Validate(validations,
                    vm.DateOfBirth,
                    vm, nameof(vm.DateOfBirth),
                    CustomerInfo_GetDateOfBirth(vm),
                    _processModel, nameof(_processModel.DateOfBirth),
                    vm, nameof(vm.DateOfBirthValidation));
                ValidationHelper.Validate(validations,
                    vm.SocialSecurityNumber,
                    vm, nameof(vm.SocialSecurityNumber),
                    _processModel, nameof(_processModel.SocialSecurityNumber),
                    vm, nameof(vm.SocialSecurityNumberValidation));
                ValidationHelper.Validate(validations,
                    vm.ResIdTypeSelectedItem,
                    vm, nameof(vm.ResIdTypeSelectedItem),
                    CustomerInfo_GetResIdType(vm),
                    _processModel, nameof(_processModel.ResIdType),
                    vm, nameof(vm.ResIdTypeSelectedItemValidation));
                // Driver's license number and state both apply when the ID type is DL or blank.
                if (vm.ResIdType_IsDLOrNotSet)
                {
                    ValidationHelper.Validate(validations,
                        vm.DriversLicenseNumber,
                        vm, nameof(vm.DriversLicenseNumber),
                        _processModel, nameof(_processModel.DriversLicenseNumber),
                        vm, nameof(vm.DriversLicenseNumberValidation));
                }
                if (vm.ResIdType_IsMilitary)
                {
                    ValidationHelper.Validate(validations,
                        vm.MilitaryId,
                        vm, nameof(vm.MilitaryId),
                        _processModel, nameof(_processModel.MilitaryId),
                        vm, nameof(vm.MilitaryIdValidation));
                }
                if (vm.ResIdType_IsPassport)
                {
                    ValidationHelper.Validate(validations,
                        vm.PassportNumber,
                        vm, nameof(vm.PassportNumber),
                        _processModel, nameof(_processModel.PassportNumber),
                        vm, nameof(vm.PassportNumberValidation));
                }
                if (vm.ResIdType_IsDLOrNotSet)
                {
                    ValidationHelper.Validate(validations,
                        vm.DriversLicenseStateSelectedItem,
                        vm, nameof(vm.DriversLicenseStateSelectedItem),
                        CustomerInfo_GetDriversLicenseState(vm),
                        _processModel, nameof(_processModel.DriversLicenseState),
                        vm, nameof(vm.DriversLicenseStateSelectedItemValidation));
                }
                ValidationHelper.Validate(validations,
                    vm.Employer, vm, nameof(vm.Employer),
                    _processModel, nameof(_processModel.Employer),
                    vm, nameof(vm.EmployerValidation));
                // Commercial customers pick a relationship here; residential customers pick one
                // only in the authorized user block.
                if (vm.IsCommercial)
                {
                    ValidationHelper.Validate(validations,
                        vm.AuthorizedRelationshipSelectedItem,
                        vm, nameof(vm.AuthorizedRelationshipSelectedItem),
                        CustomerInfo_GetAuthorizedRelationship(vm),
                        _processModel, nameof(_processModel.AuthorizedRelationship),
                        vm, nameof(vm.AuthorizedRelationshipSelectedItemValidation));
                }
            }
            if (vm.IsNew_And_IsResidential)
            {
                if (vm.AddAuthorizedUser)
                {
                    ValidationHelper.Validate(validations,
                        vm.AuthorizedFirstName,
                        vm, nameof(vm.AuthorizedFirstName),
                        _processModel, nameof(_processModel.AuthorizedFirstName),
                        vm, nameof(vm.AuthorizedFirstNameValidation));
                    ValidationHelper.Validate(validations,
                        vm.AuthorizedLastName,
                        vm, nameof(vm.AuthorizedLastName),
                        _processModel, nameof(_processModel.AuthorizedLastName),
                        vm, nameof(vm.AuthorizedLastNameValidation));
                    ValidationHelper.Validate(validations,
                        vm.AuthorizedDateOfBirth,
                        vm, nameof(vm.AuthorizedDateOfBirth),
                        CustomerInfo_GetAuthorizedDateOfBirth(vm),
                        _processModel, nameof(_processModel.AuthorizedDateOfBirth),
                        vm, nameof(vm.AuthorizedDateOfBirthValidation));
                    ValidationHelper.Validate(validations,
                        vm.AuthorizedPhoneNumber,
                        vm, nameof(vm.AuthorizedPhoneNumber),
                        _processModel, nameof(_processModel.AuthorizedPhoneNumber),
                        vm, nameof(vm.AuthorizedPhoneNumberValidation));
                    ValidationHelper.Validate(validations,
                        vm.AuthorizedRelationshipSelectedItem,
                        vm, nameof(vm.AuthorizedRelationshipSelectedItem),
                        CustomerInfo_GetAuthorizedRelationship(vm),
                        _processModel, nameof(_processModel.AuthorizedRelationship),
                        vm, nameof(vm.AuthorizedRelationshipSelectedItemValidation));
                    ValidationHelper.Validate(validations,
                        vm.AuthorizedSocialSecurityNumber,
                        vm, nameof(vm.AuthorizedSocialSecurityNumber),
                        _processModel, nameof(_processModel.AuthorizedSocialSecurityNumber),
                        vm, nameof(vm.AuthorizedSocialSecurityNumberValidation));
                    ValidationHelper.Validate(validations,
                        vm.AuthIdTypeSelectedItem,
                        vm, nameof(vm.AuthIdTypeSelectedItem),
                        CustomerInfo_GetAuthIdType(vm),
                        _processModel, nameof(_processModel.AuthIdType),
                        vm, nameof(vm.AuthIdTypeSelectedItemValidation));
                    if (vm.AuthIdType_IsDLOrNotSet)
                    {
                        ValidationHelper.Validate(validations,
                            vm.AuthorizedDriversLicenseNumber,
                            vm, nameof(vm.AuthorizedDriversLicenseNumber),
                            _processModel, nameof(_processModel.AuthorizedDriversLicenseNumber),
                            vm, nameof(vm.AuthorizedDriversLicenseNumberValidation));
                    }
                    if (vm.AuthIdType_IsMilitary)
                    {
                        ValidationHelper.Validate(validations,
                            vm.AuthorizedMilitaryId,
                            vm, nameof(vm.AuthorizedMilitaryId),
                            _processModel, nameof(_processModel.AuthorizedMilitaryId),
                            vm, nameof(vm.AuthorizedMilitaryIdValidation));
                    }
                    if (vm.AuthIdType_IsPassport)
                    {
                        ValidationHelper.Validate(validations,
                            vm.AuthorizedPassportNumber,
                            vm, nameof(vm.AuthorizedPassportNumber),
                            _processModel, nameof(_processModel.AuthorizedPassportNumber),
                            vm, nameof(vm.AuthorizedPassportNumberValidation));
                    }
                    if (vm.AuthIdType_IsDLOrNotSet)
                    {
                        ValidationHelper.Validate(validations,
                            vm.AuthorizedDriversLicenseStateSelectedItem,
                            vm, nameof(vm.AuthorizedDriversLicenseStateSelectedItem),
                            CustomerInfo_GetAuthorizedDriversLicenseState(vm),
                            _processModel, nameof(_processModel.AuthorizedDriversLicenseState),
                            vm, nameof(vm.AuthorizedDriversLicenseStateSelectedItemValidation));
                    }
                    ValidationHelper.Validate(validations,
                        vm.AuthorizedEmployer,
                        vm, nameof(vm.AuthorizedEmployer),
                        _processModel, nameof(_processModel.AuthorizedEmployer),
                        vm, nameof(vm.AuthorizedEmployerValidation));
                    ValidationHelper.Validate(validations,
                        vm.AuthorizedAddress,
                        vm, nameof(vm.AuthorizedAddress),
                        _processModel, nameof(_processModel.AuthorizedAddress),
                        vm, nameof(vm.AuthorizedAddressValidation));
                }
            }
            // Phone and mobile choice are checked for Start or Stop, like the identity block
            // above.
            if (vm.IsNewOrDisconnect)
            {
                ValidationHelper.Validate(validations,
                    vm.PrimaryPhoneNumber,
                    vm, nameof(vm.PrimaryPhoneNumber),
                    _processModel, nameof(_processModel.PrimaryPhoneNumber),
                    vm, nameof(vm.PrimaryPhoneNumberValidation));
                ValidationHelper.Validate(validations,
                    vm.IsMobileSelectedItem,
                    vm, nameof(vm.IsMobileSelectedItem),
                    CustomerInfo_GetIsMobile(vm),
                    _processModel, nameof(_processModel.IsMobile),
                    vm, nameof(vm.IsMobileSelectedItemValidation));
                // Email, password and secret question are checked only for a Start that is an
                // external start request.
                if (vm.IsNew_And_IsExternalStartRequest)
                {
                    ValidationHelper.Validate(validations,
                        vm.NewCustomerEmailAddress,
                        vm, nameof(vm.NewCustomerEmailAddress),
                        _processModel, nameof(_processModel.NewCustomerEmailAddress),
                        vm, nameof(vm.NewCustomerEmailAddressValidation));
                    // Must be non-blank and equal to the email; == compares ordinally, so case
                    // differences fail.
                    ValidationHelper.Validate(validations,
                        new List<ExpressionValidation>()
                        {
                            new ExpressionValidation(
                                !string.IsNullOrWhiteSpace(vm.ConfirmNewCustomerEmailAddress),
                                    Resource.Mobile_StartStopTransfer_C2MCustomerInfoPage_ConfirmEmailAddressIsRequired,
                                    null),
                            new ExpressionValidation(
                                vm.ConfirmNewCustomerEmailAddress == vm.NewCustomerEmailAddress,
                                    Resource.Models_PelveliaStartStopTransferPageForm_ConfirmNewCustomerEmailAddress_Compare_Error,
                                    null)
                        },
                        vm,
                        nameof(vm.ConfirmNewCustomerEmailAddressValidation));
                    // Required; when the utility override flag is set it must also match the
                    // settings pattern, with a null password matched as empty; and its length must
                    // be under 56, so 55 characters pass and 56 fail. A null password also fails
                    // the length check, because a lifted comparison with null is false. The
                    // message is the resource text with '50' replaced by '56'.
                    ValidationHelper.Validate(validations,
                        new List<ExpressionValidation>()
                        {
                            new ExpressionValidation(
                                !string.IsNullOrWhiteSpace(vm.NewCustomerPassword),
                                    Resource.Mobile_StartStopTransfer_C2MCustomerInfoPage_PasswordIsRequired ?? "",
                                    null),
                            new ExpressionValidation(
                                !vm.Utility_HasOverride_PasswordComplexity || Regex.Match(vm.NewCustomerPassword ?? "", GlobalSettings.Instance.UtilitySettings.RegistrationSettings?.PasswordComplexityPattern).Success,
                                    GlobalSettings.Instance.UtilitySettings.RegistrationSettings?.PasswordComplexityValidationMessage,
                                    null),
                            new ExpressionValidation(
                                vm.NewCustomerPassword?.Length < 56,
                                    Resource.Home_Home_Password_must_be_less.Replace("50", "56") ?? "",
                                    null)
                        },
                        vm,
                        nameof(vm.NewCustomerPasswordValidation));
                    // Required and equal to the password.
                    ValidationHelper.Validate(validations,
                        new List<ExpressionValidation>()
                        {
                            new ExpressionValidation(
                                !string.IsNullOrWhiteSpace(vm.ConfirmNewCustomerPassword),
                                    Resource.Mobile_StartStopTransfer_C2MCustomerInfoPage_ConfirmPasswordIsRequired ?? "",
                                    null),
                            new ExpressionValidation(
                                vm.ConfirmNewCustomerPassword == vm.NewCustomerPassword,
                                    Resource.Mobile_StartStopTransfer_C2MCustomerInfoPage_ConfirmPasswordMustMatch,
                                    null)
                        },
                        vm,
                        nameof(vm.ConfirmNewCustomerPasswordValidation));
                    ValidationHelper.Validate(validations,
                        vm.SecretQuestionSelectedItem,
                        vm, nameof(vm.SecretQuestionSelectedItem),
                        CustomerInfo_GetSecretQuestion(vm),
                        _processModel, nameof(_processModel.SecretQuestion),
                        vm, nameof(vm.SecretQuestionSelectedItemValidation));
                    ValidationHelper.Validate(validations,
                        vm.SecretAnswer,
                        vm, nameof(vm.SecretAnswer),
                        _processModel, nameof(_processModel.SecretAnswer),
                        vm, nameof(vm.SecretAnswerValidation));
                }
            }

            return !validations.Any();
        }

        /// <summary>
        /// Copies every customer info field, whichever are shown. ID types, states, relationship,
        /// IsMobile and secret question come from chip keys through the getters.
        /// </summary>
        private void CustomerInfo_UpdateProcess(C2MCustomerInfoPageViewModel vm)
        {
            _processModel.CompanyName = vm.CompanyName;
            _processModel.CompanyPhone = vm.CompanyPhone;
            _processModel.DBA = vm.DBA;
            _processModel.CompanyFax = vm.CompanyFax;
            _processModel.NaicsCode = vm.NaicsCode;
            _processModel.Tin = vm.Tin;
            _processModel.FireHydrantId = vm.FireHydrantId;
            _processModel.FireHydrantAddress = vm.FireHydrantAddress;
            _processModel.FireHydrantZip = vm.FireHydrantZip;
            _processModel.DifferentPersonMeterPickup = vm.DifferentPersonMeterPickup;
            _processModel.DifferentPersonMeterPickupFirstName = vm.DifferentPersonMeterPickupFirstName;
            _processModel.DifferentPersonMeterPickupLastName = vm.DifferentPersonMeterPickupLastName;
            _processModel.DifferentPersonMeterPickupPhoneNumber = vm.DifferentPersonMeterPickupPhoneNumber;
            _processModel.DiffIdType = CustomerInfo_GetDiffIdType(vm);
            _processModel.DifferentPersonMeterPickupIdNumber = vm.DifferentPersonMeterPickupIdNumber;
            _processModel.NewCustomerFirstName = vm.NewCustomerFirstName;
            _processModel.NewCustomerLastName = vm.NewCustomerLastName;
            // Parsing can throw for text that is not a date; the calling handler catches and
            // reports it.
            _processModel.DateOfBirth = CustomerInfo_GetDateOfBirth(vm);
            _processModel.SocialSecurityNumber = vm.SocialSecurityNumber;
            _processModel.ResIdType = CustomerInfo_GetResIdType(vm);
            _processModel.DriversLicenseNumber = vm.DriversLicenseNumber;
            _processModel.MilitaryId = vm.MilitaryId;
            _processModel.PassportNumber = vm.PassportNumber;
            _processModel.DriversLicenseState = CustomerInfo_GetDriversLicenseState(vm);
            _processModel.Employer = vm.Employer;
            _processModel.AuthorizedRelationship = CustomerInfo_GetAuthorizedRelationship(vm);
            _processModel.AddAuthorizedUser = vm.AddAuthorizedUser;
            _processModel.AuthorizedFirstName = vm.AuthorizedFirstName;
            _processModel.AuthorizedLastName = vm.AuthorizedLastName;
            _processModel.AuthorizedDateOfBirth = CustomerInfo_GetAuthorizedDateOfBirth(vm);
            _processModel.AuthorizedPhoneNumber = vm.AuthorizedPhoneNumber;
            _processModel.AuthorizedRelationship = CustomerInfo_GetAuthorizedRelationship(vm);
            _processModel.AuthorizedSocialSecurityNumber = vm.AuthorizedSocialSecurityNumber;
            _processModel.AuthIdType = CustomerInfo_GetAuthIdType(vm);
            _processModel.AuthorizedDriversLicenseNumber = vm.AuthorizedDriversLicenseNumber;
            _processModel.AuthorizedMilitaryId = vm.AuthorizedMilitaryId;
            _processModel.AuthorizedPassportNumber = vm.AuthorizedPassportNumber;
            _processModel.AuthorizedDriversLicenseState = CustomerInfo_GetAuthorizedDriversLicenseState(vm);
            _processModel.AuthorizedEmployer = vm.AuthorizedEmployer;
            _processModel.AuthorizedAddress = vm.AuthorizedAddress;
            _processModel.PrimaryPhoneNumber = vm.PrimaryPhoneNumber;
            _processModel.IsMobile = CustomerInfo_GetIsMobile(vm);
            _processModel.NewCustomerEmailAddress = vm.NewCustomerEmailAddress;
            _processModel.ConfirmNewCustomerEmailAddress = vm.ConfirmNewCustomerEmailAddress;
            _processModel.NewCustomerPassword = vm.NewCustomerPassword;
            _processModel.ConfirmNewCustomerPassword = vm.ConfirmNewCustomerPassword;
            _processModel.SecretQuestion = CustomerInfo_GetSecretQuestion(vm);
            _processModel.SecretAnswer = vm.SecretAnswer;
        }

        /// <summary>
        /// SSN is preselected when the stored type is SSN or blank, which makes SSN the default and
        /// turns on the pickup SSN pattern check.
        /// </summary>
        private void CustomerInfo_SetDiffIdTypeChoice(C2MCustomerInfoPageViewModel vm, string diffIdType)
        {
            vm.DiffIdTypeItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = false },
                new ChoiceChipItemViewModel() { Key = KEY_SSN, DisplayText = Resource.Global_Text_SSN, PreSelected = diffIdType == KEY_SSN || string.IsNullOrWhiteSpace(diffIdType) },
                new ChoiceChipItemViewModel() { Key = KEY_DL, DisplayText = Resource.Global_Text_Drivers_License_Number, PreSelected = diffIdType == KEY_DL },
                new ChoiceChipItemViewModel() { Key = KEY_PASSPORT, DisplayText = Resource.Global_Text_Passport_Number, PreSelected = diffIdType == KEY_PASSPORT }
            };
            vm.DiffIdTypeSelectedItem = vm.DiffIdTypeItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Formats with the current culture's short date pattern 'd'; CustomerInfo_GetDateOfBirth
        /// parses it back with DateTime.Parse in the same culture.
        /// </summary>
        private void CustomerInfo_SetDateOfBirth(C2MCustomerInfoPageViewModel vm, DateTime? dateOfBirth)
        {
            vm.DateOfBirth = (dateOfBirth != null)
                ? dateOfBirth.Value.ToString("d")
                : null;
        }

        /// <summary>
        /// Driver's license is preselected when the stored type is DL or blank; the empty chip is
        /// never preselected.
        /// </summary>
        private void CustomerInfo_SetResIdTypeChoice(C2MCustomerInfoPageViewModel vm, string resIdType)
        {
            vm.ResIdTypeItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = false },
                new ChoiceChipItemViewModel() { Key = KEY_DL, DisplayText = Resource.Global_Text_Drivers_License_Number, PreSelected = resIdType == KEY_DL || string.IsNullOrWhiteSpace(resIdType) },
                new ChoiceChipItemViewModel() { Key = KEY_PASSPORT, DisplayText = Resource.Global_Text_Passport_Number, PreSelected = resIdType == KEY_PASSPORT }
            };
            vm.ResIdTypeSelectedItem = vm.ResIdTypeItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Only State members whose CountryAttribute code equals 'US' are listed.
        /// </summary>
        private void CustomerInfo_SetDriversLicenseStateChoice(C2MCustomerInfoPageViewModel vm, string state)
        {
            var states = BuildStateChoiceChipItems(state: state, countryCode: KEY_US);
            vm.DriversLicenseStateItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(states);
            vm.DriversLicenseStateSelectedItem = vm.DriversLicenseStateItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// RELATIVE is preselected when no relationship is stored; the keys are the constants
        /// above.
        /// </summary>
        private void CustomerInfo_SetAuthorizedRelationshipChoice(C2MCustomerInfoPageViewModel vm, string authorizedRelationship)
        {
            vm.AuthorizedRelationshipItemsSource = new List<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = false },
                new ChoiceChipItemViewModel() { Key = KEY_RELATIVE, DisplayText = Resource.C2MFinal_Relative, PreSelected = authorizedRelationship == KEY_RELATIVE || string.IsNullOrWhiteSpace(authorizedRelationship) },
                new ChoiceChipItemViewModel() { Key = KEY_SPDP, DisplayText = Resource.C2MFinal_Spouse, PreSelected = authorizedRelationship == KEY_SPDP },
                new ChoiceChipItemViewModel() { Key = KEY_PARTNER, DisplayText = Resource.C2MFinal_Partner, PreSelected = authorizedRelationship == KEY_PARTNER },
                new ChoiceChipItemViewModel() { Key = KEY_TENANT, DisplayText = Resource.C2MFinal_Tenant, PreSelected = authorizedRelationship == KEY_TENANT },
                new ChoiceChipItemViewModel() { Key = KEY_ROOMMATE, DisplayText = Resource.C2MFinal_Roommate, PreSelected = authorizedRelationship == KEY_ROOMMATE },
                new ChoiceChipItemViewModel() { Key = KEY_PRPTYMGR, DisplayText = Resource.C2MFinal_PropertyManager, PreSelected = authorizedRelationship == KEY_PRPTYMGR },
                new ChoiceChipItemViewModel() { Key = KEY_AUTHOR, DisplayText = Resource.C2MFinal_AuthorizedParty, PreSelected = authorizedRelationship == KEY_AUTHOR },
                new ChoiceChipItemViewModel() { Key = KEY_POA, DisplayText = Resource.C2MFinal_PowerOfAttorney, PreSelected = authorizedRelationship == KEY_POA },
                new ChoiceChipItemViewModel() { Key = KEY_3RD_GUAR, DisplayText = Resource.C2MFinal_ThirdParty, PreSelected = authorizedRelationship == KEY_3RD_GUAR },
                new ChoiceChipItemViewModel() { Key = KEY_BUSMGR, DisplayText = Resource.C2MFinal_Businessmanager, PreSelected = authorizedRelationship == KEY_BUSMGR },
                new ChoiceChipItemViewModel() { Key = KEY_DECEASED, DisplayText = Resource.C2MFinal_Deceased, PreSelected = authorizedRelationship == KEY_DECEASED },
                new ChoiceChipItemViewModel() { Key = KEY_MAIN, DisplayText = Resource.C2MFinal_MainCustomer, PreSelected = authorizedRelationship == KEY_MAIN },
                new ChoiceChipItemViewModel() { Key = KEY_OSMGR, DisplayText = Resource.C2MFinal_OnSiteManager, PreSelected = authorizedRelationship == KEY_OSMGR },
                new ChoiceChipItemViewModel() { Key = KEY_OTHER, DisplayText = Resource.C2MFinal_Other, PreSelected = authorizedRelationship == KEY_OTHER }
            };
            vm.AuthorizedRelationshipSelectedItem = vm.AuthorizedRelationshipItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        private void CustomerInfo_SetAuthorizedDateOfBirth(C2MCustomerInfoPageViewModel vm, DateTime? authorizedDateOfBirth)
        {
            vm.AuthorizedDateOfBirth = (_processModel.AuthorizedDateOfBirth != null)
                ? _processModel.AuthorizedDateOfBirth.Value.ToString("d")
                : null;
        }

        /// <summary>
        /// Driver's license is preselected when the stored type is DL or blank.
        /// </summary>
        private void CustomerInfo_SetAuthIdTypeChoice(C2MCustomerInfoPageViewModel vm, string authIdType)
        {
            vm.AuthIdTypeItemsSource = new List<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = false },
                new ChoiceChipItemViewModel() { Key = KEY_DL, DisplayText = Resource.Global_Text_Drivers_License_Number, PreSelected = authIdType == KEY_DL || string.IsNullOrWhiteSpace(authIdType) },
                new ChoiceChipItemViewModel() { Key = KEY_PASSPORT, DisplayText = Resource.Global_Text_Passport_Number, PreSelected = authIdType == KEY_PASSPORT }
            };
            vm.AuthIdTypeSelectedItem = vm.AuthIdTypeItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        private void CustomerInfo_SetAuthorizedDriversLicenseStateChoice(C2MCustomerInfoPageViewModel vm, string state)
        {
            var states = BuildStateChoiceChipItems(state: state, countryCode: KEY_US);
            vm.AuthorizedDriversLicenseStateItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(states);
            vm.AuthorizedDriversLicenseStateSelectedItem = vm.AuthorizedDriversLicenseStateItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Unknown preselects the empty chip, true Yes, false No; CustomerInfo_GetIsMobile maps the
        /// choice back to a bool.
        /// </summary>
        private void CustomerInfo_SetIsMobileChoice(C2MCustomerInfoPageViewModel vm, bool? isMobile)
        {
            vm.IsMobileItemsSource = new List<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = !isMobile.HasValue },
                new ChoiceChipItemViewModel() { Key = KEY_YES, DisplayText = Resource.Global_Text_Yes, PreSelected = isMobile.GetValueOrDefault() == true },
                new ChoiceChipItemViewModel() { Key = KEY_NO, DisplayText = Resource.Global_Text_No, PreSelected = isMobile == false }
            };
            vm.IsMobileSelectedItem = vm.IsMobileItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        /// <summary>
        /// Passes the stored enum; BuildSecretQuestionChoiceChipItems decides which chip starts
        /// selected.
        /// </summary>
        private void CustomerInfo_SetSecretQuestionChoice(C2MCustomerInfoPageViewModel vm, ELLEDEX.Shared.DataModel.Enumerations.SecretQuestion secretQuestion)
        {
            var secretQuestions = BuildSecretQuestionChoiceChipItems(secretQuestion);
            vm.SecretQuestionItemsSource = new System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>(secretQuestions);
            vm.SecretQuestionSelectedItem = vm.SecretQuestionItemsSource.Where(x => x.PreSelected)?.FirstOrDefault();
        }

        private string CustomerInfo_GetDiffIdType(C2MCustomerInfoPageViewModel vm)
        {
            return vm.DiffIdTypeSelectedItem?.Key;
        }

        /// <summary>
        /// Blank text gives null; other text is parsed in the current culture and throws when it is
        /// not a date.
        /// </summary>
        private DateTime? CustomerInfo_GetDateOfBirth(C2MCustomerInfoPageViewModel vm)
        {
            return string.IsNullOrWhiteSpace(vm.DateOfBirth) ? (DateTime?)null : DateTime.Parse(vm.DateOfBirth);
        }

        private string CustomerInfo_GetResIdType(C2MCustomerInfoPageViewModel vm)
        {
            return vm.ResIdTypeSelectedItem?.Key;
        }

        private string CustomerInfo_GetDriversLicenseState(C2MCustomerInfoPageViewModel vm)
        {
            return vm.DriversLicenseStateSelectedItem?.Key;
        }

        private string CustomerInfo_GetAuthorizedRelationship(C2MCustomerInfoPageViewModel vm)
        {
            return vm.AuthorizedRelationshipSelectedItem?.Key;
        }

        private DateTime? CustomerInfo_GetAuthorizedDateOfBirth(C2MCustomerInfoPageViewModel vm)
        {
            return string.IsNullOrWhiteSpace(vm.AuthorizedDateOfBirth) ? (DateTime?)null : DateTime.Parse(vm.AuthorizedDateOfBirth);
        }

        private string CustomerInfo_GetAuthIdType(C2MCustomerInfoPageViewModel vm)
        {
            return vm.AuthIdTypeSelectedItem?.Key;
        }

        private string CustomerInfo_GetAuthorizedDriversLicenseState(C2MCustomerInfoPageViewModel vm)
        {
            return vm.AuthorizedDriversLicenseStateSelectedItem?.Key;
        }

        /// <summary>
        /// Unanswered and No both store false.
        /// </summary>
        private bool CustomerInfo_GetIsMobile(C2MCustomerInfoPageViewModel vm)
        {
            return vm.IsMobileSelectedItem?.Key == KEY_YES;
        }

        /// <summary>
        /// Parses the chip key, an enum member name; with no selection or the empty chip, '0' is
        /// parsed, giving the enum's zero value.
        /// </summary>
        private ELLEDEX.Shared.DataModel.Enumerations.SecretQuestion CustomerInfo_GetSecretQuestion(C2MCustomerInfoPageViewModel vm)
        {
            return (ELLEDEX.Shared.DataModel.Enumerations.SecretQuestion)Enum.Parse(typeof(ELLEDEX.Shared.DataModel.Enumerations.SecretQuestion), vm.SecretQuestionSelectedItem?.Key ?? "0");
        }

        private async Task Summary_OnAppearingAsync(C2MSummaryPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;
            
                await Summary_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Summary Next checks attachments, writes them into the model and submits step Summary.
        /// </summary>
        private async Task Summary_OnNextAsync(C2MSummaryPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                if (Summary_Validate(vm))
                {
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.Summary;
                    _processModel.AdvanceStep = true;
                    await Summary_UpdateProcess(vm);

                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert(
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,
                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,
                        Resource.Global_Button_OK_Uppercase);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task Summary_OnPreviousAsync(C2MSummaryPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                // Saves the pending list into the model before popping, so attachments come back
                // when the summary is reached again.
                await Summary_UpdateProcess(vm);

                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task Summary_OnCancelAsync(C2MSummaryPageViewModel vm)
        {
            await Invoke(_onCancel);
        }

        /// <summary>
        /// The current list is saved first so the model matches it before files are added.
        /// </summary>
        private async Task Summary_OnAttachFiles(C2MSummaryPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                await Summary_UpdateProcess(vm);

                // The model's attachments object is cast to the mobile
                // DocumentAttachmentsProcessModel; another runtime type makes the cast throw,
                // which the catch reports.
                Mobile.Models.Service.DocumentAttachmentsProcessModel documentAttachments = (Mobile.Models.Service.DocumentAttachmentsProcessModel)_processModel.DocumentAttachmentsProcessModel;
                // The callback adds each result, with or without an error, to the pending list and
                // resyncs the model; the returned array is used here only for the error report.
                Mobile.Models.Service.AttachFileResult[] attachFileResults = await documentAttachments.PromptToAttachFiles(vm, async (summaryVm, attachFileResult) => await Summary_AddPendingFile(summaryVm, attachFileResult));

                // Display remove files message for any that had errors
                if (attachFileResults.Any(x => x.ErrorMessage != null))
                {
                    // Identical messages are shown once. Example: three results, two with the same
                    // error and one with none, give a single error line. The text is cut to its
                    // first 300 characters plus '...' when longer.
                    var distinctErrorMessages = attachFileResults.Where(x => x.ErrorMessage != null).Select(x => x.ErrorMessage).Distinct().ToArray();
                    var errorMessagesAsString = String.Join(Environment.NewLine, distinctErrorMessages);
                    var sb = new StringBuilder();
                    sb.AppendLine($"{Resource.Mobile_StartStopTransfer_C2MMainPage_DocumentsRemovedPrompt}:");
                    sb.AppendLine();
                    sb.AppendLine(errorMessagesAsString);
                    int maxLength = 300;
                    var promptMessage = sb.Length > maxLength ? sb.ToString().Substring(0, maxLength) + "..." : sb.ToString();
                    // Shown on the summary page with no title.
                    await vm.DisplayAlert(null, promptMessage, Resource.Global_Button_OK_Uppercase);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Items with an error message are also added, so the user sees them, but
        /// Summary_UpdateProcess leaves them out of FileAttachments.
        /// </summary>
        private async Task Summary_AddPendingFile(C2MSummaryPageViewModel vm, AttachFileResult attachFileResult)
        {
            vm.PendingFileItemsSource.Add(new StartStopTransferPendingFileViewModel<C2MSummaryPageViewModel>(
                parentVm: vm,
                fileAttachmentData: attachFileResult.FileAttachmentData,
                errorMessage: attachFileResult.ErrorMessage,
                onRemove: Summary_OnRemovePendingFile
            ));
            await Summary_UpdateProcess(vm);
        }

        /// <summary>
        /// Removes the item from the page list only; the model's list is rebuilt from the page list
        /// by the next Summary_UpdateProcess, which Next, Previous and attaching more files call.
        /// </summary>
        private async Task Summary_OnRemovePendingFile(C2MSummaryPageViewModel vm, StartStopTransferPendingFileViewModel<C2MSummaryPageViewModel> item)
        {
            try
            {
                vm.IsBusy = true;

                vm.PendingFileItemsSource.Remove(item);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// The first run creates the pending list; every run then replaces it with items built from
        /// the model's FileAttachments, which hold only error-free files, so items with errors
        /// disappear after the page reappears. All flags and texts are derived from the model on
        /// each appearance.
        /// </summary>
        private Task Summary_RefreshPage(C2MSummaryPageViewModel vm, bool forceRestart = false)
        {
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;

                vm.PendingFileItemsSource = new ObservableCollection<StartStopTransferPendingFileViewModel<C2MSummaryPageViewModel>>();
            }
            else
            {
                // Perform any on refresh operations here
            }

            vm.IsNewOrTransfer = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
            vm.IsDisconnectOrTransfer = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect || _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer;
            vm.IsDisconnect = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect;
            vm.IsNotResidential = _processModel.CustomerClass != KEY_RES;
            vm.IsPortable = _processModel.CustomerClass == KEY_PORTABLE;
            vm.IsNotDisconnect_and_IsNotTransfer = _processModel.SelectedServiceOption != ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect && !(_processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer);
            vm.StartServiceLocationIsSelected_And_CustomerClassIsPortable = !string.IsNullOrEmpty(_processModel.SelectedStartServiceLocationAddress) && _processModel.CustomerClass != KEY_PORTABLE;
            vm.FileAttachmentsEnabled = _processModel.FileAttachmentsEnabled;
            // Header by option; any other option gives null.
            vm.SummaryHeaderDisplay = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New ? Resource.C2MStartStopTransfer_Start_Service_Request
                : _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect ? Resource.C2MStartStopTransfer_Stop_Service_Request
                : _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer ? Resource.C2MStartStopTransfer_Transfer_Service_Request
                : null;
            vm.ConnectionDateDisplay = _processModel.ConnectionDate.ToLongDateString();
            vm.SelectedStartServiceLocationAddressDisplay = _processModel.SelectedStartServiceLocationAddress;
            vm.ServicesStartedDisplay = _processModel.CustomerClass == KEY_RES ? Resource.Global_Text_Residential
                    : _processModel.CustomerClass == KEY_COM ? Resource.Global_Text_Commercial
                        : _processModel.CustomerClass == KEY_PORTABLE ? Resource.C2MServiceInfo_PortableMeter
                            : null;
            // Model bools print as Own/Rent and Yes/No; an unanswered question was stored as
            // false, so it shows Rent or No.
            vm.OwnershipStatusDisplay = _processModel.OwnProperty ? Resource.Global_Text_Own : Resource.Global_Text_Rent;
            vm.DogsAtAddressDisplay = _processModel.DogsAtAddress ? Resource.Global_Text_Yes : Resource.Global_Text_No;
            vm.PaperlessBillingDisplay = _processModel.PaperlessBilling ? Resource.Global_Text_Yes : Resource.Global_Text_No;
            vm.MeterAccessInformationDisplay = _processModel.MeterAccessInformation;
            vm.DisconnectionDateDisplay = _processModel.DisconnectionDate.ToLongDateString();
            vm.SelectedStopServiceLocationAddressDisplay = _processModel.SelectedStopServiceLocationAddress;
            vm.NewCustomerCustomerNumberDisplay = _processModel.NewCustomerCustomerNumber;
            vm.CompanyNameDisplay = _processModel.CompanyName;
            vm.DBADisplay = _processModel.DBA;
            // Phone numbers go through PhoneHelper.Parse with the pattern '($1) $2-$3', and its
            // Formatted result is shown.
            vm.CompanyPhoneDisplay = ELLEDEX.Shared.DataModel.Helpers.PhoneHelper.Parse(_processModel.CompanyPhone, "($1) $2-$3").Formatted;
            vm.CompanyFaxDisplay = _processModel.CompanyFax;
            vm.NaicsCodeDisplay = _processModel.NaicsCode;
            vm.TinDisplay = _processModel.Tin;
            vm.FireHydrantIdDisplay = _processModel.FireHydrantId;
            vm.FireHydrantAddressDisplay = _processModel.FireHydrantAddress;
            vm.FireHydrantZipDisplay = _processModel.FireHydrantZip;
            vm.NewCustomerFirstName_NewCustomerLastName_HaveValues = !string.IsNullOrEmpty(_processModel.NewCustomerFirstName) && !string.IsNullOrEmpty(_processModel.NewCustomerLastName);
            vm.NewCustomerFullNameDisplay = _processModel.NewCustomerFirstName + " " + _processModel.NewCustomerLastName;
            vm.DateOfBirthHasValue_and_GreaterThanMinValue = _processModel.DateOfBirth != null && _processModel.DateOfBirth > DateTime.MinValue;
            vm.DateOfBirthShortDisplay = _processModel.DateOfBirth?.ToShortDateString();
            // Line one, then line two on its own line when present, then 'city abbreviation zip'
            // on a new line; null when line one is empty. Example: '1 A', empty, 'C', 'S', 'Z'
            // gives '1 A', newline, 'C S Z'.
            vm.CurrentAddressDisplay = !string.IsNullOrEmpty(_processModel.CurrentAddressOne) ? $"{_processModel.CurrentAddressOne}{(!string.IsNullOrEmpty(_processModel.CurrentAddressTwo) ? "\n" + _processModel.CurrentAddressTwo : null)}{("\n" + _processModel.CurrentCity + " " + _processModel.CurrentStateAbbreviation + " " + _processModel.CurrentZip)}" : null;
            vm.BillingAddressDisplay = !string.IsNullOrEmpty(_processModel.BillingAddressOne) ? $"{_processModel.BillingAddressOne}{(!string.IsNullOrEmpty(_processModel.BillingAddressTwo) ? "\n" + _processModel.BillingAddressTwo : null)}{("\n" + _processModel.BillingCity + " " + _processModel.BillingStateAbbreviation + " " + _processModel.BillingZip)}" : null;
            vm.IsDisconnect_and_BillingCountryHasValue = _processModel.SelectedServiceOption == ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect && _processModel.BillingCountry != null;
            // Shown by the country's DisplayAttribute name; the flag above limits it to Disconnect
            // requests that have a country.
            vm.BillingCountryDisplay = _processModel.BillingCountry != null ? 
                ((ELLEDEX.Shared.DataModel.Enumerations.Country)_processModel.BillingCountry).GetAttribute<DisplayAttribute>().Name 
                : null;
            vm.ConfirmNewCustomerEmailAddressDisplay = _processModel.ConfirmNewCustomerEmailAddress;
            vm.PrimaryPhoneDisplay = ELLEDEX.Shared.DataModel.Helpers.PhoneHelper.Parse(_processModel.PrimaryPhoneNumber, "($1) $2-$3").Formatted;
            vm.PrimaryPhoneIsMobileDisplay = _processModel.IsMobile ? Resource.Global_Text_Yes : Resource.Global_Text_No;
            vm.DateOfBirth_IsGreaterThanMinValue = _processModel.DateOfBirth != null && _processModel.DateOfBirth > DateTime.MinValue;
            vm.DateOfBirthLongDisplay = _processModel.DateOfBirth?.ToLongDateString();
            // Masks all but the last four characters, for example 123456789 shows as ***-**-6789.
            vm.SocialSecurityNumberDisplay = !string.IsNullOrEmpty(_processModel.SocialSecurityNumber) ? $"***-**-{(!string.IsNullOrWhiteSpace(_processModel.SocialSecurityNumber) ? _processModel.SocialSecurityNumber.Substring(_processModel.SocialSecurityNumber.Length - 4) : null)}" : null;
            vm.DriversLicenseNumberHasValue_and_ResIdTypeIsDL = !string.IsNullOrEmpty(_processModel.DriversLicenseNumber) && _processModel.ResIdType == KEY_DL;
            vm.DriversLicenseNumberDisplay = _processModel.DriversLicenseNumber;
            vm.DriversLicenseStateHasValue_and_ResIdTypeIsDL = !string.IsNullOrEmpty(_processModel.DriversLicenseState) && _processModel.ResIdType == KEY_DL;
            vm.DriversLicenseStateDisplay = _processModel.DriversLicenseState;
            vm.PassportNumberHasValue_and_ResIdTypeIsPassport = !string.IsNullOrEmpty(_processModel.PassportNumber) && _processModel.ResIdType == KEY_PASSPORT;
            vm.PassportNumberDisplay = _processModel.PassportNumber;
            vm.EmployerDisplay = _processModel.Employer;
            vm.RelationshipToEmployerDisplay = _processModel.RelationshipToEmployer;
            vm.DifferentPersonMeterPickup_and_CustomerClassIsPortable = _processModel.DifferentPersonMeterPickup && _processModel.CustomerClass == KEY_PORTABLE;
            vm.DifferentPersonMeterPickupFirstOrLastNameHaveValues = !string.IsNullOrEmpty(_processModel.DifferentPersonMeterPickupFirstName) || !string.IsNullOrEmpty(_processModel.DifferentPersonMeterPickupLastName);
            vm.DifferentPersonMeterPickupFullNameDisplay = _processModel.DifferentPersonMeterPickupFirstName + " " + _processModel.DifferentPersonMeterPickupLastName;
            vm.DifferentPersonMeterPickupPhoneNumberDisplay = ELLEDEX.Shared.DataModel.Helpers.PhoneHelper.Parse(_processModel.DifferentPersonMeterPickupPhoneNumber, "($1) $2-$3").Formatted;
            vm.DifferentPersonMeterPickupIdNumberLabel = _processModel.DiffIdType == KEY_SSN ? Resource.Global_Text_Social_Security_Number
                    : _processModel.DiffIdType == KEY_PASSPORT ? Resource.Global_Text_Passport_Number
                    : _processModel.DiffIdType == KEY_DL ? Resource.Global_Text_Drivers_License_Number
                    : null;
            // Masked the same way for SSN; other ID types are shown in full.
            vm.DifferentPersonMeterPickupIdNumberDisplay = !string.IsNullOrEmpty(_processModel.DifferentPersonMeterPickupIdNumber) ? _processModel.DiffIdType == KEY_SSN ? "***-**-" + (_processModel.DifferentPersonMeterPickupIdNumber.Substring(_processModel.DifferentPersonMeterPickupIdNumber.Length - 4)) : _processModel.DifferentPersonMeterPickupIdNumber : null;
            vm.AddAuthorizedUser_and_CustomerClassIsResidential = _processModel.AddAuthorizedUser && _processModel.CustomerClass == KEY_RES;
            vm.AuthorizedFirstAndLastNameHaveValues = !string.IsNullOrEmpty(_processModel.AuthorizedFirstName) && !string.IsNullOrEmpty(_processModel.AuthorizedLastName);
            vm.AuthorizedFullNameDisplay = _processModel.AuthorizedFirstName + " " + _processModel.AuthorizedLastName;
            vm.AuthorizedDateOfBirthHasValue_and_IsGreaterThanMinValue = _processModel.AuthorizedDateOfBirth != null && _processModel.AuthorizedDateOfBirth > DateTime.MinValue;
            vm.AuthorizedDateOfBirthDisplay = _processModel.AuthorizedDateOfBirth?.ToLongDateString();
            vm.AuthorizedPhoneNumberDisplay = _processModel.AuthorizedPhoneNumber;
            vm.AuthorizedRelationshipDisplay = _processModel.AuthorizedRelationship;
            vm.AuthorizedSocialSecurityNumberDisplay = !string.IsNullOrEmpty(_processModel.AuthorizedSocialSecurityNumber) ? $"***-**-{(!string.IsNullOrWhiteSpace(_processModel.AuthorizedSocialSecurityNumber) ? _processModel.AuthorizedSocialSecurityNumber.Substring(_processModel.AuthorizedSocialSecurityNumber.Length - 4) : null)}" : null;
            vm.AuthorizedDriversLicenseNumberHasValue_and_AuthIdTypeIsDL = !string.IsNullOrEmpty(_processModel.AuthorizedDriversLicenseNumber) && _processModel.AuthIdType == KEY_DL;
            vm.AuthorizedDriversLicenseNumberDisplay = _processModel.AuthorizedDriversLicenseNumber;
            vm.AuthorizedDriversLicenseStateHasValue_and_AuthIdTypeIsDL = !string.IsNullOrEmpty(_processModel.AuthorizedDriversLicenseState) && _processModel.AuthIdType == KEY_DL;
            vm.AuthorizedDriversLicenseStateDisplay = _processModel.AuthorizedDriversLicenseState;
            vm.AuthorizedPassportNumberHasValue_and_AuthIdTypeIsPassport = !string.IsNullOrEmpty(_processModel.AuthorizedPassportNumber) && _processModel.AuthIdType == KEY_PASSPORT;
            vm.AuthorizedPassportNumberDisplay = _processModel.AuthorizedPassportNumber;
            vm.AuthorizedAddressDisplay = _processModel.AuthorizedAddress;
            vm.AuthorizedEmployerDisplay = _processModel.AuthorizedEmployer;
            // Options other than these three leave DocumentAttachmentsText as it was.
            switch (_processModel.SelectedServiceOption)
            {
                case ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.New:
                    vm.DocumentAttachmentsText = Resource.SST_DocumentAttachmentsHeadingStart;
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Disconnect:
                    vm.DocumentAttachmentsText = Resource.SST_DocumentAttachmentsHeadingStop;
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.ServiceOption.Transfer:
                    vm.DocumentAttachmentsText = $"{Resource.SST_DocumentAttachmentsHeadingTransfer1}\n{Resource.SST_DocumentAttachmentsHeadingTransfer2}";
                    break;
            }
            vm.FileAttachmentsRequired = _processModel.FileAttachmentsRequired;
            // FileSizeMax is a byte count in text. It is trimmed, parsed as Int32 and divided by
            // 1,000,000 with integer division, so '5242880' gives '5 MB' and '999999' gives '0
            // MB'. Empty or non-numeric text hides the size line.
            string fileSizeMaxMBDisplay = !string.IsNullOrEmpty(_processModel.FileSizeMax)
                && Int32.TryParse(_processModel.FileSizeMax.Trim(), out int fileSizeMaxBytesInt)
                ? (fileSizeMaxBytesInt / 1000000).ToString() + " MB"
                : null;
            vm.FileSizeUpToDisplay = !string.IsNullOrEmpty(fileSizeMaxMBDisplay)
                ? string.Format(Resource.SST_DocumentAttachments_FileSizeUpTo, fileSizeMaxMBDisplay)
                : null;
            var pendingFiles = new List<StartStopTransferPendingFileViewModel<C2MSummaryPageViewModel>>();
            // Each dictionary entry may hold several files; all are flattened into one list with
            // no error message.
            if (_processModel.FileAttachments != null)
            {
                foreach (var kvp in _processModel.FileAttachments)
                {
                    foreach (var fileAttachment in kvp.Value)
                    {
                        pendingFiles.Add(new StartStopTransferPendingFileViewModel<C2MSummaryPageViewModel>(
                            parentVm: vm,
                            fileAttachmentData: fileAttachment,
                            errorMessage: null,
                            Summary_OnRemovePendingFile
                        ));
                    }
                }
            }
            // Replaces the list created on the first run.
            vm.PendingFileItemsSource = new System.Collections.ObjectModel.ObservableCollection<StartStopTransferPendingFileViewModel<C2MSummaryPageViewModel>>(pendingFiles);

            return Task.CompletedTask;
        }

        /// <summary>
        /// When attachments are required, any item in the pending list, even one with an error,
        /// satisfies the check.
        /// </summary>
        private bool Summary_Validate(C2MSummaryPageViewModel vm)
        {
            List<ValidationResult> validations = new List<ValidationResult>();

            if (_processModel.FileAttachmentsRequired)
            {
                ValidationHelper.Validate(validations, new List<ExpressionValidation>()
                {
                    new ExpressionValidation(
                        vm.PendingFileItemsSource?.Any() == true,
                        Resource.Mobile_StartStopTransfer_Validation_FileAttachmentsRequired,
                        null)
                }, vm, nameof(vm.FileAttachmentsValidation));
            }

            return !validations.Any();
        }

        /// <summary>
        /// HasStartStopFileAttachments counts every pending item, errored ones included, while
        /// FileAttachments gets only error-free files keyed 'Document 1', 'Document 2' and so on.
        /// Example: items ok, error, ok give Document 1 and Document 2. If every item has an error
        /// the dictionary is empty, not null; with no items it is null.
        /// </summary>
        private Task Summary_UpdateProcess(C2MSummaryPageViewModel vm)
        {
            _processModel.HasStartStopFileAttachments = vm.PendingFileItemsSource?.Any() == true;
            if (vm.PendingFileItemsSource?.Any() == true)
            {
                // A new dictionary each time, so removed items drop out of the model.
                _processModel.FileAttachments = new Dictionary<string, List<ELLEDEX.Shared.DataModel.Models.FileAttachmentData>>();
                var i = 0;
                foreach (var pendingFile in vm.PendingFileItemsSource)
                {
                    if (string.IsNullOrWhiteSpace(pendingFile.ErrorMessage))
                    {
                        // The counter rises only for error-free items, keeping the keys
                        // consecutive.
                        i = i + 1;
                        _processModel.FileAttachments.Add($"Document {i}", new List<ELLEDEX.Shared.DataModel.Models.FileAttachmentData> { pendingFile.FileAttachmentData });
                    }
                }
            }
            else
            {
                _processModel.FileAttachments = null;
            }

            return Task.CompletedTask;
        }

        private async Task Final_OnAppearingAsync(C2MFinalPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;
            
                await Final_RefreshPage(vm);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        /// <summary>
        /// Next is shown on this page only for external start requests; it submits step Final.
        /// </summary>
        private async Task Final_OnNextAsync(C2MFinalPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                if (Final_Validate(vm))
                {
                    _processModel.StartStopTransferServiceStep = ELLEDEX.Shared.DataModel.Enumerations.StartStopTransferServiceStep.Final;
                    _processModel.AdvanceStep = true;
                    // Final_UpdateProcess has an empty body, so only the step flags change the
                    // model here.
                    Final_UpdateProcess(vm);

                    await ProcessAndAdvance();
                }
                else
                {
                    await DisplayAlert(
                        Resource.Mobile_StartStopTransfer_Validation_DefaultTitle,
                        Resource.Mobile_StartStopTransfer_Validation_DefaultMessage,
                        Resource.Global_Button_OK_Uppercase);
                }
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task Final_OnPreviousAsync(C2MFinalPageViewModel vm)
        {
            try
            {
                vm.IsBusy = true;

                Final_UpdateProcess(vm);

                await Navigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                await vm.DisplayAlert(ex);
            }
            finally
            {
                vm.IsBusy = false;
            }
        }

        private async Task Final_OnCancelAsync(C2MFinalPageViewModel vm)
        {
            await Invoke(_onCancel);
        }

        /// <summary>
        /// Done leaves the wizard through _onDone.
        /// </summary>
        private async Task Final_OnDoneAsync(C2MFinalPageViewModel vm)
        {
            await Invoke(_onDone);
        }

        /// <summary>
        /// Only marks the page as run; its buttons were fixed when ProcessAndAdvance built the view
        /// model.
        /// </summary>
        private Task Final_RefreshPage(C2MFinalPageViewModel vm, bool forceRestart = false)
        {
            if (!vm.AlreadyRunOnce || forceRestart)
            {
                vm.AlreadyRunOnce = true;

                // Perform any on first run operations here
            }
            else
            {
                // Perform any on refresh operations here
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// validations stays empty, so this returns true.
        /// </summary>
        private bool Final_Validate(C2MFinalPageViewModel vm)
        {
            List<ValidationResult> validations = new List<ValidationResult>();

            return !validations.Any();
        }

        private void Final_UpdateProcess(C2MFinalPageViewModel vm)
        {
        }

        /// <summary>
        /// Offers one chip per day from today plus fromDays up to, but not including, today plus
        /// toDays, skipping days inside any excluded range. With 1 and 45 that is tomorrow through
        /// day 44, 44 days before exclusions. A stored model date later than MinValue decides
        /// preselection, else the argument; the empty chip is preselected only when the argument is
        /// null.
        /// </summary>
        private List<ChoiceChipItemViewModel> BuildDisconnectionDateChoices(double fromDays, double toDays, DateTime? disconnectionDate = null)
        {
            List<ChoiceChipItemViewModel> disconnectionDays = new List<ChoiceChipItemViewModel>
            {
                new ChoiceChipItemViewModel()
                {
                    Key = null,
                    DisplayText = "(" + Resource.Mobile_StartStopTransfer_SelectADisconnectionDate + ")",
                    PreSelected = !disconnectionDate.HasValue
                }
            };

            // Days fall at midnight, as do dates parsed from the short date keys, so Equals below
            // finds a stored day.
            for (DateTime day = DateTime.Today.AddDays(fromDays); day < DateTime.Today.AddDays(toDays); day = day.AddDays(1))
            {
                // A null exclusion list excludes nothing; a range excludes a day when StartDate <=
                // day <= EndDate, both ends included.
                if (_processModel.ExcludedDisconnectionDates == null ||
                    !_processModel.ExcludedDisconnectionDates.Any(c => c.StartDate <= day && c.EndDate >= day))
                {
                    var dayDisplay = day.DayOfWeek.ToString() + " - " + day.ToShortDateString();
                    var disconnectDays = _processModel.DisconnectionDate > DateTime.MinValue
                           ? _processModel.DisconnectionDate
                           : disconnectionDate ?? DateTime.MinValue;
                    bool preselect = disconnectDays.Equals(day);
                    disconnectionDays.Add(new ChoiceChipItemViewModel { Key = day.ToShortDateString(), DisplayText = dayDisplay, PreSelected = preselect });
                }
            }

            return disconnectionDays;
        }

        /// <summary>
        /// Same as BuildDisconnectionDateChoices, using ExcludedConnectionDates and the stored
        /// ConnectionDate.
        /// </summary>
        private List<ChoiceChipItemViewModel> BuildConnectionDateChoices(double fromDays, double toDays, DateTime? connectionDate = null)
        {
            List<ChoiceChipItemViewModel> connectionDays = new List<ChoiceChipItemViewModel>
            {
                new ChoiceChipItemViewModel()
                {
                    Key = null,
                    DisplayText = "(" + Resource.Mobile_StartStopTransfer_SelectAConnectionDate + ")",
                    PreSelected = !connectionDate.HasValue
                }
            };

            for (DateTime day = DateTime.Today.AddDays(fromDays); day < DateTime.Today.AddDays(toDays); day = day.AddDays(1))
            {
                if (_processModel.ExcludedConnectionDates == null ||
                    !_processModel.ExcludedConnectionDates.Any(c => c.StartDate <= day && c.EndDate >= day))
                {
                    var dayDisplay = day.DayOfWeek.ToString() + " - " + day.ToShortDateString();
                    var disconnectDays = _processModel.ConnectionDate > DateTime.MinValue
                           ? _processModel.ConnectionDate
                           : connectionDate ?? DateTime.MinValue;
                    bool preselect = disconnectDays.Equals(day);
                    connectionDays.Add(new ChoiceChipItemViewModel { Key = day.ToShortDateString(), DisplayText = dayDisplay, PreSelected = preselect});
                }
            }

            return connectionDays;
        }

        /// <summary>
        /// Maps the chosen option to its title resource; any other value keeps the current title.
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

        /// <summary>
        /// Empty chip first, preselected when state is null; then every State member name, or only
        /// those whose CountryAttribute code equals countryCode when one is given. Labels are the
        /// member's GetName text followed by the code in parentheses, and keys are member names,
        /// which is what the model stores.
        /// </summary>
        private IEnumerable<ChoiceChipItemViewModel> BuildStateChoiceChipItems(string state, string countryCode = null)
        {
            var states = new List<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = state == null }
            };
            states.AddRange((from e in Enum.GetNames(typeof(ELLEDEX.Shared.DataModel.Enumerations.State)).Where(e => countryCode == null || ((ELLEDEX.Shared.DataModel.Enumerations.State)Enum.Parse(typeof(ELLEDEX.Shared.DataModel.Enumerations.State), e)).GetAttribute<CountryAttribute>().Code == countryCode)
                             select new ChoiceChipItemViewModel()
                             { Key = e,
                                 DisplayText = ((ELLEDEX.Shared.DataModel.Enumerations.State)Enum.Parse(typeof(ELLEDEX.Shared.DataModel.Enumerations.State), e)).GetName() + " (" + ((ELLEDEX.Shared.DataModel.Enumerations.State)Enum.Parse(typeof(ELLEDEX.Shared.DataModel.Enumerations.State), e)).GetAttribute<CountryAttribute>().Code + ")",
                                 PreSelected = e == state }).ToList());

            return states;
        }

        /// <summary>
        /// The empty chip is preselected when the stored value is the enum default. If the enum
        /// defines a member with value zero, that member's chip is preselected too, and callers
        /// take the first preselected chip, which is the empty one.
        /// </summary>
        private IEnumerable<ChoiceChipItemViewModel> BuildSecretQuestionChoiceChipItems(ELLEDEX.Shared.DataModel.Enumerations.SecretQuestion secretQuestion)
        {
            var secretQuestions = new List<ChoiceChipItemViewModel>() {
                new ChoiceChipItemViewModel() { Key = null, DisplayText = string.Empty, PreSelected = secretQuestion == default(ELLEDEX.Shared.DataModel.Enumerations.SecretQuestion) }
            };
            secretQuestions.AddRange((from e in System.Enum.GetValues(typeof(ELLEDEX.Shared.DataModel.Enumerations.SecretQuestion)).OfType<ELLEDEX.Shared.DataModel.Enumerations.SecretQuestion>()
                                      select new ChoiceChipItemViewModel()
                                      { Key = e.ToString(),
                                          DisplayText = e.GetName().ToString(),
                                          PreSelected = e == secretQuestion }).ToList());

            return secretQuestions;
        }

        /// <summary>
        /// Returns the State member name equal to state, or null when none matches or state is
        /// null; when found, the result is the same text as the input.
        /// </summary>
        private string GetStateAbbreviation(string state)
        {
            var abbreviation = Enum.GetNames(typeof(ELLEDEX.Shared.DataModel.Enumerations.State)).Where(x => x.ToString() == state).FirstOrDefault();
            return abbreviation;
        }
        #endregion
    }
}
