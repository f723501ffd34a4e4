/*
 * Calls ServiceCore and FeedService directly, without a Device. It checks station names and
 * coordinates, one station's readings, how GetMapData writes the reading for a chosen MapType into
 * CurrentTemp, and how the feed's CAP entries become notifications with their dates and areas.
 */
using PELVENIX.Core;
using Xunit;

namespace PELVENIX.Tests
{
    // Expected values come from stubs/WeatherServer/data.json.
    [Collection("server")]
    public class CoreTests
    {
        /// <summary>
        /// The weather server returns only the alerts whose Zone equals the x parameter, so this
        /// URL selects the SCC079 alerts of data.json.
        /// </summary>
        const string Feed = "http://alerts.weather.gov/cap/wwaatmget.php?x=SCC079&y=0";
        /// <summary>
        /// xUnit builds a new test-class instance for each test, so every test gets its own
        /// ServiceCore.
        /// </summary>
        readonly ServiceCore core = new ServiceCore();

        [Fact]
        public void StationsWithCoordinates()
        {
            var stations = core.GetStationNamesAndCoordinates();
            Assert.Equal(new[] { "Cedar Creek", "Pine Ridge", "Lake Murray Dam", "Congaree Gardens" }, stations.Select(s => s.StationName));
            // Point_X holds the longitude and Point_Y the latitude. The home map shows Cedar Creek
            // at 34.0008,-81.0353, latitude first.
            Assert.Equal(("-81.0353", "34.0008"), (stations[0].Point_X, stations[0].Point_Y));
            Assert.Equal(("-81.1478", "33.9421"), (stations[2].Point_X, stations[2].Point_Y));
        }

        [Fact]
        public void OneStationsReadings()
        {
            var cedar = core.GetStationWeatherDetails("Cedar Creek");
            Assert.Equal(("Cedar Creek", "72.58", "1013.25", "0.125", "NNW"), (cedar.StationName, cedar.CurrentTemp, cedar.Barometer, cedar.TodaysRainfall, cedar.WindDirectCardinal));
            var pine = core.GetStationWeatherDetails("Pine Ridge");
            Assert.Equal(("Pine Ridge", "68.91", "1012.80"), (pine.StationName, pine.CurrentTemp, pine.Barometer));
        }

        [Fact]
        public void MapDataPutsChosenReadingInCurrentTemp()
        {
            var stations = core.GetStationNamesAndCoordinates();
            // GetMapData hands back the very list it was given, having changed its items in place.
            // That is why the list now holds barometer values.
            Assert.Same(stations, core.GetMapData(stations, MapType.Barometer));
            Assert.Equal(new[] { "1013.25", "1012.80", "1014.07", "1011.62" }, stations.Select(s => s.CurrentTemp));
            stations.Add(new Stations { StationName = "Not In The Stats", CurrentTemp = "1010.00" });
            // The added station has no stats row. After the Humidity pass its CurrentTemp is null,
            // not its old 1010.00, so stations without a match are cleared, not left as they were.
            Assert.Equal(new[] { "64.3", "71.8", "58.9", "80.2", null }, core.GetMapData(stations, MapType.Humidity).Select(s => s.CurrentTemp));
        }

        [Theory]
        [InlineData(MapType.Temperature, "72.58")]
        [InlineData(MapType.Humidity, "64.3")]
        [InlineData(MapType.WindDirection, "NNW")]
        [InlineData(MapType.WindSpeed, "7.25")]
        [InlineData(MapType.Barometer, "1013.25")]
        public void MapDataForEachMapType(MapType mapType, string cedarCreek)
        {
            var stations = core.GetMapData(core.GetStationNamesAndCoordinates(), mapType);
            Assert.Equal(cedarCreek, stations.Single(s => s.StationName == "Cedar Creek").CurrentTemp);
        }

        [Fact]
        public void FeedEntriesBecomeNotifications()
        {
            var n = new FeedService().GetNotifications(Feed)[0];
            Assert.Equal("NWS Columbia", n.stationName);
            Assert.Equal("Flood Watch", n.alertMsg);
            // The expected format is month name, day, "at", 12-hour time with AM or PM, then EST.
            Assert.Equal("December 18 at 09:00AM EST", n.issued);
            Assert.Equal("December 19 at 06:00AM EST", n.expiring);
            Assert.Equal("Richland", n.affectedAreas);
            Assert.StartsWith("THE FLOOD WATCH IS IN EFFECT", n.summary);
        }

        [Fact]
        public void EntryWithoutSummaryIsDropped()
        {
            var events = new FeedService().GetNotifications(Feed).Select(n => n.alertMsg);
            // The server omits the summary element for any alert without a Summary. Only these two
            // events may come back, in feed order.
            Assert.Equal(new[] { "Flood Watch", "Wind Advisory" }, events);
        }

        [Fact]
        public void StationNameIsTakenAfterBy()
        {
            Assert.All(new FeedService().GetNotifications(Feed), n => Assert.Equal("NWS Columbia", n.stationName));
        }

        [Fact]
        public void DatesReadMonthDayAtTimeEst()
        {
            var wind = new FeedService().GetNotifications(Feed)[1];
            Assert.Equal(("December 18 at 10:30AM EST", "December 18 at 07:00PM EST"), (wind.issued, wind.expiring));
        }
    }
}
