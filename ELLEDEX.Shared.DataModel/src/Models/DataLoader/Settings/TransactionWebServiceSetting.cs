/*
 * Extends the standard settings for transaction loads with a sign flag, a payment notification
 * look-back, and a lookup that turns source keys into ledger descriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    [Display(Name = "Transaction Web Service Settings")]
    public class TransactionWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        [Display(Name = "Negative Amount")]
        public bool NegativeAmount { get; set; }

        [Display(Name = "Payment Notification Days Back")]
        public string PaymentNotificationDaysBack
        {
            // A null, empty or whitespace value falls back to the public field below. That field
            // starts at "5", and assigning to it changes the fallback for this instance.
            get => !string.IsNullOrWhiteSpace(_paymentNotificationDaysBack) ? _paymentNotificationDaysBack : defaultPaymentNotificationDaysBack;
            set => _paymentNotificationDaysBack = value;
        }
        public string defaultPaymentNotificationDaysBack = "5";
        
        [Display(Name = "Source To Description")]
        [ReflectiveEdit(JsonEdit = true)]
        public SourceToDescription SourceToDescription { get; set; }

        public Dictionary<Tuple<LedgerEntryType, string>, string> TransactionDescriptionLookup()
        {
            // Rebuilds the dictionary on each call, keyed by the pair of ledger entry type and
            // source key. Tuple keys compare by value, so a new Tuple with the same pair finds the
            // entry. It returns null when SourceToDescription or Items is null, and ToDictionary
            // throws if two items share the same pair.
            return SourceToDescription?.Items?.ToDictionary(i => new Tuple<LedgerEntryType, string>(i.LedgerEntryType, i.Key), i => i.Description);
        }

		[Display(Name = "Payment Export LedgerEntry Types")]
        public LedgerEntryType[] PaymentExportLedgerEntryTypes { get; set; }

        private string _paymentNotificationDaysBack;
    }

	[Serializable]
    public class SourceToDescription
    {
        public SourceToDescriptionItem[] Items { get; set; }
    }
	
    [Serializable]
    public class SourceToDescriptionItem
    {
        public LedgerEntryType LedgerEntryType { get; set; }
        public string Key { get; set; }
        public string Description { get; set; }
    }
}
