namespace Mobile.Models.Weather
{
    /// <summary>
    /// The weather measure shown over the usage chart, one per numeric reading of Weather.
    /// </summary>
    public enum WeatherMeasureType
    {
        Temperature,
        DewPoint,
        Humidity,
        WindSpeed,
        Pressure,
        Precipitation,
        SolarRadiation
    }
}
