/*
 * Asks to enroll one account in one program, with an array of communication recipients, an alert
 * email, an SMS number and an optional phone carrier.
 */
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IProgramEnrollRequest
    {
        string AccountNumber { get; set; }

        int ProgramId { get; set; }

        ICommunicationSettingRecipient[] Recipients { get; set; }

        string AlertEmail { get; set; }

        string SMSTextPhoneNumber { get; set; }

        PhoneCarrier? PhoneCarrier { get; set; }
    }
}
