/*
 * One billing period's figures for a home energy report, mapped to camelCase JSON names through
 * Newtonsoft.Json attributes. Most values are nullable, so missing data stays null. Amount and
 * ZipCodePercent are not nullable and read as 0 when absent.
 */
using System;

using Newtonsoft.Json;

using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models
{
	public class HomeEnergyReportBill
	{
		[JsonProperty("previousReadDate")]
		public DateTime? PreviousReadDate { get; set; }

		[JsonProperty("presentReadDate")]
		public DateTime? PresentReadDate { get; set; }

		[JsonProperty("totalDaysInBilling")]
		public int? TotalDaysInBilling { get; set; }

		[JsonProperty("billDate")]
		public DateTime? BillDate { get; set; }

		[JsonProperty("usage")]
		public decimal? Usage { get; set; }

		[JsonProperty("usageType")]
		public UsageType UsageType { get; set; }

		/// <summary>
		/// Computed from UsageType on each read. It has no setter, so it is written to JSON but any
		/// incoming value is ignored.
		/// </summary>
		[JsonProperty("usageTypeAbbreviation")]
		public string UsageTypeAbbreviation => this.UsageType.GetAbbreviation();

		[JsonProperty("amount")]
		public decimal Amount { get; set; }

		[JsonProperty("zipCodePercent")]
		public int ZipCodePercent { get; set; }

		/// <summary>
		/// The JSON names high, low, averageHigh and averageLow differ from these property names.
		/// </summary>
		[JsonProperty("high")]
		public int? HighTemp { get; set; }

		[JsonProperty("low")]
		public int? LowTemp { get; set; }

		[JsonProperty("averageHigh")]
		public int? AverageHighTemp { get; set; }

		[JsonProperty("averageLow")]
		public int? AverageLowTemp { get; set; }

		[JsonProperty("otherUsage")]
		public decimal? OtherUsage { get; set; }

		[JsonProperty("heatingCoolingUsage")]
		public decimal? HeatingCoolingUsage { get; set; }
	}
}
