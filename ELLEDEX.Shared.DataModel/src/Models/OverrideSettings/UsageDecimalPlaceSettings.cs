using System;
using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    /// <summary>
    /// Model for deserializing Newtonsoft JSON documents into UsageDecimalPlaceSettings settings based on <see cref="UsageDecimalPlaceSettings"/>.
    /// </summary>
    public class UsageDecimalPlaceSettings : IOverrideArgumentSettings<UsageDecimalPlaceSettings>
    {
        /// <summary>
        /// Largest <see cref="Enumerations.UsageInterval" /> value on <see cref="UsageInterval" />
        /// </summary>
        private static readonly int enumLength = (byte)Enum.GetValues(typeof(UsageInterval)).Cast<UsageInterval>().ToArray().Max();

        /// <summary>
        /// Returns the amount of decimal places for the given enum
        /// </summary>
        public int this[UsageInterval interval] => Places[(int)interval];

        /// <summary>
        /// Decimal places array
        /// This array counts zero so we need +1
        /// </summary>
        private int[] Places { get; } = new int[enumLength + 1];

        /// <summary>
        /// Slightly more efficient binding constructor for JSON deserialization
        /// </summary>
        public UsageDecimalPlaceSettings()
        {
            // Every slot defaults to two decimal places, so intervals the argument never mentions
            // still have a value.
            for (var i = 0; i < Places.Length; i++)
            {
                Places[i] = 2;
            }
        }

        /// <summary>
        /// Ideal constuctor 
        /// </summary>
        /// <param name="argument"></param>
        /// <remarks>
        /// <![CDATA[
        // For general special format: 5,Monetary|0,KilowattsHours|1,Therms|2,Gallons|2,GPM|2
        // For a special format for all service commodities: 2 (no Commodities, default everything to two decimals)
        // ]]>
        /// </remarks>
        private UsageDecimalPlaceSettings(string argument) : this()
        {
            // Any exception, including a null argument, is swallowed, which keeps whatever places
            // were set before the failure.
            try
            {
                var args = argument.Split('|');
                // A single numeric field applies that count to every defined interval, e.g. "3"
                // sets all to 3.
                if (args.Length == 1 && int.TryParse(args[0], out var numOfDecimalForAll))
                {
                    foreach (UsageInterval name in Enum.GetValues(typeof(UsageInterval)))
                    {
                        Places[(int)name] = numOfDecimalForAll;
                    }
                    return;
                }
                else if (args.Length >= 1)
                {
                    foreach (var a in args)
                    {
                        var pair = a.Split(',');
                        if (pair.Length == 2 &&
                            Enum.TryParse(pair[0], out UsageInterval usageInterval) &&
                            int.TryParse(pair[1], out var numOfDecimal))
                        {
                            // Indexing by the enum value relies on Places being sized from the
                            // largest enum value, so undefined gaps in the enum still fit.
                            Places[(int)usageInterval] = numOfDecimal;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// instance provider for configuration ctor
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        public UsageDecimalPlaceSettings Init(string argument) => new UsageDecimalPlaceSettings(argument);
    }
}
