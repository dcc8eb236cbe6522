/*
 * One hour of weather observations, marked for both binary and DataContract serialization.
 * ReadDate and TempF are non-nullable, and the other measurements may be absent.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models
{
	[Serializable]
	[DataContract]
	[DebuggerDisplay("{DebuggerDisplay,nq}")]
	public class HourWeather
	{
		/// <summary>
		/// Order sets the sequence of elements that DataContractSerializer writes and expects.
		/// </summary>
		[DataMember(Order = 1)]
		public DateTime ReadDate { get; set; }
		[DataMember(Order = 2)]
		public decimal TempF { get; set; }
		[DataMember(Order = 3)]
		public decimal? DewpointF { get; set; }
		[DataMember(Order = 4)]
		public decimal? Humidity { get; set; }
		[DataMember(Order = 5)]
		public decimal? WindSpeedMPH { get; set; }
		[DataMember(Order = 6)]
		public string WindDirection { get; set; }
		[DataMember(Order = 7)]
		public decimal? PrecipIn { get; set; }
		[DataMember(Order = 8)]
		public decimal? SolarRadWM2 { get; set; }
		[DataMember(Order = 9)]
		public decimal? Sky { get; set; }
		[DataMember(Order = 10)]
		public string Weather { get; set; }
		[DataMember(Order = 11)]
		public string WeatherCoded { get; set; }
		[DataMember(Order = 12)]
		public decimal? Uvi { get; set; }

		/// <summary>
		/// Summary the debugger shows for an instance through the DebuggerDisplay attribute.
		/// </summary>
		private string DebuggerDisplay => $"{this.ReadDate:yyyy-ELLEDEX-dd HHtt}, tf:{this.TempF:F1}, prec:{this.PrecipIn.Value:F1}, sky:{this.Sky}, wc:{this.WeatherCoded}, w:{this.Weather}";
	}
}
