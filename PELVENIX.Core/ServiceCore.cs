/*
 * Gives station data from the weather service. Each method builds a RestService and a JsonServices
 * object and fetches one endpoint through Constants.GetUrl. It deserializes the JSON into a
 * wrapper class whose property name matches the response's root key, then unwraps that property.
 * GetMapData fetches stats for all stations and merges one chosen reading into a list the caller
 * supplies, changing that list in place. No state is kept between calls, so the methods can be
 * called in any order.
 */
using System.Collections.Generic;
using PELVENIX.Core;

namespace PELVENIX.Core
{
    public class ServiceCore : IServiceCore
    {
        public List<Stations> GetStationNamesAndCoordinates()
        {
            var restService = new RestService();
            var jsonService = new JsonServices();
            var response= restService.DoRequestWithUrl(Constants.GetUrl("MapInfo"));
            var wrapperStations = jsonService.Parse<WrapperStations<List<Stations>>>(response);
            // Only the list under the coordinates root key is returned; the deserializer fills the
            // wrapper only when its property name matches that key.
            return wrapperStations.Station_Coordinates_Temp;
        }

        public StationWeatherDetails GetStationWeatherDetails(string stationName)
        {
            var restService = new RestService();
            var jsonService = new JsonServices();
            // The station name is URL-encoded and appended to a query string ending in "StationName=".
            var response = restService.DoRequestWithUrl(Constants.GetUrl("MapStatsByStation") + System.Uri.EscapeDataString(stationName));
            var wrapperWeatherDetails = jsonService.Parse<WrapperWeatherDetails<List<StationWeatherDetails>>>(response);
            // Only the first entry is used; an empty list makes this index throw
            // ArgumentOutOfRangeException.
            return wrapperWeatherDetails.Station_Weather_Stats[0];
        }

        /// <summary>
        /// The caller's Stations objects are updated in place and the same list is returned, so
        /// tmpStations must not be null.
        /// </summary>
        public List<Stations> GetMapData(List<Stations> tmpStations, MapType mapType)
        {
            var restService = new RestService();
            var jsonService = new JsonServices();
            var response = restService.DoRequestWithUrl(Constants.GetUrl("MapStats"));
            var wrapperAllWeatherDetails = jsonService.Parse<WrapperAllWeatherDetails<List<StationWeatherDetails>>>(response);
            var allStationWeatherDetails = wrapperAllWeatherDetails.All_Station_Weather_Details;
            foreach (var station in tmpStations)
            {
                // Matches by exact, case-sensitive name; a station missing from the stats gets no
                // reading.
                var stationWeatherDetails = allStationWeatherDetails.Find(x=>x.StationName==station.StationName) ?? new StationWeatherDetails();
                // Every map type writes into CurrentTemp, so that field holds whichever reading
                // was chosen; for example, Humidity stores RH there.
                switch (mapType)
                {
                    case MapType.Temperature:
                        station.CurrentTemp = stationWeatherDetails.CurrentTemp;
                        break;
                    case MapType.Humidity:
                        station.CurrentTemp = stationWeatherDetails.RH;
                        break;
                    case MapType.WindDirection:
                        station.CurrentTemp = stationWeatherDetails.WindDirectCardinal;
                        break;
                    case MapType.WindSpeed:
                        station.CurrentTemp = stationWeatherDetails.Windspeed;
                        break;
                    case MapType.Barometer:
                        station.CurrentTemp = stationWeatherDetails.Barometer;
                        break;
                }
            }
            return tmpStations;
        }

    }
}
