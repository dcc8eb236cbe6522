/*
 * Holds the selected service option with the total and current progress bar step counts.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer
{
    public interface IStartStopTransferProgressBarInfo
    {
        ServiceOption SelectedServiceOption { get; set; }
        int ProgressBarTotalSteps { get; set; }
        int ProgressBarStep { get; set; }
    }
}
