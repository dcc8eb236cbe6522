/*
 * Asks to enroll an account in a program, with notification recipients, an alert email, and an
 * optional SMS phone number and carrier.
 */
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;
namespace Mobile.Models.Programs
{
    public class ProgramEnrollRequest : IProgramEnrollRequest
    {
        public string AccountNumber { get; set; }

        public int ProgramId { get; set; }

        public ICommunicationSettingRecipient[] Recipients { get; set; }

        public string AlertEmail { get; set; }

        public string SMSTextPhoneNumber { get; set; }

        /// <summary>
        /// Null means no carrier was chosen.
        /// </summary>
        public PhoneCarrier? PhoneCarrier { get; set; }
    }
}
