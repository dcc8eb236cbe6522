/*
 * Response to a start, stop or transfer process, giving a status, an error message, the
 * integration type and the process model.
 */
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.StartStopTransfer;
using Newtonsoft.Json;

namespace Mobile.Models.StartStopTransfer
{
    public class ProcessStartStopTransferResponse<T> : IProcessStartStopTransferResponse
    {
        public ProcessStartStopTransferResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public IntegrationType IntegrationType { get; set; }
        public string ProcessModel_Serialized { get; set; }
        /// <summary>
        /// Newtonsoft.Json neither writes nor reads this property, so a deserialized response
        /// leaves it at default(T); the model's JSON form is ProcessModel_Serialized.
        /// </summary>
        [JsonIgnore]
        public T ProcessModel { get; set; }
    }
}
