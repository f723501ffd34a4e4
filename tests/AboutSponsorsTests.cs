/*
 * Starts the app on a Device and drives it with text commands, reading the rendered screen to
 * check three things: the about screen's heading font and asset page in both orientations, that a
 * missing font asset ends the app on the tap that needs it, and that each sponsor row starts a
 * VIEW intent for its own address.
 */
using Xunit;
using static PELVENIX.Tests.Phone;

namespace PELVENIX.Tests
{
    // The about and sponsors screens, reached from the home screen.
    [Collection("server")]
    public class AboutSponsorsTests
    {
        [Fact]
        public void AboutShowsItsHeadingAndPageInBothOrientations()
        {
            using var device = Home();
            device.Run("tap btnAbout");
            var screen = device.Run("screen");
            Assert.Contains("TextView#aboutus_label \"About Us\" font=Roboto-Light", screen);
            // A WebView line shows its URL and then its page text, with tags stripped and
            // whitespace collapsed. So this passes only if about_us.html was found among the
            // assets and its text opens with this heading.
            Assert.Contains("WebView#wbvAboutUs file:///android_asset/about_us.html \"About PELVENIX", screen);
            // The app starts in portrait, so the landscape layout must be absent. After the
            // rotation below, the reverse holds and the second web view carries the page.
            Assert.DoesNotContain("ActivityAboutus_layoutland1", screen);
            device.Run("rotate");
            screen = device.Run("screen");
            Assert.DoesNotContain("ActivityAboutus_layoutport1", screen);
            Assert.Contains("WebView#wbvAboutUs2 file:///android_asset/about_us.html \"About PELVENIX", screen);
            // Each orientation has its own back button. Tapping a view that is not shown only
            // prints a no-view message, so the landscape button is used here and the portrait one
            // after rotating back.
            device.Run("tap DeviceShow_backbutton2");
            Assert.Contains("== HomeScreen", device.Run("screen"));
            device.Run("rotate");
            device.Run("tap btnAbout");
            device.Run("tap DeviceShow_backbutton");
            Assert.Contains("== HomeScreen", device.Run("screen"));
        }

        [Fact]
        public void AboutWithoutItsFontAssetFailsAsOnAndroid()
        {
            var font = Path.Combine(AppContext.BaseDirectory, "Assets", "fonts", "Roboto-Light.ttf");
            // Tests in one xUnit collection run one at a time, so hiding the font here cannot
            // break another test in this collection. The finally block puts it back even when an
            // assertion fails.
            File.Move(font, font + ".away");
            try
            {
                using var device = Home();
                Assert.Contains("Font asset not found fonts/Roboto-Light.ttf", device.Run("tap btnAbout"));
                // Once the failed tap has ended the activity, no activity is on top, and the
                // screen command reports that instead of a screen.
                Assert.Equal("the app is not running\n", device.Run("screen"));
            }
            finally
            {
                File.Move(font + ".away", font);
            }
        }

        [Fact]
        public void EachSponsorOpensItsOwnAddress()
        {
            using var device = Home();
            device.Run("tap btnSponsors");
            Assert.Contains("TextView#SponsorsScreen_Label \"Sponsors\" font=Roboto-Light", device.Run("screen"));
            var rows = new Dictionary<string, string>
            {
                ["EmergencyManagementLayout"] = "http://www.county.example/Government/Departments/PublicSafety/EmergencyServices.aspx",
                ["NoaaSponsorsLayout"] = "http://www.noaa.gov/",
                ["WeatherChannelLayout"] = "http://www.sc.edu/",
                ["WeatherHawkLayout"] = "http://www.weatherhawk.com/",
                ["MetWeatherLayout"] = "http://www.weather.gov/cae/",
                ["HealthDepartmentLayout"] = "http://www.scdhec.gov/",
                ["ScanaLayout"] = "https://www.sceg.com/home",
                ["FemaLayout"] = "http://www.fema.gov/",
                ["VerizonLayout"] = "http://www.verizonwireless.com/",
            };
            foreach (var row in rows)
                Assert.Equal("open android.intent.action.VIEW: " + row.Value + "\n", device.Run("tap " + row.Key));
            device.Run("tap backButton");
            Assert.Contains("== HomeScreen", device.Run("screen"));
        }
    }
}
