/*
 * Response for a completion add, carrying only a status enum and an error message, with no
 * returned record.
 */
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IAddMeterGroupActionCompleteResponse
    {
        ActionChallengeResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}
