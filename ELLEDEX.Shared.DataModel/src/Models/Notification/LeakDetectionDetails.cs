/*
 * Reuses every ThresholdDetails field unchanged under its own serializable type.
 */
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using System;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    [Serializable]
    public class LeakDetectionDetails : ThresholdDetails
    {
    }
}
