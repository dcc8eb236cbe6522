/*
 * Checks that a demand UsageHighlight drops reads with a null ReadValue when it works out its
 * total and average, rather than counting them or failing on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Usage;
using Read = ELLEDEX.Shared.DataModel.Models.Usage.Usage;
using Xunit;

namespace Mobile.Tests.SharedDataModel
{
    public class UsageHighlightTests
    {
        /// <summary>
        /// One read per value, all for meter M1, on consecutive days from 1 January 2024; a null
        /// value stays null, as a missing read.
        /// </summary>
        static List<Read> Reads(params double?[] values) =>
            values.Select((v, i) => new Read { MeterId = "M1", ReadDate = new DateTime(2024, 1, 1).AddDays(i), ReadValue = v }).ToList();

        [Fact]
        public void DemandHighlightsLeaveOutMissingReads()
        {
            // A demand meter's missing read comes without a value; the peaks are taken over the reads there are.
            var highlight = new UsageHighlight
            {
                UsageType = UsageType.Demand,
                Interval = "Month",
                SelectedInterval = "Month",
                UsageDictionary = new Dictionary<string, List<Read>> { ["M1"] = Reads(5, null), ["M2"] = Reads((double?)null) },
                PreviousFour = new List<Dictionary<string, List<Read>>>
                {
                    new Dictionary<string, List<Read>> { ["M1"] = Reads(4, null) },
                    new Dictionary<string, List<Read>> { ["M1"] = Reads(6) },
                },
            };

            // Only M1's read of 5 has a value in the current period, as M2's single read has none,
            // so the expected total is 5.
            Assert.Equal(5, highlight.GetTotalHighlight().Value);
            Assert.Equal(5, highlight.GetAverageHighlight().Value);

            highlight.UsageDictionary = new Dictionary<string, List<Read>> { ["M1"] = Reads((double?)null) };
            // With no read that has a value, the total comes out as 0.
            Assert.Equal(0, highlight.GetTotalHighlight().Value);
        }
    }
}
