using System;
namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug.Contracts {
	/// <summary>
	/// Defines <c>IAggregatedPowerData</c> model.
	///</summary>
	public interface IAggregatedPowerData {
		/// <summary>
		/// Zip property from the AggregatedPowerData table.
		/// </summary>
		string Zip { get; set; }
		///<summary>
		/// <c>Usage</c> is from the Usage column of the table.
		///</summary>
		decimal? Usage { get; set; }
		/// <summary>
		/// Usage type property from the AggregatedPowerData table.
		/// </summary>
		string UsageType { get; set; }
		/// <summary>
		/// Read date property from the AggregatedPowerData table.
		/// </summary>
		DateTime ReadDate { get; set; }
		/// <summary>
		/// PeriodLength interval length from the AggregatedPowerData table.
		/// </summary>
		TimeSpan PeriodLength { get; set; }
		/// <summary>
		/// ServiceType property from the AggregatedPowerData table.
		/// </summary>
		string ServiceType { get; set; }
	}
	/// <summary>
	/// Defines <c>IBillingData</c> model.
	///</summary>
	public interface IBillingData {
		/// <summary>
		/// Location id property from the BillingData table.
		/// </summary>
		string LocationId { get; set; }
		/// <summary>
		/// Previous meter read property from the BillingData table.
		/// </summary>
		int? PreviousMeterReading { get; set; }
		/// <summary>
		/// Present meter read property from the BillingData table.
		/// </summary>
		int? PresentMeterReading { get; set; }
		/// <summary>
		/// <c>Usage</c> property from the BillingData table.
		///</summary>
		decimal? Usage { get; set; }
		/// <summary>
		/// Bill date property from the BillingData table.
		/// </summary>
		DateTime BillDate { get; set; }
		/// <summary>
		/// Bill from date property from the BillingData table.
		/// </summary>
		DateTime? BillFromDate { get; set; }
		/// <summary>
		/// Bill to date property from the BillingData table.
		/// </summary>
		DateTime? BillToDate { get; set; }
		/// <summary>
		/// Meter number property from the BillingData table.
		/// </summary>
		string MeterNumber { get; set; }
		/// <summary>
		/// UsageType property from the BillingData table.
		/// </summary>
		string UsageType { get; set; }
		/// <summary>
		/// ServiceType property from the BillingData table.
		/// </summary>
		string ServiceType { get; set; }
		/// <summary>
		/// BillAmount property from the BillingData table.
		/// </summary>
		decimal? BillAmount { get; set; }
	}
	/// <summary>
	/// Defines <c>IIntervalPowerData</c> model.
	///</summary>
	public interface IIntervalPowerData {
		/// <summary>
		/// Location id property from the IntervalPowerData table.
		/// </summary>
		string LocationId { get; set; }
		/// <summary>
		/// Foreign key to the dimension meter table property from the IntervalPowerData table.
		/// </summary>
		string MeterNumber { get; set; }
		///<summary>
		/// <c>Usage</c> property from the IntervalPowerData table.
		///</summary>
		decimal? Usage { get; set; }
		/// <summary>
		/// Usage type property from the IntervalPowerData table.
		/// </summary>
		string UsageType { get; set; }
		/// <summary>
		/// Read date property from the IntervalPowerData table.
		/// </summary>
		DateTime ReadDate { get; set; }
		/// <summary>
		/// PeriodLength interval length from the IntervalPowerData table.
		/// </summary>
		TimeSpan PeriodLength { get; set; }
		/// <summary>
		/// ServiceType property from the IntervalPowerData table.
		/// </summary>
		string ServiceType { get; set; }
	}
}
