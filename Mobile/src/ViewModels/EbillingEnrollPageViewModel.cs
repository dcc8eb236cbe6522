/*
 * Runs the paperless billing wizard through WizardBarViewModel, whose Back, Next and Submit
 * callbacks here each move the wizard and then call RefreshPage. On its first call RefreshPage
 * loads the data and makes the first choice, and on every call it recomputes which form shows and
 * rebuilds the confirm list. Checking a radio goes through ChooseEnrollChoice, which rebuilds the
 * account selector and filters its items. The accounts selected there drive Validate and
 * UpdateConfirmForm, and Submit sends only the confirm items whose change matches the checked
 * radio.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Models.Billing;
using Mobile.Services;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Paperless billing as a wizard: choose to enrol accounts in paperless billing or return them
    /// to paper bills and pick the accounts (only those the choice changes are offered), confirm,
    /// and see it done. A submitted change sends "BillDeliveryChanged".
    /// </summary>
    public class EbillingEnrollPageViewModel : Base.ViewModelBase
    {
        /// <summary>
        /// Created once in the constructor from the token held at that moment; every server call in
        /// this class goes through it.
        /// </summary>
        private readonly ResourceAPI _resourceApi;

        /// <summary>
        /// False until the first RefreshPage, which loads the accounts and makes the first choice.
        /// </summary>
        private bool _alreadyRun = false;

        /// <summary>
        /// The account the page was opened for, which may be null; RefreshPage uses its delivery
        /// state to make the first choice, and a null account counts as being on paper.
        /// </summary>
        private AccountInfo _accountInfo = null;
        /// <summary>
        /// The constructor overwrites this with its argument, which may be null; RefreshPage loads
        /// the accounts from the server when it is null or empty.
        /// </summary>
        private AccountInfo[] _accountInfos = new AccountInfo[] { };
        /// <summary>
        /// Optional; when it is null, Done only toggles IsBusy.
        /// </summary>
        private Func<EbillingEnrollPageViewModel, Task> _onDoneButtonTap;

        /// <summary>
        /// True only while OnAppearing is awaiting RefreshPage; the finally block clears it even
        /// when the load fails.
        /// </summary>
        public bool OverlayIsVisible { get => Get<bool>(); set => Set(value); }

        public WizardBarViewModel WizardBarVm { get; set; }

        /// <summary>
        /// These keys must match the Key values in BuildWizardStepItems, because RefreshPage and
        /// UpdateConfirmForm compare them with WizardBarVm.CurrentKey.
        /// </summary>
        public const string ACCOUNTFORM = nameof(ACCOUNTFORM);
        public const string CONFIRMFORM = nameof(CONFIRMFORM);
        public const string FINISHFORM = nameof(FINISHFORM);

        /// <summary>
        /// Each is set from WizardBarVm.CurrentKey in RefreshPage, so at most one of them is true
        /// after a refresh.
        /// </summary>
        public bool AccountFormIsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmFormIsVisible { get => Get<bool>(); set => Set(value); }
        public bool FinishFormIsVisible { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// Both handlers ignore a false value, so when ChooseEnrollChoice clears the other radio,
        /// no second choice starts.
        /// </summary>
        public bool EnrollRadioIsChecked { get => Get<bool>(); set => Set(value, onChanged: EnrollRadioIsCheckedChangedAsync); }
        public bool UnEnrollRadioIsChecked { get => Get<bool>(); set => Set(value, onChanged: UnEnrollRadioIsCheckedChangedAsync); }
        /// <summary>
        /// Copied from the radios on every RefreshPage, so the extra text follows whichever action
        /// is checked.
        /// </summary>
        public bool EnrollRadioMoreInfoDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public bool UnEnrollRadioMoreInfoDisplayIsVisible { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// The address paperless bills are sent to: the user's email.
        /// </summary>
        public string ManageEmailDisplay { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// These two flags are set as opposites from the filtered item count in RefreshPage.
        /// </summary>
        public bool AccountSelectorIsVisible { get => Get<bool>(); set => Set(value); }
        public bool AccountSelectorNoItemsDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public string AccountSelectorNoItemsDisplayText { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Replaced on the first RefreshPage when the accounts come from the server; it is set
        /// through Set, so bindings receive the new instance.
        /// </summary>
        public AccountSelectorViewModel AccountSelectorVm { get => Get<AccountSelectorViewModel>(); set => Set(value); }

        /// <summary>
        /// The two intro flags are set as opposites in UpdateConfirmForm.
        /// </summary>
        public bool ConfirmIntroChangesToBeMadeDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmIntroNoChangesNeededDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmSummaryDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public bool ConfirmToEnrollDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public string ConfirmToEnrollDisplay { get => Get<string>(); set => Set(value); }
        public bool ConfirmToUnEnrollDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public string ConfirmToUnEnrollDisplay { get => Get<string>(); set => Set(value); }
        public bool ConfirmNoChangesDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public string ConfirmNoChangesDisplay { get => Get<string>(); set => Set(value); }
        public bool ConfirmEnrollmentItemsIsVisible { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// A new list is built on every UpdateConfirmForm. Submit reads its account numbers from
        /// it, so it reflects the selection as of the last RefreshPage.
        /// </summary>
        public List<ConfirmEbillingEnrollmentItemViewModel> ConfirmEnrollmentItemsSource { get => Get<List<ConfirmEbillingEnrollmentItemViewModel>>(); set => Set(value); }

        /// <summary>
        /// Filled only after a successful Submit, and shown on the finish step.
        /// </summary>
        public string FinishCompleteTitleDisplay { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// Reading the property builds a new Command each time.
        /// </summary>
        public ICommand DoneButtonCommand => new Command(async () => await DoneButtonAsync());

        /// <summary>
        /// With skipAccountSelection the wizard starts on Confirm for the given account: returning
        /// it to paper when it is paperless, else enrolling it. Data loading waits for the first
        /// OnAppearing.
        /// </summary>
        public EbillingEnrollPageViewModel(AccountInfo accountInfo, AccountInfo[] accountInfos, bool skipAccountSelection = false, Func<EbillingEnrollPageViewModel, Task> onDoneButtonTap = null)
        {
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

            _accountInfo = accountInfo;
            _accountInfos = accountInfos;
            _onDoneButtonTap = onDoneButtonTap;

            // The wizard calls back into this class for Back, Next and Submit, and its steps come
            // from BuildWizardStepItems.
            WizardBarVm = new WizardBarViewModel(this, BackButtonAsync, NextButtonAsync, SubmitButtonAsync, wizardStepItems: BuildWizardStepItems());

            // Built from the constructor arguments with checkboxes on; RefreshPage replaces it
            // with the same settings if it has to load the accounts.
            AccountSelectorVm = new AccountSelectorViewModel(
                vm: this,
                currentAccountInfo: _accountInfo,
                allowedAccountInfos: _accountInfos,
                showCheckboxes: true,
                showUtilityAssistanceDisplay: false,
                showNoSelectionsMadeWarning: true);

            // Only the step is set here; the forms become visible when OnAppearing calls
            // RefreshPage.
            if (skipAccountSelection)
                WizardBarVm.MoveTo(CONFIRMFORM);
            else
                WizardBarVm.MoveReset();
        }

        /// <summary>
        /// Runs on every appearance, but RefreshPage does its load only on the first one; later
        /// appearances only recompute the visibility flags.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                await Task.Delay(10);
                OverlayIsVisible = true;
                await RefreshPage();
            }
            catch (Exception ex)
            {
                // Load or refresh failures are shown as an alert, and the finally block still
                // hides the overlay.
                await DisplayAlert(ex);
            }
            finally
            {
                OverlayIsVisible = false;
                IsBusy = false;
            }
        }

        /// <summary>
        /// Only EBill counts as paperless; a null account or any other state counts as on paper.
        /// </summary>
        private static bool IsPaperless(AccountInfo accountInfo) => accountInfo?.AccountBillDeliveryStatus == AccountBillDeliveryState.EBill;

        private async Task EnrollRadioIsCheckedChangedAsync(bool isChecked)
        {
            if (isChecked)
                await ChooseEnrollChoiceAsync(ConfirmEbillingEnrollmentRequestType.Enroll);
        }

        private async Task UnEnrollRadioIsCheckedChangedAsync(bool isChecked)
        {
            if (isChecked)
                await ChooseEnrollChoiceAsync(ConfirmEbillingEnrollmentRequestType.UnEnroll);
        }

        /// <summary>
        /// The choice filters the selector first, and RefreshPage then updates the empty-list text
        /// and the confirm totals to match.
        /// </summary>
        private async Task ChooseEnrollChoiceAsync(ConfirmEbillingEnrollmentRequestType choice)
        {
            try
            {
                IsBusy = true;
                ChooseEnrollChoice(choice);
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
        /// Keeps one action radio checked and offers only the accounts it changes: enrolling offers
        /// the accounts on paper bills, returning to paper the paperless ones.
        /// </summary>
        private void ChooseEnrollChoice(ConfirmEbillingEnrollmentRequestType choice)
        {
            EnrollRadioIsChecked = choice == ConfirmEbillingEnrollmentRequestType.Enroll;
            UnEnrollRadioIsChecked = choice == ConfirmEbillingEnrollmentRequestType.UnEnroll;

            // The rebuild restores the accounts that an earlier choice removed, so that switching
            // back and forth does not keep shrinking the list.
            AccountSelectorVm.RefreshView(null, forceRebuildItems: true);
            // Iterates over a copy, because items are removed from the source during the loop.
            foreach (var item in AccountSelectorVm.AccountSelectorItemsSource.ToList())
            {
                // An item is removed when its paperless state differs from "choice is UnEnroll".
                // For example, under Enroll a paperless account gives true != false and is
                // removed, while a paper account gives false != false and stays.
                if (IsPaperless(item.AccountInfo) != (choice == ConfirmEbillingEnrollmentRequestType.UnEnroll))
                    AccountSelectorVm.AccountSelectorItemsSource.Remove(item);
            }
        }

        private async Task BackButtonAsync()
        {
            try
            {
                IsBusy = true;
                // Only the Confirm step shows Back, so this returns to Account.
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
                // When Validate fails it shows its own alert and returns false, and the wizard
                // stays on the current step.
                if (await Validate())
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

        private async Task SubmitButtonAsync()
        {
            try
            {
                IsBusy = true;
                // Submit throws when no account changes or the server rejects the request. The
                // catch then shows the error under the wizard's error header, and the step does
                // not advance, because MoveNext is Submit's last step.
                if (await Validate())
                {
                    await Submit();
                    // After a successful submit this shows the finish form, because Submit has
                    // already moved the wizard on.
                    await RefreshPage();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex, Resource.Mobile_EBillingEnrollPageViewModel_ErrorModalHeader);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task DoneButtonAsync()
        {
            try
            {
                IsBusy = true;
                // The callback receives this view model, so the caller can read its state, for
                // example FinishCompleteTitleDisplay.
                if (_onDoneButtonTap != null)
                    await _onDoneButtonTap(this);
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
        /// An action must be chosen and an account selected; the issues show together in one alert.
        /// </summary>
        private async Task<bool> Validate()
        {
            // Collects every problem before reporting. With both problems the alert reads: the
            // first line, a blank line, "(1) ..." and "(2) ...".
            var exceptions = new List<Exception>();
            if (!EnrollRadioIsChecked && !UnEnrollRadioIsChecked)
                exceptions.Add(new Exception(Resource.Mobile_EBillingEnrollPageViewModel_ValidationError_MustEnrollOrUnEnroll));
            // Only the items left after filtering are checked, so a selection of an account the
            // current choice does not change does not count.
            if (!AccountSelectorVm.AccountSelectorItemsSource.Any(x => x.Selected))
                exceptions.Add(new Exception(Resource.Mobile_EBillingEnrollPageViewModel_ValidationError_MustSelectAccounts));
            if (exceptions.Count == 0)
                return true;

            var msg = new StringBuilder();
            msg.AppendLine(Resource.Mobile_EBillingEnrollPageViewModel_ErrorModalFirstLine);
            msg.AppendLine();
            var index = 0;
            foreach (var ex in exceptions)
                msg.AppendLine($"({++index}) {ex.Message}");
            await DisplayAlert(Resource.Mobile_EBillingEnrollPageViewModel_ErrorModalHeader, msg.ToString(), Resource.Global_Button_OK_Uppercase);
            return false;
        }

        /// <summary>
        /// Loads the accounts' billing when none was passed in (and the user's email) once.
        /// </summary>
        private async Task RefreshPage()
        {
            // The flag is set before the first await, so a RefreshPage that arrives during the
            // load skips the load and only recomputes the flags from whatever is loaded so far.
            if (!_alreadyRun)
            {
                _alreadyRun = true;
                if (_accountInfos == null || _accountInfos.Length == 0)
                {
                    // Two calls: first the user's account numbers, then the billing for those
                    // numbers.
                    var response = await _resourceApi.GetAccountBilling(await _resourceApi.GetAccountNumbers());
                    // A null AccountInfos from the server becomes an empty array, so the selector
                    // shows its no-items text.
                    _accountInfos = (response.AccountInfos ?? new AccountInfo[] { }).Cast<AccountInfo>().ToArray();
                    // Uses the same positional settings as the constructor: checkboxes on, utility
                    // assistance display off and the no-selection warning on.
                    AccountSelectorVm = new AccountSelectorViewModel(this, _accountInfo, _accountInfos, true, false, true);
                }
                ManageEmailDisplay = (await _resourceApi.GetUserAsync())?.EmailAddress;
                // A paperless current account starts on UnEnroll and any other account starts on
                // Enroll, so the first offered list is the one that contains that account.
                ChooseEnrollChoice(IsPaperless(_accountInfo) ? ConfirmEbillingEnrollmentRequestType.UnEnroll : ConfirmEbillingEnrollmentRequestType.Enroll);
            }

            // Runs on every call, so the buttons and forms follow the current step.
            WizardBarVm.UpdateNavigationControls();
            AccountFormIsVisible = WizardBarVm.CurrentKey == ACCOUNTFORM;
            ConfirmFormIsVisible = WizardBarVm.CurrentKey == CONFIRMFORM;
            FinishFormIsVisible = WizardBarVm.CurrentKey == FINISHFORM;
            EnrollRadioMoreInfoDisplayIsVisible = EnrollRadioIsChecked;
            UnEnrollRadioMoreInfoDisplayIsVisible = UnEnrollRadioIsChecked;

            var count = AccountSelectorVm.AccountSelectorItemsSource.Count;
            AccountSelectorIsVisible = count > 0;
            AccountSelectorNoItemsDisplayIsVisible = count == 0;
            // With no items, Enroll means no account is left on paper (all are enrolled) and
            // UnEnroll means no account is paperless.
            AccountSelectorNoItemsDisplayText = count > 0 ? null : EnrollRadioIsChecked ? Resource.Mobile_EBillingEnrollPageViewModel_AllAccountsEnrolled : Resource.Mobile_EBillingEnrollPageViewModel_NoAccountsEnrolled;

            UpdateConfirmForm();
        }

        /// <summary>
        /// The selected accounts, each with what the choice does to it, and the counts; Submit is
        /// enabled when at least one account changes.
        /// </summary>
        private void UpdateConfirmForm()
        {
            // Each selected account gets the action that applies to it. For example, with Enroll
            // checked a paper account becomes Enroll and a paperless one becomes NoChange.
            ConfirmEnrollmentItemsSource = AccountSelectorVm.AccountSelectorItemsSource
                .Where(x => x.Selected)
                .Select(x => x.AccountInfo)
                .Select(ai =>
                {
                    var type = !IsPaperless(ai) && EnrollRadioIsChecked ? ConfirmEbillingEnrollmentRequestType.Enroll
                        : IsPaperless(ai) && UnEnrollRadioIsChecked ? ConfirmEbillingEnrollmentRequestType.UnEnroll
                        : ConfirmEbillingEnrollmentRequestType.NoChange;
                    // The title falls back in order: property name, then the account number
                    // formatted through its template, then the address.
                    return new ConfirmEbillingEnrollmentItemViewModel
                    {
                        AccountInfo = ai,
                        ConfirmEnrollmentRequestType = type,
                        AccountTitleDisplay = !string.IsNullOrWhiteSpace(ai?.PropertyName) ? ai.PropertyName
                            : !string.IsNullOrWhiteSpace(ai?.AccountNumberDisplay) ? string.Format(Resource.Mobile_EBillingEnrollPageViewModel_AccountNumberTemplate, ai.AccountNumberDisplay)
                            : ai?.Address,
                        AccountNumberDisplay = ai?.AccountNumberDisplay ?? Resource.Mobile_EBillingEnrollPageViewModel_AccountNumberDisplayNone,
                        AccountConsumerFullNameDisplay = ai?.ConsumerFullName,
                        AccountAddressDisplay = ai?.Address,
                        RequestedEnrollmentStateDisplayText = type == ConfirmEbillingEnrollmentRequestType.Enroll ? Resource.Mobile_EBillingEnrollPageViewModel_RequestedEnrollmentState_Enroll
                            : type == ConfirmEbillingEnrollmentRequestType.UnEnroll ? Resource.Mobile_EBillingEnrollPageViewModel_RequestedEnrollmentState_Return
                            : Resource.Mobile_EBillingEnrollPageViewModel_RequestedEnrollmentState_NoChange,
                    };
                })
                .ToList();

            // These counts drive the visibility flags and the "(n)" figures below. For example, 2
            // to enroll and 0 otherwise gives "(2)", and only the enroll line is visible.
            var toEnrollCount = ConfirmEnrollmentItemsSource.Count(x => x.ConfirmEnrollmentRequestType == ConfirmEbillingEnrollmentRequestType.Enroll);
            var toUnEnrollCount = ConfirmEnrollmentItemsSource.Count(x => x.ConfirmEnrollmentRequestType == ConfirmEbillingEnrollmentRequestType.UnEnroll);
            var toNoChangeCount = ConfirmEnrollmentItemsSource.Count(x => x.ConfirmEnrollmentRequestType == ConfirmEbillingEnrollmentRequestType.NoChange);

            ConfirmToEnrollDisplayIsVisible = toEnrollCount > 0;
            ConfirmToEnrollDisplay = $"{Resource.Mobile_EBillingEnrollPage_EnrollInPaperless} ({toEnrollCount})";
            ConfirmToUnEnrollDisplayIsVisible = toUnEnrollCount > 0;
            ConfirmToUnEnrollDisplay = $"{Resource.Mobile_EBillingEnrollPage_ReturnToPaperBill} ({toUnEnrollCount})";
            ConfirmNoChangesDisplayIsVisible = toNoChangeCount > 0;
            ConfirmNoChangesDisplay = $"{Resource.Mobile_EBillingEnrollPage_NoChangesNeeded} ({toNoChangeCount})";

            // The summary and the item list show only when something changes; otherwise only the
            // no-changes intro shows.
            ConfirmIntroChangesToBeMadeDisplayIsVisible = toEnrollCount > 0 || toUnEnrollCount > 0;
            ConfirmIntroNoChangesNeededDisplayIsVisible = !ConfirmIntroChangesToBeMadeDisplayIsVisible;
            ConfirmSummaryDisplayIsVisible = ConfirmIntroChangesToBeMadeDisplayIsVisible;
            ConfirmEnrollmentItemsIsVisible = ConfirmIntroChangesToBeMadeDisplayIsVisible;

            // This overrides the Confirm step's default enabled Submit button; the other steps
            // keep their own button settings.
            if (WizardBarVm.CurrentKey == CONFIRMFORM)
                WizardBarVm.SubmitButtonIsEnabled = ConfirmIntroChangesToBeMadeDisplayIsVisible;
        }

        /// <summary>
        /// Sends the chosen delivery for the accounts it changes and moves on to the finish step.
        /// </summary>
        private async Task Submit()
        {
            // The action is taken from the Enroll radio, and UnEnroll is used whenever it is
            // unchecked.
            var enroll = EnrollRadioIsChecked;
            var type = enroll ? ConfirmEbillingEnrollmentRequestType.Enroll : ConfirmEbillingEnrollmentRequestType.UnEnroll;
            // NoChange items and items of the other action are left out, and a null AccountInfo
            // contributes a null number.
            var accountNumbers = ConfirmEnrollmentItemsSource
                .Where(x => x.ConfirmEnrollmentRequestType == type)
                .Select(x => x.AccountInfo?.AccountNumber)
                .ToList();
            if (accountNumbers.Count == 0)
                throw new Exception(Resource.Mobile_EBillingEnrollPageViewModel_MustSelectAccount);

            // The request carries the whole list in one call, with EBill for enrolling and Paper
            // for returning.
            var response = await _resourceApi.UpdateBillDelivery(new AccountBillDeliveryRequest
            {
                AccountNumbers = accountNumbers,
                AccountBillDeliveryState = enroll ? AccountBillDeliveryState.EBill : AccountBillDeliveryState.Paper,
            });
            // The server's message is preferred, and the fallback text is used when it is null.
            if (!response.Success)
                throw new Exception(response.ErrorMessage ?? Resource.Mobile_EBillingEnrollPageViewModel_SubmitFailed);

            FinishCompleteTitleDisplay = enroll ? Resource.Mobile_EBillingEnrollPageViewModel_EnrollmentComplete : Resource.Mobile_EBillingEnrollPageViewModel_UnEnrollmentComplete;

            // The message is sent only after the server reports success, and before the wizard
            // moves on.
            MessagingCenter.Send(this, "BillDeliveryChanged");

            // Moves from Confirm to Finish; RefreshPage in SubmitButtonAsync then shows the finish
            // form.
            WizardBarVm.MoveNext();
        }

        /// <summary>
        /// Account, Confirm (the only step with Submit) and Finish (left by Done).
        /// </summary>
        private List<WizardStepItemViewModel> BuildWizardStepItems()
        {
            // The order of this list is the wizard order used by MoveNext, MoveBack and MoveReset.
            return new List<WizardStepItemViewModel>
            {
                new WizardStepItemViewModel
                {
                    // Account shows only Next; Confirm shows Back and a Submit that
                    // UpdateConfirmForm enables or disables; Finish shows none of these buttons.
                    Title = Resource.Global_Text_Account,
                    Key = ACCOUNTFORM,
                    NextButtonIsEnabled = true,
                    NextButtonIsVisible = true,
                },
                new WizardStepItemViewModel
                {
                    Title = Resource.Global_Button_Confirm,
                    Key = CONFIRMFORM,
                    BackButtonIsEnabled = true,
                    BackButtonIsVisible = true,
                    SubmitButtonIsEnabled = true,
                    SubmitButtonIsVisible = true,
                },
                new WizardStepItemViewModel
                {
                    Title = Resource.Global_Text_Complete,
                    Key = FINISHFORM,
                },
            };
        }
    }
}
