// Stand-in for the Google Play services maps binding (Android.Gms.Maps): a map that keeps its
// camera and markers and shows them on the screen, and passes marker taps to the app.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Views;

namespace Android.Gms.Maps
{
    public class MapFragment : Android.App.Fragment
    {
        public GoogleMap Map { get; } = new GoogleMap();

        internal override View CreateView(Context context) => new MapView(context, Map);

        sealed class MapView : View
        {
            readonly GoogleMap map;

            public MapView(Context context, GoogleMap map) : base(context) => this.map = map;

            internal override string Describe() =>
                map.Camera == null ? "" : " camera " + map.Camera.Target + " zoom " + map.Camera.Zoom.ToString(CultureInfo.InvariantCulture);

            internal override void Render(StringBuilder screen, string indent)
            {
                base.Render(screen, indent);
                if (Visibility == ViewStates.Visible)
                    foreach (var marker in map.Markers)
                        screen.AppendLine(indent + "  marker " + Quote(marker.Title) + " " + marker.Position + " icon " + marker.Icon);
            }
        }
    }

    public class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNormal = 1;
        internal readonly List<Marker> Markers = new List<Marker>();
        internal CameraPosition Camera;

        public int MapType { get; set; }

        public UiSettings UiSettings { get; } = new UiSettings();

        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        internal void PerformMarkerClick(Marker marker) => MarkerClick?.Invoke(this, new MarkerClickEventArgs(marker));

        /// <summary>
        /// The camera jumps to the new position at once, whereas Google Maps moves it there over
        /// time.
        /// </summary>
        public void AnimateCamera(CameraUpdate update) => Camera = update.Position;

        public void Clear() => Markers.Clear();

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(options.Title, options.Position, options.Icon?.Description);
            Markers.Add(marker);
            return marker;
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(Marker marker) => Marker = marker;

            public Marker Marker { get; }
        }
    }

    public class UiSettings : Java.Lang.Object
    {
        public bool ZoomControlsEnabled { get; set; }
    }

    public class CameraUpdate : Java.Lang.Object
    {
        internal CameraPosition Position;
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewCameraPosition(CameraPosition cameraPosition) => new CameraUpdate { Position = cameraPosition };
    }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        /// <summary>
        /// Coordinates are kept as given, whereas Google's LatLng clamps latitude to -90..90 and
        /// wraps longitude into -180..180.
        /// </summary>
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        public override string ToString() => Latitude.ToString(CultureInfo.InvariantCulture) + "," + Longitude.ToString(CultureInfo.InvariantCulture);
    }

    public class CameraPosition : Java.Lang.Object
    {
        public LatLng Target { get; private set; }
        public float Zoom { get; private set; }

        public static Builder InvokeBuilder() => new Builder();

        public class Builder : Java.Lang.Object
        {
            readonly CameraPosition position = new CameraPosition();

            public Builder Target(LatLng location)
            {
                position.Target = location;
                return this;
            }

            public Builder Zoom(float zoom)
            {
                position.Zoom = zoom;
                return this;
            }

            public CameraPosition Build() => new CameraPosition { Target = position.Target, Zoom = position.Zoom };
        }
    }

    public class MarkerOptions : Java.Lang.Object
    {
        internal LatLng Position;
        internal string Title;
        internal BitmapDescriptor Icon;

        public MarkerOptions SetPosition(LatLng latlng)
        {
            Position = latlng;
            return this;
        }

        public MarkerOptions SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public MarkerOptions InvokeIcon(BitmapDescriptor icon)
        {
            Icon = icon;
            return this;
        }
    }

    public class Marker : Java.Lang.Object
    {
        internal readonly string Icon;

        internal Marker(string title, LatLng position, string icon)
        {
            Title = title;
            Position = position;
            Icon = icon;
        }

        public string Title { get; }
        public LatLng Position { get; }
    }

    public class BitmapDescriptor : Java.Lang.Object
    {
        internal string Description;
    }

    public static class BitmapDescriptorFactory
    {
        /// <summary>Copies what the bitmap shows, so the bitmap may be disposed afterwards.</summary>
        public static BitmapDescriptor FromBitmap(Bitmap image) => new BitmapDescriptor { Description = image.Description };
    }
}
