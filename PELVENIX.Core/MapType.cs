namespace PELVENIX.Core
{
    /// <summary>
    /// Chooses which reading GetMapData copies into Stations.CurrentTemp.
    /// </summary>
    public enum MapType
    {
        Temperature,
        Humidity,
        WindDirection,
        WindSpeed,
        Barometer
    }
}
