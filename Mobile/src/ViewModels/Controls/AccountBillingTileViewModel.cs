/*
 * Builds one tile's display state once, from the account data, the utility's billing settings and
 * the secondary user's permissions. Nearly all properties are get-only, so a tile never changes
 * after construction; the billing page replaces tiles instead of updating them. Its action buttons
 * reuse the commands the page passes in. The outage command is its own and shows its alert through
 * the page view model. Only IsBusy and the overlay properties can change later.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Helpers;
using Mobile.Models.Billing;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Controls
{
    /// <summary>
    /// One account's tile on the billing page: its header, balance and due date, the next scheduled
    /// payment, autopay and paperless state, and the buttons that pay, open the latest bill, manage
    /// autopay or bill delivery and open the history. The buttons run the billing page's commands
    /// with this tile as their parameter.
    /// </summary>
    public class AccountBillingTileViewModel : ExtendedBindableObject
    {
        /// <summary>
        /// Used only to show the outage alert on the page's bound page.
        /// </summary>
        private readonly ViewModelBase _pageVm;

        public AccountBillingTileViewModel(AccountInfo accountInfo, ViewModelBase pageVm,
            ICommand payBillCommand, ICommand autoPayCommand, ICommand viewLatestBillCommand, ICommand paperlessBillingCommand, ICommand viewHistoryCommand)
        {
            _pageVm = pageVm;
            AccountInfo = accountInfo;
            PayBillCommand = payBillCommand;
            AutoPayCommand = autoPayCommand;
            ViewLatestBillCommand = viewLatestBillCommand;
            PaperlessBillingCommand = paperlessBillingCommand;
            ViewHistoryCommand = viewHistoryCommand;

            // If the settings are null, every "!= true" check below passes, so the autopay and
            // paperless buttons default to visible.
            var settings = GlobalSettings.Instance.UtilitySettings?.BillingPaymentSettings;
            // For account number 12345, this gives "AccountBillingTile_12345".
            ItemAutomationId = $"AccountBillingTile_{accountInfo.AccountNumber}";
            HasActiveOutage = accountInfo.HasActiveOutage;
            AccountTileHeader = accountInfo.AccountTileHeader;
            DisplayAccountNumberAndName = accountInfo.DisplayAccountNumberAndName;
            ConsumerFullName = accountInfo.ConsumerFullName;
            // No space is added, so the resource prefix must end with any separator it needs.
            AccountNumberDisplay = $"{Resource.Mobile_AccountBillingTile_AcctWithOpenParenthesis}{accountInfo.AccountNumberDisplay}";
            Address = accountInfo.Address;
            // Secondary users see the pay button only with the MakePayments permission.
            PayBillButtonIsVisible = SecondaryUserHelper.HasSecondaryPermission(SecondaryPermission.MakePayments);
            BalanceDueDisplay = accountInfo.BalanceDueDisplay;
            DueOrCredit = accountInfo.DueOrCredit;
            BillDueDate = accountInfo.BillDueDate;

            var scheduled = accountInfo.RecentScheduledPayment;
            RecentScheduledPaymentIsVisible = scheduled != null;
            // The ":C" format uses the current culture's currency; 42.5 under en-US gives
            // "$42.50". In the date format below, "/" becomes the culture's date separator.
            RecentScheduledPaymentAmount = scheduled == null ? null : $"{Resource.Mobile_AccountBillingTile_PaymentScheduled} {scheduled.Amount:C}";
            RecentScheduledPaymentDate = scheduled == null ? null : $"{Resource.Mobile_AccountBillingTile_LowerCaseOn} {scheduled.TransactionDate:MM/dd/yyyy}";

            // Hidden if either the tile-level enroll flag or the overall autopay management flag
            // is disabled.
            AutoPayIsVisible = settings?.DisableAccountTileEnrollAutoPay != true && settings?.DisableManageAutoPay != true;
            AutoPayDescription = accountInfo.AutoPayDescription;
            // Either bill info enables the button, but the page's handler still shows a not-found
            // alert if neither has the type it opens.
            ViewLatestBillIsVisible = accountInfo.LatestPdfBillInfo != null || accountInfo.LatestBillInfo != null;
            ViewPaperlessBillingIsVisible = settings?.DisableAccountTileEnrollEBill != true && settings?.DisableManageBillDelivery != true;
            EBillingStatus = accountInfo.EBillingStatus;
            // The button depends only on whether a history command was supplied.
            ViewHistoryIsVisible = viewHistoryCommand != null;
            // Notices that are only whitespace count as none, while Notices keeps the raw text.
            HasNotices = !string.IsNullOrWhiteSpace(accountInfo.Notices);
            Notices = accountInfo.Notices;
        }

        public AccountInfo AccountInfo { get; }

        public string ItemAutomationId { get; }
        public bool IsBusy { get => Get<bool>(); set => Set(value); }

        public bool HasActiveOutage { get; }
        public ICommand OutageStatusCommand => new Command(async () => await OutageStatusAsync());

        public string AccountTileHeader { get; }
        public bool DisplayAccountNumberAndName { get; }
        public string ConsumerFullName { get; }
        public string AccountNumberDisplay { get; }
        public string Address { get; }

        public bool PayBillButtonIsVisible { get; }
        public string BalanceDueDisplay { get; }
        public string DueOrCredit { get; }
        public string BillDueDate { get; }

        public bool RecentScheduledPaymentIsVisible { get; }
        public string RecentScheduledPaymentAmount { get; }
        public string RecentScheduledPaymentDate { get; }

        public bool AutoPayIsVisible { get; }
        public string AutoPayDescription { get; }
        public bool ViewLatestBillIsVisible { get; }
        public bool ViewPaperlessBillingIsVisible { get; }
        public string EBillingStatus { get; }
        public bool ViewHistoryIsVisible { get; }
        public bool HasNotices { get; }
        public string Notices { get; }

        /// <summary>
        /// A layer over the tile with a message, shown while the tile's account can't be used.
        /// </summary>
        public bool OverlayIsVisible { get => Get<bool>(); set => Set(value); }
        public double OverlayOpacity { get => Get(0.8); set => Set(value); }
        public string OverlayMessageDisplay { get => Get<string>(); set => Set(value); }

        public ICommand PayBillCommand { get; }
        public ICommand AutoPayCommand { get; }
        public ICommand ViewLatestBillCommand { get; }
        public ICommand PaperlessBillingCommand { get; }
        public ICommand ViewHistoryCommand { get; }

        public string PayNowText => Resource.Mobile_AccountBillingTile_PayNow;
        public string AutoPayText => Resource.Mobile_BillingPage_AutoPay;
        /// <summary>
        /// The bill word is inserted into the placeholder of the view-latest format string.
        /// </summary>
        public string ViewLatestBillText => string.Format(Resource.Mobile_AccountBillingTile_ViewLatestBill, Resource.Global_Text_Bill);
        public string PaperlessBillingText => Resource.Mobile_BillingPage_BillDelivery;
        public string ViewHistoryText => Resource.Mobile_AccountBillingTile_ViewHistory;

        private async Task OutageStatusAsync()
        {
            // The ":g" format gives the short date and time in the current culture. The alert
            // appears on the page view model's bound page, or on the main page if it has none.
            await _pageVm.DisplayAlert(Resource.Mobile_OutageAlert_DefaultPromptTitle,
                $"{Resource.Mobile_OutageAlert_DefaultPromptText}{Environment.NewLine}{Resource.Mobile_OutageAlert_OutageStartDate}: {AccountInfo.OutageStartDate:g}",
                Resource.Global_Button_OK_Uppercase);
        }
    }
}
