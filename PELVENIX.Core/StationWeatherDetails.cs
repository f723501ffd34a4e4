/*
 * Data classes for the service's station stats JSON, with every value kept as a string. Generic
 * wrappers match each endpoint's root key so the deserializer can reach the list inside. The small
 * TStation subclasses each pair a station name with one reading.
 */
namespace PELVENIX.Core
{
    public class StationWeatherDetails
    {
        public string AdjTmStamp { get; set; }

        public string AnnualRainfall { get; set; }

        public string Barometer { get; set; }

        public string CurrentTemp { get; set; }

        public string MonthlyRainfall { get; set; }

        public string PeakWindDuringPastHour { get; set; }

        public string RH { get; set; }

        public string StationName { get; set; }

        public string TodaysHighTemp { get; set; }

        public string TodaysLowTemp { get; set; }

        public string TodaysPeakWind { get; set; }

        public string TodaysRainfall { get; set; }

        /// <summary>
        /// This text form, not the degrees, is what GetMapData copies for MapType.WindDirection.
        /// </summary>
        public string WindDirectCardinal { get; set; }

        public string WindDirectDegrees { get; set; }

        public string Windspeed { get; set; }

        public string YesterdaysHighTemp { get; set; }

        public string YesterdaysLowTemp { get; set; }

        public string YesterdaysRainfall { get; set; }
    }

    /// <summary>
    /// Wraps the by-station response; ServiceCore sets T to a list and reads only its first
    /// element.
    /// </summary>
    public class WrapperWeatherDetails<T>
    {
        public T Station_Weather_Stats { get; set; }
    }

    /// <summary>
    /// Wraps the all-stations response that GetMapData searches by StationName.
    /// </summary>
    public class WrapperAllWeatherDetails<T>
    {
        public T All_Station_Weather_Details { get; set; }
    }

    /// <summary>
    /// Each subclass names its one reading after the matching StationWeatherDetails property, one
    /// per MapType value.
    /// </summary>
    public class Temperature : TStation
    {
        public string CurrentTemp { get; set; }
    }

    public class Humidity : TStation
    {
        public string RH { get; set; }
    }

    public class WindDirection : TStation
    {
        public string WindDirectCardinal { get; set; }
    }

    public class WindSpeed : TStation
    {
        public string Windspeed { get; set; }
    }

    public class BaroMeter : TStation
    {
        public string Barometer { get; set; }
    }

    public class TStation
    {
        public string StationName { get; set; }
    }
}
