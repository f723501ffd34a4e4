// Stand-in for Android (Mono.Android): views, the layout inflater that reads the app's
// Resources/layout/*.axml, the window and the display.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Webkit;
using Android.Widget;

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
    }

    public class SuperNotCalledException : Java.Lang.RuntimeException
    {
        public SuperNotCalledException(string message) : base(message)
        {
        }
    }
}

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public enum LayerType
    {
        None,
        Software,
        Hardware
    }

    [Flags]
    public enum WindowManagerFlags
    {
        LayoutNoLimits = 512,
        Fullscreen = 1024,
        ForceNotFullscreen = 2048
    }

    public class Window : Java.Lang.Object
    {
        WindowManagerFlags flags;

        public void AddFlags(WindowManagerFlags flags) => this.flags |= flags;

        public void ClearFlags(WindowManagerFlags flags) => this.flags &= ~flags;
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    public class Display : Java.Lang.Object
    {
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            outMetrics.WidthPixels = Host.Width;
            outMetrics.HeightPixels = Host.Height;
        }
    }

    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message)
        {
        }
    }

    public class View : Java.Lang.Object
    {
        internal readonly Context Context;
        internal ViewGroup Parent;
        internal string ContentDescription;
        string drawn;

        internal View(Context context) => Context = context;

        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public int Height { get; internal set; }
        public float TranslationY { get; set; }
        public Drawable Background { get; set; }
        public bool DrawingCacheEnabled { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public event EventHandler Click;

        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        public void SetBackgroundResource(int resid) => Background = new Drawable(Host.Drawable(resid));

        public void SetBackgroundColor(Color color) => Background = new Drawable(color.ToString());

        public void SetLayerType(LayerType layerType, Paint paint)
        {
        }

        public virtual View FindViewById(int id) => Id == id ? this : null;

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        /// <summary>Records what the view shows now: its background and visible texts.</summary>
        public void BuildDrawingCache(bool autoScale) => drawn = string.Join(" ", Shows().Where(s => s != ""));

        public Bitmap GetDrawingCache(bool autoScale)
        {
            // The picture is made whether or not DrawingCacheEnabled is set, whereas Android gives
            // null when caching is disabled and nothing was built.
            if (drawn == null)
                BuildDrawingCache(autoScale);
            var bitmap = new Bitmap(drawn);
            // Each call hands out the recorded picture and then forgets it, so the next call
            // records the view afresh. Android keeps its cache until the cache is destroyed or
            // invalidated.
            drawn = null;
            return bitmap;
        }

        IEnumerable<string> Shows()
        {
            if (Visibility != ViewStates.Visible)
                yield break;
            if (Background != null)
                yield return Background.Name;
            if (this is TextView text)
                yield return Quote(text.Text);
            foreach (var child in Children)
                foreach (var shown in child.Shows())
                    yield return shown;
        }

        internal virtual IEnumerable<View> Children => Enumerable.Empty<View>();

        /// <summary>Whether the view and every view holding it are visible.</summary>
        internal bool Shown => Visibility == ViewStates.Visible && (Parent == null || Parent.Shown);

        internal static string Quote(string text) => text == null ? "" : "\"" + text.Replace("\n", "\\n") + "\"";

        /// <summary>What the screen prints after the view's kind and id.</summary>
        internal virtual string Describe()
        {
            var text = new StringBuilder();
            if (Background != null)
                text.Append(" bg=" + Background.Name);
            if (TranslationY != 0)
                text.Append(" y=" + TranslationY);
            if (ContentDescription != null)
                text.Append(" desc=" + Quote(ContentDescription));
            return text.ToString();
        }

        /// <summary>Writes the visible views, one a line, indented by depth.</summary>
        internal virtual void Render(StringBuilder screen, string indent)
        {
            if (Visibility != ViewStates.Visible)
                return;
            var details = Describe();
            var name = Host.Name("Id", Id);
            if (name != null || details != "")
            {
                screen.AppendLine(indent + GetType().Name + (name != null ? "#" + name : "") + details);
                indent += "  ";
            }
            foreach (var child in Children)
                child.Render(screen, indent);
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Views = new List<View>();

        internal ViewGroup(Context context) : base(context)
        {
        }

        internal override IEnumerable<View> Children => Views;

        internal void AddView(View child)
        {
            child.Parent = this;
            Views.Add(child);
        }

        public override View FindViewById(int id) =>
            base.FindViewById(id) ?? Views.Select(v => v.FindViewById(id)).FirstOrDefault(v => v != null);

        /// <summary>Sizes and margins are taken and dropped: the device lays nothing out.</summary>
        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
            }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public void SetMargins(int left, int top, int right, int bottom)
            {
            }
        }
    }

    /// <summary>Builds views from the app's Resources/layout/&lt;name&gt;.axml.</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<string, Func<Context, View>> kinds = new Dictionary<string, Func<Context, View>>
        {
            ["View"] = c => new View(c),
            ["LinearLayout"] = c => new LinearLayout(c),
            ["RelativeLayout"] = c => new RelativeLayout(c),
            ["GridLayout"] = c => new GridLayout(c),
            ["ScrollView"] = c => new ScrollView(c),
            ["TextView"] = c => new TextView(c),
            ["EditText"] = c => new EditText(c),
            ["Button"] = c => new Button(c),
            ["ImageView"] = c => new ImageView(c),
            ["ImageButton"] = c => new ImageButton(c),
            ["ProgressBar"] = c => new ProgressBar(c),
            ["ListView"] = c => new ListView(c),
            ["WebView"] = c => new WebView(c),
        };
        static readonly Dictionary<string, Func<Fragment>> fragments = new Dictionary<string, Func<Fragment>>
        {
            ["com.google.android.gms.maps.MapFragment"] = () => new Android.Gms.Maps.MapFragment(),
        };
        readonly Context context;

        internal LayoutInflater(Context context) => this.context = context;

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var name = Host.Name("Layout", resource);
            var file = Path.Combine(Host.Root, "Resources", "layout", name + ".axml");
            if (name == null || !File.Exists(file))
                throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + resource.ToString("x"));
            var view = Build(XDocument.Load(file).Root);
            if (attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Build(XElement element)
        {
            var kind = element.Name.LocalName;
            var id = Attribute(element, "id");
            int? resId = null;
            if (id != null)
            {
                resId = Host.Id("Id", id.Substring(id.IndexOf('/') + 1));
                if (resId == null)
                    throw new InflateException("Binary XML: no resource found that matches the given name " + id);
            }
            View view;
            // Only the tags listed in kinds and the map fragment can be built. Any other tag,
            // including include and merge, throws here, though Android handles those and any View
            // subclass named in full.
            if (kind == "fragment")
            {
                var fragment = fragments[element.Attribute("class").Value]();
                view = fragment.CreateView(context);
                if (resId != null)
                    (context as Activity)?.FragmentManager.Fragments.Add(resId.Value, fragment);
            }
            else if (kinds.TryGetValue(kind, out var make))
                view = make(context);
            else
                throw new InflateException("Binary XML: Error inflating class " + kind);
            view.Id = resId ?? 0;
            view.Visibility = Enum.Parse<ViewStates>(Attribute(element, "visibility") ?? "visible", true);
            view.ContentDescription = Attribute(element, "contentDescription");
            var height = Attribute(element, "layout_height");
            // Only whole "dp" heights set Height, scaled by the fixed density of 3, so "48dp"
            // gives 144. On Android, Height comes from measuring and layout, and it is 0 until
            // then.
            if (height != null && height.EndsWith("dp") && int.TryParse(height.Substring(0, height.Length - 2), out var dp))
                view.Height = (int)(dp * Host.Density);
            // The text attribute is taken literally, so a @string/ reference stays as written,
            // whereas Android resolves it to the string.
            if (view is TextView text)
                text.Text = Attribute(element, "text");
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Build(child));
            return view;
        }

        static string Attribute(XElement element, string name) => element.Attribute(android + name)?.Value;
    }
}
