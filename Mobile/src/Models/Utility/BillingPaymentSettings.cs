/*
 * Per-utility billing and payment options that UtilitySettings receives through its JSON
 * constructor. Most members are flags that show, hide, disable or embed parts of the billing
 * screens, alongside format, disclaimer and terms text.
 */
using Mobile.Models.Settings;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class BillingPaymentSettings : BaseSetting, IBillingPaymentSettings
    { 
        public string BalanceDisplayFormat { get; set; }

        public bool ShowBillingTab { get; set; }

        public bool EditWalletItemEnabled { get; set; }

        /// <summary>
        /// An enum value rather than a flag, so more than two payment modes can be chosen here.
        /// </summary>
        public ExternalPayMode ExternalPayMode { get; set; }

        public string MakePaymentDisclaimerText { get; set; }

        public string AutoPayTermsAndConditionsText { get; set; }

        public string AutoPayTermsAndConditionsLinkUrl { get; set; }

        public bool IFrameManageBillDelivery { get; set; }

        /// <summary>
        /// Each Disable flag defaults to false, so a setting missing from the JSON reads as not
        /// disabled.
        /// </summary>
        public bool DisableManageBillDelivery { get; set; }

        public bool DisableManageAutoPay { get; set; }

        public bool DisableAccountTileEnrollAutoPay { get; set; }

        public bool DisableAccountTileEnrollEBill { get; set; }
    }
}
