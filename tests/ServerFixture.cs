using System.Net;
using Microsoft.AspNetCore.Builder;
using PELVENIX.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELVENIX.Tests
{
    /// <summary>
    /// Starts the WeatherServer stand-in once on a free loopback port and makes it the default proxy,
    /// so the app's fixed URLs (RestSharp and WebClient) reach it. Local time is US Eastern, as for the
    /// app's users, so formatted alert times do not depend on the machine's zone.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public WebApplication Server { get; }

        public ServerFixture()
        {
            Environment.SetEnvironmentVariable("TZ", "America/New_York");
            TimeZoneInfo.ClearCachedData();
            Server = WeatherServer.Start("http://127.0.0.1:0");
            WebRequest.DefaultWebProxy = new WebProxy(Server.Urls.First());
        }

        public void Dispose() => Server.StopAsync().Wait();
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
