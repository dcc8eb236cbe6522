/*
 * Builds the header text and the "step of total" line for the start, stop and transfer pages from
 * a process model.
 */
using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.ViewModels.Base;
using System;

namespace Mobile.ViewModels.StartStopTransfer.Controls
{
    public class StartStopTransferProgressBarViewModel : ExtendedBindableObject
    {
        #region Properties

        public string HeaderDisplayText { get => Get<string>(); set => Set(value); }

        public bool ProgressBarIsVisible { get => Get(defaultValue: false); set => Set(value); }
        public string ProgressDisplayText { get => Get<string>(); set => Set(value); }

        #endregion

        #region Constructors
        public StartStopTransferProgressBarViewModel(IStartStopTransferProgressBarInfo processModel, string headerText = null, string newHeaderText = null, string transferHeaderText = null, string disconnectHeaderText = null, bool? showProgressBar = null)
        {

            // An explicit header wins. Otherwise New, Transfer and Disconnect each pick their own
            // text, and any other option leaves the header null.
            HeaderDisplayText = headerText ?? (processModel.SelectedServiceOption == ServiceOption.New ? newHeaderText : processModel.SelectedServiceOption == ServiceOption.Transfer ? transferHeaderText : processModel.SelectedServiceOption == ServiceOption.Disconnect ? disconnectHeaderText : null);
            // Unless false is passed explicitly, the bar is visible.
            ProgressBarIsVisible = showProgressBar ?? true;

            // A ProgressBarStep of 2 with a ProgressBarTotalSteps of 5 gives "2 of 5".
            ProgressDisplayText = string.Format("{0} of {1}", processModel.ProgressBarStep, processModel.ProgressBarTotalSteps);
        }
        #endregion
    }
}
