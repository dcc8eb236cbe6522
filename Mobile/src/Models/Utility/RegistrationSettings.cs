/*
 * Per-utility options for the sign-up form, read from JSON. They set which fields are shown or
 * required, the placeholders, the password complexity rule with its message, the bill delivery
 * choices and the terms link.
 */
using Mobile.Models.Settings;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Mobile.Models.Utility
{
    public class RegistrationSettings : BaseSetting, IRegistrationSettings
    {
        [JsonProperty]
        public bool RegistrationCodeEnabled { get; set; }

        [JsonProperty]
        public string RegistrationCodeLabel { get; set; }

        [JsonProperty]
        public string RegistrationCodePlaceholder { get; set; }

        /// <summary>
        /// Show and Require come as separate flags for several fields. Nothing here forces Require
        /// to imply Show, so each pair must be set consistently in the settings data.
        /// </summary>
        [JsonProperty]
        public bool ShowNameOnAccount { get; set; }

        [JsonProperty]
        public bool RequireNameOnAccount { get; set; }
        
        [JsonProperty]
        public string AccountNumberPlaceholder { get; set; }

        [JsonProperty]
        public string AccountNamePlaceholder { get; set; }

        [JsonProperty]
        public string PasswordPlaceholder { get; set; }

        /// <summary>
        /// This message pairs with PasswordComplexityPattern below. Both are plain strings here.
        /// </summary>
        [JsonProperty]
        public string PasswordComplexityValidationMessage { get; set; }
        
        [JsonProperty]
        public string PasswordComplexityPattern { get; set; }
        
        [JsonProperty]
        public bool RequireFirstAndLastName { get; set; }

        [JsonProperty]
        public bool ShowAccountNumber { get; set; }
        
        [JsonProperty]
        public bool RequireAccountNumber { get; set; }
        
        [JsonProperty]
        public bool ShowBillDeliveryOption { get; set; }
        
        [JsonProperty]
        public bool RequireBillDeliveryOption { get; set; }
        
        /// <summary>
        /// Choices keyed by string, each mapped to its own string value. The property is null when
        /// the JSON leaves it out.
        /// </summary>
        [JsonProperty]
        public Dictionary<string, string> BillDeliveryOptionChoices { get; set; }
        
        /// <summary>
        /// Nullable int, so null means no default is given. The choices dictionary above is keyed
        /// by strings, so code that matches the two must convert between them.
        /// </summary>
        [JsonProperty]
        public int? BillDeliveryOptionChoiceDefault { get; set; }

        [JsonProperty]
        public string TermsAndConditionsLink { get; set; }
    }
}
