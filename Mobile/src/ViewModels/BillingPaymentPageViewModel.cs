/*
 * Drives a four-step payment wizard: choose accounts and amounts, choose a payment source, confirm
 * with service charges, then show the per-account results. WizardBarVm holds the current step key,
 * and the Back, Next and Submit callbacks move it and then call RefreshPage. RefreshPage
 * recomputes which form is visible, loads account and payment info through ResourceAPI when it is
 * missing or flagged stale, and refreshes each form's child view model. Next and Submit run
 * Validate first. Submit builds a PaymentRequest from the confirm-step snapshot and
 * PaymentMethodFormVm, sends it, and moves to the finish step. MessagingCenter messages from
 * account items update scheduled dates, or set flags that make the next refresh reload payment
 * info and rebuild the source form.
 */
using Mobile.Extensions;
using Mobile.Models.Billing;
using Mobile.Models.Payment;
using Mobile.Services;
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Net.Http;
using Mobile.Models;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Its bindable properties are kept through the base class Get and Set calls. IsBusy,
    /// DisplayAlert, DisplayActionSheet and the OnAppearing hook also come from ViewModelBase.
    /// </summary>
    public class BillingPaymentPageViewModel : ViewModelBase
    {
        #region Declarations

        /// <summary>
        /// Created once in the constructor with the global user token. It serves every server call
        /// here: account numbers, per-account billing, payment info, service charges and the final
        /// submit.
        /// </summary>
        private readonly ResourceAPI _resourceApi;

        /// <summary>
        /// Step keys. Each must equal the Key of a WizardStepItemViewModel in BuildWizardStepItems,
        /// because UpdateVisibilities and Validate compare WizardBarVm.CurrentKey against these
        /// constants to decide which form shows and which checks run.
        /// </summary>
        public const String ACCOUNTFORM = "ACCOUNTFORM";
        public const String SOURCEFORM = "SOURCEFORM";
        public const String CONFIRMFORM = "CONFIRMFORM";
        public const String FINISHFORM = "FINISHFORM";

        /// <summary>
        /// Payment settings for the accounts being paid. They drive the terms fields, amount and
        /// method validation, and the forms' RefreshView calls. The value is null until
        /// EnsureAccountAndPaymentInfo loads it, and pull-to-refresh sets it back to null so the
        /// next refresh fetches it again.
        /// </summary>
        private PaymentInfo _paymentInfo { get; set; }

        // Page States
        public Boolean OverlayIsVisible
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }
        /// <summary>
        /// Set only in UpdateVisibilities. It is true on the account and source steps and false on
        /// confirm and finish, so pull-to-refresh is offered only before the payment is reviewed.
        /// </summary>
        public Boolean RefreshViewIsEnabled
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }
        /// <summary>
        /// RefreshViewCommandAsync clears this in its finally block, so the refresh spinner stops
        /// whether the reload succeeds or throws.
        /// </summary>
        public Boolean RefreshViewIsRefreshing
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }

        // Page Commands
        public ICommand RefreshViewCommand => new Command(async item => await RefreshViewCommandAsync());

        // Wizard States
        public WizardBarViewModel WizardBarVm { get; set; }

        // Visibilities
        public Boolean AccountFormIsVisible
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }
        public Boolean SourceFormIsVisible
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }
        public Boolean ConfirmFormIsVisible
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }
        public Boolean FinishFormIsVisible
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }

        // Account Form Controls
        public AccountSelectorViewModel AccountSelectorVm { get; set; }

        // Source Form Controls
        public PaymentMethodFormViewModel PaymentMethodFormVm { get; set; }

        // Confirm Form Comtrols
        public List<AccountSelectorItemViewModel> AccountSelectorItemsSelectedSource
        {
            // Snapshot of the selected account items, taken by UpdateConfirmForm on every refresh.
            // Submit builds its payment items from this list, not from the live selector, so a
            // refresh must have run after the last selection change before Submit is called.
            get { return Get<List<AccountSelectorItemViewModel>>(); }
            set { Set(value); }
        }
        /// <summary>
        /// Sum of payment amounts plus service charges over the selected items, formatted as
        /// currency by UpdateConfirmForm.
        /// </summary>
        public String ConfirmTotalAmountDisplay
        {
            get { return Get<String>(); }
            set { Set(value); }
        }
        public Boolean CardNumberDisplayForConfirmPageIsVisible
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }
        public Boolean BankAccountNumberDisplayForConfirmPageIsVisible
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }
        public String CardNumberDisplayForConfirmPage
        {
            get { return Get<String>(); }
            set { Set(value); }
        }
        public String BankAccountNumberDisplayForConfirmPage
        {
            get { return Get<String>(); }
            set { Set(value); }
        }
        public String LastPaymentAmountDisplayForConfirmPage
        {
            get { return Get<String>(); }
            set { Set(value); }
        }
        public String LastPaymentDateReceivedDisplayForConfirmPage
        {
            get { return Get<String>(); }
            set { Set(value); }
        }
        public Boolean ConfirmTermsIsVisible
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }
        public Boolean ConfirmTermsEnabled
        {
            get { return Get<Boolean>(); }
            set { Set(value); }
        }
        /// <summary>
        /// Copied from _paymentInfo in UpdateConfirmForm. When it is null,
        /// LaunchPaymentTermsAndConditionsAsync shows an alert instead of opening a browser.
        /// </summary>
        public String ConfirmTermsLaunchUrl
        {
            get { return Get<String>(); }
            set { Set(value); }
        }
        public String ConfirmTermsMessageTitle
        {
            get { return Get<String>(); }
            set { Set(value); }
        }
        public String ConfirmTermsMessageBody
        {
            get { return Get<string>(); }
            set { Set(value); }
        }
        public ICommand LaunchPaymentTermsAndConditionsCommand => new Command(async item => await LaunchPaymentTermsAndConditionsAsync());

        // Finish Form Controls
        public List<SubmitResponseItemViewModel> SubmitResponseItemsSource
        {
            // Null until a submit returns at least one response item. UpdateFinishForm treats null
            // as an empty list, so the finish total reads as zero before any submit.
            get { return Get<List<SubmitResponseItemViewModel>>(); }
            set { Set(value); }
        }
        public String FinishTotalAmountDisplay
        {
            get { return Get<String>(); }
            set { Set(value); }
        }
        /// <summary>
        /// Expression-bodied, so each read of the property creates a new Command. The command
        /// passes this view model to the callback given to the constructor.
        /// </summary>
        public Command<BillingPaymentPageViewModel> DoneButtonCommand => new Command<BillingPaymentPageViewModel>( async item => await DoneButtonAsync(this));

        #endregion

        #region Constructors

        /// <summary>
        /// False until the first RefreshPage call. That first call forces the account and source
        /// forms to rebuild their items and shows the overlay while doing so.
        /// </summary>
        private Boolean _alreadyRun = false;
        /// <summary>
        /// Single account the page was opened for, or null. When set, payment info is requested for
        /// this account's number unless accounts are selected in the selector.
        /// </summary>
        private AccountInfo _accountInfo = null;
        /// <summary>
        /// Cached billing info for the user's accounts. When it is null or empty,
        /// EnsureAccountAndPaymentInfo fetches every account's billing from the API. The confirm
        /// step picks the most recent payment from it.
        /// </summary>
        private AccountInfo[] _accountInfos = new AccountInfo[] { };
        /// <summary>
        /// Only stores inputs and builds the child view models; no data is fetched here, as loading
        /// waits for OnAppearing. The wizard is built with this class's Back, Next and Submit
        /// handlers and the four step items. Message subscriptions are keyed by this instance.
        /// MoveReset is called last, once every control the wizard may touch exists.
        /// </summary>
        public BillingPaymentPageViewModel(AccountInfo accountInfo, AccountInfo[] accountInfos,
            PaymentInfo paymentInfo, Func<BillingPaymentPageViewModel, Task> onDoneButtonTap = null, decimal? payNowAmount = null)
        {
            // init resources
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
            _accountInfo = accountInfo;
            _accountInfos = accountInfos;
            _paymentInfo = paymentInfo;
            _onDoneButtonTap = onDoneButtonTap;

            // init controls
            WizardBarVm = new WizardBarViewModel(this, BackButtonAsync, NextButtonAsync, SubmitButtonAsync, null, BuildWizardStepItems());
            // Receives the preset account list and the optional pay-now amount. Its item list is
            // filled later by the RefreshView calls in UpdateAccountForm.
            AccountSelectorVm = new AccountSelectorViewModel(this, _accountInfo, _accountInfos, true, false, false, payNowAmount);
            // Stored wallet operations and payments on fully funded accounts are left enabled for
            // this page.
            PaymentMethodFormVm = new PaymentMethodFormViewModel(this, disableStoredWalletOperations: false, disableFullyFundedAccountPayments: false);

            // tie into MessagingCenter events
            MessagingCenter.Subscribe<AccountSelectorItemViewModel, DatePicker>(this, "ScheduledPaymentDateDoneCommand", async (i, d) => await ScheduledPaymentDateDoneAsync(i, d));
            // A selection change only sets two flags. The work happens on the next RefreshPage,
            // for example when Next is pressed: payment info is reloaded for the new selection and
            // the source form is rebuilt once.
            MessagingCenter.Subscribe<AccountSelectorItemViewModel, Boolean>(this, "AccountSelectorItemSelectedChanged", async (item, selected) => await AccountSelectorItemSelectedChangedAsync(item, selected));

            // finish
            WizardBarVm.MoveReset();
        }

        #endregion

        #region Executors

        /// <summary>
        /// An async void override, so every exception must be caught here; a failed load is shown
        /// as an alert instead of propagating. The data is refreshed each time the page appears,
        /// but the forced rebuild happens only on the first refresh.
        /// </summary>
        protected override async void OnAppearing(Object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                await Task.Delay(10);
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
        /// Pull-to-refresh. It drops the cached account and payment info so that
        /// EnsureAccountAndPaymentInfo fetches both again. _alreadyRun stays true, so RefreshPage
        /// takes the branch that does not force a rebuild.
        /// </summary>
        private async Task RefreshViewCommandAsync()
        {
            try
            {
                await ClearAccountAndPaymentInfo();
                await RefreshPage();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                RefreshViewIsRefreshing = false;
            }
        }

        /// <summary>
        /// Runs when an account item's date picker finishes. With two or more accounts it asks
        /// whether to copy that item's date to all of them. With one account, or when the user
        /// answers No, the other dates stay as they are. A Yes copies the date to every item,
        /// including unselected ones.
        /// </summary>
        private async Task ScheduledPaymentDateDoneAsync(AccountSelectorItemViewModel itemVm, DatePicker datePicker)
        {
            if (AccountSelectorVm.AccountSelectorItemsSource.Count > 1)
            {
                if (await DisplayAlert(
                    Resource.Mobile_BillingPaymentPageViewModel_ApplyToAll,
                    Resource.Mobile_BillingPaymentPageViewModel_ApplyToAllDetails,
                    Resource.Global_Text_Yes, Resource.Global_Text_No))
                {
                    foreach (var item in AccountSelectorVm.AccountSelectorItemsSource)
                    {
                        item.ScheduledPaymentDate = itemVm.ScheduledPaymentDate;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the terms only when terms are enabled and a URL exists; Launcher.OpenAsync hands
        /// the URL to the system. Terms that are disabled and a missing URL each show a different
        /// alert.
        /// </summary>
        private async Task LaunchPaymentTermsAndConditionsAsync()
        {
            try
            {
                IsBusy = true;
                if (ConfirmTermsEnabled)
                {
                    if (ConfirmTermsLaunchUrl != null)
                    {
                        await Launcher.OpenAsync(ConfirmTermsLaunchUrl);
                    }
                    else
                    {
                        await DisplayAlert(Resource.Mobile_BillingPaymentPageViewModel_PaymentTermsAndConditions, Resource.Mobile_BillingPaymentPageViewModel_PaymentTermsAndConditions_NullUrl, Resource.Global_Button_OK_Uppercase);
                    }
                }
                else
                {
                    await DisplayAlert(Resource.Mobile_BillingPaymentPageViewModel_PaymentTermsAndConditions, Resource.Mobile_BillingPaymentPageViewModel_PaymentTermsAndConditions_Disabled, Resource.Global_Button_OK_Uppercase);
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
        /// Moves back without validation. Values already entered remain in the child view models,
        /// so going forward again keeps them.
        /// </summary>
        private async Task BackButtonAsync()
        {
            try
            {
                IsBusy = true;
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

        /// <summary>
        /// Advances only when Validate passes. Validate shows its own alert listing the problems,
        /// so a failure here needs no further handling and the step stays put.
        /// </summary>
        private async Task NextButtonAsync()
        {
            try
            {
                IsBusy = true;
                if ((await Validate()).IsValid)
                {
                    WizardBarVm.MoveNext();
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
        /// Validate runs on the confirm step, so all account, amount and method checks apply. On
        /// success, Submit moves the wizard to finish, and RefreshPage then shows the finish form
        /// with its results. An exception thrown by Submit is shown under the submit-failed title,
        /// and the wizard stays on confirm.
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
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex, Resource.Mobile_BillingPaymentPageViewModel_SubmitFailed);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Hands control to the callback the page was built with, passing this view model.
        /// Exceptions from the callback are shown as an alert.
        /// </summary>
        private async Task DoneButtonAsync(BillingPaymentPageViewModel vm)
        {
            try
            {
                IsBusy = true;
                await _onDoneButtonTap?.Invoke(vm);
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

        #endregion

        #region Events

        /// <summary>
        /// Only marks state as stale so the next RefreshPage rebuilds the source form and reloads
        /// payment info for the new selection. The item and selected value are not read.
        /// </summary>
        private Task AccountSelectorItemSelectedChangedAsync(AccountSelectorItemViewModel item, Boolean selected)
        {
            _rebuildNeeded_PaymentMethodFormVm = true;
            _refreshNeeded_PaymentInfo = true;

            return Task.CompletedTask;
        }

        #endregion

        #region Updaters

        /// <summary>
        /// Exactly one form flag is true, the one whose key matches the current step. An unknown
        /// key hides all four forms and disables pull-to-refresh through the default case.
        /// </summary>
        private void UpdateVisibilities()
        {
            WizardBarVm.UpdateNavigationControls();
            AccountFormIsVisible = WizardBarVm.CurrentKey == ACCOUNTFORM;
            SourceFormIsVisible = WizardBarVm.CurrentKey == SOURCEFORM;
            ConfirmFormIsVisible = WizardBarVm.CurrentKey == CONFIRMFORM;
            FinishFormIsVisible = WizardBarVm.CurrentKey == FINISHFORM;

            switch (WizardBarVm.CurrentKey)
            {
                case ACCOUNTFORM:
                case SOURCEFORM:
                    RefreshViewIsEnabled = true;
                    break;

                case CONFIRMFORM:
                case FINISHFORM:
                default:
                    RefreshViewIsEnabled = false;
                    break;
            }
        }

        /// <summary>
        /// Called with true only on the first or forced refresh; later refreshes let the selector
        /// decide from the payment info it is given.
        /// </summary>
        private void UpdateAccountForm(Boolean forceRebuildItems = false)
        {
            // Allow AccountSelectorVM to rebuild itself if _paymentInfo was rebuilt, or if forceRebuiltAccountSelector was passed in as true.
            AccountSelectorVm.RefreshView(_paymentInfo, forceRebuildItems);
        }

        /// <summary>
        /// The rebuild flag is cleared after RefreshView, so one selection change causes one
        /// rebuild rather than one per refresh. If RefreshView throws, the flag stays set and the
        /// next refresh tries the rebuild again.
        /// </summary>
        private async Task UpdateSourceForm(Boolean forceRebuildItems = false)
        {
            await PaymentMethodFormVm.RefreshView(_paymentInfo, forceRebuildItems || _rebuildNeeded_PaymentMethodFormVm);
            _rebuildNeeded_PaymentMethodFormVm = false;
        }

        /// <summary>
        /// Runs on every RefreshPage, on every step, so each refresh makes one service-charge API
        /// call. Every selected item is sent with its amount and the single processing type chosen
        /// in the payment form. Each response item is matched back to its account, and the item,
        /// total, payment-method and last-payment display fields are then filled.
        /// </summary>
        private async Task UpdateConfirmForm()
        {
            var request = new ServiceChargeRequest();

            // A deferred filter that keeps the selector's order. It is enumerated once for the
            // request and once more into the list snapshot below.
            var orderedAccountSelectorItemsSelectedSource = AccountSelectorVm.AccountSelectorItemsSource.Where(x => x.Selected == true);

            request.ServiceChargeRequestItems = orderedAccountSelectorItemsSelectedSource.Select(x => new ServiceChargeRequestItem()
            {
                AccountNumber = x.AccountInfo?.AccountNumber,
                PaymentAmount = x.PaymentAmount,
                PaymentProcessingType = PaymentMethodFormVm.GetSelectedProcessingType(),
            })
            .ToArray();
            AccountSelectorItemsSelectedSource = orderedAccountSelectorItemsSelectedSource.ToList(); // put in a list so it can be enumerated multiple times
            var serviceChargeResponse = await _resourceApi.GetServiceCharges(request);

            foreach (var itm in AccountSelectorItemsSelectedSource)
            {
                // A response item is matched to an account item by both account number and payment
                // amount. For example, account 1001 paying 50.00 takes the charge from the
                // response item for 1001 with amount 50.00.
                itm.ServiceCharge = (ServiceCharge)serviceChargeResponse.ServiceChargeResponseItems.Where(x => x.AccountNumber == itm.AccountInfo?.AccountNumber && x.PaymentAmount == itm.PaymentAmount)
                    .FirstOrDefault().ServiceCharge;

                // The charge line shows only when the response gave an Amount. With no PercentFee,
                // the charge appears as a currency amount alone. With a PercentFee, the percent
                // follows in brackets; for example, Amount 2.50 and PercentFee 0.025 give the
                // currency 2.50 followed by (2.50%), since the % format multiplies by 100.
                itm.ServiceChargeIsVisible = itm.ServiceCharge?.Amount != null;
                itm.ServiceChargeDisplay = itm.ServiceCharge == null
                    ? Resource.Mobile_BillingPaymentPageViewModel_None
                    : itm.ServiceCharge.PercentFee == null && itm.ServiceCharge.PercentFee == null
                        ? $"{itm.ServiceCharge?.Amount.GetValueOrDefault():C}"
                        : itm.ServiceCharge.PercentFee == null
                            ? $"{itm.ServiceCharge?.Amount.GetValueOrDefault():C} ({Resource.Mobile_BillingPaymentPageViewModel_FlatFee})"
                            : $"{itm.ServiceCharge?.Amount.GetValueOrDefault():C} ({itm.ServiceCharge.PercentFee.GetValueOrDefault():0.00%})";

                // The item total row follows the charge row. The payment amount is bold only when
                // no separate total is shown beneath it.
                itm.ItemTotalIsVisible = itm.ServiceChargeIsVisible;
                itm.PaymentAmountFontAttributes = itm.ItemTotalIsVisible ? FontAttributes.None : FontAttributes.Bold;
                // A missing charge counts as zero; for example, 100.00 plus a 2.50 charge gives an
                // item total of 102.50.
                itm.ItemTotal = itm.PaymentAmount + (itm.ServiceCharge?.Amount).GetValueOrDefault();
                itm.ItemTotalDisplay = $"{itm.ItemTotal:C}";
            }

            // Sums the same per-item totals; for example, 100.00 with a 2.50 charge plus 40.00
            // with no charge gives 142.50.
            var amountSumPaid = AccountSelectorItemsSelectedSource.Select(x => x).Sum(x => x.PaymentAmount + (x.ServiceCharge?.Amount).GetValueOrDefault());
            ConfirmTotalAmountDisplay = $"{amountSumPaid:C}";

            // && binds tighter than ||, so the card line shows for a saved credit method, or for a
            // new method with the credit/debit radio checked.
            CardNumberDisplayForConfirmPageIsVisible = PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.Credit ||
                PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.NewMethod && PaymentMethodFormVm.CreditDebitRadioIsChecked;
            // A saved card shows its formatted number, with the template chosen by whether the
            // form's Nickname is blank. A new card shows the last four characters of the entered
            // number; the template depends on the save toggle and on whether a nickname was typed.
            // The text is built even when the line is hidden.
            CardNumberDisplayForConfirmPage =
                PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.Credit ?
                    (string.IsNullOrWhiteSpace(PaymentMethodFormVm.Nickname) ?
                        $"{string.Format(Resource.Mobile_BillingPaymentPageViewModel_CreditCardSaved_WithoutNickname, PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.CreditCard?.FormattedCardNumber, Environment.NewLine)}" :
                        $"{string.Format(Resource.Mobile_BillingPaymentPageViewModel_CreditCardSaved, PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.CreditCard?.FormattedCardNumber, Environment.NewLine, PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.CreditCard?.Nickname?.Trim())}") :
                    !PaymentMethodFormVm.SaveNewPaymentMethodIsToggled ? $"{string.Format(Resource.Mobile_BillingPaymentPageViewModel_CreditCardNew_DontSave, PaymentMethodFormVm.CardNumber?.LastNumberOfChars(4))}" :
                        string.IsNullOrWhiteSpace(PaymentMethodFormVm.Nickname) ? $"{string.Format(Resource.Mobile_BillingPaymentPageViewModel_CreditCardNew_Save_WithoutNickname, PaymentMethodFormVm.CardNumber?.LastNumberOfChars(4))}" :
                            $"{string.Format(Resource.Mobile_BillingPaymentPageViewModel_CreditCardNew_Save, PaymentMethodFormVm.CardNumber?.LastNumberOfChars(4), PaymentMethodFormVm.Nickname)}";

            // Same rule as the card line, for a saved bank method or a new method with the bank
            // radio checked.
            BankAccountNumberDisplayForConfirmPageIsVisible = PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.Bank ||
                PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.NewMethod && PaymentMethodFormVm.BankAccountRadioIsChecked;
            // Mirrors the card text: the formatted saved account number for a saved bank method,
            // otherwise the last four characters of the entered account number, with templates
            // chosen by the save toggle and nickname.
            BankAccountNumberDisplayForConfirmPage =
                PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.Bank ?
                    (string.IsNullOrWhiteSpace(PaymentMethodFormVm.Nickname) ?
                        $"{string.Format(Resource.Mobile_BillingPaymentPageViewModel_BankAccountSaved_WithoutNickname, PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.BankAccount?.FormattedBankAccountNumber, Environment.NewLine, PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.BankAccount?.Nickname?.Trim())}" :
                        $"{string.Format(Resource.Mobile_BillingPaymentPageViewModel_BankAccountSaved, PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.BankAccount?.FormattedBankAccountNumber, Environment.NewLine, PaymentMethodFormVm.SavedPaymentMethodSelectedItem?.BankAccount?.Nickname?.Trim())}") :
                    !PaymentMethodFormVm.SaveNewPaymentMethodIsToggled ? $"{string.Format(Resource.Mobile_BillingPaymentPageViewModel_BankAccountNew_DontSave, PaymentMethodFormVm.BankAccountNumber?.LastNumberOfChars(4))}" :
                        string.IsNullOrWhiteSpace(PaymentMethodFormVm.Nickname) ? $"{string.Format(Resource.Mobile_BillingPaymentPageViewModel_BankAccountNew_Save_WithoutNickname, PaymentMethodFormVm.BankAccountNumber?.LastNumberOfChars(4))}" :
                            $"{string.Format(Resource.Mobile_BillingPaymentPageViewModel_BankAccountNew_Save, PaymentMethodFormVm.BankAccountNumber?.LastNumberOfChars(4), PaymentMethodFormVm.Nickname)}";

            // Looks across all cached accounts, not just the selected ones. In a descending sort a
            // null LastPaymentDate sorts after any real date, so such accounts are picked only
            // when none has a date. An empty list shows not-available for both fields.
            var mostRecentPayment = _accountInfos.OrderByDescending(x => x.LastPaymentDate).FirstOrDefault();
            // The custom "$0.00" format writes a literal dollar sign and two decimals, for example
            // 75.5 becomes $75.50, and does not follow the culture's currency format.
            LastPaymentAmountDisplayForConfirmPage = (mostRecentPayment?.LastPaymentAmount == null)
                ? Resource.Mobile_BillingPaymentPageViewModel_NotAvailable
                : $"{(mostRecentPayment?.LastPaymentAmount.Value):$0.00}";
            LastPaymentDateReceivedDisplayForConfirmPage = (mostRecentPayment?.LastPaymentDate == null)
                ? Resource.Mobile_BillingPaymentPageViewModel_NotAvailable
                : $"{mostRecentPayment?.LastPaymentDate.Value.ToString("MM/dd/yyyy")}";

            // Visibility and enablement both follow TermsEnabled. When payment info is missing,
            // the terms are hidden and disabled.
            ConfirmTermsIsVisible = _paymentInfo?.TermsEnabled ?? false;
            ConfirmTermsEnabled = _paymentInfo?.TermsEnabled ?? false;
            ConfirmTermsLaunchUrl = _paymentInfo?.TermsLaunchUrl;
            ConfirmTermsMessageTitle = _paymentInfo?.TermsMessageTitle;
            ConfirmTermsMessageBody = _paymentInfo?.TermsMessageBody;
        }

        /// <summary>
        /// Runs on every refresh but has data only after a successful Submit has filled
        /// SubmitResponseItemsSource. Each server result becomes display text, and only successful
        /// items count toward the total.
        /// </summary>
        private void UpdateFinishForm()
        {
            foreach (var itm in SubmitResponseItemsSource ?? new List<SubmitResponseItemViewModel>())
            {
                // A null account number shows the none label; otherwise the number is shown as
                // given.
                itm.AccountNumberDisplay = (itm.AccountNumber != null ? itm.AccountNumber ?? "" : Resource.Mobile_BillingPaymentPageViewModel_None);
                // A missing scheduled date shows the pay-now label; otherwise the date is shown as
                // MM/dd/yy.
                itm.ScheduledPaymentDateDisplay = !itm.ScheduledPaymentDate.HasValue ? Resource.Mobile_BillingPaymentPageViewModel_PayNow :
                    $"{itm.ScheduledPaymentDate:MM/dd/yy}";
                itm.TransactionIdentifierDisplay = (itm.TransactionIdentifier == null ? Resource.Mobile_BillingPaymentPageViewModel_None : itm.TransactionIdentifier);
                itm.TransactionAmountDisplay = (!itm.TransactionAmount.HasValue ? Resource.Mobile_BillingPaymentPageViewModel_None : $"{itm.TransactionAmount:C}");
                // The charge and total rows show only for a non-zero charge, so a 0.00 charge
                // hides both.
                itm.ServiceChargeIsVisible = itm.ServiceCharge.HasValue && itm.ServiceCharge.Value != 0;
                itm.ServiceChargeDisplay = !itm.ServiceCharge.HasValue ? Resource.Mobile_BillingPaymentPageViewModel_None : $"{itm.ServiceCharge:C}";
                itm.ItemTotalIsVisible = itm.ServiceChargeIsVisible;
                // Missing parts count as zero, and the none label appears only when both are
                // missing; for example, an amount of 50.00 with no charge gives 50.00.
                itm.ItemTotalDisplay = (!itm.TransactionAmount.HasValue && !itm.ServiceCharge.HasValue ? Resource.Mobile_BillingPaymentPageViewModel_None :
                    $"{(itm.TransactionAmount.GetValueOrDefault() + itm.ServiceCharge.GetValueOrDefault()):C}");
                // A failed item shows a message built from its account number and the server's
                // error text.
                itm.ErrorMessageIsVisible = !itm.Success;
                itm.ErrorMessageDisplay = itm.Success ? null :
                    String.Format(Resource.Mobile_BillingPaymentPageViewModel_AccountNumberFailed, itm.AccountNumber, itm.ErrorMessage);
            }
            // Only successful items count. For example, a success of 100.00 with a 2.50 charge and
            // a failure of 40.00 give a finish total of 102.50.
            var amountSumPaid = (SubmitResponseItemsSource ?? new List<SubmitResponseItemViewModel>()).Where(x => x.Success).Sum(x => x.TransactionAmount.GetValueOrDefault());
            var flatFeeSumPaid =  (SubmitResponseItemsSource ?? new List<SubmitResponseItemViewModel>()).Where(x => x.Success).Sum(x => x.ServiceCharge.GetValueOrDefault());
            var successPaidSum = amountSumPaid + flatFeeSumPaid;
            FinishTotalAmountDisplay = $"{successPaidSum:C}";
        }

        /// <summary>
        /// Exceptions here only carry messages and are never thrown. IsValid is set true only when
        /// none were collected.
        /// </summary>
        public class ValidateResult
        {
            public Boolean IsValid { get; set; }
            public List<System.Exception> Exceptions { get; set; } = new List<System.Exception>();
        }

        /// <summary>
        /// The checks add up by step: the account step checks selection and dates, and the source
        /// and confirm steps also check amounts and the payment method. Every problem is collected
        /// before one alert shows at most five of them. The finish step runs no checks and is
        /// always valid.
        /// </summary>
        private async Task<ValidateResult> Validate()
        {
            var result = new ValidateResult();

            // account selection
            if (WizardBarVm.CurrentKey == ACCOUNTFORM || WizardBarVm.CurrentKey == SOURCEFORM || WizardBarVm.CurrentKey == CONFIRMFORM)
            {
                // At least one account must be selected before any step can advance.
                if (!AccountSelectorVm.AccountSelectorItemsSource.Where(x => x.Selected).Any())
                    result.Exceptions.Add(new System.Exception(Resource.Mobile_BillingPaymentPageViewModel_MustSelectAccounts));

                foreach (var item in AccountSelectorVm.AccountSelectorItemsSource)
                {
                    if (item.Selected)
                    {
                        if (item.ScheduledPaymentDate == null)
                            result.Exceptions.Add(new System.Exception(string.Format(Resource.Mobile_BillingPaymentPageViewModel_AccountPaymentDateMustBeSet, item.AccountInfo?.AccountNumberDisplay)));
                        // Today is always accepted; otherwise the date must fall within the item's
                        // minimum and maximum, both inclusive. A null date also fails this check,
                        // because lifted comparisons with null are false, so an unset date yields
                        // two messages for that account.
                        if (!(item.ScheduledPaymentDate == DateTime.Today || (item.ScheduledPaymentDate >= item.ScheduledPaymentMinimumDate && item.ScheduledPaymentDate <= item.ScheduledPaymentMaximumDate)))
                            result.Exceptions.Add(new System.Exception(string.Format(Resource.Mobile_BillingPaymentPageViewModel_AccountPaymentDateInvalid, item.AccountInfo?.AccountNumberDisplay, item.ScheduledPaymentMinimumDate.ToString("MM/dd/yyyy"), item.ScheduledPaymentMaximumDate.ToString("MM/dd/yyyy"))));
                    }
                }
            }

            // payment method
            if (WizardBarVm.CurrentKey == SOURCEFORM || WizardBarVm.CurrentKey == CONFIRMFORM)
            {
                foreach (var item in AccountSelectorVm.AccountSelectorItemsSource)
                {
                    if (item.Selected)
                    {
                        // Each selected account's amount is checked against that account and the
                        // payment info rules held by PaymentMethodFormVm.
                        var amountExs = PaymentMethodFormVm.ValidatePaymentAmountForAccount(item.AccountInfo, _paymentInfo, item.PaymentAmount);
                        if (amountExs.Count > 0)
                        {
                            result.Exceptions.AddRange(amountExs);
                        }
                    }
                }

                // The payment method details are checked once, not per account.
                var methodInfoExs = PaymentMethodFormVm.ValidatePaymentMethodInfo(_paymentInfo);
                if (methodInfoExs.Count > 0)
                {
                    result.Exceptions.AddRange(methodInfoExs);
                }
            }

            // finish
            if (result.Exceptions.Count == 0)
            {
                result.IsValid = true;
            }
            else
            {
                // The message is a header line, a blank line, then numbered problems. The index is
                // incremented before the limit test, so the sixth problem triggers the limit line
                // and the loop stops. For example, seven problems list (1) to (5) and then a line
                // built from 5 and 7.
                var msg = new StringBuilder();
                msg.AppendLine(Resource.Mobile_BillingPaymentPageViewModel_ErrorModalFirstLine);
                msg.AppendLine();
                var index = 0;
                var maxToDisplay = 5;
                foreach (var ex in result.Exceptions)
                {
                    index++;
                    if (index > maxToDisplay)
                    {
                        msg.AppendLine();
                        msg.AppendLine(
                            string.Format(Resource.Mobile_BillingPaymentPageViewModel_ErrorModalIssueLimit, maxToDisplay, result.Exceptions.Count)
                        );
                        break;
                    }
                    msg.AppendLine($"({index}) {ex.Message}");
                }
                await DisplayAlert(Resource.Mobile_BillingPaymentPageViewModel_ErrorModalHeader, msg.ToString(), Resource.Global_Button_OK_Uppercase);
            }

            return result;
        }

        #endregion

        #region Misc

        /// <summary>
        /// The single account the page was opened with is cleared too. After pull-to-refresh,
        /// payment info is therefore requested for the selected accounts, or for all accounts,
        /// rather than that one account.
        /// </summary>
        private Task ClearAccountAndPaymentInfo()
        {
            _accountInfo = null;
            _accountInfos = null;
            _paymentInfo = null;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Set when an account item's selection changes. It forces EnsureAccountAndPaymentInfo to
        /// request payment info again for the current selection.
        /// </summary>
        private Boolean _refreshNeeded_PaymentInfo;
        private async Task EnsureAccountAndPaymentInfo()
        {
            // streamline the number of calls this implementation makes to API in
            // scheduled payment scenario this method was called 6 times a single
            // BillingPaymentPage-launch; therefore at the cost of a little memory we store in the 
            // class wide variable to re-use after null check to only call API once in perpetuity
            if (_accountInfos is null || _accountInfos.Count() == 0)
            {
                var accountNumbers = await _resourceApi.GetAccountNumbers();
                // One billing request per account number runs concurrently. Task.WhenAll returns
                // the results in the same order as the account numbers.
                _accountInfos = await Task.WhenAll(accountNumbers.Select(async accountNumber => await _resourceApi.GetAccountBilling(accountNumber)));
            }
            // The flag is cleared before the API call, so a failed GetPayment does not retry on a
            // later refresh unless _paymentInfo is still null.
            if (_paymentInfo is null || _refreshNeeded_PaymentInfo)
            {
                _refreshNeeded_PaymentInfo = false;
                // Fallback order: the single account given; otherwise every cached account;
                // otherwise a fresh GetAccountNumbers call.
                var accountNumbers = _accountInfo != null
                    ? new[] { _accountInfo.AccountNumber }
                    : _accountInfos?.Count() > 0 ? _accountInfos.Select(x => x.AccountNumber).ToArray() : await _resourceApi.GetAccountNumbers();
                var selectedAccountNumbers = AccountSelectorVm?.AccountSelectorItemsSource?.ToList().Where(x => x.Selected).Select(x => x.AccountInfo?.AccountNumber).ToArray() ?? new string[] { };
                // Selected accounts take precedence when any exist. For example, a page opened for
                // all five accounts with two selected requests payment info for those two only.
                var inputAccountNumbers = selectedAccountNumbers.Count() > 0 ? selectedAccountNumbers : accountNumbers;
                _paymentInfo = await _resourceApi.GetPayment(inputAccountNumbers);
            }
        }

        /// <summary>
        /// Visibility is always updated first, then data. The first or forced run shows the overlay
        /// and forces both the account and source forms to rebuild. Later runs rebuild the source
        /// form only when a selection change flagged it. Every run recomputes the confirm step,
        /// including its service-charge call, and the finish step. The non-short-circuit |
        /// evaluates both operands and gives the same result as || here.
        /// </summary>
        private async Task RefreshPage(Boolean forceRebuildItems = false)
        {
            UpdateVisibilities();
            if (!_alreadyRun | forceRebuildItems)
            {
                _alreadyRun = true;
                await EnsureAccountAndPaymentInfo();
                OverlayIsVisible = true;
                try
                {
                    UpdateAccountForm(true);
                    await UpdateSourceForm(true);
                    await UpdateConfirmForm();
                    UpdateFinishForm();
                }
                finally
                {
                    OverlayIsVisible = false;
                }
            }
            else
            {
                await EnsureAccountAndPaymentInfo();
                UpdateAccountForm();
                await UpdateSourceForm();
                await UpdateConfirmForm();
                UpdateFinishForm();
            }
        }

        /// <summary>
        /// Reads everything from the confirm-step snapshot and PaymentMethodFormVm. The payment is
        /// sent in a single API call. A request error, an unexpected status or a response with no
        /// items is thrown as an exception for SubmitButtonAsync to show. On success it fills the
        /// finish items, broadcasts messages and moves the wizard to the finish step.
        /// </summary>
        private async Task Submit()
        {
            var paymentMethodInfo = PaymentMethodFormVm;
            var paymentRequestServiceChargeUserId = default(Int32?);
            String paymentRequestReceiptEmail = null;

            // payment items
            var paymentRequestItems = AccountSelectorItemsSelectedSource.Select(x => new PaymentRequestItem()
            {
                AccountNumber = x.AccountInfo?.AccountNumber,
                // payment amount send as rounded to two decimal places and away from zero for midpoints (e.x. 50.444 -> 50.44; 50.445 -> 50.45; 50.446 -> 50.45)
                Amount = Math.Round(x.PaymentAmount, 2, MidpointRounding.AwayFromZero),
                ScheduledPaymentDate = x.ScheduledPaymentDate
            }).ToList();
            // An empty snapshot stops the submit with the same message that Validate uses for no
            // selection.
            if (paymentRequestItems.Count == 0)
            {
                throw new System.Exception(Resource.Mobile_BillingPaymentPageViewModel_MustSelectAccounts);
            }

            // a payment scheduled for the current date is processed as a pay now
            foreach (var item in paymentRequestItems){
                if (item.ScheduledPaymentDate == DateTime.Today){
                    item.ScheduledPaymentDate = null;
                }
            }

            // billing information
            String paymentRequestAddress = paymentMethodInfo.BillingStreetAddress;
            String paymentRequestCity = paymentMethodInfo.BillingCity;
            String paymentRequestStateOrRegion = paymentMethodInfo.BillingStateOrRegion;
            String paymentRequestZip = paymentMethodInfo.BillingZip;

            // credit card info
            var paymentRequestCreditCard = new PaymentRequestCreditCard();
            // The card block is filled only for a saved credit method, or for a new method with
            // credit/debit chosen; otherwise an empty card object is sent. Nickname and the save
            // flag are sent only when the save toggle and the credit/debit radio are both on.
            if (paymentMethodInfo.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.Credit ||
                (paymentMethodInfo.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.NewMethod && paymentMethodInfo.CreditDebitRadioIsChecked))
            {
                String savedPaymentMethodIdentifier = null;

                // A null expiration leaves both Month and Year null.
                var cardExpiration = paymentMethodInfo.GetCardExpiration();
                paymentRequestCreditCard = new PaymentRequestCreditCard()
                {
                    CardNumber = paymentMethodInfo.CardNumber,
                    Month = cardExpiration?.Month,
                    Year = cardExpiration?.Year,
                    Name = paymentMethodInfo.CardholderName,
                    Nickname = paymentMethodInfo.SaveNewPaymentMethodIsToggled &&
                        paymentMethodInfo.CreditDebitRadioIsChecked &&
                        paymentMethodInfo.Nickname != null ? paymentMethodInfo.Nickname : null,
                    SaveCreditCard = paymentMethodInfo.SaveNewPaymentMethodIsToggled && paymentMethodInfo.CreditDebitRadioIsChecked,
                    SavedPaymentMethodIdentifier = savedPaymentMethodIdentifier,
                    ScheduledPaymentDate = null, // always null since we're moving away from setting the date at the paymentMethod level
                    SecurityCode = paymentMethodInfo.CardCvv,
                    SelectedCreditCardPaymentType = paymentMethodInfo.CreditCardPaymentTypeSelectedItem?.Identifier,
                };
                paymentRequestAddress = null; // always blank since we no longer use this extra billing page per US029594 : Remove Billing Information Page
                paymentRequestCity = null;
                paymentRequestStateOrRegion = null;
                paymentRequestZip = paymentMethodInfo.BillingAddressZipCode; // moved billing addr query to addr selection card page, not part of this screen any longer
                savedPaymentMethodIdentifier = null;
                cardExpiration = default(DateTimeOffset?);
            }

            // bank account info
            var paymentRequestBankAccount = new PaymentRequestBankAccount();
            // The bank block follows the same pattern: it is filled for a saved bank method or a
            // new method with the bank radio checked, and otherwise an empty bank object is sent.
            if (paymentMethodInfo.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.Bank ||
                (paymentMethodInfo.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.NewMethod && paymentMethodInfo.BankAccountRadioIsChecked))
            {
                // we do not support payment method selection with payment submit; because you can select multiple accounts of different
                // customers and each have different saved payment methods and we do not support choosing saved payment info by account number
                var isDefaultFundingSource = paymentMethodInfo.SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.Bank &&
                    paymentMethodInfo.SavedPaymentMethodSelectedItem?.BankAccount?.IsDefaultFundingSource == true;

                // unsupported feature
                var isScheduledPayment = false;

                // IsDefaultFundingSource is true only for a saved bank method flagged as the
                // default, and IsScheduledPayment is always false.
                paymentRequestBankAccount = new PaymentRequestBankAccount()
                {
                    AccountHoldersName = paymentMethodInfo.BankCustomerName,
                    AccountType = paymentMethodInfo.BankAccountPaymentTypeSelectedItem?.Identifier,
                    BankAccountNumber = paymentMethodInfo.BankAccountNumber,
                    ConfirmBankAccountNumber = paymentMethodInfo.ConfirmBankAccountNumber,
                    IsDefaultFundingSource = isDefaultFundingSource,
                    IsScheduledPayment = isScheduledPayment,
                    Nickname = paymentMethodInfo.SaveNewPaymentMethodIsToggled && 
                        paymentMethodInfo.BankAccountRadioIsChecked && 
                        paymentMethodInfo.Nickname != null ? paymentMethodInfo.Nickname : null,
                    RoutingNumber = paymentMethodInfo.BankRoutingNumber,
                    SaveBankAccount = paymentMethodInfo.SaveNewPaymentMethodIsToggled && paymentMethodInfo.BankAccountRadioIsChecked,
                    ScheduledPaymentDate = null, // always null since we're moving away from setting the date at the paymentMethod level
                    SelectedBankAccountPaymentType = paymentMethodInfo.BankAccountPaymentTypeSelectedItem?.Identifier,
                };
                paymentRequestAddress = null; // always blank since we no longer use this extra billing page per US029594 : Remove Billing Information Page
                paymentRequestCity = null;
                paymentRequestStateOrRegion = null;
                paymentRequestZip = paymentMethodInfo.BillingAddressZipCode; // moved billing addr query to addr selection card page, not part of this screen any longer
            }

            // Sends true when terms are enabled and null, not false, otherwise. _paymentInfo must
            // already be loaded by an earlier refresh.
            var paymentRequestUserTermsAndConditionsAccepted = _paymentInfo.TermsEnabled ? true : default(Boolean?);

            // Submit request with API
            var request = new PaymentRequest()
            {
                UserId = paymentRequestServiceChargeUserId,
                Address = paymentRequestAddress,
                City = paymentRequestCity,
                StateOrRegion = paymentRequestStateOrRegion,
                Zip = paymentRequestZip,
                SelectedSavedMethod = paymentMethodInfo.GetSelectedSavedPaymentMethodIdentifier(),
                SelectedProcessingType = paymentMethodInfo.GetSelectedProcessingType(),
                TermsAndConditionsAccepted = paymentRequestUserTermsAndConditionsAccepted,
                RecieptEmail = paymentRequestReceiptEmail,
                PaymentItems = new List<ELLEDEX.Shared.DataModel.Contracts.Payment.IPaymentRequestItem>(paymentRequestItems),
                CreditCardPayment = paymentRequestCreditCard,
                BankAccountPayment = paymentRequestBankAccount,
            };
            var response = await _resourceApi.SubmitPayment(request);
            // A non-blank error message takes precedence over the status and aborts with that
            // text.
            if (!String.IsNullOrWhiteSpace(response.ErrorMessage))
            {
                throw new System.Exception(response.ErrorMessage);
            }

            // Only the all-succeeded and mixed outcomes continue. Any other status throws with its
            // name, and a success status with no items throws as well.
            if (response.Status == PaymentResponseStatus.AllSucceeded ||
                response.Status == PaymentResponseStatus.SomeSucceededSomeFailed)
            {
                if (response.PaymentResponseItems?.Length > 0)
                {
                    // Each server result becomes a finish item; the server's Amount becomes
                    // TransactionAmount.
                    SubmitResponseItemsSource = response.PaymentResponseItems
                        .Select(responseItem => new SubmitResponseItemViewModel()
                        {
                            AccountNumber = responseItem.AccountNumber,
                            ErrorMessage = responseItem.ErrorMessage,
                            ScheduledPaymentDate = responseItem.ScheduledPaymentDate,
                            ServiceCharge = responseItem.ServiceCharge,
                            Success = responseItem.Success,
                            TransactionAmount = responseItem.Amount,
                            TransactionIdentifier = responseItem.TransactionIdentifier
                        }).ToList();
                    // PaymentSubmitted is sent after every accepted submit, and WalletChanged only
                    // when the save toggle was on. MoveNext then goes to finish, and
                    // SubmitButtonAsync's RefreshPage shows it.
                    MessagingCenter.Send(this, "PaymentSubmitted");
                    if (paymentMethodInfo.SaveNewPaymentMethodIsToggled)
                    {
                        MessagingCenter.Send(this, "WalletChanged");
                    }
                    WizardBarVm.MoveNext();
                }
                else
                {
                    throw new System.Exception(Resource.Mobile_BillingPaymentPageViewModel_NoAccountPaymentInfoRecords);
                }
            }
            else
            {
                throw new System.Exception(string.Format(Resource.Mobile_BillingPaymentPageViewModel_SubmitPaymentBadResponseStatus, response.Status.GetName()));
            }
        }

        /// <summary>
        /// Step 1, 2, 3, and 4 in the wizard bar for one time payments.  Includes the items that are
        /// displayed there and the actions they support.
        /// </summary>
        /// <returns></returns>
        private List<WizardStepItemViewModel> BuildWizardStepItems()
        {
            // Button layout per step: the account step has the select-all custom action and Next;
            // the source step has Back and Next; the confirm step has Back and Submit; the finish
            // step shows no wizard buttons.
            return new List<WizardStepItemViewModel>()
            {
                new WizardStepItemViewModel()
                {
                    Title = Resource.Global_Text_Amount,
                    Key = ACCOUNTFORM,
                    CustomActionInstructionsDisplay = Resource.Global_Text_Select_All,
                    CustomActionAsync = ChooseSelectionFilterAsync,
                    CustomActionButtonIsVisible = true,
                    BackButtonIsEnabled = false,
                    NextButtonIsEnabled = true,
                    SubmitButtonIsEnabled = false,
                    CustomActionButtonIsEnabled = true,
                    BackButtonIsVisible = false,
                    NextButtonIsVisible = true,
                    SubmitButtonIsVisible = false,
                },
                new WizardStepItemViewModel()
                {
                    Title = Resource.Mobile_BillingPaymentPageViewModel_WizardSource,
                    Key = SOURCEFORM,
                    CustomActionButtonIsVisible = false,
                    BackButtonIsEnabled = true,
                    NextButtonIsEnabled = true,
                    SubmitButtonIsEnabled = false,
                    CustomActionButtonIsEnabled = false,
                    BackButtonIsVisible = true,
                    NextButtonIsVisible = true,
                    SubmitButtonIsVisible = false,
                },
                new WizardStepItemViewModel()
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
                },
                new WizardStepItemViewModel()
                {
                    Title = Resource.Global_Text_Complete,
                    Key = FINISHFORM,
                    CustomActionButtonIsVisible = false,
                    BackButtonIsEnabled = false,
                    NextButtonIsEnabled = false,
                    SubmitButtonIsEnabled = false,
                    CustomActionButtonIsEnabled = false,
                    BackButtonIsVisible = false,
                    NextButtonIsVisible = false,
                    SubmitButtonIsVisible = false,
                },
            };
        }

        /// <summary>
        /// Each tap flips between selecting all and deselecting all, and the first tap selects,
        /// since the flag starts false. Items whose checkbox is disabled are always left
        /// deselected.
        /// </summary>
        private async Task ChooseSelectionFilterAsync()
        {
            try
            {
                IsBusy = true;

                _selectAllAccountsChoiceIsSelected = !_selectAllAccountsChoiceIsSelected;
                foreach (var vm in AccountSelectorVm.AccountSelectorItemsSource)
                {
                    vm.Selected = (vm.CheckboxEnabled)
                        ? _selectAllAccountsChoiceIsSelected
                        : false;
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
        /// Asks through an action sheet whether to select or deselect all accounts. Cancel leaves
        /// the selection unchanged. The account form is then refreshed without a forced rebuild.
        /// </summary>
        private async Task ChooseSelectionFilterAsync_saveforfuture()
        {
            try
            {
                IsBusy = true;

                var title = Resource.Mobile_BillingPaymentPageViewModel_ChooseSelectionFilter;
                var cancelButton = Resource.Global_Button_Cancel;
                var destructionButton = default(String);
                var selectAllButton = Resource.Global_Text_Select_All;
                var deselectAllButton = Resource.Global_Text_Deselect_All;
                var choices = new[] { selectAllButton, deselectAllButton };
                var choice = await DisplayActionSheet(title, cancelButton, destructionButton, choices);
                if (choice == selectAllButton)
                {
                    foreach (var vm in AccountSelectorVm.AccountSelectorItemsSource)
                    {
                        vm.Selected = (vm.CheckboxEnabled) ? true : false;
                    }
                }
                if (choice == deselectAllButton)
                {
                    foreach (var vm in AccountSelectorVm.AccountSelectorItemsSource)
                    {
                        vm.Selected = false;
                    }
                }

                UpdateAccountForm();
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
        /// Remembers the last select-all tap, so the next tap does the opposite whatever manual
        /// changes were made in between.
        /// </summary>
        private Boolean _selectAllAccountsChoiceIsSelected;
        /// <summary>
        /// Set by selection changes and cleared by UpdateSourceForm after the payment form has
        /// rebuilt.
        /// </summary>
        private Boolean _rebuildNeeded_PaymentMethodFormVm;
        /// <summary>
        /// Callback from the constructor run by the Done button; it defaults to null.
        /// </summary>
        private Func<BillingPaymentPageViewModel, Task> _onDoneButtonTap;
        #endregion
    }
}
