/*
 * Root of a utility's configuration: usage units, colors, every feature settings object and
 * resource overrides. Newtonsoft builds it through the JSON constructor, which takes each child as
 * its concrete class and stores it behind the matching interface property, so callers read
 * IBrandingSettings, IAlertSettings and the rest. Like its children, it extends BaseSetting.
 */
using Mobile.Attributes;
using Mobile.Models.Settings;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace Mobile.Models.Utility
{
    public class UtilitySettings : BaseSetting, IUtilitySettings
    { 
        /// <summary>
        /// Each parameter is a concrete type so the deserializer knows what to create. Properties
        /// not listed here, such as UtilityBanner, ResourceOverrides and OfflineEnabled, are filled
        /// afterwards through their setters. A child settings object missing from the JSON arrives
        /// as null. A new child type needs both a parameter here and an assignment below.
        /// </summary>
        [JsonConstructor]
        public UtilitySettings(UtilityUsageUnit[] utilityUsageUnits, UtilityColor[] utilityColors, BrandingSettings brandingSettings, RegistrationSettings registrationSettings, ForgotPasswordSettings forgotPasswordSettings, AlertSettings alertSettings, ServiceSettings serviceSettings, BillingPaymentSettings billingPaymentSettings, OutageSettings outageSettings, ProgramSettings programSettings, ActionChallengeSettings actionChallengeSettings, PushSettings pushSettings, SsoSettings ssoSettings, StartStopTransferSettings startStopTransferSettings, PaymentArrangementsSettings paymentArrangementsSettings)
        {
            UtilityUsageUnits = utilityUsageUnits;
            UtilityColors = utilityColors;
            BrandingSettings = brandingSettings;
            RegistrationSettings = registrationSettings;
            ForgotPasswordSettings = forgotPasswordSettings;
            AlertSettings = alertSettings;
            ServiceSettings = serviceSettings;
            BillingPaymentSettings = billingPaymentSettings;
            OutageSettings = outageSettings;
            ProgramSettings = programSettings;
            ActionChallengeSettings = actionChallengeSettings;
            PushSettings = pushSettings;
            SsoSettings = ssoSettings;
            StartStopTransferSettings = startStopTransferSettings;
            PaymentArrangementsSettings = paymentArrangementsSettings;
        }

        public string UtilityBanner { get; set; }

        public string UtilityName { get; set; }

        public string UtilityContactUrl { get; set; }

        /// <summary>
        /// The constructor stores the concrete UtilityUsageUnit[] directly in this interface-typed
        /// array through array covariance. Writing an element of another IUtilityUsageUnit class
        /// into it would then throw ArrayTypeMismatchException.
        /// </summary>
        public IUtilityUsageUnit[] UtilityUsageUnits { get; set; }

        /// <summary>
        /// Same covariant assignment as UtilityUsageUnits: the array underneath is a
        /// UtilityColor[].
        /// </summary>
        public IUtilityColor[] UtilityColors { get; set; }

        public bool IsNotDefaultUsageUnits { get; set; }

        public IBrandingSettings BrandingSettings { get; set; }

        public IRegistrationSettings RegistrationSettings { get; set; }

        public IForgotPasswordSettings ForgotPasswordSettings { get; set; }

        public IAlertSettings AlertSettings { get; set; }

        public IServiceSettings ServiceSettings { get; set; }

        public IBillingPaymentSettings BillingPaymentSettings { get; set; }

        public IOutageSettings OutageSettings { get; set; }

        public IProgramSettings ProgramSettings { get; set; }

        public IActionChallengeSettings ActionChallengeSettings { get; set; }

        public IPushSettings PushSettings { get; set; }

        public ISsoSettings SsoSettings { get; set; }

        public IStartStopTransferSettings StartStopTransferSettings { get; set; }

        public IPaymentArrangementsSettings PaymentArrangementsSettings { get; set; }

        /// <summary>
        /// Keys and values are both strings. The constructor does not create this dictionary, so it
        /// stays null when the JSON has none.
        /// </summary>
        public Dictionary<string, string> ResourceOverrides { get; set; }

        /// <summary>
        /// Whether the app keeps offline responses and surveys for this utility.
        /// </summary>
        public bool OfflineEnabled { get; set; }
    }
}
