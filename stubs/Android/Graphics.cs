// Stand-in for Android (Mono.Android): typefaces read from the app's assets, bitmaps that record
// what a view showed, colours and drawables.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.Content.Res;

namespace Android.Graphics
{
    public class Typeface : Java.Lang.Object
    {
        internal string Name;

        /// <summary>Fails as Android does when the asset is missing or is not a font.</summary>
        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            var file = AssetManager.Find(path) ?? throw new Java.Lang.RuntimeException("Font asset not found " + path);
            var magic = File.ReadAllBytes(file).Take(4).ToArray();
            if (!magic.SequenceEqual(new byte[] { 0, 1, 0, 0 }) && !magic.SequenceEqual("OTTO"u8.ToArray()))
                throw new Java.Lang.RuntimeException("native typeface cannot be made");
            return new Typeface { Name = Path.GetFileNameWithoutExtension(path) };
        }
    }

    public class Paint : Java.Lang.Object
    {
    }

    public class Bitmap : Java.Lang.Object
    {
        internal readonly string Description;

        internal Bitmap(string description) => Description = description;
    }

    public static class BitmapFactory
    {
        /// <summary>Reads a PNG's size; null when the file is missing, is no PNG, or only bounds are asked.</summary>
        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            var png = File.Exists(pathName) ? File.ReadAllBytes(pathName) : new byte[0];
            if (png.Length < 24 || png[1] != 'P' || png[2] != 'N' || png[3] != 'G')
                return null;
            // Any InSampleSize above 1 divides the size exactly as given, whereas Android first
            // rounds it down to a power of two.
            int sample = Math.Max(1, opts.InSampleSize);
            opts.OutWidth = (png[16] << 24 | png[17] << 16 | png[18] << 8 | png[19]) / sample;
            opts.OutHeight = (png[20] << 24 | png[21] << 16 | png[22] << 8 | png[23]) / sample;
            return opts.InJustDecodeBounds ? null : new Bitmap(Path.GetFileName(pathName) + " " + opts.OutWidth + "x" + opts.OutHeight);
        }

        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public bool InPurgeable { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }
    }

    public struct Color
    {
        uint argb;

        /// <summary>#RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string colorString)
        {
            var hex = colorString.TrimStart('#');
            // Named colours such as red are rejected here, though Android's parseColor accepts
            // them.
            if (!colorString.StartsWith("#") || (hex.Length != 6 && hex.Length != 8) || !uint.TryParse(hex, NumberStyles.HexNumber, null, out var value))
                throw new Java.Lang.IllegalArgumentException("Unknown color");
            return new Color { argb = hex.Length == 6 ? 0xff000000 | value : value };
        }

        public override string ToString() => "#" + argb.ToString("x8");
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        internal readonly string Name;

        internal Drawable(string name) => Name = name;
    }
}
