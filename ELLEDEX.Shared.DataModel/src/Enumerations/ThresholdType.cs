/*
 * Threshold kinds. Every member except None (-1) has a Name resource key and a Type attribute
 * naming its details class, for example LeakDetectionDetails for LeakDetection (2).
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Models.Notification;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum ThresholdType
    {
        None = -1,
        [Name("Global_Text_Usage", typeof(Resource), false)]
        [Type(typeof(UsageThresholdDetails))]
        Usage = 0,

        [Name("Global_Text_Balance", typeof(Resource), false)]
        [Type(typeof(PrePayThresholdDetails))]
        Prepay = 1,

        [Name("Leak Detection", typeof(Resource), false)]
        [Type(typeof(LeakDetectionDetails))]
        LeakDetection = 2
    }
}
