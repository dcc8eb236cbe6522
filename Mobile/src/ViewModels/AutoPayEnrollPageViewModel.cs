/*
 * Runs a step-by-step wizard that lets a user enroll accounts in automatic payment, change the
 * payment method of accounts already enrolled, or remove them, and then submits the request and
 * shows a result for each account. A WizardBarViewModel holds the current step key. Each
 * navigation or choice change calls RefreshPage, which loads account and payment data when needed
 * and then recomputes, in order, the form visibilities, the account list, the payment method form,
 * the timing pickers and the confirmation summary. Handlers for messages from the child view
 * models only set flags, and the next RefreshPage reads them to decide what to rebuild or refetch.
 * Validate guards Next and Submit with checks that grow with the step, and Submit sends one of
 * three request types built from the confirmation items and the form values.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using ELLEDEX.Shared.DataModel.Models.Payment;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Models.Billing;
using Mobile.Models.Payment;
using Mobile.Services;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using P42.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using PaymentInfo = Mobile.Models.Payment.PaymentInfo;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Bindable state is read and written through the base class Get and Set. The setters that pass
    /// onChanged hand Set one of this class's handlers, so toggling those radios or the terms
    /// checkbox in the view drives the wizard logic here. The three child view models are created
    /// once in the constructor and each holds a reference back to this instance.
    /// </summary>
    public class AutoPayEnrollPageViewModel : Base.ViewModelBase
    {
        /// <summary>
        /// Created in the constructor with the user token GlobalSettings holds at that moment.
        /// Every account, payment and autopay call in this class goes through this one instance.
        /// </summary>
        private readonly ResourceAPI _resourceApi;

        /// <summary>
        /// Set by the first RefreshPage, so the first-time setup runs once per view model instance
        /// even if the page appears again. That setup covers the default enroll choice, the forced
        /// rebuilds and the timing reset.
        /// </summary>
        private bool _alreadyRun = false;

        /// <summary>
        /// Toggle state for the Account step's custom action. ChooseSelectionFilterAsync flips it,
        /// and ChooseEnrollChoice sets it back to false, so the first tap after a choice change
        /// selects all accounts.
        /// </summary>
        private bool _selectAllAccountsChoiceIsSelected = false;

        /// <summary>
        /// Set when an account selection changes. The next UpdateSourceForm forces the payment
        /// method form to rebuild and then clears this flag.
        /// </summary>
        private bool _rebuildNeeded_PaymentMethodFormVm = false;
        /// <summary>
        /// Also set when an account selection changes, because payment info is fetched for the
        /// selected accounts. The next EnsureAccountAndPaymentInfo refetches it and clears this
        /// flag.
        /// </summary>
        private bool _refreshNeeded_PaymentInfo = false;
        /// <summary>
        /// Set when the payment form reports a new payment source. The next UpdateTimingForm
        /// rebuilds the day picker, restores the default amount and schedule choices and clears the
        /// fixed amount.
        /// </summary>
        private bool _resetNeeded_TimingForm = false;

        /// <summary>
        /// Account the page was opened for, or null. It decides the first enroll choice and narrows
        /// the payment info fetch when nothing is selected. Its FixedDate also bounds the
        /// day-of-month picker.
        /// </summary>
        private AccountInfo _accountInfo = null;

        /// <summary>
        /// Accounts offered for selection. When this arrives null or empty,
        /// EnsureAccountAndPaymentInfo replaces it with billing data for every account number the
        /// API returns.
        /// </summary>
        private AccountInfo[] _accountInfos = new AccountInfo[] { };

        /// <summary>
        /// Optional callback that the Done button runs with this view model. When it is null, the
        /// button does nothing.
        /// </summary>
        private Func<AutoPayEnrollPageViewModel, Task> _onDoneButtonTap;

        /// <summary>
        /// Payment settings for the chosen accounts, fetched lazily by EnsureAccountAndPaymentInfo.
        /// UpdateTimingForm and the choice helpers at the end dereference it directly, so it must
        /// be loaded before they run.
        /// </summary>
        private PaymentInfo _paymentInfo { get; set; } = null;

        /// <summary>
        /// Shown only around the load in OnAppearing. The other handlers signal work through IsBusy
        /// alone.
        /// </summary>
        public bool OverlayIsVisible { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// Assigned by the view. Next and Submit await it after the step has changed, so it must be
        /// set before either button is tapped. If it is null, invoking it throws and the
        /// surrounding catch shows the exception as an alert.
        /// </summary>
        public Func<Task> ResetScrollView { get; set; }

        /// <summary>
        /// Owns the step list, the current key and the navigation buttons. UpdateVisibilities
        /// compares CurrentKey with the five form constants below.
        /// </summary>
        public Controls.WizardBarViewModel WizardBarVm { get; set; }

        /// <summary>
        /// Exactly one of these five flags is true whenever CurrentKey equals one of the form
        /// constants, because UpdateVisibilities sets each flag from its own equality test.
        /// </summary>
        public bool AccountFormIsVisible { get => Get<bool>(); set => Set(value); }
        public bool SourceFormIsVisible { get => Get<bool>(); set => Set(value); }
        public bool TimingFormIsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmFormIsVisible { get => Get<bool>(); set => Set(value); }
        public bool FinishFormIsVisible { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// nameof gives each constant its own name as text, so the five values are distinct. They
        /// serve as the step keys shared by BuildWizardStepItems, MoveTo, UpdateVisibilities and
        /// Validate.
        /// </summary>
        public const string ACCOUNTFORM = nameof(ACCOUNTFORM);
        public const string SOURCEFORM = nameof(SOURCEFORM);
        public const string TIMINGFORM = nameof(TIMINGFORM);
        public const string CONFIRMFORM = nameof(CONFIRMFORM);
        public const string FINISHFORM = nameof(FINISHFORM);

        /// <summary>
        /// True when any loaded account reports CanEditAutoPay; UpdateVisibilities computes it.
        /// </summary>
        public bool UpdateRadioIsVisible { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// Each of the three enroll radios runs a handler when it changes. Only a change to checked
        /// does any work. That work goes through ChooseEnrollChoice, which also sets the other two
        /// radios to false.
        /// </summary>
        public bool EnrollRadioIsChecked { get => Get<bool>(); set => Set(value, onChanged: EnrollRadioIsCheckedChangedAsync); }
        public bool UpdateRadioIsChecked { get => Get<bool>(); set => Set(value, onChanged: UpdateRadioIsCheckedChangedAsync); }
        public bool UnEnrollRadioIsChecked { get => Get<bool>(); set => Set(value, onChanged: UnEnrollRadioIsCheckedChangedAsync); }

        public bool AccountSelectorIsVisible { get => Get<bool>(); set => Set(value); }
        public bool AccountSelectorNoItemsDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public string AccountSelectorNoItemsDisplayText { get => Get<string>(); set => Set(value); }
        public Controls.AccountSelectorViewModel AccountSelectorVm { get; set; }

        /// <summary>
        /// Reports back to this instance in two ways: the onPaymentMethodChanged callback passed in
        /// the constructor, and the PaymentMethodForm_PaymentSourceChanged message.
        /// </summary>
        public Controls.PaymentMethodFormViewModel PaymentMethodFormVm { get; set; }

        public bool TimingAmountBillRadioIsVisible { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// Only the bill-amount radio has a change handler. It maps true to BillAmount and false to
        /// FixedAmount, so the fixed-amount radio is kept in step through this one.
        /// </summary>
        public bool TimingAmountBillRadioIsChecked { get => Get<bool>(); set => Set(value, onChanged: TimingAmountBillRadioIsCheckedChangedAsync); }

        public bool TimingAmountFixedRadioIsVisible { get => Get<bool>(); set => Set(value); }
        public bool TimingAmountFixedRadioIsChecked { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// Free text that Validate and Submit parse with decimal.TryParse. UpdateTimingForm sets it
        /// to null whenever it resets the timing form.
        /// </summary>
        public string TimingAmountFixedEntryText { get => Get<string>(); set => Set(value); }

        public bool TimingScheduleBillDueDateRadioIsVisible { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// Only the bill-due-date radio has a change handler. It maps false to DayOfMonth, so the
        /// day-of-month radio follows through it.
        /// </summary>
        public bool TimingScheduleBillDueDateRadioIsChecked { get => Get<bool>(); set => Set(value, onChanged: TimingScheduleBillDueDateRadioIsCheckedChangedAsync); }

        public bool TimingScheduleDayOfMonthRadioIsVisible { get => Get<bool>(); set => Set(value); }
        public bool TimingScheduleDayOfMonthRadioIsChecked { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// Entry 0 means payment on the bill due date, and entries 1 to N are days before it. N is
        /// the DaysBeforeDueDate of the selected processing type's settings.
        /// </summary>
        public List<TimingScheduleDaysBeforeBillPickerItem> TimingScheduleDaysBeforeBillPickerItemsSource { get => Get<List<TimingScheduleDaysBeforeBillPickerItem>>(); set => Set(value); }
        public TimingScheduleDaysBeforeBillPickerItem TimingScheduleDaysBeforeBillPickerSelectedItem { get => Get<TimingScheduleDaysBeforeBillPickerItem>(); set => Set(value); }

        /// <summary>
        /// Days built in UpdateTimingForm. The selected item supplies DayOfMonth to the enroll
        /// request when the day-of-month schedule is chosen.
        /// </summary>
        public List<TimingScheduleDayOfMonthPickerItem> TimingScheduleDayOfMonthPickerItemsSource { get => Get<List<TimingScheduleDayOfMonthPickerItem>>(); set => Set(value); }
        public TimingScheduleDayOfMonthPickerItem TimingScheduleDayOfMonthPickerSelectedItem { get => Get<TimingScheduleDayOfMonthPickerItem>(); set => Set(value); }

        public bool ConfirmEnrollmentItemsIsVisible { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// Rebuilt by UpdateConfirmForm from the selected accounts. Submit reads each item's
        /// request type to decide which account numbers to send.
        /// </summary>
        public List<ConfirmAutoPayEnrollmentItemViewModel> ConfirmEnrollmentItemsSource { get => Get<List<ConfirmAutoPayEnrollmentItemViewModel>>(); set => Set(value); }

        public bool ConfirmIntroChangesToBeMadeDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmIntroNoChangesNeededDisplayIsVisible { get => Get<bool>(); set => Set(value); }

        public bool ConfirmSourceTimingSummaryDisplayIsVisible { get => Get<bool>(); set => Set(value); }

        public string ConfirmPaymentMethodDisplay { get => Get<string>(); set => Set(value); }

        public FontAttributes ConfirmTimingAmountFontAttributes { get => Get<FontAttributes>(); set => Set(value); }
        public FontAttributes ConfirmTimingScheduleFontAttributes { get => Get<FontAttributes>(); set => Set(value); }
        public string ConfirmTimingAmountDisplay { get => Get<string>(); set => Set(value); }
        public string ConfirmTimingScheduleDisplay { get => Get<string>(); set => Set(value); }

        public bool ConfirmSummaryDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmToEnrollDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmToUpdateDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmToUnEnrollDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmNoChangesDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public string ConfirmToEnrollDisplay { get => Get<string>(); set => Set(value); }
        public string ConfirmToUpdateDisplay { get => Get<string>(); set => Set(value); }
        public string ConfirmToUnEnrollDisplay { get => Get<string>(); set => Set(value); }
        public string ConfirmNoChangesDisplay { get => Get<string>(); set => Set(value); }

        public bool ConfirmTermsAndConditions_IsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmTermsAndConditionsPlainText_IsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmTermsAndConditionsLink_IsVisible { get => Get<bool>(); set => Set(value); }
        public string ConfirmTermsAndConditionsDisplay { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Changing this reruns UpdateConfirmForm, which recomputes whether Submit is enabled.
        /// </summary>
        public bool ConfirmTermsAndConditionsChecked { get => Get<bool>(); set => Set(value, onChanged: ConfirmTermsAndConditionsCheckedChanged); }

        /// <summary>
        /// Both commands are expression-bodied, so each read of the property creates a new Command.
        /// The terms link opens in the browser only when a link URL is configured.
        /// </summary>
        public ICommand ConfirmLaunchTermsAndConditionsCommand => new Command(async item => await ConfirmLaunchTermsAndConditionsAsync());
        public ICommand ToggleTermsAndConditionsCommand => new Command(async item => await ToggleTermsAndConditionsCommandAsync());

        public string FinishCompleteTitleDisplay { get => Get<string>(); set => Set(value); }
        public string FinishCompleteDescriptionDisplay { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Replaced with a new collection when a response has items, and cleared in place when it
        /// has none.
        /// </summary>
        public ObservableCollection<SubmitAutoPayResponseItemViewModel> SubmitResponseItemsSource { get => Get<ObservableCollection<SubmitAutoPayResponseItemViewModel>>(); set => Set(value); }

        /// <summary>
        /// The parameter the binding passes is ignored, and this instance is handed to
        /// DoneButtonAsync instead.
        /// </summary>
        public Command<AutoPayEnrollPageViewModel> DoneButtonCommand => new Command<AutoPayEnrollPageViewModel>(async item => await DoneButtonAsync(this));

        /// <summary>
        /// Wires the wizard bar, the account selector and the payment method form to this instance,
        /// subscribes to their messages, and picks the starting step. No data is loaded here; the
        /// first OnAppearing does that through RefreshPage.
        /// </summary>
        public AutoPayEnrollPageViewModel(AccountInfo accountInfo, AccountInfo[] accountInfos, PaymentInfo paymentInfo, bool skipAccountSelection = false, Func<AutoPayEnrollPageViewModel, Task> onDoneButtonTap = null)
        {
            _resourceApi = new(GlobalSettings.Instance.UserToken);

            _accountInfo = accountInfo;
            _accountInfos = accountInfos;
            _paymentInfo = paymentInfo;

            _onDoneButtonTap = onDoneButtonTap;

            // Starts with the five-step Enroll list. The branches at the end of the constructor
            // may replace it before the first move.
            WizardBarVm = new Controls.WizardBarViewModel(
                pageVm: this,
                onBack: BackButtonAsync,
                onNext: NextButtonAsync,
                onSubmit: SubmitButtonAsync,
                onCustomAction: null,
                wizardStepItems: BuildWizardStepItems(EnrollChoiceType.Enroll));

            // Checkboxes are hidden, and a warning shows when no account is selected. The items
            // start from the allowed accounts and are rebuilt for each enroll choice in
            // ChooseEnrollChoice.
            AccountSelectorVm = new Controls.AccountSelectorViewModel(
                vm: this,
                currentAccountInfo: _accountInfo,
                allowedAccountInfos: _accountInfos,
                showUtilityAssistanceDisplay: false,
                showCheckboxes: false,
                showNoSelectionsMadeWarning: true,
                forceSelectedAmountTo: null);

            PaymentMethodFormVm = new Controls.PaymentMethodFormViewModel(
                vm: this,
                saveNewPaymentMethodVisibility: true,
                lastRequestDetailTapCommandVisibility: false,
                lastRequestDetailTapCommand: null,
                onPaymentMethodChanged: PaymentMethodFormVm_OnPaymentMethodChanged
                );

            // Messages

            // Events that happen in the AccountSelectorVm

            MessagingCenter.Subscribe(this, nameof(AccountSelectorItemViewModel.AccountSelectorItemSelectedChanged),
                (Action<AccountSelectorItemViewModel, bool>)(
                async (item, selected) => await AccountSelectorItemSelectedChangedAsync(item, selected)), default);

            // Events that happen in the PaymentMethodForm

            MessagingCenter.Subscribe(this, "PaymentMethodForm_PaymentSourceChanged",
                (Action<PaymentMethodFormViewModel, PaymentProcessingTypes>)(
                async (paymentMethodFormVm, paymentProcessingType) => await PaymentMethodForm_PaymentSourceChangedAsync(paymentMethodFormVm, paymentProcessingType)), default);


            // If an account was specified, we are updating or removing autopay
            if (skipAccountSelection)
            {
                // Begin on the Confirm Page and proceed to final SUBMIT
                if (accountInfo?.AutoPayStatusInfo?.AutoPayEnrolled == true)
                {
                    WizardBarVm.UpdateWizardSteps(BuildWizardStepItems(EnrollChoiceType.UnEnroll)); // In this case don't need to see Source or Timing Wizard Step
                    // Example: opened for an enrolled account, the steps become Account, Confirm
                    // and Finish, and the page lands on Confirm. The first RefreshPage then picks
                    // UnEnroll for the same account, so the choice matches these steps.
                    WizardBarVm.MoveTo(CONFIRMFORM);
                }
                else
                {
                    WizardBarVm.UpdateWizardSteps(BuildWizardStepItems(EnrollChoiceType.Enroll));   // Need to see full enrollment steps
                    // For an account not yet enrolled, the page lands on the payment source step
                    // and the first RefreshPage picks Enroll.
                    WizardBarVm.MoveTo(SOURCEFORM);
                }
            }
            else
            {
                // Begin at the beginning on the Account Selection Page
                WizardBarVm.MoveReset();
            }
        }

        /// <summary>
        /// This is async void because it overrides an event-style handler, so no caller can observe
        /// its exceptions and every failure must be caught here. The finally block clears the
        /// overlay and the busy flag even when loading fails.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;

                // Awaiting the delay yields to the UI thread, so the busy state can render before
                // the overlay appears and the load starts.
                await Task.Delay(10);

                OverlayIsVisible = true;

                // The first call loads data and applies defaults; later appearances only refresh
                // what the dirty flags request.
                await RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                OverlayIsVisible = false;
                IsBusy = false;
            }
        }

        /// <summary>
        /// Acts only on a change to checked. When ChooseEnrollChoice unchecks this radio the
        /// handler gets false and returns without doing anything.
        /// </summary>
        private async Task EnrollRadioIsCheckedChangedAsync(bool isChecked)
        {
            try
            {
                IsBusy = true;

                if (isChecked)
                {
                    await Task.Delay(10);

                    ChooseEnrollChoice(EnrollChoiceType.Enroll);

                    // Refreshing after the choice makes the account form, the step bar and the
                    // confirm summary reflect the filtered account list.
                    await RefreshPage();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Same pattern as the Enroll handler, for the Update choice, whose step list leaves out
        /// the timing step.
        /// </summary>
        private async Task UpdateRadioIsCheckedChangedAsync(bool isChecked)
        {
            try
            {
                IsBusy = true;

                if (isChecked)
                {
                    await Task.Delay(10);

                    ChooseEnrollChoice(EnrollChoiceType.Update);

                    await RefreshPage();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Same pattern again, for the UnEnroll choice, whose step list keeps only Account, Confirm
        /// and Finish.
        /// </summary>
        private async Task UnEnrollRadioIsCheckedChangedAsync(bool isChecked)
        {
            try
            {
                IsBusy = true;

                if (isChecked)
                {
                    await Task.Delay(10);

                    ChooseEnrollChoice(EnrollChoiceType.UnEnroll);

                    await RefreshPage();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The payment method form calls this when its method changes. The enroll choice is read
        /// back from the radios, and if neither Enroll nor Update is checked it is treated as
        /// UnEnroll. The amount and schedule radios are then reset to the first option the newly
        /// selected processing type allows.
        /// </summary>
        private async Task PaymentMethodFormVm_OnPaymentMethodChanged()
        {
            try
            {
                IsBusy = true;

                WizardBarVm.UpdateWizardSteps(BuildWizardStepItems(EnrollRadioIsChecked ? EnrollChoiceType.Enroll : UpdateRadioIsChecked ? EnrollChoiceType.Update : EnrollChoiceType.UnEnroll));

                // Example: if the new method's processing type allows only BillAmount, the
                // bill-amount radio becomes checked. If the type is restricted or has no settings,
                // None is passed instead.
                ChooseTimingAmountChoice(AutoPayTypeChoiceDefault(
                    PaymentMethodFormVm?.GetSelectedProcessingType() ?? PaymentProcessingTypes.None));

                ChooseTimingScheduleChoice(AutoPayFrequencyChoiceDefault(
                    PaymentMethodFormVm?.GetSelectedProcessingType() ?? PaymentProcessingTypes.None));

                await RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Updates only the visibilities and pickers. Passing resetNeeded false keeps the current
        /// choices, unless a source change has set _resetNeeded_TimingForm.
        /// </summary>
        private async Task TimingAmountBillRadioIsCheckedChangedAsync(bool value)
        {
            try
            {
                IsBusy = true;

                ChooseTimingAmountChoice(value ? AutoPayType.BillAmount : AutoPayType.FixedAmount);

                UpdateTimingForm(resetNeeded: false);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Same pattern for the schedule choice. The days-before picker is rebuilt only if the
        /// allowed maximum has changed.
        /// </summary>
        private async Task TimingScheduleBillDueDateRadioIsCheckedChangedAsync(bool value)
        {
            try
            {
                IsBusy = true;

                ChooseTimingScheduleChoice(value ? AutoPayFrequency.BillDueDate : AutoPayFrequency.DayOfMonth);

                UpdateTimingForm(resetNeeded: false);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task BackButtonAsync()
        {
            try 
            {
                IsBusy = true;

                // Back skips validation, so the user can leave a step whose input is invalid.
                WizardBarVm.MoveBack();

                await RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task NextButtonAsync()
        {
            try
            {
                IsBusy = true;

                // Validate shows its own alert listing the problems, so an invalid step just stays
                // where it is.
                if ((await Validate()).IsValid)
                {
                    WizardBarVm.MoveNext();

                    await RefreshPage();

                    // Runs after RefreshPage, so the new step's content is in place before the
                    // view scrolls.
                    await ResetScrollView();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// On success Submit moves the wizard to the Finish step itself, and RefreshPage then shows
        /// the Finish form. Any exception, whether from the API or from Submit's own checks, is
        /// shown with the submit-failed text.
        /// </summary>
        private async Task SubmitButtonAsync()
        {
            try
            {
                IsBusy = true;

                if ((await Validate()).IsValid)
                {
                    await Submit();

                    await RefreshPage();

                    await ResetScrollView();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex, Resource.Mobile_AutoPayEnrollViewModel_SubmitFailed);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task DoneButtonAsync(AutoPayEnrollPageViewModel vm)
        {
            try
            {
                IsBusy = true;

                if (_onDoneButtonTap != null)
                {
                    await _onDoneButtonTap(vm);
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The parameter is unused. The whole confirm form is recomputed so that the Submit button
        /// state follows the checkbox.
        /// </summary>
        private async Task ConfirmTermsAndConditionsCheckedChanged(bool isChanged)
        {
            try
            {
                IsBusy = true;

                UpdateConfirmForm();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task ConfirmLaunchTermsAndConditionsAsync()
        {
            try
            {
                IsBusy = true;

                // The URL is read from GlobalSettings at tap time. A null or empty URL does
                // nothing.
                var terms_and_conditions_url = GlobalSettings.Instance.UtilitySettings.BillingPaymentSettings.AutoPayTermsAndConditionsLinkUrl;

                if (!string.IsNullOrEmpty(terms_and_conditions_url))
                {
                    await Browser.OpenAsync(terms_and_conditions_url, BrowserHelper.DefaultBrowserLaunchOptions());
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task ToggleTermsAndConditionsCommandAsync()
        {
            try
            {
                IsBusy = true;

                // Setting the property runs ConfirmTermsAndConditionsCheckedChanged through its
                // onChanged handler, so tapping the label works like tapping the checkbox.
                ConfirmTermsAndConditionsChecked = !ConfirmTermsAndConditionsChecked;
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// This message handler only marks state as dirty, because payment info and the payment
        /// method form both depend on which accounts are selected. The next RefreshPage does the
        /// work.
        /// </summary>
        private Task AccountSelectorItemSelectedChangedAsync(AccountSelectorItemViewModel item, bool selected)
        {
            _rebuildNeeded_PaymentMethodFormVm = true;
            _refreshNeeded_PaymentInfo = true;
            return Task.CompletedTask;
        }

        private Task PaymentMethodForm_PaymentSourceChangedAsync(PaymentMethodFormViewModel paymentMethodFormVm, PaymentProcessingTypes paymentProcessingType)
        {
            // The new processing type may allow different amounts and schedules, so the next
            // UpdateTimingForm resets them.
            _resetNeeded_TimingForm = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Unspecified gives an empty step list in BuildWizardStepItems, and no code here passes
        /// it.
        /// </summary>
        public enum EnrollChoiceType
        {
            Unspecified,
            Enroll,
            Update,
            UnEnroll,
        }

        /// <summary>
        /// Sets the radios, rebuilds the account items from the full list, removes the accounts
        /// this choice cannot act on, and swaps in the matching step list. The rebuild comes first
        /// so that switching choices starts from every account rather than from the previous
        /// filtered list.
        /// </summary>
        private void ChooseEnrollChoice(EnrollChoiceType enrollChoiceType)
        {
            EnrollRadioIsChecked = enrollChoiceType == EnrollChoiceType.Enroll;
            UpdateRadioIsChecked = enrollChoiceType == EnrollChoiceType.Update;
            UnEnrollRadioIsChecked = enrollChoiceType == EnrollChoiceType.UnEnroll;

            // It's time to finalize the set of Account Selector Items, based on the new enroll choice, based on the original full list of accounts
            AccountSelectorVm.RefreshView(_paymentInfo, forceRebuildItems: true);

            if (enrollChoiceType == EnrollChoiceType.Enroll)
            {
                // Remove Items that are already enrolled
                foreach (var item in AccountSelectorVm.AccountSelectorItemsSource.ToList())
                {
                    // An account whose enrolled status is null is kept for Enroll, because only a
                    // true status removes it.
                    if (item.AccountInfo?.AutoPayStatusInfo?.AutoPayEnrolled == true)
                    {
                        AccountSelectorVm.AccountSelectorItemsSource.Remove(item);
                    }
                    else
                    {
                        // Would enroll
                    }
                }

                WizardBarVm.UpdateWizardSteps(BuildWizardStepItems(enrollChoiceType));
            }

            if (enrollChoiceType == EnrollChoiceType.Update)
            {
                // Remove Items that are not enrolled or are not editable
                foreach (var item in AccountSelectorVm.AccountSelectorItemsSource.ToList())
                {
                    // An account is kept only when it is both enrolled and editable. For example,
                    // an enrolled account with CanEditAutoPay false is removed.
                    if (item.AccountInfo?.AutoPayStatusInfo?.AutoPayEnrolled == true && item.AccountInfo?.AutoPayStatusInfo?.CanEditAutoPay == true)
                    {
                        // Would do our update operation
                    }
                    else
                    {
                        AccountSelectorVm.AccountSelectorItemsSource.Remove(item);
                    }
                }

                WizardBarVm.UpdateWizardSteps(BuildWizardStepItems(enrollChoiceType));
            }

            if (enrollChoiceType == EnrollChoiceType.UnEnroll)
            {
                // Remove Items that are not enrolled
                foreach (var item in AccountSelectorVm.AccountSelectorItemsSource.ToList())
                {
                    // A null enrolled status counts as not enrolled here, so that account is
                    // removed.
                    if (item.AccountInfo?.AutoPayStatusInfo?.AutoPayEnrolled == true)
                    {
                        // Would do our unenroll operation
                    }
                    else
                    {
                        AccountSelectorVm.AccountSelectorItemsSource.Remove(item);
                    }
                }

                WizardBarVm.UpdateWizardSteps(BuildWizardStepItems(enrollChoiceType));
            }

            _selectAllAccountsChoiceIsSelected = false;
        }

        /// <summary>
        /// Passing None unchecks both amount radios; the schedule method below works the same way.
        /// </summary>
        private void ChooseTimingAmountChoice(AutoPayType autoPayType)
        {
            TimingAmountBillRadioIsChecked = autoPayType == AutoPayType.BillAmount;
            TimingAmountFixedRadioIsChecked = autoPayType == AutoPayType.FixedAmount;
        }

        private void ChooseTimingScheduleChoice(AutoPayFrequency autoPayFrequency)
        {
            TimingScheduleBillDueDateRadioIsChecked = autoPayFrequency == AutoPayFrequency.BillDueDate;
            TimingScheduleDayOfMonthRadioIsChecked = autoPayFrequency == AutoPayFrequency.DayOfMonth;
        }

        private void UpdateVisibilities()
        {
            // The Prev, Next, and Submit Buttons
            WizardBarVm.UpdateNavigationControls();

            // "Update" Radio Button Choice
            UpdateRadioIsVisible = _accountInfos?.Any(x => x.AutoPayStatusInfo?.CanEditAutoPay ?? false) ?? false;

            // Each Form's entire visibility
            AccountFormIsVisible = WizardBarVm.CurrentKey == ACCOUNTFORM;
            SourceFormIsVisible = WizardBarVm.CurrentKey == SOURCEFORM;
            TimingFormIsVisible = WizardBarVm.CurrentKey == TIMINGFORM;
            ConfirmFormIsVisible = WizardBarVm.CurrentKey == CONFIRMFORM;
            FinishFormIsVisible = WizardBarVm.CurrentKey == FINISHFORM;
        }

        /// <summary>
        /// forceRebuildItems is passed on to the selector, and the first RefreshPage passes true.
        /// </summary>
        private void UpdateAccountForm(bool forceRebuildItems = false)
        {
            // Account Selector
            AccountSelectorIsVisible = AccountSelectorVm.AccountSelectorItemsSource.Count > 0;
            AccountSelectorNoItemsDisplayIsVisible = AccountSelectorVm.AccountSelectorItemsSource.Count == 0;
            // These values are read before the RefreshView call below, so the counts reflect the
            // list as ChooseEnrollChoice left it. Example: no items with Enroll checked shows the
            // all-enrolled text; no items with Update or UnEnroll checked shows the none-enrolled
            // text. If any item is present the text is null.
            AccountSelectorNoItemsDisplayText = AccountSelectorVm.AccountSelectorItemsSource.Count == 0 ? EnrollRadioIsChecked ? Resource.Mobile_AutoPayEnrollViewModel_AllAccountsEnrolled : UpdateRadioIsChecked ? Resource.Mobile_AutoPayEnrollViewModel_NoAccountsEnrolled : UnEnrollRadioIsChecked ? Resource.Mobile_AutoPayEnrollViewModel_NoAccountsEnrolled : null : null;
            AccountSelectorVm.RefreshView(_paymentInfo, forceRebuildItems);
        }

        private async Task UpdateSourceForm(bool forceRebuildItems = false)
        {
            // Payment Method Form
            await PaymentMethodFormVm.RefreshView(_paymentInfo, forceRebuildItems || _rebuildNeeded_PaymentMethodFormVm);
            // Cleared only after the refresh finishes, so a refresh that throws leaves the flag
            // set for the next attempt.
            _rebuildNeeded_PaymentMethodFormVm = false;
        }

        /// <summary>
        /// Works in two phases. The optional reset rebuilds the day picker, restores the default
        /// amount and schedule and clears the fixed amount. The second phase runs on every call: it
        /// rebuilds the days-before picker when the allowed maximum has changed, then sets the four
        /// radio visibilities.
        /// </summary>
        private void UpdateTimingForm(bool resetNeeded = false)
        {
            if (_resetNeeded_TimingForm || resetNeeded)
            {
                _resetNeeded_TimingForm = false;

                // Rebuild to setup day of month picker with statically generated values

                var firstDay = _accountInfo?.AutoPayStatusInfo?.FixedDate ?? 1;
                // With no current account, or no status info, both bounds fall back, giving days 1
                // through 28, which is 28 entries. With a current account whose FixedDate is 15,
                // both bounds are 15 and the picker offers only the 15th.
                var lastDay = _accountInfo?.AutoPayStatusInfo?.FixedDate ?? 28; // 28 was requested by the business

                var dayPickerItems = new List<TimingScheduleDayOfMonthPickerItem>();

                // Each entry shows the day number followed by the suffix GetDayOrdinal returns for
                // it.
                for (int i = firstDay; i <= lastDay; i++)
                {
                    dayPickerItems.Add(new TimingScheduleDayOfMonthPickerItem
                    {
                        DayOfMonth = i,
                        DisplayText = string.Format(Resource.Mobile_AutoPayEnrollViewModel_OnXDayOfMonth, $"{i}{i.GetDayOrdinal()}"),
                    });
                }

                TimingScheduleDayOfMonthPickerItemsSource = dayPickerItems;
                // The first day becomes the selection, so a reset discards any earlier pick.
                TimingScheduleDayOfMonthPickerSelectedItem = dayPickerItems.FirstOrDefault();

                // Set default choices

                ChooseTimingAmountChoice(AutoPayTypeChoiceDefault(
                    PaymentMethodFormVm?.GetSelectedProcessingType() ?? PaymentProcessingTypes.None));

                // Cleared on reset, so an amount typed under the previous payment source is not
                // kept.
                TimingAmountFixedEntryText = null;

                ChooseTimingScheduleChoice(AutoPayFrequencyChoiceDefault(
                    PaymentMethodFormVm?.GetSelectedProcessingType() ?? PaymentProcessingTypes.None));
            }

            // Rebuild UI information based on any changes to values chosen

            var paymentProcessingType = PaymentMethodFormVm?.GetSelectedProcessingType() ?? PaymentProcessingTypes.None;

            // SingleOrDefault over the key-value pairs returns a default pair whose Value is null
            // when no key matches. The settings are then null and the null-conditional reads below
            // give null.
            var autoPayProcessingTypeSettings = _paymentInfo.AutoPayProcessingTypeDictionary.Where(processingType => processingType.Key == paymentProcessingType).SingleOrDefault().Value;

            // The list built here starts with entry 0, so Max has a value. Example: settings
            // allowing 3 days with a list that already ends at 3 skip the rebuild and keep the
            // user's pick; a change to 5 rebuilds the list. When the settings are null, the test
            // compares null with 0, which is unequal, so the list is rebuilt on every call and
            // holds only the due-date entry.
            if (TimingScheduleDaysBeforeBillPickerItemsSource == null || autoPayProcessingTypeSettings?.DaysBeforeDueDate != TimingScheduleDaysBeforeBillPickerItemsSource.Max(item => item.DaysBeforeDueDate))
            {
                // Rebuild to setup "on the bill due date" and "y days before bill due date" picker with dynamically generated values
                var items = new List<TimingScheduleDaysBeforeBillPickerItem>();

                items.Add(new TimingScheduleDaysBeforeBillPickerItem { DaysBeforeDueDate = 0, DisplayText = Resource.Mobile_AutoPayEnrollViewModel_OnTheBillDueDate });

                // With null settings the lifted comparison is false, so no extra entries are
                // added. Example: a DaysBeforeDueDate of 3 gives entries 0, 1, 2 and 3.
                for (int i = 1; i <= autoPayProcessingTypeSettings?.DaysBeforeDueDate; i++)
                {
                    items.Add(new TimingScheduleDaysBeforeBillPickerItem { DaysBeforeDueDate = i, DisplayText = string.Format(Resource.Mobile_AutoPayEnrollViewModel_XDaysBeforeBillDueDate, i) });
                }

                TimingScheduleDaysBeforeBillPickerItemsSource = items;
                // The selection returns to entry 0, payment on the bill due date.
                TimingScheduleDaysBeforeBillPickerSelectedItem = TimingScheduleDaysBeforeBillPickerItemsSource.FirstOrDefault();
            }

            // Visibility uses the same rules that Validate checks, so an option that is hidden but
            // still checked is reported as not supported.
            TimingAmountBillRadioIsVisible = AutoPayTypeChoiceExists(
                PaymentMethodFormVm?.GetSelectedProcessingType() ?? PaymentProcessingTypes.None,
                AutoPayType.BillAmount);

            TimingAmountFixedRadioIsVisible = AutoPayTypeChoiceExists(
                PaymentMethodFormVm?.GetSelectedProcessingType() ?? PaymentProcessingTypes.None,
                AutoPayType.FixedAmount);

            TimingScheduleBillDueDateRadioIsVisible = AutoPayFrequencyChoiceExists(
                PaymentMethodFormVm?.GetSelectedProcessingType() ?? PaymentProcessingTypes.None,
                AutoPayFrequency.BillDueDate);

            TimingScheduleDayOfMonthRadioIsVisible = AutoPayFrequencyChoiceExists(
                PaymentMethodFormVm?.GetSelectedProcessingType() ?? PaymentProcessingTypes.None,
                AutoPayFrequency.DayOfMonth);
        }

        /// <summary>
        /// Builds the confirm step from the current state: one item per selected account with its
        /// request type and display texts, a count per type, the payment method and timing
        /// summaries, the terms area, and whether Submit is enabled. It runs on every RefreshPage
        /// and whenever the terms checkbox changes, and Submit depends on the items it leaves
        /// behind.
        /// </summary>
        private void UpdateConfirmForm()
        {
            var paymentMethodFormVm = PaymentMethodFormVm;

            // Build the items that will appear on the Confirm Form (based on the Account Selection UI)

                ConfirmEnrollmentItemsSource = AccountSelectorVm.AccountSelectorItemsSource
                    .Where(x => x.Selected)
                    .Select(x => new ConfirmAutoPayEnrollmentItemViewModel
                    {
                        AccountInfo = x.AccountInfo,
                    })
                    .ToList();

            // The items are built fresh on each call, so nothing set on them carries over between
            // runs.
            foreach (var item in ConfirmEnrollmentItemsSource)
            {
                // Example with Enroll checked: a not-enrolled account becomes Enroll and an
                // enrolled one becomes NoChange. An account whose enrolled status is null becomes
                // NoChange under every choice. Unspecified is never assigned here.
                item.ConfirmEnrollmentRequestType =
                    item.AccountInfo?.AutoPayStatusInfo?.AutoPayEnrolled == false && EnrollRadioIsChecked ?
                        ConfirmAutoPayEnrollmentRequestType.Enroll :
                    item.AccountInfo?.AutoPayStatusInfo?.AutoPayEnrolled == true && UpdateRadioIsChecked ?
                        ConfirmAutoPayEnrollmentRequestType.Update :
                    item.AccountInfo?.AutoPayStatusInfo?.AutoPayEnrolled == true && UnEnrollRadioIsChecked ?
                        ConfirmAutoPayEnrollmentRequestType.UnEnroll :
                    ConfirmAutoPayEnrollmentRequestType.NoChange;

                // The title falls back from the property name, to the account number in its
                // template, to the address. It is null when all three are blank.
                item.AccountTitleDisplay = string.IsNullOrWhiteSpace(item.AccountInfo?.PropertyName) ?
                    (string.IsNullOrWhiteSpace(item.AccountInfo?.AccountNumberDisplay) ?
                        (string.IsNullOrWhiteSpace(item.AccountInfo?.Address) ?
                            null :
                        item.AccountInfo?.Address ?? "") :
                    string.Format(Resource.Mobile_AutoPayEnrollViewModel_AccountNumberTemplate, item.AccountInfo?.AccountNumberDisplay)) :
                item.AccountInfo?.PropertyName ?? "";

                // A null account number shows the none text in parentheses, while an empty one is
                // shown as it is.
                item.AccountNumberDisplay = item.AccountInfo?.AccountNumberDisplay != null ? item.AccountInfo?.AccountNumberDisplay ?? "" : $"({Resource.Global_Text_None})";

                item.AccountPropertyNameDisplay = item.AccountInfo?.PropertyName;
                item.AccountConsumerFullNameDisplay = item.AccountInfo?.ConsumerFullName;
                item.AccountAddressDisplay = item.AccountInfo?.Address;

                // A null enrolled status shows the not-recognized text in parentheses.
                item.CurrentEnrollmentStateDisplay = item.AccountInfo?.AutoPayStatusInfo?.AutoPayEnrolled == true ? Resource.Mobile_AutoPayEnrollViewModel_Enrolled :
                    item.AccountInfo?.AutoPayStatusInfo?.AutoPayEnrolled == false ? Resource.Mobile_AutoPayEnrollViewModel_NotEnrolled : $"({Resource.Mobile_AutoPayEnrollViewModel_NotRecognized})";

                // The Enroll, Update and UnEnroll cases set no color, so those new items keep
                // their default text color. The NoChange and default cases are shown in light
                // gray.
                switch (item.ConfirmEnrollmentRequestType)
                {
                    default:
                    case ConfirmAutoPayEnrollmentRequestType.Unspecified:
                        item.RequestedEnrollmentStateDisplayText = Resource.Mobile_AutoPayEnrollViewModel_EnrollmentStateUnspecified;
                        item.RequestedEnrollmentStateDisplayTextColor = Color.LightGray;
                        item.RequestedEnrollmentStateDisplayFontAttributes = FontAttributes.None;
                        break;
                    case ConfirmAutoPayEnrollmentRequestType.Enroll:
                        item.RequestedEnrollmentStateDisplayText = Resource.Mobile_AutoPayEnrollViewModel_EnrollmentStateEnroll;
                        item.RequestedEnrollmentStateDisplayFontAttributes = FontAttributes.Bold;
                        break;
                    case ConfirmAutoPayEnrollmentRequestType.Update:
                        item.RequestedEnrollmentStateDisplayText = Resource.Mobile_AutoPayEnrollViewModel_EnrollmentStateUpdate;
                        item.RequestedEnrollmentStateDisplayFontAttributes = FontAttributes.Bold;
                        break;
                    case ConfirmAutoPayEnrollmentRequestType.UnEnroll:
                        item.RequestedEnrollmentStateDisplayText = Resource.Mobile_AutoPayEnrollViewModel_EnrollmentStateCancel;
                        item.RequestedEnrollmentStateDisplayFontAttributes = FontAttributes.Bold;
                        break;
                    case ConfirmAutoPayEnrollmentRequestType.NoChange:
                        item.RequestedEnrollmentStateDisplayText = Resource.Mobile_AutoPayEnrollViewModel_EnrollmentStateNoChange;
                        item.RequestedEnrollmentStateDisplayTextColor = Color.LightGray;
                        item.RequestedEnrollmentStateDisplayFontAttributes = FontAttributes.None;
                        break;
                }
            }

            // Categorize the items so they can be displayed as summary information

            var toEnrollCount = ConfirmEnrollmentItemsSource
                .Where(x => x.ConfirmEnrollmentRequestType == ConfirmAutoPayEnrollmentRequestType.Enroll)
                .Count();

            // Each count feeds both a visibility flag and its shown number. NoChange items never
            // count toward enabling Submit.
            var toUpdateCount = ConfirmEnrollmentItemsSource
                .Where(x => x.ConfirmEnrollmentRequestType == ConfirmAutoPayEnrollmentRequestType.Update)
                .Count();

            var toUnEnrollCount = ConfirmEnrollmentItemsSource
                .Where(x => x.ConfirmEnrollmentRequestType == ConfirmAutoPayEnrollmentRequestType.UnEnroll)
                .Count();

            var toNoChangeCount = ConfirmEnrollmentItemsSource
                .Where(x => x.ConfirmEnrollmentRequestType == ConfirmAutoPayEnrollmentRequestType.NoChange)
                .Count();

            ConfirmToEnrollDisplayIsVisible = toEnrollCount > 0;
            ConfirmToEnrollDisplay = $"{toEnrollCount}";

            ConfirmToUpdateDisplayIsVisible = toUpdateCount > 0;
            ConfirmToUpdateDisplay = $"{toUpdateCount}";

            ConfirmToUnEnrollDisplayIsVisible = toUnEnrollCount > 0;
            ConfirmToUnEnrollDisplay = $"{toUnEnrollCount}";

            ConfirmNoChangesDisplayIsVisible = toNoChangeCount > 0;
            ConfirmNoChangesDisplay = $"{toNoChangeCount}";

            // Show the summary display if there are any items to Enroll, Update, or UnEnroll

            ConfirmIntroChangesToBeMadeDisplayIsVisible = toEnrollCount > 0 || toUpdateCount > 0 || toUnEnrollCount > 0;
            ConfirmIntroNoChangesNeededDisplayIsVisible = toEnrollCount == 0 && toUpdateCount == 0 && toUnEnrollCount == 0;

            ConfirmSourceTimingSummaryDisplayIsVisible = EnrollRadioIsChecked || UpdateRadioIsChecked; // Not visible for UnEnroll

            // All info about the selected payment method vm latest contents

            ConfirmPaymentMethodDisplay = paymentMethodFormVm.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.Credit ? // Existing Card
                (paymentMethodFormVm.SavedPaymentMethodSelectedItem?.CreditCard?.Nickname == null ?
                    string.Format(Resource.Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedCredit_WithoutNickname, paymentMethodFormVm.SavedPaymentMethodSelectedItem?.CreditCard?.FormattedCardNumber, Environment.NewLine) :
                    string.Format(Resource.Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedCredit, paymentMethodFormVm.SavedPaymentMethodSelectedItem?.CreditCard?.FormattedCardNumber, Environment.NewLine, paymentMethodFormVm.SavedPaymentMethodSelectedItem?.CreditCard?.Nickname?.Trim())) :
                paymentMethodFormVm.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.Bank ? // Existing Bank Account
                    (paymentMethodFormVm.SavedPaymentMethodSelectedItem?.BankAccount?.Nickname == null ?
                        string.Format(Resource.Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedBank_WithoutNickname, paymentMethodFormVm.SavedPaymentMethodSelectedItem?.BankAccount?.FormattedBankAccountNumber, Environment.NewLine) :
                        string.Format(Resource.Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedBank, paymentMethodFormVm.SavedPaymentMethodSelectedItem?.BankAccount?.FormattedBankAccountNumber, Environment.NewLine, paymentMethodFormVm.SavedPaymentMethodSelectedItem?.BankAccount?.Nickname?.Trim())) :
                paymentMethodFormVm.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.NewMethod && paymentMethodFormVm.CreditDebitRadioIsChecked ? // Add New Card
                    (string.IsNullOrWhiteSpace(paymentMethodFormVm.Nickname) ?
                        string.Format(Resource.Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewCredit_WithoutNickname, paymentMethodFormVm.CardNumber?.LastNumberOfChars(4)) :
                        string.Format(Resource.Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewCredit, paymentMethodFormVm.CardNumber?.LastNumberOfChars(4), paymentMethodFormVm.Nickname)) :
                paymentMethodFormVm.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.NewMethod && paymentMethodFormVm.BankAccountRadioIsChecked ? // Add New Bank Account
                    (string.IsNullOrWhiteSpace(paymentMethodFormVm.Nickname) ?
                        string.Format(Resource.Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewBank_WithoutNickname, paymentMethodFormVm.BankAccountNumber?.LastNumberOfChars(4)) :
                        string.Format(Resource.Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewBank, paymentMethodFormVm.BankAccountNumber?.LastNumberOfChars(4), paymentMethodFormVm.Nickname)) :
                Resource.Mobile_AutoPayEnrollViewModel_NotRecognizedPleaseTryAgain;

            // Format any requested timing info

            ConfirmTimingAmountFontAttributes = UpdateRadioIsChecked ? FontAttributes.None : FontAttributes.Bold;
            // Update has no timing step, so amount and schedule show the no-changes text at normal
            // weight instead of the radio values. Example: for a fixed amount with entry text 25,
            // the fixed-amount template is filled with the raw text, unparsed.
            ConfirmTimingAmountDisplay = UpdateRadioIsChecked ?
                Resource.Mobile_AutoPayEnrollViewModel_ConfirmTimingAmountDisplay_NoChanges :
                TimingAmountBillRadioIsChecked ? Resource.Mobile_AutoPayEnrollViewModel_BillAmount :
                TimingAmountFixedRadioIsChecked ? string.Format(Resource.Mobile_AutoPayEnrollViewModel_FixedAmountTemplate, TimingAmountFixedEntryText) :
                Resource.Mobile_AutoPayEnrollViewModel_NotRecognizedPleaseTryAgain;

            ConfirmTimingScheduleFontAttributes = UpdateRadioIsChecked ? FontAttributes.None : FontAttributes.Bold;
            if (UpdateRadioIsChecked)
            {
                ConfirmTimingScheduleDisplay = Resource.Mobile_AutoPayEnrollViewModel_ConfirmTimingScheduleDisplay_NoChanges;
            }
            else if (TimingScheduleBillDueDateRadioIsChecked)
            {
                // Entry 0 shows the due-date text. Any other entry, such as 3, fills the
                // days-before template with that number.
                ConfirmTimingScheduleDisplay = TimingScheduleDaysBeforeBillPickerSelectedItem?.DaysBeforeDueDate == 0 ?
                    Resource.Mobile_AutoPayEnrollViewModel_BillDueDate :
                    string.Format(Resource.Mobile_AutoPayEnrollViewModel_DaysBeforeDueDateTemplate, TimingScheduleDaysBeforeBillPickerSelectedItem?.DaysBeforeDueDate);
            }
            else if (TimingScheduleDayOfMonthRadioIsChecked)
            {
                // The day and its ordinal suffix are passed to the template as separate arguments.
                ConfirmTimingScheduleDisplay = string.Format(Resource.Mobile_AutoPayEnrollViewModel_TheDayOfMonthTemplate, TimingScheduleDayOfMonthPickerSelectedItem?.DayOfMonth, TimingScheduleDayOfMonthPickerSelectedItem?.DayOfMonth.GetDayOrdinal());
            }
            else
            {
                ConfirmTimingScheduleDisplay = Resource.Mobile_AutoPayEnrollViewModel_NotRecognizedPleaseTryAgain;
            }

            ConfirmTermsAndConditionsDisplay = GlobalSettings.Instance.UtilitySettings.BillingPaymentSettings.AutoPayTermsAndConditionsText;

            // Terms show only when terms text is configured, and the link or plain-text variant
            // then depends on whether a URL exists. With no text, the two variant flags keep their
            // earlier values but the container stays hidden.
            ConfirmTermsAndConditions_IsVisible = !string.IsNullOrEmpty(GlobalSettings.Instance.UtilitySettings.BillingPaymentSettings.AutoPayTermsAndConditionsText);

            if (ConfirmTermsAndConditions_IsVisible)
            {
                if (!string.IsNullOrEmpty(GlobalSettings.Instance.UtilitySettings.BillingPaymentSettings.AutoPayTermsAndConditionsLinkUrl))
                {
                    ConfirmTermsAndConditionsLink_IsVisible = true;
                    ConfirmTermsAndConditionsPlainText_IsVisible = false;
                }
                else
                {
                    ConfirmTermsAndConditionsLink_IsVisible = false;
                    ConfirmTermsAndConditionsPlainText_IsVisible = true;
                }
            }

            // Like the intro flag above, these show only when at least one account would change.
            ConfirmSummaryDisplayIsVisible = toEnrollCount > 0 || toUpdateCount > 0 || toUnEnrollCount > 0;
            ConfirmEnrollmentItemsIsVisible = toEnrollCount > 0 || toUpdateCount > 0 || toUnEnrollCount > 0;

            // Final double-check for the Confirm submit button
            WizardBarVm.SubmitButtonIsEnabled =
                (string.IsNullOrEmpty(ConfirmTermsAndConditionsDisplay) || ConfirmTermsAndConditionsChecked) && // Finish filling out all of the form's values
                (toEnrollCount > 0 || toUpdateCount > 0 || toUnEnrollCount > 0); // At least one account being affected
        }

        private void UpdateFinishForm()
        {

        }

        /// <summary>
        /// IsValid starts false, and Validate sets it to true only when it has collected no
        /// exceptions.
        /// </summary>
        public class ValidateResult
        {
            public bool IsValid { get; set; } = false;
            public List<Exception> Exceptions { get; set; } = new List<Exception>();
        }

        /// <summary>
        /// Checks build up by step. From Account on, a choice and at least one selected account are
        /// required. From Source on, the payment method is checked unless UnEnroll is chosen. From
        /// Timing on, the amount and schedule options are checked. Confirm therefore reruns every
        /// check before Submit, and Finish runs none. On failure it shows one alert and returns the
        /// result rather than throwing.
        /// </summary>
        private async Task<ValidateResult> Validate()
        {
            var result = new ValidateResult();

            // Read once and reused by every timing check below.
            var paymentProcessingType = PaymentMethodFormVm.GetSelectedProcessingType();

            // Do Form Specific Validations

            if (WizardBarVm.CurrentKey == ACCOUNTFORM || WizardBarVm.CurrentKey == SOURCEFORM || WizardBarVm.CurrentKey == TIMINGFORM || WizardBarVm.CurrentKey == CONFIRMFORM)
            {
                if (EnrollRadioIsChecked || UpdateRadioIsChecked || UnEnrollRadioIsChecked)
                {
                    // OK Pass
                }
                else
                {
                    result.Exceptions.Add(new Exception(Resource.Mobile_AutoPayEnrollViewModel_ValidationError_MustEnrollOrUnEnroll));
                }

                if (AccountSelectorVm.AccountSelectorItemsSource.Where(x => x.Selected).Any())
                {
                    // OK Pass
                }
                else
                {
                    result.Exceptions.Add(new Exception(Resource.Mobile_AutoPayEnrollViewModel_ValidationError_MustSelectAccounts));
                }
            }

            if (WizardBarVm.CurrentKey == SOURCEFORM || WizardBarVm.CurrentKey == TIMINGFORM || WizardBarVm.CurrentKey == CONFIRMFORM)
            {
                // UnEnroll needs no payment method, so that validation is skipped.
                if ((EnrollRadioIsChecked || UpdateRadioIsChecked) && !UnEnrollRadioIsChecked)
                {
                    var methodInfoExs = PaymentMethodFormVm.ValidatePaymentMethodInfo(_paymentInfo);
                    if (methodInfoExs.Count > 0)
                    {
                        result.Exceptions.AddRange(methodInfoExs);
                    }
                }
            }

            if (WizardBarVm.CurrentKey == TIMINGFORM || WizardBarVm.CurrentKey == CONFIRMFORM)
            {
                // The message template names the processing type when it is Bank or Credit; the
                // checks below fill in the option's name.
                var timingValidationMessageFormat = paymentProcessingType == PaymentProcessingTypes.Bank ? Resource.Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayTypeIsNotSupportedWhenUsingBankMethod:
                                                        paymentProcessingType == PaymentProcessingTypes.Credit ? Resource.Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayTypeIsNotSupportedWhenUsingCreditMethod:
                                                            Resource.Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayTypeIsNotSupported;

                if (TimingAmountBillRadioIsChecked && !AutoPayTypeChoiceExists(paymentProcessingType, AutoPayType.BillAmount))
                {
                    result.Exceptions.Add(new Exception(string.Format(timingValidationMessageFormat, Resource.Mobile_AutoPayEnrollPage_PayBillAmount)));
                }

                if (TimingAmountFixedRadioIsChecked && !AutoPayTypeChoiceExists(paymentProcessingType, AutoPayType.FixedAmount))
                {
                    result.Exceptions.Add(new Exception(string.Format(timingValidationMessageFormat, Resource.Mobile_AutoPayEnrollPage_PayFixedAmount)));
                }

                if (TimingScheduleBillDueDateRadioIsChecked && !AutoPayFrequencyChoiceExists(paymentProcessingType, AutoPayFrequency.BillDueDate))
                {
                    result.Exceptions.Add(new Exception(string.Format(timingValidationMessageFormat, Resource.Mobile_AutoPayEnrollPage_Pay)));
                }

                if (TimingScheduleDayOfMonthRadioIsChecked && !AutoPayFrequencyChoiceExists(paymentProcessingType, AutoPayFrequency.DayOfMonth))
                {
                    result.Exceptions.Add(new Exception(string.Format(timingValidationMessageFormat, Resource.Mobile_AutoPayEnrollPage_Pay)));
                }

                // A null or unparsable entry, such as abc, adds one message, and the per-account
                // amount checks below then do not run.
                if (TimingAmountFixedRadioIsChecked && (TimingAmountFixedEntryText == null || !decimal.TryParse(TimingAmountFixedEntryText, out decimal parsed)))
                {
                    result.Exceptions.Add(new Exception(Resource.Mobile_AutoPayEnrollViewModel_ValidationError_MustEnterFixedAmount));
                }

                // Example: 25.00 with two selected accounts is validated once per account, and
                // each account can add its own messages.
                if (TimingAmountFixedRadioIsChecked && TimingAmountFixedEntryText != null && decimal.TryParse(TimingAmountFixedEntryText, out decimal fixedAmount))
                {
                    foreach (var item in AccountSelectorVm.AccountSelectorItemsSource)
                    {
                        if (item.Selected)
                        {
                            var amountExs = PaymentMethodFormVm.ValidatePaymentAmountForAutoPay(item.AccountInfo, _paymentInfo, fixedAmount);
                            if (amountExs.Count > 0)
                            {
                                result.Exceptions.AddRange(amountExs);
                            }
                        }
                    }
                }

                if (TimingScheduleDayOfMonthRadioIsChecked && TimingScheduleDayOfMonthPickerSelectedItem == null)
                {
                    result.Exceptions.Add(new Exception(Resource.Mobile_AutoPayEnrollViewModel_ValidationError_MustSelectDayOfMonth));
                }
            }

            // OK, give up results as needed

            if (result.Exceptions.Count == 0)
            {
                result.IsValid = true;
            }
            else
            {
                // Example: with 7 problems the alert lists (1) to (5), then adds a line filled
                // with 5 and 7. With 5 or fewer problems, every one is listed.
                var msg = new StringBuilder();

                msg.AppendLine(Resource.Mobile_AutoPayEnrollViewModel_ErrorModalFirstLine);
                msg.AppendLine();

                var index = 0;
                int maxToDisplay = 5;
                foreach (var ex in result.Exceptions)
                {
                    index++;

                    if (index > maxToDisplay)
                    {
                        msg.AppendLine();
                        msg.AppendLine(string.Format(Resource.Mobile_AutoPayEnrollViewModel_ErrorModalIssueLimit, maxToDisplay, result.Exceptions.Count));
                        break;
                    }

                    msg.AppendLine($"({index}) {ex.Message}");
                }

                await DisplayAlert(Resource.Mobile_AutoPayEnrollViewModel_ErrorModalHeader, msg.ToString(), Resource.Global_Button_OK_Uppercase);
            }

            return result;
        }

        /// <summary>
        /// Loads what RefreshPage needs. The account list is loaded once when none was supplied.
        /// Payment info is loaded on first use and again after the account selection changes.
        /// </summary>
        private async Task EnsureAccountAndPaymentInfo()
        {
            if (_accountInfos == null || _accountInfos.Count() == 0)
            {
                var numberDictionary = await _resourceApi.GetAccountNumbers();

                // Billing for all accounts is requested at once and awaited together. If any
                // request fails, WhenAll throws before the assignment, so _accountInfos is left
                // unchanged.
                var tasks = numberDictionary.Select(accountNumber => _resourceApi.GetAccountBilling(accountNumber)).ToArray();
                var accountInfos = await Task.WhenAll(tasks);

                _accountInfos = accountInfos;
            }

            if (_paymentInfo == null || _refreshNeeded_PaymentInfo)
            {
                _refreshNeeded_PaymentInfo = false;

                string[] billingAccountNumbers;

                // The fallback order is the opening account, then every loaded account, then a
                // fresh list of numbers from the API.
                if (_accountInfo != null)
                {
                    billingAccountNumbers = new string[] { _accountInfo.AccountNumber } ;
                }
                else if (_accountInfos?.Count() > 0)
                {
                    billingAccountNumbers = _accountInfos.Select(x => x.AccountNumber).ToArray();
                }
                else
                {
                    billingAccountNumbers = await _resourceApi.GetAccountNumbers();
                }

                var selectedAccountNumbers = (AccountSelectorVm?.AccountSelectorItemsSource?.ToList() ?? new());
                var selectedAccountNumbersArray = selectedAccountNumbers.Where(x => x.Selected).Select(x => x.AccountInfo?.AccountNumber).ToArray();

                // Any selection wins over the fallback. Example: with three accounts loaded and
                // two selected, only those two numbers are sent. With none selected and an opening
                // account, only that account is sent.
                var theseAccountNumbers = selectedAccountNumbersArray.Count() > 0 ? selectedAccountNumbersArray : billingAccountNumbers;

                _paymentInfo = await _resourceApi.GetPayment(theseAccountNumbers); // Grab fresh payment info for the current OR all accounts
            }
        }

        private async Task RefreshPage() // Each time the screen appears OR changes step
        {
            // The first run forces a full rebuild, and the enroll choice comes from the opening
            // account: UnEnroll if it is enrolled, otherwise Enroll, including when there is no
            // opening account. Later runs rebuild only what the dirty flags request. In both runs
            // the order matters: timing reads the payment form's processing type, and the confirm
            // summary reads everything before it.
            if (_alreadyRun == false)
            {
                _alreadyRun = true;

                await EnsureAccountAndPaymentInfo();

                // First-Time Run Only

                ChooseEnrollChoice(_accountInfo?.AutoPayStatusInfo?.AutoPayEnrolled == true ? EnrollChoiceType.UnEnroll : EnrollChoiceType.Enroll);

                UpdateVisibilities();

                UpdateAccountForm(forceRebuildItems: true);

                await UpdateSourceForm(forceRebuildItems: true);

                UpdateTimingForm(resetNeeded: true); // Setup form based on default choices

                UpdateConfirmForm(); // We must initialize it because the UI will render the step text prior to its ever being hit

                UpdateFinishForm();
            }
            else
            {
                await EnsureAccountAndPaymentInfo();

                // Some Run Only

                UpdateVisibilities();

                UpdateAccountForm();

                await UpdateSourceForm();

                UpdateTimingForm();

                UpdateConfirmForm();

                UpdateFinishForm();
            }
        }

        /// <summary>
        /// DayOfMonth goes into the enroll request, and DisplayText is what the picker shows.
        /// </summary>
        public class TimingScheduleDayOfMonthPickerItem
        {
            public int DayOfMonth { get; set; }
            public string DisplayText { get; set;}
        }

        /// <summary>
        /// A DaysBeforeDueDate of 0 is shown as the due date itself, and Submit sends the number as
        /// it is.
        /// </summary>
        public class TimingScheduleDaysBeforeBillPickerItem
        {
            public int DaysBeforeDueDate { get; set; }
            public string DisplayText { get; set; }
        }

        /// <summary>
        /// Sends one request for the checked choice. The account numbers come from the
        /// ConfirmEnrollmentItemsSource items whose request type matches, so accounts marked
        /// NoChange are left out. After the response it fills the Finish texts, broadcasts
        /// AutoPayEnrollmentChanged, also sends WalletChanged when the save-method toggle is on,
        /// and moves to the next step. Exceptions propagate to SubmitButtonAsync.
        /// </summary>
        private async Task Submit()
        {
            var paymentMethodForm = PaymentMethodFormVm;

            var enrollChoiceType = (EnrollChoiceType?)null;

            List<string> selectedAccountNumbers = new();

            if (EnrollRadioIsChecked)
            {
                // Example: under Enroll, three selected accounts with one already enrolled give
                // two account numbers.
                selectedAccountNumbers = ConfirmEnrollmentItemsSource.Where(x => x.ConfirmEnrollmentRequestType == ConfirmAutoPayEnrollmentRequestType.Enroll).Select(x => x.AccountInfo?.AccountNumber).ToList();
                enrollChoiceType = EnrollChoiceType.Enroll;
            }
            else if (UpdateRadioIsChecked)
            {
                selectedAccountNumbers = ConfirmEnrollmentItemsSource.Where(x => x.ConfirmEnrollmentRequestType == ConfirmAutoPayEnrollmentRequestType.Update).Select(x => x.AccountInfo?.AccountNumber).ToList();
                enrollChoiceType = EnrollChoiceType.Update;
            }
            else if (UnEnrollRadioIsChecked)
            {
                selectedAccountNumbers = ConfirmEnrollmentItemsSource.Where(x => x.ConfirmEnrollmentRequestType == ConfirmAutoPayEnrollmentRequestType.UnEnroll).Select(x => x.AccountInfo?.AccountNumber).ToList();
                enrollChoiceType = EnrollChoiceType.UnEnroll;
            }

            if (enrollChoiceType != null)
            {
                // Thrown when every selected account is NoChange; the caller shows it as a submit
                // failure.
                if (selectedAccountNumbers.Count == 0)
                {
                    throw new Exception(Resource.Mobile_AutoPayEnrollViewModel_SubmitError_MustSelectAtLeastOneAccount);
                }

                if (enrollChoiceType == EnrollChoiceType.Enroll)
                {
                    // Card and bank fields are both copied from the form, whichever processing
                    // type is selected.
                    var cardExpiration = paymentMethodForm.GetCardExpiration();

                    var autoPayType = TimingAmountBillRadioIsChecked ? AutoPayType.BillAmount :
                                        TimingAmountFixedRadioIsChecked ? AutoPayType.FixedAmount : AutoPayType.None;

                    var autoPayFrequency = TimingScheduleBillDueDateRadioIsChecked ? AutoPayFrequency.BillDueDate :
                                            TimingScheduleDayOfMonthRadioIsChecked ? AutoPayFrequency.DayOfMonth : AutoPayFrequency.None;

                    // Stays 0 when the text is null or does not parse.
                    decimal fixedAmount = 0;
                    if (decimal.TryParse(TimingAmountFixedEntryText, out decimal parsedFixedAmount))
                    {
                        fixedAmount = parsedFixedAmount;
                    }

                    var request = new AccountEnrollAutoPayRequest() // Enroll
                    {
                        AccountNumbers = selectedAccountNumbers,

                        AutoPayCreditCardNumber = paymentMethodForm.CardNumber,
                        AutoPayMonth = cardExpiration?.Month,
                        AutoPayYear = cardExpiration?.Year,
                        AutoPaySelectedSavedMethod = paymentMethodForm.GetSelectedSavedPaymentMethodIdentifier(),
                        AutoPaySelectedProcessingType = paymentMethodForm.GetSelectedProcessingType(),
                        AutoPayCreditCardName = paymentMethodForm.CardholderName,
                        AutoPayBankName = paymentMethodForm.BankName,
                        AutoPayBankAccountHoldersName = paymentMethodForm.BankCustomerName,
                        AutoPayNickname = paymentMethodForm.Nickname,
                        AutoPaySelectedCreditCardPaymentType = paymentMethodForm.CreditCardPaymentTypeSelectedItem?.Identifier,
                        AutoPaySelectedBankAccountPaymentType = paymentMethodForm.BankAccountPaymentTypeSelectedItem?.Identifier,
                        AutoPayRoutingNumber = paymentMethodForm.BankRoutingNumber,
                        AutoPayBankAccountNumber = paymentMethodForm.BankAccountNumber,
                        AutoPaySecurityCode = paymentMethodForm.CardCvv,
                        AutoPayCreditCardZipCode = paymentMethodForm.BillingAddressZipCode,
                        SelectedPaymentPlanType = null, // not used for mobile

                        SelectedAutoPayType = autoPayType,
                        SelectedAutoPayFrequency = autoPayFrequency,
                        FixedAmount = fixedAmount,
                    };

                    // Only the field for the chosen schedule is set, and the other keeps the
                    // request's default.
                    if (TimingScheduleDayOfMonthRadioIsChecked && TimingScheduleDayOfMonthPickerSelectedItem != null)
                    {
                        request.DayOfMonth = TimingScheduleDayOfMonthPickerSelectedItem.DayOfMonth;
                    }

                    if (TimingScheduleBillDueDateRadioIsChecked && TimingScheduleDaysBeforeBillPickerSelectedItem != null)
                    {
                        request.DaysBeforeDueDate = TimingScheduleDaysBeforeBillPickerSelectedItem.DaysBeforeDueDate;
                    }

                    var response = await _resourceApi.EnrollAutoPay(request);

                    FillFinishCompleteDisplay(enrollChoiceType.Value, response);

                    MessagingCenter.Send(this, "AutoPayEnrollmentChanged"); 

                    if (paymentMethodForm.SaveNewPaymentMethodIsToggled)
                    {
                        MessagingCenter.Send(this, "WalletChanged");
                    }

                    WizardBarVm.MoveNext();
                }
                else if (enrollChoiceType == EnrollChoiceType.Update)
                {
                    var cardExpiration = paymentMethodForm.GetCardExpiration();

                    // The update request carries only payment method fields, with no amount or
                    // schedule, which matches the step list that has no timing step.
                    var request = new AccountUpdateAutoPayRequest() // Update
                    {
                        AccountNumbers = selectedAccountNumbers,

                        AutoPaySelectedSavedMethod = paymentMethodForm.GetSelectedSavedPaymentMethodIdentifier(),
                        AutoPaySelectedProcessingType = paymentMethodForm.GetSelectedProcessingType(),
                        AutoPaySelectedCreditCardPaymentType = paymentMethodForm.CreditCardPaymentTypeSelectedItem?.Identifier,
                        AutoPayCreditCardName = paymentMethodForm.CardholderName,

                        AutoPayCreditCardNumber = paymentMethodForm.CardNumber,
                        AutoPayMonth = cardExpiration?.Month,
                        AutoPayYear = cardExpiration?.Year,

                        AutoPaySecurityCode = paymentMethodForm.CardCvv,
                        AutoPayCreditCardZipCode = paymentMethodForm.BillingAddressZipCode,

                        AutoPaySelectedBankAccountPaymentType = paymentMethodForm.BankAccountPaymentTypeSelectedItem?.Identifier,
                        AutoPayBankName = paymentMethodForm.BankName,
                        AutoPayBankAccountHoldersName = paymentMethodForm.BankCustomerName,

                        AutoPayBankAccountNumber = paymentMethodForm.BankAccountNumber,
                        AutoPayRoutingNumber = paymentMethodForm.BankRoutingNumber,

                        AutoPayNickname = paymentMethodForm.Nickname,
                    };

                    var response = await _resourceApi.UpdateAutoPay(request);

                    FillFinishCompleteDisplay(enrollChoiceType.Value, response);

                    MessagingCenter.Send(this, "AutoPayEnrollmentChanged");

                    if (paymentMethodForm.SaveNewPaymentMethodIsToggled)
                    {
                        MessagingCenter.Send(this, "WalletChanged");
                    }

                    WizardBarVm.MoveNext();
                }
                else if (enrollChoiceType == EnrollChoiceType.UnEnroll)
                {
                    // Only the account numbers are sent, but the save-method toggle is still
                    // checked for the wallet message below.
                    var request = new AccountRemoveAutoPayRequest() // Unenroll
                    {
                        AccountNumbers = selectedAccountNumbers,
                    };

                    var response = await _resourceApi.RemoveAutoPay(request);

                    FillFinishCompleteDisplay(enrollChoiceType.Value, response);

                    MessagingCenter.Send(this, "AutoPayEnrollmentChanged");

                    if (paymentMethodForm.SaveNewPaymentMethodIsToggled)
                    {
                        MessagingCenter.Send(this, "WalletChanged");
                    }

                    WizardBarVm.MoveNext();
                }
            }
        }


        /// <summary>
        /// Sets the Finish title and description, plus one display item per response entry. Each
        /// entry's text starts as unrecognized. If both flags are null it shows the no-change text;
        /// any mix of true and null with at least one true shows success. Any false clears the
        /// number text and shows that error instead. Example: an account flag of true with a
        /// payment flag of false ends with only the payment error shown.
        /// </summary>
        private void FillFinishCompleteDisplay(EnrollChoiceType enrollChoiceType, IAccountAutoPayResponse resp)
        {
            var enrollActionDisplay = enrollChoiceType == EnrollChoiceType.Enroll ? Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_Enrolled :
                enrollChoiceType == EnrollChoiceType.Update ? Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_Updated :
                enrollChoiceType == EnrollChoiceType.UnEnroll ? Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_Removed :
                Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_Unrecognized;

            var enrollCompleteTitleDisplay = enrollChoiceType == EnrollChoiceType.Enroll ? Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_EnrollmentsComplete :
                enrollChoiceType == EnrollChoiceType.Update ? Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_UpdatesComplete :
                enrollChoiceType == EnrollChoiceType.UnEnroll ? Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_CancellationsComplete :
                Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_Unrecognized;

            FinishCompleteTitleDisplay = enrollCompleteTitleDisplay;

            List<SubmitAutoPayResponseItemViewModel> submitResponseList = new List<SubmitAutoPayResponseItemViewModel>();

            // With no items, the description says there are no records and the existing list is
            // cleared in place.
            if (resp.ResponseItems?.Count > 0)
            {
                FinishCompleteDescriptionDisplay = string.Format(Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_NumberItemsProcessed, resp.ResponseItems?.Count);

                foreach (var info in resp.ResponseItems)
                {
                    var accountItem = new SubmitAutoPayResponseItemViewModel();
                    accountItem.AccountNumberDisplay = string.Format(Resource.Mobile_AutoPayEnrollViewModel_AccountNumberDisplay_UnrecognizedStatus, info.AccountNumber);

                    if (info.AccountAutoPaySuccess == null && info.PaymentAutoPaySuccess == null)
                    {
                        accountItem.AccountNumberDisplay = string.Format(Resource.Mobile_AutoPayEnrollViewModel_AccountNumberDisplay_NoChange, info.AccountNumber, enrollActionDisplay);
                    }
                    else if ((info.AccountAutoPaySuccess == true && info.PaymentAutoPaySuccess == null) ||
                             (info.AccountAutoPaySuccess == null && info.PaymentAutoPaySuccess == true) ||
                             (info.AccountAutoPaySuccess == true && info.PaymentAutoPaySuccess == true))
                    {
                        accountItem.AccountNumberDisplay = $"{string.Format(Resource.Mobile_AutoPayEnrollViewModel_AccountNumberDisplay_Success, info.AccountNumber)}";
                    }

                    if (info.AccountAutoPaySuccess == false)
                    {
                        accountItem.AccountNumberDisplay = null;
                        accountItem.ErrorMessageIsVisible = true;
                        accountItem.AccountConfigErrorMessageDisplay = $"{string.Format(Resource.Mobile_AutoPayEnrollViewModel_AccountConfigErrorMessageDisplay, info.AccountNumber, info.AccountAutoPayErrorMessage)}";
                    }

                    if (info.PaymentAutoPaySuccess == false)
                    {
                        accountItem.AccountNumberDisplay = null;
                        accountItem.ErrorMessageIsVisible = true;
                        accountItem.PaymentConfigErrorMessageDisplay = $"{string.Format(Resource.Mobile_AutoPayEnrollViewModel_PaymentConfigErrorMessageDisplay, info.AccountNumber, info.PaymentAutoPayErrorMessage)}";
                    }

                    submitResponseList.Add(accountItem);
                }

                SubmitResponseItemsSource = new ObservableCollection<SubmitAutoPayResponseItemViewModel>(submitResponseList);
            }
            else
            {
                FinishCompleteDescriptionDisplay = Resource.Mobile_AutoPayEnrollViewModel_NoAccountPaymentInfoRecords;

                SubmitResponseItemsSource?.Clear();
            }

            // Example: four items with one failure append the errors text, filled with 1, after
            // three dots.
            var notSuccessCount = resp.ResponseItems?.Count(x => x.AccountAutoPaySuccess == false || x.PaymentAutoPaySuccess == false);
            if ((resp.ResponseItems?.Any() ?? false) && notSuccessCount > 0)
            {
                FinishCompleteDescriptionDisplay += "..." + string.Format(Resource.Mobile_AutoPayEnrollViewModel_FinishDisplay_ErrorsOccurred, notSuccessCount);
            }

            // A status other than Success appends each non-null banner or error message after a
            // period.
            if (resp.Status != AccountResponseStatus.Success)
            {
                FinishCompleteDescriptionDisplay += resp.ErrorBannerMessage == null ? "" : ". " + resp.ErrorBannerMessage;
                FinishCompleteDescriptionDisplay += resp.ErrorMessage == null ? "" : ". " + resp.ErrorMessage;
            }
        }

        /// <summary>
        /// Example: Enroll gives five steps, Update gives four with no timing step, and UnEnroll
        /// gives three. Unspecified gives an empty list. Only the Account step has a custom action,
        /// and it toggles select-all. The Confirm step shows Submit instead of Next.
        /// </summary>
        private List<WizardStepItemViewModel> BuildWizardStepItems(EnrollChoiceType enrollChoiceType)
        {
            var whichItems = new List<WizardStepItemViewModel>(); // Allows us to control which step-items to show based on choice at the first page

            var accountFormStepItem = new WizardStepItemViewModel // Always shown
            {
                Title = Resource.Global_Text_Account,
                Key = ACCOUNTFORM,

                CustomActionInstructionsDisplay = Resource.Mobile_AutoPayEnrollViewModel_WizardStep_AccountInstructions,
                CustomActionAsync = ChooseSelectionFilterAsync,

                CustomActionButtonIsVisible = true,

                BackButtonIsEnabled = false,
                NextButtonIsEnabled = true,
                SubmitButtonIsEnabled = false,
                CustomActionButtonIsEnabled = true,

                BackButtonIsVisible = false,
                NextButtonIsVisible = true,
                SubmitButtonIsVisible = false,
            };

            var sourceFormStepItem = new WizardStepItemViewModel
            {
                Title = Resource.Mobile_AutoPayEnrollViewModel_WizardStep_Source,
                Key = SOURCEFORM,

                CustomActionButtonIsVisible = false,

                BackButtonIsEnabled = true,
                NextButtonIsEnabled = true,
                SubmitButtonIsEnabled = false,
                CustomActionButtonIsEnabled = false,

                BackButtonIsVisible = true,
                NextButtonIsVisible = true,
                SubmitButtonIsVisible = false,
            };

            var amountScheduleFormStepItem = new WizardStepItemViewModel
            {
                Title = Resource.Mobile_AutoPayEnrollViewModel_WizardStep_Timing,
                Key = TIMINGFORM,

                CustomActionButtonIsVisible = false,

                BackButtonIsEnabled = true,
                NextButtonIsEnabled = true,
                SubmitButtonIsEnabled = false,
                CustomActionButtonIsEnabled = false,

                BackButtonIsVisible = true,
                NextButtonIsVisible = true,
                SubmitButtonIsVisible = false,
            };

            var confirmFormStepItem = new WizardStepItemViewModel
            {
                Title = Resource.Global_Button_Confirm,
                Key = CONFIRMFORM,

                CustomActionButtonIsVisible = false,

                BackButtonIsEnabled = true,
                NextButtonIsEnabled = false,
                SubmitButtonIsEnabled = true,
                CustomActionButtonIsEnabled = false,

                BackButtonIsVisible = true,
                NextButtonIsVisible = false,
                SubmitButtonIsVisible = true,
            };

            var finishFormStepItem = new WizardStepItemViewModel
            {
                Title = Resource.Global_Text_Complete,
                Key = FINISHFORM,

                CustomActionButtonIsVisible = false,

                BackButtonIsEnabled = true,
                NextButtonIsEnabled = false,
                SubmitButtonIsEnabled = false,
                CustomActionButtonIsEnabled = false,

                BackButtonIsVisible = true,
                NextButtonIsVisible = false,
                SubmitButtonIsVisible = false,
            };

            if (enrollChoiceType == EnrollChoiceType.Enroll)
            {
                whichItems.Add(accountFormStepItem);
                whichItems.Add(sourceFormStepItem);
                whichItems.Add(amountScheduleFormStepItem);
                whichItems.Add(confirmFormStepItem);
                whichItems.Add(finishFormStepItem);
            }

            if (enrollChoiceType == EnrollChoiceType.Update)
            {
                whichItems.Add(accountFormStepItem);
                whichItems.Add(sourceFormStepItem);
                whichItems.Add(confirmFormStepItem);
                whichItems.Add(finishFormStepItem);
            }

            if (enrollChoiceType == EnrollChoiceType.UnEnroll)
            {
                whichItems.Add(accountFormStepItem);
                whichItems.Add(confirmFormStepItem);
                whichItems.Add(finishFormStepItem);
            }

            return whichItems;
        }

        /// <summary>
        /// Alternates between selecting every item whose checkbox is enabled and clearing them all.
        /// Items whose checkbox is disabled are always cleared.
        /// </summary>
        private async Task ChooseSelectionFilterAsync()
        {
            try
            {
                IsBusy = true;

                _selectAllAccountsChoiceIsSelected = !_selectAllAccountsChoiceIsSelected;

                foreach (var vm in AccountSelectorVm.AccountSelectorItemsSource)
                {
                    vm.Selected = vm.CheckboxEnabled ? _selectAllAccountsChoiceIsSelected : false;
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }


        /// <summary>
        /// True only when the processing type is not among the restricted flags, settings exist for
        /// it, and its AutoPayTypes include the option. Example: Bank settings that allow only
        /// BillAmount make FixedAmount false, which hides its radio and fails validation if it is
        /// checked.
        /// </summary>
        private bool AutoPayTypeChoiceExists(PaymentProcessingTypes? paymentProcessingType, AutoPayType autoPayType)
        {
            if (_paymentInfo.RestrictedPaymentProcessingTypes.HasFlag(paymentProcessingType) == false && _paymentInfo?.AutoPayProcessingTypeDictionary?.ContainsKey(paymentProcessingType.Value) == true)
            {
                return (_paymentInfo?.AutoPayProcessingTypeDictionary[paymentProcessingType.Value]?.AutoPayTypes.HasFlag(autoPayType) ?? false);
            }

            return false;
        }

        /// <summary>
        /// Applies the same rule to AutoPayFrequencies, for the two schedule radios and their
        /// validation.
        /// </summary>
        private bool AutoPayFrequencyChoiceExists(PaymentProcessingTypes? paymentProcessingType, AutoPayFrequency autoPayFrequency)
        {
            if (_paymentInfo.RestrictedPaymentProcessingTypes.HasFlag(paymentProcessingType) == false && _paymentInfo?.AutoPayProcessingTypeDictionary?.ContainsKey(paymentProcessingType.Value) == true)
            {
                return (_paymentInfo?.AutoPayProcessingTypeDictionary[paymentProcessingType.Value]?.AutoPayFrequencies.HasFlag(autoPayFrequency) ?? false);
            }

            return false;
        }

        /// <summary>
        /// Returns the first flag FlagsToList gives for the allowed types, or None when the
        /// processing type is restricted or has no settings. None leaves both amount radios
        /// unchecked.
        /// </summary>
        private AutoPayType AutoPayTypeChoiceDefault(PaymentProcessingTypes? paymentProcessingType)
        {
            if (_paymentInfo.RestrictedPaymentProcessingTypes.HasFlag(paymentProcessingType) == false && _paymentInfo?.AutoPayProcessingTypeDictionary?.ContainsKey(paymentProcessingType.Value) == true)
            {
                return _paymentInfo?.AutoPayProcessingTypeDictionary[paymentProcessingType.Value].AutoPayTypes.FlagsToList<AutoPayType>().FirstOrDefault() ?? AutoPayType.None;
            }

            return AutoPayType.None;
        }

        /// <summary>
        /// Same rule for frequencies; None leaves both schedule radios unchecked.
        /// </summary>
        private AutoPayFrequency AutoPayFrequencyChoiceDefault(PaymentProcessingTypes? paymentProcessingType)
        {
            if (_paymentInfo.RestrictedPaymentProcessingTypes.HasFlag(paymentProcessingType) == false && _paymentInfo?.AutoPayProcessingTypeDictionary?.ContainsKey(paymentProcessingType.Value) == true)
            {
                return _paymentInfo?.AutoPayProcessingTypeDictionary[paymentProcessingType.Value].AutoPayFrequencies.FlagsToList<AutoPayFrequency>().FirstOrDefault() ?? AutoPayFrequency.None;
            }

            return AutoPayFrequency.None;
        }
    }
}
