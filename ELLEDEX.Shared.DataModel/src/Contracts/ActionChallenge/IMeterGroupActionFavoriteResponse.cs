/*
 * Response wrapping a list of favorite links with the challenge status enum and an error message,
 * mirroring the completion and cause responses.
 */
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IMeterGroupActionFavoriteResponse
    {
        ActionChallengeResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        List<IMeterGroupActionFavoriteItem> MeterGroupActionFavoriteItems { get; set; }
    }
}
