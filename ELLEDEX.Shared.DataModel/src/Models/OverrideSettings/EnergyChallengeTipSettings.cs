/*
 * Holds three-part tip HTML (right, middle, left) for each usage type, parsed from an override
 * argument. An argument with no '~' is one shared tip copied to every usage slot, after an
 * optional leading pipe and usage-type prefix are removed. An argument with '~' sets only the
 * slots whose entries name a parseable usage type and leaves the others null.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;
using System.Linq;

namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    public class EnergyChallengeTipSettings : IOverrideArgumentSettings<EnergyChallengeTipSettings>
    {
        public TipHtml this[UsageType type] => HtmlValues[(int)type];
        /// <summary>
        /// Sized to the largest UsageType value plus one, so each defined value indexes directly;
        /// the indexer returns null for an unset slot and throws for a value above the maximum.
        /// </summary>
        private TipHtml[] HtmlValues { get; } = new TipHtml[enumLength + 1];

        public EnergyChallengeTipSettings()
        {
        }

        public EnergyChallengeTipSettings(string argument)
        {
            if (!string.IsNullOrWhiteSpace(argument))
            {
                var test = argument.Split('~');

                if (test.Length == 1)
                {
                    if (test[0].Substring(0, 1).Equals("|"))
                    {
                        test[0] = test[0].Substring(1);
                    }

                    var split = test[0].Split('|');
                    if (split.Length > 1)
                    {
                        // A prefix that is not a usage type stays as the right side, so "x|b"
                        // gives right x and middle b.
                        if (Enum.TryParse(split[0], out UsageType _))
                        {
                            test[0] = string.Join("|", split.Skip(1));
                        }
                    }

                    for (var i = 0; i < HtmlValues.Length; i++)
                    {
                        HtmlValues[i] = new TipHtml(test[0]);
                    }
                }
                else
                {
                    foreach (var settingString in test)
                    {
                        var split = settingString.Split('|');
                        if (split.Length > 1)
                        {
                            if (Enum.TryParse(split[0], out UsageType type))
                            {
                                var useSting = string.Join("|", split.Skip(1));
                                HtmlValues[(int)type] = new TipHtml(useSting);
                            }
                        }
                    }
                }
            }
        }

        public EnergyChallengeTipSettings Init(string argument)
        {
            return new EnergyChallengeTipSettings(argument);
        }


        private static readonly int enumLength = (byte)Enum.GetValues(typeof(UsageType)).Cast<UsageType>().ToArray().Max();

        public class TipHtml
        {
            public TipHtml(string htmlValues)
            {
                // Example: "a|b|c|d" gives right a, middle b and left c; the fourth part is
                // ignored, and missing parts stay null.
                var split = htmlValues.Split('|');
                if (split.Length > 0) RightSide = split[0];
                if (split.Length > 1) Middle = split[1];
                if (split.Length > 2) LeftSide = split[2];
            }
            public string RightSide { get; set; }
            public string Middle { get; set; }
            public string LeftSide { get; set; }
        }
    }
}
