using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One saved card or bank account on the wallet page: its icon and texts, and what its swipe
    /// view offers: edit and delete for a card the utility lets be edited, else only delete.
    /// </summary>
    public class WalletItemViewModel : ExtendedBindableObject
    {
        public WalletItemViewModel(SavedPaymentMethodItemViewModel item, string iconFontCode, string longDescription)
        {
            Item = item;
            IconFontCode = iconFontCode;
            LongDescription = longDescription;
            CanEditAndDelete = GlobalSettings.Instance.UtilitySettings?.BillingPaymentSettings?.EditWalletItemEnabled == true
                && item?.CreditCard?.isEditable == true;
            CanOnlyDelete = !CanEditAndDelete;
        }

        public SavedPaymentMethodItemViewModel Item { get; }

        public string IconFontCode { get; }

        public string ShortDescription => Item?.ShortDescription;

        public string LongDescription { get; }

        public bool CanEditAndDelete { get; }

        public bool CanOnlyDelete { get; }
    }
}
