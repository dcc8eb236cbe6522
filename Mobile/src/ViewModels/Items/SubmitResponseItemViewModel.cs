/*
 * Holds one account's line on a payment's finish step. The first group of properties keeps what
 * the server returned, as plain auto-properties that send no change notice. The second group keeps
 * the bound texts and flags, which go through Set. The code that fills it reads the raw values and
 * writes the display ones.
 */
using System;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One account's result of a submitted payment, as the finish step lists it: the values the
    /// server returned and the display texts BillingPaymentPageViewModel makes from them.
    /// </summary>
    public class SubmitResponseItemViewModel : ExtendedBindableObject
    {
        /// <summary>
        /// The raw values are read once when the display texts are built. Later changes to them
        /// alone do not reach the screen.
        /// </summary>
        public string AccountNumber { get; set; }
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public string TransactionIdentifier { get; set; }
        /// <summary>
        /// The amounts and the date are nullable, so a reply without them can be told apart from a
        /// zero amount or a real date.
        /// </summary>
        public decimal? TransactionAmount { get; set; }
        public decimal? ServiceCharge { get; set; }
        public DateTime? ScheduledPaymentDate { get; set; }

        public string AccountNumberDisplay { get => Get<string>(); set => Set(value); }
        public string TransactionIdentifierDisplay { get => Get<string>(); set => Set(value); }
        public string ScheduledPaymentDateDisplay { get => Get<string>(); set => Set(value); }
        public string TransactionAmountDisplay { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Each IsVisible flag comes with its own text. For example, a charge line shows only when
        /// ServiceChargeIsVisible is true, whatever ServiceChargeDisplay holds.
        /// </summary>
        public bool ServiceChargeIsVisible { get => Get<bool>(); set => Set(value); }
        public string ServiceChargeDisplay { get => Get<string>(); set => Set(value); }
        public bool ItemTotalIsVisible { get => Get<bool>(); set => Set(value); }
        public string ItemTotalDisplay { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Error text lines are kept apart from the amount lines, so a failed account can show its
        /// message instead.
        /// </summary>
        public bool ErrorMessageIsVisible { get => Get<bool>(); set => Set(value); }
        public string ErrorMessageDisplay { get => Get<string>(); set => Set(value); }
    }
}
