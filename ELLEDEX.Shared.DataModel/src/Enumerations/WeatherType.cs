using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// WeatherType identified whether the data being presented is
    /// historical, a 'forcast', or 'normals' (Long Term Average)
    /// </summary>
    [Serializable]
    public enum WeatherType : byte
    {
        /// <summary>Historical actual weather based on station, zip code, etc</summary>
        Historical = 1,

        /// <summary>Forecast for next 7 days which OpenWeather.org provides</summary>
        Forcast = 2,

        /// <summary>We calculate weather normals (average weather) to a zip code which we derive from the 30 year historical</summary>
        LongTermAverage = 3

    }

}
