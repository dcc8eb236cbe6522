/*
 * Result of adding a favorite action: a challenge response status and an error message, and
 * nothing more.
 */
using ELLEDEX.Shared.DataModel.Contracts.ActionChallenge;
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;

namespace Mobile.Models.ActionChallenge
{
    public class AddMeterGroupActionFavoriteResponse : IAddMeterGroupActionFavoriteResponse
    {
        public ActionChallengeResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
    }
}
