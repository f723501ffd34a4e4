/*
 * Starts the app on a Device and checks the following through the rendered screen text: the splash
 * timing and history, the home map's markers and the reading picked in the factor list, the alerts
 * panel and its count, marker taps, the app-bar toggle and rotation. It also checks the app with
 * the network off, with refused loads, and with a second server whose alerts have no summaries.
 */
using System.Diagnostics;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using PELVENIX.Core;
using PELVENIX.Droid;
using PELVENIX.Stubs;
using Xunit;
using static PELVENIX.Tests.Phone;

namespace PELVENIX.Tests
{
    // The splash and home screens, from the device's start; readings come from data.json.
    [Collection("server")]
    public class HomeTests
    {
        /// <summary>
        /// Dialogs print as "dialog: " plus the title plus each button in brackets. While this
        /// dialog is open, a tap command must name OK or CANCEL, which clicks that dialog button.
        /// </summary>
        internal const string NoNetwork = "dialog: No Network Connection. Please connect to the Internet! [OK] [CANCEL]";

        [Fact]
        public void SplashOpensHomeAfterThreeSecondsAndLeavesNoHistory()
        {
            using (var left = new Device())
            {
                // Back is pressed on the splash before its delay runs out. Waiting past that delay
                // and finding the app gone shows that the pending switch to home did not bring it
                // back.
                left.Run("back");
                Thread.Sleep(3500);
                Assert.Equal("the app is not running\n", left.Run("screen"));
            }
            // The watch starts before the Device is built, so the measured time includes booting
            // the app. Hence the wide upper bound.
            var watch = Stopwatch.StartNew();
            using var device = new Device();
            Assert.Contains("ImageView#imageView1 src=splash_port", device.Run("screen"));
            device.Until("== HomeScreen");
            Assert.InRange(watch.ElapsedMilliseconds, 3000, 10000);
            // One back from home closes the app, which shows the splash was not kept in the
            // history.
            device.Run("back");
            Assert.Equal("the app is not running\n", device.Run("screen"));
        }

        [Fact]
        public void HomeMapShowsEveryStationWithTheSavedOneHighlighted()
        {
            using var device = Home();
            var screen = device.Run("screen");
            // The camera is centred on Cedar Creek, the saved station. Only its marker gets
            // current_station; the rest get map_indicator.
            Assert.Contains("MapView#map camera 34.0008,-81.0353 zoom 10", screen);
            Assert.Contains(Marker("Cedar Creek", "34.0008,-81.0353", "current_station", "72.58"), screen);
            Assert.Contains(Marker("Pine Ridge", "34.0702,-80.9125", "map_indicator", "68.91"), screen);
            Assert.Contains(Marker("Lake Murray Dam", "33.9421,-81.1478", "map_indicator", "70.06"), screen);
            Assert.Contains(Marker("Congaree Gardens", "33.9034,-80.9867", "map_indicator", "74.33"), screen);
        }

        [Fact]
        public void PickedReadingRelabelsTheMarkersAndStaysOnReturn()
        {
            using var device = Home();
            device.Run("tap spinner");
            var screen = device.Run("screen");
            // While the factor list is open, the spinner's background is arrow_up. The check image
            // stands before the current row's text; \s+ spans the line break and indent between
            // them.
            Assert.Contains("Button#spinner bg=arrow_up", screen);
            Assert.Matches(@"img_check_menu\s+TextView#Text1 ""Temperature""", screen);
            // Row 1 is Humidity, as FactorRowsGiveTheirMapTypes lists. The labels become Cedar
            // Creek 64.3 and Congaree Gardens 80.2, the humidity values also used in CoreTests.
            device.Run("pick FilterlistView 1");
            screen = device.Until(Marker("Cedar Creek", "34.0008,-81.0353", "current_station", "64.3"));
            Assert.Contains(Marker("Congaree Gardens", "33.9034,-80.9867", "map_indicator", "80.2"), screen);
            Assert.Contains("TextView#spinnerText \"Humidity\"", screen);
            Assert.Contains("Button#spinner bg=arrow_down", screen);
            // Picking a row closes the list, so its view no longer appears on the screen.
            Assert.DoesNotContain("FilterlistView", screen);
            device.Run("tap spinner");
            Assert.Matches(@"img_check_menu\s+TextView#Text1 ""Humidity""", device.Run("screen"));
            // Row 2 is Wind Direction; Cedar Creek's value is NNW.
            device.Run("pick FilterlistView 2");
            device.Until(Marker("Cedar Creek", "34.0008,-81.0353", "current_station", "NNW"));
            device.Run("tap buttonNavigate");
            device.Until("== WeatherStationDetailScreen");
            device.Run("back");
            // Returning from the detail screen reloads the markers. Waiting until the ProgressBar
            // is not shown means the reload has finished, and the picked reading must still be the
            // one in use.
            screen = device.Until("ProgressBar#pb", shown: false);
            Assert.Contains(Marker("Pine Ridge", "34.0702,-80.9125", "map_indicator", "SW"), screen);
            Assert.Contains("TextView#spinnerText \"Wind Direction\"", screen);
        }

        [Fact]
        public void FactorRowsGiveTheirMapTypes()
        {
            // A HomeScreen built with new, outside any device, is enough: GetMapType only maps a
            // row index of the factor list to its MapType.
            var home = new HomeScreen();
            Assert.Equal(new[] { MapType.Temperature, MapType.Humidity, MapType.WindDirection, MapType.WindSpeed, MapType.Barometer },
                Enumerable.Range(0, 5).Select(home.GetMapType));
        }

        [Fact]
        public void AlertsListTheirDetailAndClose()
        {
            using var device = Home();
            device.Run("tap btnNotifications");
            var screen = device.Run("screen");
            Assert.Contains("TextView#newsValue \"Flood Watch\"", screen);
            Assert.Contains("TextView#issueTime \"December 18 at 09:00AM EST\"", screen);
            Assert.Contains("TextView#expiryTime \"December 19 at 06:00AM EST\"", screen);
            Assert.Contains("TextView#newsValue \"Wind Advisory\"", screen);
            // Row 1 is the second alert, Wind Advisory. Its areas read "Richland; Lexington",
            // unlike the Flood Watch's single Richland.
            device.Run("pick notifyList 1");
            screen = device.Run("screen");
            Assert.Contains("TextView#subjectTimeLbl \"NWS Columbia\"", screen);
            Assert.Contains("TextView#notificationMessageLbl \"Wind Advisory\"", screen);
            Assert.Contains("TextView#issuedTimeLbl \"December 18 at 10:30AM EST\"", screen);
            Assert.Contains("TextView#expiringTimeLbl \"December 18 at 07:00PM EST\"", screen);
            Assert.Contains("TextView#affectedAreasMessageLbl \"Richland; Lexington\"", screen);
            // Only the opening quote is checked, so any summary text passes as long as the label
            // is there.
            Assert.Contains("TextView#summaryMessageLbl \"", screen);
            Assert.DoesNotContain("ListView#notifyList", screen);
            // Tapping the portrait detail goes back to the list; tapping the container then closes
            // the whole panel.
            device.Run("tap mainNotificationPortrait");
            screen = device.Run("screen");
            Assert.Contains("ListView#notifyList", screen);
            Assert.DoesNotContain("subjectTimeLbl", screen);
            device.Run("tap container");
            Assert.DoesNotContain("RelativeLayout#container", device.Run("screen"));
        }

        [Fact]
        public void WithNoAlertThatHasASummaryTheCountHidesAndTheButtonSaysSo()
        {
            var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
            foreach (var alert in data["Alerts"].AsArray())
                alert.AsObject().Remove("Summary");
            var file = Path.GetTempFileName();
            File.WriteAllText(file, data.ToJsonString());
            // Port 0 lets the system pick a free port. Urls.First() then gives the address Kestrel
            // actually bound, for the app to reach this second server.
            using var server = WeatherServer.Start("http://127.0.0.1:0", file);
            try
            {
                Through(server.Urls.First(), () =>
                {
                    using var device = new Device();
                    device.Until("marker \"Congaree Gardens\"");
                    // The extra second gives the alert load time to finish. Without it, the absent
                    // count could be asserted before the count would have appeared.
                    Thread.Sleep(1000);
                    Assert.DoesNotContain("lblNotifyCount", device.Run("screen"));
                    // The toast comes back in the output of the tap itself. The alerts panel must
                    // not open.
                    Assert.Contains("toast: No Notifications Available", device.Run("tap btnNotifications"));
                    Assert.DoesNotContain("RelativeLayout#container", device.Run("screen"));
                });
            }
            finally
            {
                // The temporary data file is deleted even if the test fails. The server is
                // disposed when the method's scope ends.
                File.Delete(file);
            }
        }

        [Fact]
        public void TappedMarkerOpensItsStationAndBecomesTheSavedOne()
        {
            using var device = Home();
            device.Run("marker Pine Ridge");
            // The detail screen shows the reading to one decimal: Pine Ridge's 68.91 appears as
            // 68.9.
            Assert.Contains("TextView#tvStationName \"Pine Ridge\"", device.Until("lblCurTempValuePort \"68.9\""));
            device.Run("back");
            // The tapped station becomes the saved one: Pine Ridge now gets current_station and
            // Cedar Creek drops to map_indicator.
            var screen = device.Until(Marker("Pine Ridge", "34.0702,-80.9125", "current_station", "68.91"));
            Assert.Contains(Marker("Cedar Creek", "34.0008,-81.0353", "map_indicator", "72.58"), screen);
            // Navigate opens the saved station, which is now Pine Ridge rather than Cedar Creek.
            device.Run("tap buttonNavigate");
            Assert.Contains("TextView#tvStationName \"Pine Ridge\"", device.Until("== WeatherStationDetailScreen"));
        }

        [Fact]
        public void AFailedLoadSaysSoAndTakesDownTheSpinner()
        {
            using var device = Home();
            Through(Refused(), () =>
            {
                device.Run("tap spinner");
                device.Run("pick FilterlistView 1");
                var screen = device.Until(NoNetwork);
                // After the failed load, both the progress bar and the overlay must be gone,
                // leaving only the dialog.
                Assert.DoesNotContain("ProgressBar#pb", screen);
                Assert.DoesNotContain("imgOverlay", screen);
                // A fresh start under the same refused connection must also end at the dialog with
                // no spinner left on screen.
                using var offline = new Device();
                Assert.DoesNotContain("ProgressBar#pb", offline.Until(NoNetwork));
            });
        }

        [Fact]
        public void AppBarButtonTogglesTheBar()
        {
            using var device = Home();
            device.Run("tap imgAppBar");
            var screen = device.Run("screen");
            Assert.Contains("ImageButton#imgAppBar src=ic_top", screen);
            // The trailing line break means nothing follows on that line. On the second tap the
            // bar is back with no y offset printed.
            Assert.Contains("GridLayout#grdAppBar y=-90\n", screen);
            device.Run("tap imgAppBar");
            screen = device.Run("screen");
            Assert.Contains("ImageButton#imgAppBar src=ic_down", screen);
            Assert.Contains("GridLayout#grdAppBar\n", screen);
        }

        [Fact]
        public void OfflineHomeAsksForTheNetworkUntilItIsBack()
        {
            using (var device = new Device())
            {
                device.Run("network off");
                Assert.Contains("== HomeScreen", device.Until(NoNetwork));
                // OK with the network still off asks again. Exactly one dialog line shows that the
                // new dialog replaces the old one instead of stacking on it.
                device.Run("tap OK");
                Assert.Single(Regex.Matches(device.Run("screen"), Regex.Escape(NoNetwork)));
                device.Run("network on");
                // With the network back, OK closes the dialog and no new one opens.
                device.Run("tap OK");
                Assert.DoesNotContain("dialog:", device.Run("screen"));
            }
            using (var device = Home())
            {
                device.Run("network off");
                // Each action that needs the network asks for it: a marker tap, a factor pick, and
                // the notifications button. CANCEL closes the dialog before the next try.
                device.Run("marker Pine Ridge");
                Assert.Contains(NoNetwork, device.Run("screen"));
                device.Run("tap CANCEL");
                device.Run("tap spinner");
                device.Run("pick FilterlistView 1");
                Assert.Contains(NoNetwork, device.Run("screen"));
                device.Run("tap CANCEL");
                device.Run("tap btnNotifications");
                var screen = device.Run("screen");
                Assert.Single(Regex.Matches(screen, Regex.Escape(NoNetwork)));
                // The failed pick leaves the reading at Temperature, and the app stays on the home
                // screen.
                Assert.Contains("TextView#spinnerText \"Temperature\"", screen);
                Assert.Contains("== HomeScreen", screen);
            }
        }

        [Fact]
        public void RotationSwapsTheSplashImageAndTheAlertPanels()
        {
            using var device = new Device();
            device.Run("rotate");
            Assert.Contains("ImageView#imageView1 src=splash_land", device.Run("screen"));
            device.Run("rotate");
            Assert.Contains("ImageView#imageView1 src=splash_port", device.Run("screen"));
            // The count reads 2 once the alerts have loaded, one for each alert that has a
            // summary.
            device.Until("TextView#lblNotifyCount \"2\"");
            device.Run("tap btnNotifications");
            device.Run("pick notifyList 0");
            device.Run("rotate");
            var screen = device.Run("screen");
            Assert.DoesNotContain("mainNotificationPortrait", screen);
            // In landscape, the detail of the picked Flood Watch moves to its own labels, and the
            // portrait detail is gone.
            Assert.Contains("TextView#lblPor \"Flood Watch\"", screen);
            Assert.Contains("TextView#lblAreasAffectedd \"Richland\"", screen);
            device.Run("tap mainNotificationLandscape");
            Assert.Contains("ListView#notifyList2", device.Run("screen"));
            device.Run("rotate");
            screen = device.Run("screen");
            // The line break right after the id makes sure this is notifyList itself, not a prefix
            // of notifyList2. Back in portrait, only the portrait list remains.
            Assert.Contains("ListView#notifyList\n", screen);
            Assert.DoesNotContain("notifyList2", screen);
        }
    }
}
