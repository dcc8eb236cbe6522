/*
 * Asks to record one Activity value.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IRecordActivityRequest
    {
        Activity Activity { get; set; }
    }
}
