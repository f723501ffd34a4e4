// Stand-in for Android (Mono.Android): the widgets that the app's layouts hold, list adapters,
// filters and the web view that shows the app's asset pages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Views;

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
    }
}

namespace Android.Widget
{
    public class TextView : View
    {
        string text;

        internal TextView(Context context) : base(context)
        {
        }

        public enum BufferType
        {
            Normal,
            Spannable,
            Editable
        }

        public string Text
        {
            get => text ?? "";
            set
            {
                text = value;
                TextChanged?.Invoke(this, new TextChangedEventArgs());
            }
        }

        public Typeface Typeface { get; set; }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        /// <summary>
        /// The buffer type is ignored here. Android's TextView uses it to choose what kind of text
        /// object it keeps.
        /// </summary>
        public void SetText(string text, BufferType type) => Text = text;

        internal override string Describe() =>
            base.Describe() + " " + Quote(Text) + (Typeface != null ? " font=" + Typeface.Name : "");
    }

    public class EditText : TextView
    {
        internal EditText(Context context) : base(context)
        {
        }
    }

    public class Button : TextView
    {
        internal Button(Context context) : base(context)
        {
        }
    }

    public class ImageView : View
    {
        string image;

        internal ImageView(Context context) : base(context)
        {
        }

        public void SetImageResource(int resId) => image = Host.Drawable(resId);

        internal override string Describe() => base.Describe() + (image != null ? " src=" + image : "");
    }

    public class ImageButton : ImageView
    {
        internal ImageButton(Context context) : base(context)
        {
        }
    }

    public class ProgressBar : View
    {
        internal ProgressBar(Context context) : base(context)
        {
        }
    }

    public class LinearLayout : ViewGroup
    {
        internal LinearLayout(Context context) : base(context)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        internal RelativeLayout(Context context) : base(context)
        {
        }
    }

    public class GridLayout : ViewGroup
    {
        internal GridLayout(Context context) : base(context)
        {
        }
    }

    public class ScrollView : ViewGroup
    {
        internal ScrollView(Context context) : base(context)
        {
        }
    }

    public abstract class AdapterView : ViewGroup
    {
        internal AdapterView(Context context) : base(context)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal void PerformItemClick(View view, int position, long id) =>
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    /// <summary>Shows its adapter's rows, each made by the adapter's GetView.</summary>
    public class ListView : AdapterView
    {
        internal ListView(Context context) : base(context)
        {
        }

        public IListAdapter Adapter { get; set; }

        internal override void Render(StringBuilder screen, string indent)
        {
            base.Render(screen, indent);
            if (Visibility != ViewStates.Visible || Adapter == null)
                return;
            for (int row = 0; row < Adapter.Count; row++)
            {
                screen.AppendLine(indent + "  [" + row + "]");
                // Every render builds each row anew with a null convertView. Android's ListView
                // instead passes recycled row views back to the adapter.
                Adapter.GetView(row, null, this).Render(screen, indent + "    ");
            }
        }
    }

    public interface IListAdapter
    {
        int Count { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        /// <summary>The device's lists ask their adapter for rows each time they are drawn.</summary>
        public void NotifyDataSetChanged()
        {
        }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position) => this[position] as Java.Lang.Object;
    }

    /// <summary>Filters on a worker thread and publishes the results on the UI thread, in order.</summary>
    public abstract class Filter : Java.Lang.Object
    {
        Task pending = Task.CompletedTask;

        protected abstract FilterResults PerformFiltering(Java.Lang.ICharSequence constraint);

        protected abstract void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results);

        public void InvokeFilter(string constraint)
        {
            var text = new Java.Lang.String(constraint);
            // Every call is chained after the previous one and all of them run. Android's Filter
            // cancels requests that have not started yet when a new one arrives.
            lock (this)
                pending = pending.ContinueWith(_ =>
                {
                    var results = PerformFiltering(text);
                    Host.Post(() => PublishResults(text, results));
                }, TaskScheduler.Default);
        }

        public class FilterResults : Java.Lang.Object
        {
            public Java.Lang.Object Values { get; set; }
            public int Count { get; set; }
        }
    }
}

namespace Android.Webkit
{
    /// <summary>Shows the text of the page it loaded; pages come from the app's Assets/.</summary>
    public class WebView : ViewGroup
    {
        const string assets = "file:///android_asset/";
        string url, page;

        internal WebView(Context context) : base(context)
        {
        }

        public void LoadUrl(string url)
        {
            this.url = url;
            // Only asset URLs load here. Any other URL, such as an http page, shows the
            // not-available text, where Android's WebView would fetch it over the network.
            var file = url.StartsWith(assets) ? AssetManager.Find(url.Substring(assets.Length)) : null;
            page = file == null
                ? "Webpage not available"
                : Regex.Replace(Regex.Replace(File.ReadAllText(file), "<[^>]*>", " "), @"\s+", " ").Trim();
        }

        internal override string Describe() => base.Describe() + (url != null ? " " + url + " " + Quote(page) : "");
    }
}
