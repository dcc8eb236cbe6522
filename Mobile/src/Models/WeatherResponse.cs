/*
 * Carries a weather lookup result: a status, an error message and a list of weather entries built
 * from the list passed to the JSON constructor.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using ELLEDEX.Shared.DataModel.Contracts.Weather;
using ELLEDEX.Shared.DataModel.Enumerations.Weather;
using ELLEDEX.Shared.DataModel.Models;
using Newtonsoft.Json;

namespace Mobile.Models
{
    public class WeatherResponse: IWeatherResponse
    {
        [JsonConstructor]
        public WeatherResponse(List<ELLEDEX.Shared.DataModel.Models.Weather> weather)
        {
            // A null list becomes an empty one, so Weather is not null right after construction. A
            // non-null list is copied into a new List<IWeather>, so later changes to the passed
            // list do not show here.
            Weather = weather == null ? new List<IWeather>() : new List<IWeather>(weather);
        }
        
        public WeatherResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IWeather> Weather { get; set; }
    }
}
