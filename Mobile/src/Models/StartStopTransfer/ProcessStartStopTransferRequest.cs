/*
 * Request for a start, stop or transfer process, naming the selected property and carrying the
 * process model.
 */
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer;
using Newtonsoft.Json;

namespace Mobile.Models.StartStopTransfer
{
    public class ProcessStartStopTransferRequest<T> : IProcessStartStopTransferRequest
    {
        public int? SelectedPropertyId { get; set; }
        public string ProcessModel_Serialized { get; set; }
        /// <summary>
        /// Newtonsoft.Json skips the typed model, so only ProcessModel_Serialized goes over the
        /// wire.
        /// </summary>
        [JsonIgnore]
        public T ProcessModel { get; set; }
    }
}
