// Stand-in for Android (Mono.Android): contexts, intents, shared preferences, configuration,
// resources and assets, and the connectivity service that follows the device's network switch.
using System;
using System.IO;
using Android.Graphics.Drawables;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";

        public Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources();

        public Android.Content.Res.AssetManager Assets { get; } = new Android.Content.Res.AssetManager();

        /// <summary>
        /// Only the connectivity name gives a service and any other name gives null, whereas
        /// Android returns its other system services by name.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) =>
            name == ConnectivityService ? new Android.Net.ConnectivityManager() : null;

        public void StartActivity(Type type) => Host.StartActivity(type);

        /// <summary>The device has no browser: a view intent shows the address it was given.</summary>
        public void StartActivity(Intent intent) => Host.Event("open " + intent.Action + ": " + intent.Data);
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; }

        public Android.Net.Uri Data { get; }
    }

    public class DialogClickEventArgs : EventArgs
    {
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);

        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);

        bool Commit();
    }
}

namespace Android.Preferences
{
    using System.Collections.Generic;
    using Android.Content;

    public static class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) => new Store();

        sealed class Store : ISharedPreferences, ISharedPreferencesEditor
        {
            readonly Dictionary<string, string> pending = new Dictionary<string, string>();

            public string GetString(string key, string defValue)
            {
                lock (Host.Preferences)
                    return Host.Preferences.TryGetValue(key, out var value) ? value : defValue;
            }

            /// <summary>
            /// Edit hands back the store itself, so all edits made through one preferences object
            /// share one pending set. Android returns a new editor for each call.
            /// </summary>
            public ISharedPreferencesEditor Edit() => this;

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                pending[key] = value;
                return this;
            }

            /// <summary>
            /// This always returns true, whereas Android's commit returns false when writing to
            /// storage fails.
            /// </summary>
            public bool Commit()
            {
                lock (Host.Preferences)
                    foreach (var entry in pending)
                        Host.Preferences[entry.Key] = entry.Value;
                pending.Clear();
                return true;
            }
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024
    }
}

namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined,
        Portrait,
        Landscape
    }

    public class Configuration : Java.Lang.Object
    {
        public Orientation Orientation { get; set; }
    }

    public class Resources : Java.Lang.Object
    {
        public Drawable GetDrawable(int id) => new Drawable(Host.Drawable(id));

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }

    public class AssetManager : Java.Lang.Object
    {
        /// <summary>The asset's path on this machine, or null when the app has no such asset.</summary>
        internal static string Find(string path)
        {
            var file = Path.Combine(Host.Root, "Assets", path);
            return File.Exists(file) ? file : null;
        }
    }
}

namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => Host.Network ? new NetworkInfo() : null;
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => Host.Network;
    }

    public class Uri : Java.Lang.Object
    {
        string text;

        public static Uri Parse(string uriString) => new Uri { text = uriString };

        public override string ToString() => text;
    }
}
