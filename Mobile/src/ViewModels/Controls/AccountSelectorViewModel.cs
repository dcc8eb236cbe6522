using System;
using System.Collections.ObjectModel;
using System.Linq;
using ELLEDEX.Globalization.Resources;
using Mobile.Models.Billing;
using Mobile.Models.Payment;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;

namespace Mobile.ViewModels.Controls
{
    /// <summary>
    /// The accounts a payment can be made on, one item each. The current account (or the only
    /// one) starts chosen; each starts with its amount owed (or the forced amount) to pay today.
    /// </summary>
    public class AccountSelectorViewModel : ExtendedBindableObject
    {
        private readonly AccountInfo _currentAccountInfo;
        private readonly AccountInfo[] _allowedAccountInfos;
        private readonly bool _showCheckboxes;
        private readonly decimal? _forceSelectedAmountTo;

        public ObservableCollection<AccountSelectorItemViewModel> AccountSelectorItemsSource
        {
            get => Get(new ObservableCollection<AccountSelectorItemViewModel>());
            set => Set(value);
        }

        public bool ShowUtilityAssistanceDisplay { get; }
        public bool ShowNoSelectionsMadeWarning { get; }

        public AccountSelectorViewModel(ViewModelBase vm, AccountInfo currentAccountInfo, AccountInfo[] allowedAccountInfos,
            bool showCheckboxes, bool showUtilityAssistanceDisplay, bool showNoSelectionsMadeWarning, decimal? forceSelectedAmountTo = null)
        {
            _currentAccountInfo = currentAccountInfo;
            _allowedAccountInfos = allowedAccountInfos ?? new AccountInfo[] { };
            _showCheckboxes = showCheckboxes;
            ShowUtilityAssistanceDisplay = showUtilityAssistanceDisplay;
            ShowNoSelectionsMadeWarning = showNoSelectionsMadeWarning;
            _forceSelectedAmountTo = forceSelectedAmountTo;
        }

        /// <summary>
        /// Builds the items when asked to or when there are none; the payment info sets how far
        /// out a payment may be scheduled.
        /// </summary>
        public void RefreshView(PaymentInfo paymentInfo, bool forceRebuildItems = false)
        {
            if (!forceRebuildItems && AccountSelectorItemsSource.Count > 0)
                return;

            var maxDaysOut = paymentInfo?.ScheduledPaymentMaxDaysOut ?? 0;
            var accounts = _allowedAccountInfos.Length > 0 ? _allowedAccountInfos : new[] { _currentAccountInfo }.Where(x => x != null).ToArray();
            AccountSelectorItemsSource = new ObservableCollection<AccountSelectorItemViewModel>(accounts.Select(ai => new AccountSelectorItemViewModel
            {
                AccountInfo = ai,
                AccountNumberDisplay = string.Format(Resource.Mobile_AccountSelectorViewModel_AccountNumberDisplay, ai.PropertyName, ai.AccountNumberDisplay ?? Resource.Mobile_AccountSelectorViewModel_None),
                BalanceDueDisplay = $"{ai.BalanceDueDisplay} {ai.DueOrCredit}",
                DueDateDisplay = $"{Resource.Mobile_AccountSelectorViewModel_DueDate} {ai.BillDueDate}",
                CheckboxIsVisible = _showCheckboxes,
                // A negative balance is owed; a credit or nothing owed starts at zero.
                PaymentAmount = _forceSelectedAmountTo ?? Math.Max(0, -(ai.BalanceDue ?? 0)),
                ScheduledPaymentDate = DateTime.Today,
                ScheduledPaymentMinimumDate = DateTime.Today,
                ScheduledPaymentMaximumDate = DateTime.Today.AddDays(maxDaysOut),
                Selected = accounts.Length == 1 || ai.AccountNumber == _currentAccountInfo?.AccountNumber,
            }));
        }
    }
}
