/*
 * Green Button client settings that extend ClientSettingDetails with a user type, a company
 * address and an agent name, which validation requires, plus an optional approval date and
 * registration token.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models.GreenButtonConnect
{
    public class GreenButtonClientSettingDetails : ClientSettingDetails
    {
        [Required]
        [DisplayName("Type of User")]
        public string UserType { get; set; }
        [DisplayName("Company Address")]
        [Required]
        public string CompanyAddress { get; set; }
        [DisplayName("Agent Name")]
        [Required]
        public string AgentName { get; set; }
        /// <summary>
        /// DateTime is not nullable, so an approval that was never set reads as DateTime.MinValue.
        /// </summary>
        [DisplayName("Date Approved")]
        public DateTime DateApprovedOn { get; set; }
        [DisplayName("Registration Token")]
        public string RegistrationToken { get; set; }
    }
}
