/*
 * Enables start, stop and transfer configuration, selects its IntegrationType and controls whether
 * the menu item is shown.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IStartStopTransferSettings
	{
		bool StartStopTransferConfigurationEnabled { get; set; }
		IntegrationType IntegrationType { get; set; }
		bool ShowStartStopTransferMenuItem { get; set; }
	}
}
