/*
 * Holds the state behind the customer-information step of a start, stop or transfer flow. That
 * state is the page titles, the first name, primary phone, a mobile yes/no chip choice and email,
 * each input paired with a validation message string that nothing in this class fills. The
 * constructor stores the titles and an appearing callback. It builds a progress bar from the
 * process model under a fixed customer-information header, and a button bar that is handed this
 * instance, so the cancel, previous and next callbacks act on this page. When the page appears,
 * the stored callback runs with this page as its argument.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel;
using Mobile.Attributes;
using Mobile.Models.StartStopTransfer.GalvoNia;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Xamarin.Forms;

namespace Mobile.ViewModels.StartStopTransfer.GalvoNia
{
    public class GalvoNiaCustomerInfoPageViewModel
            : ViewModelBase
    {
        /// <summary>
        /// A plain public field rather than a Get/Set property like the others; nothing in this
        /// class reads or writes it, so whoever drives the page decides when it changes.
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

        public StartStopTransferButtonBarViewModel<GalvoNiaCustomerInfoPageViewModel> ButtonBarVm
        {
            get => Get<StartStopTransferButtonBarViewModel<GalvoNiaCustomerInfoPageViewModel>>();
            set => Set(value);
        }

        /// <summary>
        /// False is passed to Get here and for ShowContactInfo, so a section flag reads false until
        /// something assigns it.
        /// </summary>
        public bool ShowNameInfo
        {
            get => Get<bool>(false);
            set => Set(value);
        }

        public string NewCustomerFirstName
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// The validation strings sit beside their inputs for the view to show; the class itself
        /// never sets them, so callers must write and clear them.
        /// </summary>
        public string NewCustomerFirstNameValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool ShowContactInfo
        {
            get => Get<bool>(false);
            set => Set(value);
        }

        public string ContactInfoHeaderText
        {
            get => Get<string>();
            set => Set(value);
        }

        public string PrimaryPhoneNumber
        {
            get => Get<string>();
            set => Set(value);
        }

        public string PrimaryPhoneNumberValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// The attributes make a chip selection required and take the field's display label from
        /// the resource entry named here, looked up on the Resource type.
        /// </summary>
        [RequiredSelectedItem()]
        [Display(Name = "Models_PelveliaStartStopTransferPageForm_IsMobile", ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel IsMobileSelectedItem
        {
            get => Get<ChoiceChipItemViewModel>();
            set => Set(value);
        }

        /// <summary>
        /// The constructor does not fill the choices, so this list stays unset until a caller
        /// supplies it.
        /// </summary>
        public List<ChoiceChipItemViewModel> IsMobileItemsSource
        {
            get => Get<List<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string IsMobileSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }
        
        public string NewCustomerEmailAddress
        {
            get => Get<string>();
            set => Set(value);
        }

        public string NewCustomerEmailAddressValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Kept only so OnAppearing can run it later; it stays null when no callback is passed.
        /// </summary>
        Func<GalvoNiaCustomerInfoPageViewModel, Task> _onAppearing = null;

        /// <summary>
        /// Only the process model is required; every text, callback and visibility flag is
        /// optional.
        /// </summary>
        public GalvoNiaCustomerInfoPageViewModel(
                GalvoNiaStartStopTransferProcessModel processModel,
                string processTitle = null,
                string pageTitle = null,
                string cancelButtonText = null,
                string previousButtonText = null,
                string nextButtonText = null,
                Func<GalvoNiaCustomerInfoPageViewModel, Task> onAppearing = null,
                Func<GalvoNiaCustomerInfoPageViewModel, Task> onCancel = null,
                Func<GalvoNiaCustomerInfoPageViewModel, Task> onPrevious = null,
                Func<GalvoNiaCustomerInfoPageViewModel, Task> onNext = null,
                bool showCancelButton = true,
                bool showPreviousButton = true,
                bool showNextButton = true
            )
        {
            ProcessTitle = processTitle;
            Title = pageTitle;
            _onAppearing = onAppearing;

            ProgressBarVm = new StartStopTransferProgressBarViewModel(
                    processModel,
                    headerText: Resource.StartStopTransfer_Customer_Information);

            // Passing this lets the button callbacks receive this page; the done button is forced
            // hidden, so this constructor accepts no done text or callback.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<GalvoNiaCustomerInfoPageViewModel>(
                    this,
                    cancelButtonText: cancelButtonText,
                    previousButtonText: previousButtonText,
                    nextButtonText: nextButtonText,
                    onCancel: onCancel,
                    onPrevious: onPrevious,
                    onNext: onNext,
                    showDoneButton: false,
                    showCancelButton: showCancelButton,
                    showPreviousButton: showPreviousButton,
                    showNextButton: showNextButton);
        }

        /// <summary>
        /// Runs the stored callback with this page every time the appearing event reaches this
        /// override, so a callback that must act only once has to track that itself.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            await this.Invoke(_onAppearing, this);
        }
    }
}
