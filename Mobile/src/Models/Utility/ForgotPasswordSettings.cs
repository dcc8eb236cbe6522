/*
 * Per-utility options for the forgot-password flow: whether an account number is asked for or
 * required, and the text of the link and titles.
 */
using Mobile.Models.Settings;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class ForgotPasswordSettings : BaseSetting, IForgotPasswordSettings
    {      

        [JsonProperty]
        public bool PromptForAccountNumber { get;  set; }

        /// <summary>
        /// A separate flag from PromptForAccountNumber. This class does not tie the two together.
        /// </summary>
        [JsonProperty]
        public bool RequireAccountNumber { get; set; }

        [JsonProperty]
        public string LinkText { get; set; }

        [JsonProperty]
        public string AccountEmailTitle { get; set; }

        [JsonProperty]
        public string SecretQuestionTitle { get; set; }
    }
}
