using System.Net;
using System.Net.Sockets;
using PELVENIX.Droid;
using Xunit;
using static PELVENIX.Tests.Phone;

namespace PELVENIX.Tests
{
    // The station screen, reached from the home screen; readings come from data.json.
    [Collection("server")]
    public class StationTests
    {
        /// <summary>
        /// Returns only once the portrait temperature shows 72.5, so callers never assert against a
        /// screen whose data is still loading; each caller disposes the device with using.
        /// </summary>
        static Device Station()
        {
            var device = Home();
            device.Run("tap buttonNavigate");
            device.Until("TextView#lblCurTempValuePort \"72.5\"");
            return device;
        }

        [Fact]
        public void ReadingsCutToFourCharactersInBothPanels()
        {
            using var device = Station();
            var screen = device.Run("screen");
            Assert.Contains("TextView#tvStationName \"Cedar Creek\"", screen);
            // Each entry holds a landscape id suffix, then a space, then the value; for portrait
            // the space becomes "Port ", so "CurTempValue \"72.5\"" is checked as
            // "CurTempValuePort \"72.5\"".
            var readings = new[] { "CurTempValue \"72.5\"", "CurRHValue \"64.3\"", "CurWindDir \"NNW\"", "CurWindSpeedValue \"7.25\"",
                "CurBarometerValue \"1013\"", "TodaysHighTempValue \"75.1\"", "TodaysLowTempValue \"58.4\"", "TodaysRainValue \"0.12\"", "TodaysPeakWindValue \"15.7\"" };
            foreach (var reading in readings)
                Assert.Contains("TextView#lbl" + reading.Replace(" ", "Port "), screen);
            // Landscape uses the ids without "Port" and a second station-name view,
            // tvStationName2.
            device.Run("rotate");
            screen = device.Run("screen");
            Assert.Contains("TextView#tvStationName2 \"Cedar Creek\"", screen);
            foreach (var reading in readings)
                Assert.Contains("TextView#lbl" + reading, screen);
            device.Run("tap imgBackLand");
            Assert.Contains("== HomeScreen", device.Run("screen"));
            // The device stays landscape after going home, so navigating then rotating reaches
            // portrait, whose own back button is checked next.
            device.Run("tap buttonNavigate");
            device.Run("rotate");
            device.Run("tap imgBackPort");
            Assert.Contains("== HomeScreen", device.Run("screen"));
        }

        [Fact]
        public void TruncateKeepsAtMostTheLength()
        {
            // "1013.25" is cut to "1013", while "NNW" (shorter) and "0.12" (exactly four) come
            // back unchanged.
            Assert.Equal(("1013", "NNW", "0.12"), (WeatherStationDetailScreen.Truncate("1013.25", 4),
                WeatherStationDetailScreen.Truncate("NNW", 4), WeatherStationDetailScreen.Truncate("0.12", 4)));
        }

        // Each opening of the search loads the names again; a pick must run once, from the list shown.
        [Fact]
        public void SearchNarrowsAndEachPickShowsThatStation()
        {
            using var device = Station();
            device.Run("tap imgStationHeader");
            var screen = device.Until("TextView \"Congaree Gardens\"");
            Assert.Contains("ImageView#imgStationHeader src=arrowup_xhdpi", screen);
            // Uppercase "RIDGE" still finds "Pine Ridge", so matching ignores case; waiting for
            // Cedar Creek to vanish marks the filter as applied.
            device.Run("type txtStationSearch RIDGE");
            screen = device.Until("TextView \"Cedar Creek\"", shown: false);
            Assert.Contains("[0]\n          TextView \"Pine Ridge\"", screen);
            Assert.DoesNotContain("[1]", screen);
            // Tapping the search button brings the full list back, with Congaree Gardens showing
            // again.
            device.Run("tap imgstationsearchbtn");
            Assert.Contains("TextView \"Congaree Gardens\"", device.Run("screen"));
            device.Run("type txtStationSearch lake");
            device.Until("TextView \"Cedar Creek\"", shown: false);
            // Index 0 of the "lake" filter is Lake Murray Dam, whose 70.0 proves the pick loaded
            // it; the search then closes and the arrow points down again.
            device.Run("pick listViewStation 0");
            screen = device.Until("TextView#lblCurTempValuePort \"70.0\"");
            Assert.Contains("TextView#tvStationName \"Lake Murray Dam\"", screen);
            Assert.Contains("ImageView#imgStationHeader src=arrow_xhdpi", screen);
            Assert.DoesNotContain("lytStationSearch", screen);

            device.Run("tap imgStationHeader");
            device.Run("wait 1500"); // the list shown is the last one until the names load again
            device.Run("type txtStationSearch pine");
            device.Until("TextView \"Cedar Creek\"", shown: false);
            // Pine Ridge's 68.9 shows the pick used the freshly filtered list rather than the
            // earlier "lake" one.
            device.Run("pick listViewStation 0");
            Assert.Contains("TextView#tvStationName \"Pine Ridge\"", device.Until("TextView#lblCurTempValuePort \"68.9\""));
            device.Run("back");
            // The picked station carries back to the home map as a marker with the current_station
            // icon and its 68.91 reading.
            device.Until(Marker("Pine Ridge", "34.0702,-80.9125", "current_station", "68.91"));
        }

        [Fact]
        public void OfflineStationScreenAsksForTheNetworkAndAPickOnlyReturns()
        {
            using var device = Station();
            device.Run("tap imgStationHeader");
            device.Until("TextView \"Pine Ridge\"");
            device.Run("network off");
            // With the network off, the pick leaves the screen on Cedar Creek but still closes the
            // search.
            device.Run("pick listViewStation 1");
            var screen = device.Run("screen");
            Assert.Contains("TextView#tvStationName \"Cedar Creek\"", screen);
            Assert.DoesNotContain("lytStationSearch", screen);
            device.Run("back");
            device.Run("tap buttonNavigate");
            Assert.Contains("== WeatherStationDetailScreen", device.Until(HomeTests.NoNetwork));
        }

        [Fact]
        public void SearchWaitsForTheNamesAndAFailedRequestSaysSo()
        {
            using var device = Station();
            // The listener is never read from, so requests sent through it connect but get no
            // answer.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            Through("http://" + silent.LocalEndpoint, () =>
            {
                device.Run("tap imgStationHeader");
                // Typing leaves the box empty and the button does nothing while the names have not
                // loaded.
                Assert.Equal("", device.Run("type txtStationSearch pine"));
                Assert.Equal("", device.Run("tap imgstationsearchbtn"));
                Assert.Contains("EditText#txtStationSearch \"\"", device.Run("screen"));
            });
            // The first tap closes the stuck search; the second reopens it through the restored
            // proxy so the names load.
            device.Run("tap imgStationHeader");
            device.Run("tap imgStationHeader");
            device.Until("TextView \"Pine Ridge\"");
            // A refused proxy fails fast, so the network message shows without a progress bar,
            // both for a pick and for reopening the search.
            Through(Refused(), () =>
            {
                device.Run("pick listViewStation 1");
                Assert.DoesNotContain("ProgressBar#progressbar", device.Until(HomeTests.NoNetwork));
                device.Run("tap CANCEL");
                device.Run("tap imgStationHeader");
                device.Until(HomeTests.NoNetwork);
            });
            silent.Stop();
        }

        [Fact]
        public void RotationKeepsAnOpenSearchAndItsText()
        {
            using var device = Station();
            device.Run("tap imgStationHeader");
            device.Until("TextView \"Congaree Gardens\"");
            device.Run("type txtStationSearch pine");
            device.Until("TextView \"Cedar Creek\"", shown: false);
            // The open search and its "pine" text survive rotation into landscape's suffixed
            // views, and the compass layout is hidden.
            device.Run("rotate");
            var screen = device.Until("TextView \"Cedar Creek\"", shown: false);
            Assert.DoesNotContain("compassLayoutPortrait", screen);
            Assert.Contains("ImageView#imgStationHeader2 src=arrow2up_xhdpi", screen);
            Assert.Contains("EditText#txtStationSearch2 \"pine\"", screen);
            Assert.Contains("TextView \"Pine Ridge\"", screen);
            device.Run("pick listViewStation2 0");
            screen = device.Until("TextView#lblCurTempValue \"68.9\"");
            Assert.Contains("TextView#tvStationName2 \"Pine Ridge\"", screen);
            Assert.DoesNotContain("lytStationSearch2", screen);
            // The first tap reopens the search and the second closes it, so portrait shows the
            // scroll view with Pine Ridge still chosen.
            device.Run("tap imgStationHeader2");
            Assert.Contains("ImageView#imgStationHeader2 src=arrow2up_xhdpi", device.Run("screen"));
            device.Run("tap imgStationHeader2");
            device.Run("rotate");
            screen = device.Run("screen");
            Assert.Contains("TextView#tvStationName \"Pine Ridge\"", screen);
            Assert.Contains("ScrollView#scrollView", screen);
        }
    }
}
