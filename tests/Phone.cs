using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace PELVENIX.Tests
{
    /// <summary>Drives the device stand-in as a person would: commands, then the screen.</summary>
    static class Phone
    {
        /// <summary>Reads the screen until it shows the text (or, with shown false, no longer shows it).</summary>
        public static string Until(this Device device, string text, bool shown = true)
        {
            var watch = Stopwatch.StartNew();
            string screen;
            while ((screen = device.Run("screen")).Contains(text) != shown)
            {
                if (watch.ElapsedMilliseconds > 15000)
                    Assert.Fail("The screen kept " + (shown ? "not showing " : "showing ") + text + "\n" + screen);
                Thread.Sleep(100);
            }
            return screen;
        }

        /// <summary>A device past the splash, on the home screen with its markers and alerts loaded.</summary>
        public static Device Home()
        {
            var device = new Device();
            device.Until("TextView#lblNotifyCount \"2\"");
            device.Until("marker \"Congaree Gardens\"");
            return device;
        }

        /// <summary>Runs the steps with the app's requests sent through another proxy address.</summary>
        public static void Through(string proxyAddress, Action steps)
        {
            var proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy(proxyAddress);
            try
            {
                steps();
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        /// <summary>A loopback address where nothing listens.</summary>
        public static string Refused()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var address = "http://" + listener.LocalEndpoint;
            listener.Stop();
            return address;
        }

        public static string Marker(string title, string position, string icon, string reading) =>
            "marker \"" + title + "\" " + position + " icon " + icon + " \"" + reading + "\"";
    }
}
