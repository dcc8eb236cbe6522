/*
 * Holds the bindable state of the GalvoNia billing-address step and sends its two events outward.
 * The page's appearing event goes to the onAppearing callback, and each value written to
 * IsMailingSameAsServiceLocation goes to the mailing-change callback; both receive this instance.
 * The constructor also builds the progress bar and the button bar. The cancel, previous and next
 * callbacks are handed only to the button bar, which is given this instance as well. No property
 * here is computed from another, so whatever the callbacks write is exactly what the page binds
 * to.
 */
using ELLEDEX.Shared.DataModel.Models;
using Mobile.Models.Billing;
using Mobile.Models.StartStopTransfer;
using Mobile.Models.StartStopTransfer.GalvoNia;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.StartStopTransfer.Controls;
using System;
using System.Threading.Tasks;

namespace Mobile.ViewModels.StartStopTransfer.GalvoNia
{
    /// <summary>
    /// Billing address step of the GalvoNia flow. This view model holds only bindable state.
    /// Loading, validation and navigation are done by the callbacks passed to the constructor.
    /// </summary>
    public class GalvoNiaBillingAddressPageViewModel : ViewModelBase
    {
        public string ProcessTitle { get => Get<string>(); set => Set(value); }
        public string Title { get => Get<string>(); set => Set(value); }


        /// <summary>
        /// Built once in the constructor from the process model, with a separate header text for
        /// each of the new, transfer and disconnect variants.
        /// </summary>
        public StartStopTransferProgressBarViewModel ProgressBarVm { get => Get<StartStopTransferProgressBarViewModel>(); set => Set(value); }
        /// <summary>
        /// Typed on this class so the cancel, previous and next callbacks it runs receive this view
        /// model; the done button gets no text.
        /// </summary>
        public StartStopTransferButtonBarViewModel<GalvoNiaBillingAddressPageViewModel> ButtonBarVm { get => Get<StartStopTransferButtonBarViewModel<GalvoNiaBillingAddressPageViewModel>>(); set => Set(value); }

        ////  Service
        public bool ShowDisconnectForwardingInfo { get => Get<bool>(); set => Set(value); }

        public string SelectedStopServiceLocationAddress { get => Get<string>(); set => Set(value); }
        public bool ShowStartServiceLocationInfo { get => Get<bool>(); set => Set(value); }


        public string MailingAddressHeaderDisplayText { get => Get<string>(); set => Set(value); }
        public string SelectedStartServiceLocationAddress { get => Get<string>(); set => Set(value); }

        ////  Mailing address
        public bool IsMailingSameAsServiceLocation { get => Get<bool>(); set => Set(value, IsMailingSameAsServiceLocationChangedAsync); }


        ////  Billing address
        public bool ShowManualBillingAddressInfo { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// Each billing input has a companion Validation string; this class only stores both and
        /// never fills or checks them itself.
        /// </summary>
        public string BillingAddressOne { get => Get<string>(); set => Set(value); }
        public string BillingAddressOneValidation { get => Get<string>(); set => Set(value); }

        public string BillingAddressTwo { get => Get<string>(); set => Set(value); }
        public string BillingAddressTwoValidation { get => Get<string>(); set => Set(value); }

        public string BillingCity { get => Get<string>(); set => Set(value); }
        public string BillingCityValidation { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// Setting BillingStateItemsSource does not touch this selection anywhere in this class, so
        /// a caller that swaps the list should reset the selection too.
        /// </summary>
        public ChoiceChipItemViewModel BillingStateSelectedItem { get => Get<ChoiceChipItemViewModel>(); set => Set(value); }

        public System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel> BillingStateItemsSource { get => Get<System.Collections.ObjectModel.ObservableCollection<ChoiceChipItemViewModel>>(); set => Set(value); }
        public string BillingStateSelectedItemValidation { get => Get<string>(); set => Set(value); }

        public string BillingZip { get => Get<string>(); set => Set(value); }
        public string BillingZipValidation { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// A plain public field rather than a Get/Set property, and nothing in this class reads or
        /// writes it, so any run-once logic built on it belongs to the callbacks.
        /// </summary>
        public bool AlreadyRunOnce = false;

        /// <summary>
        /// Only these two callbacks are kept here; the cancel, previous and next callbacks live
        /// inside ButtonBarVm.
        /// </summary>
        private Func<GalvoNiaBillingAddressPageViewModel, Task> _onAppearing = null;
        private Func<GalvoNiaBillingAddressPageViewModel, bool, Task> _onIsMailingSameAsServiceLocationChanged = null;

        /// <summary>
        /// Every argument but processModel is optional; null titles, texts and callbacks are stored
        /// or passed on unchanged.
        /// </summary>
        public GalvoNiaBillingAddressPageViewModel(
            GalvoNiaStartStopTransferProcessModel processModel,
            string processTitle = null,
            string pageTitle = null,
            string cancelButtonText = null,
            string previousButtonText = null,
            string nextButtonText = null,
            Func<GalvoNiaBillingAddressPageViewModel, Task> onAppearing = null,
            Func<GalvoNiaBillingAddressPageViewModel, Task> onCancel = null,
            Func<GalvoNiaBillingAddressPageViewModel, Task> onPrevious = null,
            Func<GalvoNiaBillingAddressPageViewModel, Task> onNext = null,
            bool showCancelButton = true,
            bool showPreviousButton = true,
            bool showNextButton = true,
            Func<GalvoNiaBillingAddressPageViewModel, bool, Task> onIsMailingSameAsServiceLocationChanged = null)
        {
            ProcessTitle = processTitle;
            Title = pageTitle;

            _onAppearing = onAppearing;

            //  Progress Bar
            ProgressBarVm = new StartStopTransferProgressBarViewModel(processModel, newHeaderText: ELLEDEX.Globalization.Resources.Resource.StartStopPelvelia_Start_Service_Billing_Address, transferHeaderText: ELLEDEX.Globalization.Resources.Resource.StartStopPelvelia_Service_Billing_Address, disconnectHeaderText: ELLEDEX.Globalization.Resources.Resource.Mobile_StartStopTransfer_StopServiceForwardingAddress);

            //  Button Bar
            ButtonBarVm = new StartStopTransferButtonBarViewModel<GalvoNiaBillingAddressPageViewModel>(this,
                doneButtonText: null, cancelButtonText: cancelButtonText,
                previousButtonText: previousButtonText, nextButtonText: nextButtonText,
                onCancel: onCancel, onPrevious: onPrevious, onNext: onNext,
                showCancelButton: showCancelButton, showPreviousButton: showPreviousButton,
                showNextButton: showNextButton);


            // Stored last, and IsMailingSameAsServiceLocation is never assigned during
            // construction, so the mailing callback cannot run before the object is fully built.
            _onIsMailingSameAsServiceLocationChanged = onIsMailingSameAsServiceLocationChanged;
        }

        /// <summary>
        /// Runs the onAppearing callback on every appearance; this class keeps no guard, so loading
        /// only once is up to the callback.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            await this.Invoke(_onAppearing, this);
        }

        /// <summary>
        /// Receives the value from the IsMailingSameAsServiceLocation setter and forwards it with
        /// this instance, so unchecking the box calls the callback with (this, false).
        /// </summary>
        Task IsMailingSameAsServiceLocationChangedAsync(bool value) => this.Invoke(_onIsMailingSameAsServiceLocationChanged, this, value);
    }
}
