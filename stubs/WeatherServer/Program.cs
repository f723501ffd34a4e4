// Stand-in for the weather-station REST service (m.weatherstations.example) and the NWS CAP alert
// feed (alerts.weather.gov) that PELVENIX reads. Clients reach it as an HTTP proxy: Kestrel accepts
// absolute-form request lines and routes them by path. Every answer is computed from data.json.
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace PELVENIX.Stubs
{
    public static class WeatherServer
    {
        static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        static readonly XNamespace Cap = "urn:oasis:names:tc:emergency:cap:1.2";

        public static void Main(string[] args)
        {
            var i = Array.IndexOf(args, "--urls");
            Start(i >= 0 && i + 1 < args.Length ? args[i + 1] : "http://127.0.0.1:5080").WaitForShutdown();
        }

        /// <summary>Starts the server on url (e.g. http://127.0.0.1:0) with the data file beside this assembly, or at a path.</summary>
        public static WebApplication Start(string url, string dataFile = "data.json")
        {
            var dir = Path.GetDirectoryName(typeof(WeatherServer).Assembly.Location);
            // The data file is read once, when the server starts, so later edits to it go unseen
            // until a restart. The live services' readings and alerts change over time.
            var data = JsonNode.Parse(File.ReadAllText(Path.Combine(dir, dataFile)));
            var stations = data["Stations"].AsArray();
            var alerts = data["Alerts"].AsArray();

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = dir });
            builder.WebHost.UseUrls(url);
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
            var app = builder.Build();

            const string api = "/StationExtSvc/api/StationExtSvc/";
            app.MapGet(api + "StationCoordinates", () => Results.Json(new
            {
                Station_Coordinates_Temp = stations.Select(s => new
                {
                    StationName = (string)s["Details"]["StationName"],
                    Point_X = (string)s["Point_X"],
                    Point_Y = (string)s["Point_Y"],
                    CurrentTemp = (string)s["Details"]["CurrentTemp"],
                })
            }));
            app.MapGet(api + "MapStats", () => Results.Json(new
            {
                All_Station_Weather_Details = stations.Select(s => s["Details"])
            }));
            app.MapGet(api + "MapStatsByStation", (string StationName) => Results.Json(new
            {
                Station_Weather_Stats = stations.Select(s => s["Details"]).Where(d => (string)d["StationName"] == StationName)
            }));
            app.MapGet("/cap/wwaatmget.php", (string x) =>
            {
                var feed = new XElement(Atom + "feed",
                    new XAttribute(XNamespace.Xmlns + "cap", Cap),
                    new XElement(Atom + "id", "http://alerts.weather.gov/cap/wwaatmget.php?x=" + x + "&y=0"),
                    new XElement(Atom + "title", "Current Watches, Warnings and Advisories for " + x),
                    new XElement(Atom + "updated", DateTimeOffset.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")),
                    alerts.Where(a => (string)a["Zone"] == x).Select(a => new XElement(Atom + "entry",
                        new XElement(Atom + "title", (string)a["Title"]),
                        a["Summary"] == null ? null : new XElement(Atom + "summary", (string)a["Summary"]),
                        new XElement(Cap + "event", (string)a["Event"]),
                        new XElement(Cap + "severity", (string)a["Severity"]),
                        new XElement(Cap + "effective", (string)a["Effective"]),
                        new XElement(Cap + "expires", (string)a["Expires"]),
                        new XElement(Cap + "areaDesc", (string)a["AreaDesc"]))));
                return Results.Text(feed.ToString(), "application/atom+xml; charset=utf-8");
            });

            app.Start();
            return app;
        }
    }
}
