/*
 * Holds billing and payment display options: a balance format string, tab and wallet edit flags,
 * an ExternalPayMode, and payment disclaimer and autopay terms text with a link. It also holds
 * flags that iframe or disable bill delivery management, disable autopay management, and disable
 * autopay and e-bill enrollment on the account tile.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Payment;

namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IBillingPaymentSettings
	{
		string BalanceDisplayFormat { get; set; }
		bool ShowBillingTab { get; set; }
		bool EditWalletItemEnabled { get; set; }
		ExternalPayMode ExternalPayMode { get; set; }

        string MakePaymentDisclaimerText { get; set; }
        string AutoPayTermsAndConditionsText { get; set; }
        string AutoPayTermsAndConditionsLinkUrl { get; set; }

        bool IFrameManageBillDelivery { get; set; }

        bool DisableManageBillDelivery { get; set; }
        bool DisableManageAutoPay { get; set; }

        bool DisableAccountTileEnrollAutoPay { get; set; }
        bool DisableAccountTileEnrollEBill { get; set; }
    }
}
