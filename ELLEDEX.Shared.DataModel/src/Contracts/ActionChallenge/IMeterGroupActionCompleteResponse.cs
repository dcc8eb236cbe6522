/*
 * Returns a list of completion records with a status and error message. These are the same item
 * type grouped in IActionChallengeItem.CauseDictionary.
 */
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IMeterGroupActionCompleteResponse
    {
        ActionChallengeResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        List<IMeterGroupActionCompleteItem> MeterGroupActionCompleteItems { get; set; }
    }
}
