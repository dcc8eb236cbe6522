/*
 * Turns an override argument such as "A|first~B|second" into a map from comparison type to
 * replacement text. Init returns a new instance, and a null or blank argument yields an empty map.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System.Collections.Generic;
using System.Linq;

namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    public class ComparisonLineSettings : IOverrideArgumentSettings<ComparisonLineSettings>
    {
        public ComparisonLineSettings Init(string argument)
        {
            var settings = new ComparisonLineSettings();

            if (!string.IsNullOrWhiteSpace(argument))
            {
                var dict = argument.Split('~')
                    .Select(i =>
                    {
                        var kv = i.Split('|');
                        if (kv.Length >= 2)
                        {
                            // Only the first two pipe parts count, and Enum.TryParse also accepts
                            // numbers, so "3|x" maps value 3 to x.
                            if (System.Enum.TryParse(kv[0], out ComparisonType t))
                            {
                                return new KeyValuePair<ComparisonType, string>(t, kv[1]);
                            }
                        }

                        // An unparsable entry becomes a default pair with a null Value, which the
                        // Where filter drops; a repeated type makes ToDictionary throw.
                        return new KeyValuePair<ComparisonType, string>();
                    })
                    .Where(cl => cl.Value != null)
                    .ToDictionary(i => i.Key, i => i.Value);

                settings.ComparisionReplacements = dict;
            }

            return settings;
        }

        public Dictionary<ComparisonType, string> ComparisionReplacements { get; set; } = new Dictionary<ComparisonType, string>();
    }
}
