/*
 * Standard web service settings plus a count of forecast days for weather loads.
 */
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class WeatherWebServiceSetting<T> : StandardWebServiceSetting<T> where T : ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts.IMappable<T>, new()
    {
        public int ForecastDays { get; set; }
    }
}
