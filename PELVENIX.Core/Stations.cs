/*
 * A station with string map coordinates; CurrentTemp is empty until GetMapData fills it with the
 * chosen reading.
 */
namespace PELVENIX.Core
{
    public class Stations
    {
        public string CurrentTemp { get; set; }

        public string Point_X { get; set; }

        public string Point_Y { get; set; }

        public string StationName { get; set; }
    }

    public class WrapperStations<T>
    {
        public T Station_Coordinates_Temp { get; set; }
    }
}
