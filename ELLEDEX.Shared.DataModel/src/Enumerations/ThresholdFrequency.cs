/*
 * Threshold frequencies numbered from 1, so Weekly is 3, after Monthly, and Demand is 4.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum ThresholdFrequency
    {
        Daily = 1,
        Monthly,
        Weekly,
        Demand
    }
}
