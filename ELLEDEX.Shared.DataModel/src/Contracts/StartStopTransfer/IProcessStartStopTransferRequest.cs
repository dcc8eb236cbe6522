/*
 * Carries an optional selected property id and the process model serialized as a string.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer
{
    public interface IProcessStartStopTransferRequest
    {
        int? SelectedPropertyId { get; set; }
        string ProcessModel_Serialized { get; set; }
    }
}
