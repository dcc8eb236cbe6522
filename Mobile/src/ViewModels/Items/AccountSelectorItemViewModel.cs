using System;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using Mobile.Models.Billing;
using Mobile.Models.Payment;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One account in the account selector: whether it is chosen, the amount and date to pay, and
    /// the service charge and total the confirm step fills in. Choosing or dropping it sends
    /// AccountSelectorItemSelectedChanged with the new state; a picked date sends
    /// ScheduledPaymentDateDoneCommand with its date picker.
    /// </summary>
    public class AccountSelectorItemViewModel : ExtendedBindableObject
    {
        public const string AccountSelectorItemSelectedChanged = nameof(AccountSelectorItemSelectedChanged);

        public AccountInfo AccountInfo { get; set; }

        public bool Selected
        {
            get => Get<bool>();
            set
            {
                if (Set(value))
                    MessagingCenter.Send(this, AccountSelectorItemSelectedChanged, value);
            }
        }

        public bool CheckboxEnabled { get => Get(true); set => Set(value); }
        public bool CheckboxIsVisible { get => Get(true); set => Set(value); }

        public string AccountNumberDisplay { get => Get<string>(); set => Set(value); }
        public string BalanceDueDisplay { get => Get<string>(); set => Set(value); }
        public string DueDateDisplay { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// The amount to pay; each change updates PaymentAmountDisplay.
        /// </summary>
        public decimal PaymentAmount
        {
            get => Get<decimal>();
            set
            {
                Set(value);
                PaymentAmountDisplay = $"{value:C}";
            }
        }
        public string PaymentAmountDisplay { get => Get<string>(); set => Set(value); }
        public FontAttributes PaymentAmountFontAttributes { get => Get(FontAttributes.Bold); set => Set(value); }

        /// <summary>
        /// Today means pay now; each change updates ScheduledPaymentDateDisplay.
        /// </summary>
        public DateTime? ScheduledPaymentDate
        {
            get => Get<DateTime?>();
            set
            {
                Set(value);
                ScheduledPaymentDateDisplay = value == DateTime.Today ? Resource.Mobile_AccountSelectorViewModel_PayNow : $"{value:MM/dd/yyyy}";
            }
        }
        public string ScheduledPaymentDateDisplay { get => Get<string>(); set => Set(value); }
        public DateTime ScheduledPaymentMinimumDate { get => Get<DateTime>(); set => Set(value); }
        public DateTime ScheduledPaymentMaximumDate { get => Get<DateTime>(); set => Set(value); }
        public ICommand ScheduledPaymentDateDoneCommand => new Command<DatePicker>(datePicker => MessagingCenter.Send(this, "ScheduledPaymentDateDoneCommand", datePicker));

        public ServiceCharge ServiceCharge { get; set; }
        public bool ServiceChargeIsVisible { get => Get<bool>(); set => Set(value); }
        public string ServiceChargeDisplay { get => Get<string>(); set => Set(value); }
        public decimal ItemTotal { get; set; }
        public bool ItemTotalIsVisible { get => Get<bool>(); set => Set(value); }
        public string ItemTotalDisplay { get => Get<string>(); set => Set(value); }
    }
}
