/*
 * Returns a status, an error message and an integration type, with the process model serialized as
 * a string just as in the request.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.StartStopTransfer;

namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer
{
    public interface IProcessStartStopTransferResponse
    {
        ProcessStartStopTransferResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        IntegrationType IntegrationType { get; set; }
        string ProcessModel_Serialized { get; set; }
    }
}
