/*
 * Bundles one home energy report, mapped to camelCase JSON. It holds HomeEnergyReportBill
 * snapshots for the current, previous, year-ago and predicted periods and for zip-code
 * comparisons. It also holds totals, HVAC ranking and account fields. HvacPercentile is derived
 * from HvacRank and HvacTotal on every read. UsageData carries readings split into base and HVAC
 * usage, kept out of JSON.
 */
using System;
using System.Diagnostics;

using Newtonsoft.Json;

using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
	public class HomeEnergyReportData
	{
		[JsonProperty("predictedNextMonth")]
		public HomeEnergyReportBill PredictedNextMonth { get; set; }

		[JsonProperty("currentBill")]
		public HomeEnergyReportBill CurrentBill { get; set; }

		[JsonProperty("previousBill")]
		public HomeEnergyReportBill PreviousBill { get; set; }

		[JsonProperty("billLastYear")]
		public HomeEnergyReportBill BillLastYear { get; set; }

		[JsonProperty("previousBillLastYear")]
		public HomeEnergyReportBill PreviousBillLastYear { get; set; }

		[JsonProperty("zipComparison")]
		public HomeEnergyReportBill ZipComparison { get; set; }

		[JsonProperty("efficientZipComparison")]
		public HomeEnergyReportBill EfficientZipComparison { get; set; }

		[JsonProperty("accountServiceLocationId")]
		public long AccountServiceLocationId { get; set; }

		[JsonProperty("totalHomes")]
		public int TotalHomes { get; set; }

		[JsonProperty("zipCode")]
		public string ZipCode { get; set; }

		[JsonProperty("homeUsageDailyAverage")]
		public double HomeUsageDailyAverage { get; set; }

		[JsonProperty("isCoolingMonth")]
		public bool? IsCoolingMonth { get; set; }

		[JsonProperty("hvacRank")]
		public int? HvacRank { get; set; }

		[JsonProperty("hvacTotal")]
		public int? HvacTotal { get; set; }

		[JsonProperty("hvacPercentile")]
		public double? HvacPercentile
		{
			// Rank divided by total, rounded to two places: rank 15 of 60 gives 0.25. Null when
			// either value is missing or the total is 0, which avoids dividing by zero. It is
			// get-only, so it is written to JSON but not read back.
			get {return (!this.HvacRank.HasValue || !this.HvacTotal.HasValue || this.HvacTotal.Value == 0) ? (double?)null : Math.Round((double)this.HvacRank.Value / this.HvacTotal.Value, 2);}
		}

		[JsonProperty("accountNumber")]
		public string AccountNumber { get; set; }

		[JsonProperty("temperatureDifference")]
		public string TemperatureDifference { get; set; }

		[JsonProperty("usageDifference")]
		public string UsageDifference { get; set; }

		/// <summary>
		/// Ignored in both directions, so it stays null after deserializing until code sets it.
		/// </summary>
		[JsonIgnore]
		public DisaggregatedPoint[] UsageData { get; set; }

		/// <summary>
		/// One reading split into base and HVAC usage, with its Hdd and Cdd values. The constructor
		/// sets every property, and each stays writable.
		/// </summary>
		[DebuggerDisplay("{DebuggerDisplay,nq}")]
		public class DisaggregatedPoint
		{
			public DisaggregatedPoint(DateTime readDate, double baseUsage, double hvacUsage, double hdd, double cdd)
			{
				this.ReadDate = readDate;
				this.BaseUsage = baseUsage;
				this.HvacUsage = hvacUsage;
				this.Hdd = hdd;
				this.Cdd = cdd;
			}
			public DateTime ReadDate { get; set;}
			public double BaseUsage { get; set; }
			public double HvacUsage { get; set; }
			public double Hdd { get; set;}
			public double Cdd { get; set;}
			/// <summary>
			/// Shown by the debugger in place of the type name; nq drops the surrounding quotes.
			/// </summary>
			private string DebuggerDisplay => $"Date:{this.ReadDate:ELLEDEX/dd/yyyy},Base:{this.BaseUsage},Hvac:{this.HvacUsage},Hdd:{this.Hdd},Cdd:{this.Cdd}.";
		}
	}
}
