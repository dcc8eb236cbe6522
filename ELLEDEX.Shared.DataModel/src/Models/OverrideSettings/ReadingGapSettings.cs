/*
 * Maps a pair of service type and usage interval to a maximum reading gap parsed from an override
 * argument. MaxGap answers 1 for any pair the argument did not set.
 */
using System.Collections.Generic;
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    public class ReadingGapSettings : IOverrideArgumentSettings<ReadingGapSettings>
    {
        /// <summary>
        /// Keyed by the value tuple, so a lookup matches only when both parts match.
        /// </summary>
        private readonly Dictionary<(ServiceType serviceType, UsageInterval interval), int> _options = new();

        public ReadingGapSettings()
        {
        }

        /// <summary>
        /// Format "Service,Interval,maxGap|...". Incomplete or unparsable entries are skipped, and
        /// the first entry for a pair wins. A null argument gives no entries.
        /// </summary>
        private ReadingGapSettings(string argument)
        {
            var optionsSplit = argument?.Split('|') ?? Array.Empty<string>();
            foreach (var optionString in optionsSplit)
            {
                var valueSplit = optionString.Split(',');
                // Fields beyond the third are ignored, and enum parsing also accepts numeric
                // values.
                if (valueSplit.Length > 2 && Enum.TryParse<ServiceType>(valueSplit[0], out var serviceType) &&
                    Enum.TryParse<UsageInterval>(valueSplit[1], out var interval) &&
                    int.TryParse(valueSplit[2], out var maxGap))
                {
                    if (!_options.ContainsKey((serviceType, interval)))
                    {
                        _options.Add((serviceType, interval), maxGap);
                    }
                }
            }
        }

        public ReadingGapSettings Init(string argument)
        {
            return new ReadingGapSettings(argument);
        }

        public int MaxGap(ServiceType serviceType, UsageInterval interval)
        {
            var defaultValue = 1;
            return _options?.ContainsKey((serviceType, interval)) ?? false ? _options[(serviceType, interval)] : defaultValue;
        }
    }
}
