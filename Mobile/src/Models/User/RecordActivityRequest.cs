/*
 * Request body that carries one Activity value to be recorded.
 */
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.User
{
    public class RecordActivityRequest : IRecordActivityRequest
    {
        public Activity Activity { get; set; }
    }
}
