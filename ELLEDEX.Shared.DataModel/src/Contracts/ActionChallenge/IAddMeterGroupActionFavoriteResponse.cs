/*
 * Response for adding a favorite: an ActionChallengeResponseStatus plus an error message, nothing
 * else.
 */
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IAddMeterGroupActionFavoriteResponse
    {
        ActionChallengeResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}
