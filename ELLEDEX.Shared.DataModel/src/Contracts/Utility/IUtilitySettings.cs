/*
 * Gathers a utility's settings: name, contact URL and banner strings, usage unit and color arrays,
 * a default-units flag, and one sub-settings object for each feature area, from branding and
 * registration through outage, push, SSO, start-stop-transfer and payment arrangements. Each
 * sub-setting is typed by its interface, so callers read it without knowing the concrete class.
 * Any of them may be null if an implementation leaves it unset.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IUtilitySettings
    {
        string UtilityName { get; set; }
        string UtilityContactUrl { get; set; }
        string UtilityBanner { get; set; }
        IUtilityUsageUnit[] UtilityUsageUnits { get; set; }
        IUtilityColor[] UtilityColors { get; set; }
        bool IsNotDefaultUsageUnits { get; set; }
        IBrandingSettings BrandingSettings { get; set; }
        IRegistrationSettings RegistrationSettings { get; set; }
        IForgotPasswordSettings ForgotPasswordSettings { get; set; }
        IAlertSettings AlertSettings { get; set; }
        IServiceSettings ServiceSettings { get; set; }
        IBillingPaymentSettings BillingPaymentSettings { get; set; }
        IOutageSettings OutageSettings { get; set; }
        IProgramSettings ProgramSettings { get; set; }
        IActionChallengeSettings ActionChallengeSettings { get; set; }
        IPushSettings PushSettings { get; set; }
        ISsoSettings SsoSettings { get; set; }
        IStartStopTransferSettings StartStopTransferSettings { get; set; }
        IPaymentArrangementsSettings PaymentArrangementsSettings { get; set; }
    }
}
