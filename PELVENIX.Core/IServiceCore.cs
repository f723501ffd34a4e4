/*
 * Contract for station data: names with coordinates, one station's readings, and one chosen
 * reading for each station on a map.
 */
using System.Collections.Generic;

namespace PELVENIX.Core
{
    public interface IServiceCore
    {
        List<Stations> GetStationNamesAndCoordinates();
        StationWeatherDetails GetStationWeatherDetails(string stationName);
        List<Stations> GetMapData(List<Stations> tmpStations, MapType mapType);
    }
}
