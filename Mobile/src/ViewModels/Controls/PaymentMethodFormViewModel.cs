/*
 * Keeps the state of a payment-source form and the checks run before a payment or autopay is sent.
 * RefreshView builds the saved sources plus a new-method entry from a PaymentInfo. Choosing an
 * entry, checking a radio or toggling save recomputes which sub-forms are visible. Source and
 * radio changes also publish the selected processing type through MessagingCenter and pass the
 * callback to Invoke. GetSelectedProcessingType is the shared pivot: the amount checks look up
 * their limits by it, and the method check decides which fields are required by it. The Get and
 * Validate methods read the form as it stands and set nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;
using ELLEDEX.Shared.DataModel.Models.Payment;
using Mobile.Helpers;
using Mobile.Models.Billing;
using Mobile.Models.Payment;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Xamarin.Forms;
using AccountInfo = Mobile.Models.Billing.AccountInfo;
using PaymentInfo = Mobile.Models.Payment.PaymentInfo;

namespace Mobile.ViewModels.Controls
{
    /// <summary>
    /// The payment source of a payment: a saved card, bank account or alternate account from the
    /// wallet, or a new card or bank account typed in (optionally saved to the wallet). Which kinds
    /// are offered, and the amount limits, come from the payment info's processing types. Choosing
    /// a source sends PaymentMethodForm_PaymentSourceChanged with its processing type.
    /// </summary>
    public class PaymentMethodFormViewModel : ExtendedBindableObject
    {
        /// <summary>
        /// When true, RefreshView adds no saved cards, bank accounts or alternate accounts, so the
        /// list holds at most the new-method entry.
        /// </summary>
        private readonly bool _disableStoredWalletOperations;

        /// <summary>
        /// Handed to Invoke after each source or radio change; only the autopay constructor assigns
        /// it.
        /// </summary>
        private readonly Func<Task> _onPaymentMethodChanged;

        public PaymentMethodFormViewModel(ViewModelBase vm, bool disableStoredWalletOperations = false, bool disableFullyFundedAccountPayments = false)
        {
            _disableStoredWalletOperations = disableStoredWalletOperations;
            // The save switch is shown exactly when stored wallet operations are on.
            SaveNewPaymentMethodIsVisible = !disableStoredWalletOperations;
        }

        /// <summary>
        /// The form as autopay uses it: the saved methods offered, the save switch shown or not,
        /// and onPaymentMethodChanged run after each change of the chosen source. The form shows no
        /// last-request detail.
        /// </summary>
        public PaymentMethodFormViewModel(ViewModelBase vm, bool saveNewPaymentMethodVisibility, bool lastRequestDetailTapCommandVisibility,
            ICommand lastRequestDetailTapCommand, Func<Task> onPaymentMethodChanged)
        {
            SaveNewPaymentMethodIsVisible = saveNewPaymentMethodVisibility;
            _onPaymentMethodChanged = onPaymentMethodChanged;
        }

        /// <summary>
        /// Called after a change of the chosen source or of a radio. The message carries the
        /// processing type computed at that moment, so a new method with no radio checked is sent
        /// as None.
        /// </summary>
        private void SendPaymentSourceChanged()
        {
            MessagingCenter.Send(this, "PaymentMethodForm_PaymentSourceChanged", GetSelectedProcessingType());
            // This runs after the message is sent, so message subscribers are reached before the
            // owner's callback.
            Invoke(_onPaymentMethodChanged);
        }

        #region Source

        /// <summary>
        /// Holds the saved items followed by at most one new-method entry; a count above zero is
        /// what RefreshView treats as already built.
        /// </summary>
        public ObservableCollection<SavedPaymentMethodItemViewModel> SavedPaymentMethodsSource
        {
            get => Get(new ObservableCollection<SavedPaymentMethodItemViewModel>());
            set => Set(value);
        }

        public SavedPaymentMethodItemViewModel SavedPaymentMethodSelectedItem
        {
            get => Get<SavedPaymentMethodItemViewModel>();
            set
            {
                // The follow-up work runs only when Set reports a change.
                if (Set(value))
                {
                    // Prefills the nickname from whichever saved object the item carries, card
                    // first. For the new-method entry all three are null, so the nickname is
                    // cleared.
                    Nickname = value?.CreditCard?.Nickname ?? value?.BankAccount?.Nickname ?? value?.AlternatePaymentAccount?.Nickname;
                    // Visibilities are recomputed before the message goes out, so a listener
                    // reading the form sees sub-forms that match the new choice.
                    UpdateVisibilities();
                    SendPaymentSourceChanged();
                }
            }
        }

        public bool NewPaymentMethodIsVisible { get => Get<bool>(); set => Set(value); }
        public bool NoPaymentMethodsSupportedIsVisible { get => Get<bool>(); set => Set(value); }

        public bool CreditDebitRadioIsVisible { get => Get<bool>(); set => Set(value); }
        public bool BankAccountRadioIsVisible { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// This setter does not touch BankAccountRadioIsChecked; when both are true,
        /// GetSelectedProcessingType returns Credit.
        /// </summary>
        public bool CreditDebitRadioIsChecked
        {
            get => Get<bool>();
            set
            {
                if (Set(value))
                {
                    UpdateVisibilities();
                    SendPaymentSourceChanged();
                }
            }
        }

        public bool BankAccountRadioIsChecked
        {
            get => Get<bool>();
            set
            {
                if (Set(value))
                {
                    UpdateVisibilities();
                    SendPaymentSourceChanged();
                }
            }
        }

        public bool CreditFormIsVisible { get => Get<bool>(); set => Set(value); }
        public bool BankFormIsVisible { get => Get<bool>(); set => Set(value); }

        #endregion

        #region New card

        public string CardholderName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// A typed number chooses the card type the number shows (CardTypeHelper), when the utility
        /// takes that type.
        /// </summary>
        public string CardNumber
        {
            get => Get<string>();
            set
            {
                // Each change detects the type again; a number matching no offered type leaves the
                // earlier selection in place rather than clearing it.
                if (Set(value))
                    SelectDetectedCardType();
            }
        }
        /// <summary>
        /// Typed as MM/YY or MM/YYYY; see GetCardExpiration.
        /// </summary>
        public string CardExpiration { get => Get<string>(); set => Set(value); }
        public string CardCvv { get => Get<string>(); set => Set(value); }
        public List<CreditCardPaymentType> CreditCardPaymentTypesSource { get => Get<List<CreditCardPaymentType>>(); set => Set(value); }
        public CreditCardPaymentType CreditCardPaymentTypeSelectedItem { get => Get<CreditCardPaymentType>(); set => Set(value); }
        public string BillingAddressZipCode { get => Get<string>(); set => Set(value); }

        #endregion

        #region New bank account

        public string BankName { get => Get<string>(); set => Set(value); }
        public string BankCustomerName { get => Get<string>(); set => Set(value); }
        public string BankRoutingNumber { get => Get<string>(); set => Set(value); }
        public string BankAccountNumber { get => Get<string>(); set => Set(value); }
        public string ConfirmBankAccountNumber { get => Get<string>(); set => Set(value); }
        public List<BankAccountPaymentType> BankAccountPaymentTypesSource { get => Get<List<BankAccountPaymentType>>(); set => Set(value); }
        public BankAccountPaymentType BankAccountPaymentTypeSelectedItem { get => Get<BankAccountPaymentType>(); set => Set(value); }

        #endregion

        #region Saving and billing address

        public bool SaveNewPaymentMethodIsVisible { get => Get<bool>(); set => Set(value); }
        public bool SaveNewPaymentMethodIsToggled
        {
            get => Get<bool>();
            set
            {
                // Toggling save only shows or hides the nickname field; no source-changed message
                // is sent, because the processing type does not change.
                if (Set(value))
                    UpdateVisibilities();
            }
        }
        public bool NicknameIsVisible { get => Get<bool>(); set => Set(value); }
        public string Nickname { get => Get<string>(); set => Set(value); }

        public string BillingStreetAddress { get => Get<string>(); set => Set(value); }
        public string BillingCity { get => Get<string>(); set => Set(value); }
        public string BillingStateOrRegion { get => Get<string>(); set => Set(value); }
        public string BillingZip { get => Get<string>(); set => Set(value); }

        #endregion

        /// <summary>
        /// Builds the choices when asked to or when there are none: the saved cards, bank accounts
        /// and alternate accounts (unless stored wallet operations are off), then a new method.
        /// With DefaultSingleWalletItem and one saved item, that item starts chosen; otherwise
        /// nothing is chosen.
        /// </summary>
        public Task RefreshView(PaymentInfo paymentInfo, bool forceRebuildItems = false)
        {
            // With no payment info, nothing is built or changed. An existing list is kept unless
            // forceRebuildItems is set, so a repeat call leaves the user's choice alone.
            if (paymentInfo == null || (!forceRebuildItems && SavedPaymentMethodsSource.Count > 0))
                return Task.CompletedTask;

            // Example: a dictionary holding Credit and Bank, with Bank in the restricted mask,
            // shows only the credit radio.
            CreditDebitRadioIsVisible = IsAllowed(paymentInfo, PaymentProcessingTypes.Credit);
            BankAccountRadioIsVisible = IsAllowed(paymentInfo, PaymentProcessingTypes.Bank);
            // When neither kind survives, the warning shows and the new-method entry below is not
            // added.
            NoPaymentMethodsSupportedIsVisible = !CreditDebitRadioIsVisible && !BankAccountRadioIsVisible;

            var items = new List<SavedPaymentMethodItemViewModel>();
            // Saved cards and bank accounts are listed only when their kind is offered. Alternate
            // accounts are filtered one by one on their own processing type.
            if (!_disableStoredWalletOperations)
            {
                if (CreditDebitRadioIsVisible)
                    items.AddRange((paymentInfo.CreditCards ?? new List<CreditCard>()).Select(card => new SavedPaymentMethodItemViewModel
                    {
                        ShortDescription = card.DisplayName,
                        Type = SavedPaymentMethodType.Credit,
                        CreditCard = card,
                    }));
                if (BankAccountRadioIsVisible)
                    items.AddRange((paymentInfo.BankAccounts ?? new List<BankAccount>()).Select(bank => new SavedPaymentMethodItemViewModel
                    {
                        ShortDescription = bank.DisplayName,
                        Type = SavedPaymentMethodType.Bank,
                        BankAccount = bank,
                    }));
                items.AddRange((paymentInfo.AlternatePaymentAccounts ?? new List<AlternatePaymentAccount>())
                    .Where(alternate => IsAllowed(paymentInfo, alternate.PaymentProcessingType))
                    .Select(alternate => new SavedPaymentMethodItemViewModel
                    {
                        ShortDescription = alternate.DisplayName,
                        Type = SavedPaymentMethodType.Alternate,
                        AlternatePaymentAccount = alternate,
                    }));
            }
            // Counted before the new-method entry is appended, so the single-item default below
            // looks only at wallet items.
            var savedCount = items.Count;
            if (!NoPaymentMethodsSupportedIsVisible)
                items.Add(new SavedPaymentMethodItemViewModel
                {
                    ShortDescription = Resource.Mobile_PaymentMethodFormViewModel_NewPaymentMethod,
                    Type = SavedPaymentMethodType.NewMethod,
                });
            // The list is replaced rather than edited, so the binding sees a new collection on
            // each rebuild.
            SavedPaymentMethodsSource = new ObservableCollection<SavedPaymentMethodItemViewModel>(items);

            // Null lists from the payment info become empty lists, so bindings and the card-type
            // search get a list.
            CreditCardPaymentTypesSource = paymentInfo.CreditCardPaymentTypes ?? new List<CreditCardPaymentType>();
            BankAccountPaymentTypesSource = paymentInfo.BankAccountPaymentTypes ?? new List<BankAccountPaymentType>();
            // The first bank account type starts chosen; no card type is chosen here, since that
            // waits for a typed card number.
            BankAccountPaymentTypeSelectedItem = BankAccountPaymentTypesSource.FirstOrDefault();
            // The billing address is prefilled from the payment info on every rebuild, replacing
            // anything typed before.
            BillingStreetAddress = paymentInfo.Address;
            BillingCity = paymentInfo.City;
            BillingStateOrRegion = paymentInfo.StateOrRegion;
            BillingZip = paymentInfo.Zip;

            // Example: with DefaultSingleWalletItem and one saved card, items is [card, new
            // method], so the card starts chosen. With zero or two saved items, or with the flag
            // off, nothing is chosen. Going through the setter also sends the source-changed
            // message when the choice changes.
            SavedPaymentMethodSelectedItem = paymentInfo.DefaultSingleWalletItem && savedCount == 1 ? items[0] : null;
            // Runs even when the setter above reported no change and skipped its own update, so
            // the sub-form flags match the state after every rebuild.
            UpdateVisibilities();
            return Task.CompletedTask;
        }

        private void UpdateVisibilities()
        {
            // Every sub-form flag depends on this one. With a saved item chosen, the card, bank
            // and nickname fields are all hidden, whatever the radios and the switch say.
            NewPaymentMethodIsVisible = SavedPaymentMethodSelectedItem?.Type == SavedPaymentMethodType.NewMethod;
            CreditFormIsVisible = NewPaymentMethodIsVisible && CreditDebitRadioIsChecked;
            BankFormIsVisible = NewPaymentMethodIsVisible && BankAccountRadioIsChecked;
            NicknameIsVisible = NewPaymentMethodIsVisible && SaveNewPaymentMethodIsToggled;
        }

        private void SelectDetectedCardType()
        {
            // The helper's result only serves as a key. The selected item is always an entry of
            // the utility's own list, found by identifier or by name.
            var detected = CardNumber == null ? null : CardTypeHelper.GetCreditCardPaymentType(CardNumber);
            var type = detected == null ? null : CreditCardPaymentTypesSource?.FirstOrDefault(t =>
                SameCardType(t.Identifier, detected.Identifier) || SameCardType(t.Name, detected.Name));
            if (type != null)
                CreditCardPaymentTypeSelectedItem = type;
        }

        /// <summary>
        /// Card type names are compared ignoring spaces and case, so "Master Card" and "mastercard"
        /// match; a null on either side never matches. EditPaymentMethodFormViewModel uses it too.
        /// </summary>
        internal static bool SameCardType(string a, string b) =>
            a != null && b != null && string.Equals(a.Replace(" ", ""), b.Replace(" ", ""), StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// A kind is offered when the payment info has settings for it and does not restrict it.
        /// </summary>
        private static bool IsAllowed(PaymentInfo paymentInfo, PaymentProcessingTypes type)
        {
            // The restrictions are a bit mask. Example: for Bank, with the Bank bit set in
            // RestrictedPaymentProcessingTypes, the AND is nonzero, so Bank is refused even though
            // it has settings. None is never allowed.
            return type != PaymentProcessingTypes.None
                && (paymentInfo.PaymentProcessingTypeDictionary?.ContainsKey(type) ?? false)
                && (paymentInfo.RestrictedPaymentProcessingTypes & type) == 0;
        }

        public PaymentProcessingTypes GetSelectedProcessingType()
        {
            switch (SavedPaymentMethodSelectedItem?.Type)
            {
                case SavedPaymentMethodType.Credit:
                    return PaymentProcessingTypes.Credit;
                case SavedPaymentMethodType.Bank:
                    return PaymentProcessingTypes.Bank;
                case SavedPaymentMethodType.Alternate:
                    // An alternate account reports its own processing type. A missing account
                    // object gives None, which ValidatePaymentMethodInfo treats as no selection.
                    return SavedPaymentMethodSelectedItem.AlternatePaymentAccount?.PaymentProcessingType ?? PaymentProcessingTypes.None;
                case SavedPaymentMethodType.NewMethod:
                    // For a new method the radios decide, credit first; before either is checked
                    // the result is None.
                    return CreditDebitRadioIsChecked ? PaymentProcessingTypes.Credit
                        : BankAccountRadioIsChecked ? PaymentProcessingTypes.Bank
                        : PaymentProcessingTypes.None;
                default:
                    return PaymentProcessingTypes.None;
            }
        }

        /// <summary>
        /// The wallet identifier of the chosen saved item; null for a new method or none.
        /// </summary>
        public string GetSelectedSavedPaymentMethodIdentifier()
        {
            switch (SavedPaymentMethodSelectedItem?.Type)
            {
                case SavedPaymentMethodType.Credit:
                    // A saved card is identified by its first alias's external identifier; a card
                    // with no aliases gives null.
                    return SavedPaymentMethodSelectedItem.CreditCard?.Aliases?.FirstOrDefault()?.ExternalIdentifier;
                case SavedPaymentMethodType.Bank:
                    return SavedPaymentMethodSelectedItem.BankAccount?.ExternalId;
                case SavedPaymentMethodType.Alternate:
                    return SavedPaymentMethodSelectedItem.AlternatePaymentAccount?.UserPaymentInformationId;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The first day of the typed expiration month ("08/30" or "08/2030"); null when it is not a
        /// month and year.
        /// </summary>
        public DateTimeOffset? GetCardExpiration()
        {
            // Accepted shapes include "08/27", "8/27", "08/2027", "8/2027" and "0827", each giving
            // 1 August 2027. Two-digit years follow the invariant calendar's two-digit-year rule.
            // A month of 13, or text in another shape, fails and gives null.
            var formats = new[] { "MM/yy", "M/yy", "MM/yyyy", "M/yyyy", "MMyy" };
            if (DateTime.TryParseExact(CardExpiration?.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var expiration))
                return new DateTimeOffset(expiration.Year, expiration.Month, 1, 0, 0, 0, TimeSpan.Zero);
            return null;
        }

        /// <summary>
        /// Checks an account's amount against the chosen kind's minimum (else the payment info's
        /// minimum) and maximum.
        /// </summary>
        public List<Exception> ValidatePaymentAmountForAccount(AccountInfo accountInfo, PaymentInfo paymentInfo, decimal amount)
        {
            var type = GetSelectedProcessingType();
            PaymentProcessingTypeSettings settings = null;
            // Settings stay null when the kind has no entry or there is no dictionary; the `?.`
            // chain then skips the lookup entirely.
            paymentInfo?.PaymentProcessingTypeDictionary?.TryGetValue(type, out settings);
            var isBank = type == PaymentProcessingTypes.Bank;
            // Example: settings with minimum 5 and maximum 1000 require 5 ≤ amount ≤ 1000. With no
            // settings, the minimum falls back to paymentInfo.MinimumAmount, then to 0, and no
            // maximum is checked. Bank wording is used only for Bank; every other kind, None
            // included, gets the credit wording.
            return ValidateAmountLimits(accountInfo, amount, settings?.MinPaymentAmount ?? paymentInfo?.MinimumAmount ?? 0, settings?.MaxPaymentAmount,
                isBank ? Resource.Mobile_PaymentMethodFormViewModel_Account_ErrorBelowBankMin : Resource.Mobile_PaymentMethodFormViewModel_Account_ErrorBelowCreditMin,
                isBank ? Resource.Mobile_PaymentMethodFormViewModel_Account_ErrorAboveBankMax : Resource.Mobile_PaymentMethodFormViewModel_Account_ErrorAboveCreditMax);
        }

        /// <summary>
        /// Checks an autopay fixed amount against the chosen kind's autopay minimum and maximum.
        /// </summary>
        public List<Exception> ValidatePaymentAmountForAutoPay(AccountInfo accountInfo, PaymentInfo paymentInfo, decimal amount)
        {
            var type = GetSelectedProcessingType();
            AutoPayProcessingTypeSettings settings = null;
            paymentInfo?.AutoPayProcessingTypeDictionary?.TryGetValue(type, out settings);
            // Unlike the one-time check, the below-minimum message is the same for every kind;
            // only the above-maximum message depends on Bank or not.
            return ValidateAmountLimits(accountInfo, amount, settings?.MinPaymentAmount ?? paymentInfo?.MinimumAmount ?? 0, settings?.MaxPaymentAmount,
                Resource.Mobile_PaymentMethodFormViewModel_AutoPay_ErrorBelowMinimumPayment,
                type == PaymentProcessingTypes.Bank ? Resource.Mobile_PaymentMethodFormViewModel_AutoPay_ErrorAboveBankMax : Resource.Mobile_PaymentMethodFormViewModel_AutoPay_ErrorAboveCreditMax);
        }

        /// <summary>
        /// The amount below the minimum, or above a maximum, as its message naming the account and
        /// the limit.
        /// </summary>
        private static List<Exception> ValidateAmountLimits(AccountInfo accountInfo, decimal amount, decimal minimum, decimal? maximum, string belowFormat, string aboveFormat)
        {
            var result = new List<Exception>();
            // The two limits are checked independently, so a call returns no error, one error, or
            // two when the minimum exceeds the maximum. Example: with minimum 5 and amount 2.50,
            // the error names the account display and shows 5 as currency in the current culture.
            if (amount < minimum)
                result.Add(new Exception(string.Format(belowFormat, accountInfo?.AccountNumberDisplay, $"{minimum:C}")));
            // A null maximum means no upper limit.
            if (maximum != null && amount > maximum)
                result.Add(new Exception(string.Format(aboveFormat, accountInfo?.AccountNumberDisplay, $"{maximum:C}")));
            return result;
        }

        /// <summary>
        /// Checks that a source is chosen and allowed, and that a new card or bank account is
        /// complete (the bank account number typed twice alike, a nickname when one is required
        /// for saving).
        /// </summary>
        public List<Exception> ValidatePaymentMethodInfo(PaymentInfo paymentInfo)
        {
            var result = new List<Exception>();
            var selected = SavedPaymentMethodSelectedItem;
            var type = GetSelectedProcessingType();

            // Nothing further is checked without a usable kind. A new method with no radio checked
            // lands here too, because its type is None.
            if (selected == null || type == PaymentProcessingTypes.None)
            {
                result.Add(new Exception(Resource.Mobile_PaymentMethodFormViewModel_SupportedPaymentMethodTypeMustBeSelected));
                return result;
            }
            // Only Credit and Bank are checked against the given payment info; this covers
            // alternate accounts of those two kinds as well.
            if (type == PaymentProcessingTypes.Credit && !IsAllowed(paymentInfo, type))
                result.Add(new Exception(Resource.Mobile_PaymentMethodFormViewModel_CreditNotAllowed));
            if (type == PaymentProcessingTypes.Bank && !IsAllowed(paymentInfo, type))
                result.Add(new Exception(Resource.Mobile_PaymentMethodFormViewModel_BankNotAllowed));

            switch (selected.Type)
            {
                case SavedPaymentMethodType.Credit:
                    if (selected.CreditCard == null)
                        result.Add(new Exception(Resource.Mobile_PaymentMethodFormViewModel_SavedCreditNotSelected));
                    break;
                case SavedPaymentMethodType.Bank:
                    if (selected.BankAccount == null)
                        result.Add(new Exception(Resource.Mobile_PaymentMethodFormViewModel_SavedBankNotSelected));
                    break;
                case SavedPaymentMethodType.Alternate:
                    if (selected.AlternatePaymentAccount == null)
                        result.Add(new Exception(Resource.Mobile_PaymentMethodFormViewModel_SavedAlternateNotSelected));
                    break;
                case SavedPaymentMethodType.NewMethod:
                    // A new card needs every field filled and an expiration that GetCardExpiration
                    // can parse; any gap gives a single combined error. The zip checked is
                    // BillingAddressZipCode, not the prefilled BillingZip.
                    if (type == PaymentProcessingTypes.Credit &&
                        (string.IsNullOrWhiteSpace(CardholderName) || string.IsNullOrWhiteSpace(CardNumber) || GetCardExpiration() == null ||
                         string.IsNullOrWhiteSpace(CardCvv) || string.IsNullOrWhiteSpace(BillingAddressZipCode)))
                        result.Add(new Exception(Resource.Mobile_PaymentMethodFormViewModel_CreditNotComplete));
                    if (type == PaymentProcessingTypes.Bank)
                    {
                        if (string.IsNullOrWhiteSpace(BankCustomerName) || string.IsNullOrWhiteSpace(BankRoutingNumber) ||
                            string.IsNullOrWhiteSpace(BankAccountNumber) || string.IsNullOrWhiteSpace(ConfirmBankAccountNumber))
                            result.Add(new Exception(Resource.Mobile_PaymentMethodFormViewModel_BankNotComplete));
                        else if (BankAccountNumber.Trim() != ConfirmBankAccountNumber.Trim())
                            result.Add(new Exception(Resource.Mobile_PaymentMethodFormViewModel_BankNumberMustMatch));
                    }
                    // A nickname is required only when saving is on and the payment info asks for
                    // one; null payment info counts as not required.
                    if (SaveNewPaymentMethodIsToggled && (paymentInfo?.WalletItemNicknameRequired ?? false) && string.IsNullOrWhiteSpace(Nickname))
                        result.Add(new Exception(Resource.Mobile_PaymentMethodFormViewModel_NicknameMustBeSet));
                    break;
            }
            return result;
        }
    }
}
