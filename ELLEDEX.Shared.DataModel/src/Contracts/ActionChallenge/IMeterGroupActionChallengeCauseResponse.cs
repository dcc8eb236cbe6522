/*
 * Wraps a list of meter-group-to-cause links with the shared ActionChallengeResponseStatus and an
 * error message. It follows the same status-plus-list pattern as the other challenge responses.
 */
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IMeterGroupActionChallengeCauseResponse
    {
        ActionChallengeResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        List<IMeterGroupActionChallengeCauseItem> MeterGroupActionChallengeCauseItems { get; set; }
    }
}
