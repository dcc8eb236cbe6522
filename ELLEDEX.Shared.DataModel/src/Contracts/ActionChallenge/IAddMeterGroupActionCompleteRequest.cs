/*
 * Request carrying a long action id and an int meter group id for a completion, matching
 * IActionItem.Id.
 */
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IAddMeterGroupActionCompleteRequest
    {
        long ActionId { get; set; }
        int MeterGroupId { get; set; }
    }
}
