// Stand-in for Android (Mono.Android): activities, fragments, alert dialogs and toasts, with the
// members that the app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public string Theme { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Context
    {
        View content;
        bool superCalled;
        internal Orientation Orientation;
        LayoutInflater inflater;

        public Window Window { get; } = new Window();
        public IWindowManager WindowManager { get; } = new WindowManagerImpl();
        public FragmentManager FragmentManager { get; } = new FragmentManager();
        public LayoutInflater LayoutInflater => inflater ?? (inflater = new LayoutInflater(this));
        internal View Content => content;

        protected virtual void OnCreate(Bundle savedInstanceState) => superCalled = true;

        protected virtual void OnResume() => superCalled = true;

        protected virtual void OnDestroy() => superCalled = true;

        /// <summary>
        /// Overrides need not call the base method here, whereas Android throws
        /// SuperNotCalledException when an onConfigurationChanged override skips super.
        /// </summary>
        public virtual void OnConfigurationChanged(Configuration newConfig)
        {
        }

        public virtual void OnLowMemory()
        {
        }

        public virtual void OnBackPressed() => Finish();

        public void Finish() => Host.Finish(this);

        /// <summary>
        /// The saved state passed in is always null, whereas Android passes a Bundle when it
        /// re-creates an activity.
        /// </summary>
        internal void Create() => CheckSuper(() => OnCreate(null), "onCreate");

        internal void Resume() => CheckSuper(OnResume, "onResume");

        internal void Destroy() => CheckSuper(OnDestroy, "onDestroy");

        void CheckSuper(Action callback, string name)
        {
            superCalled = false;
            callback();
            if (!superCalled)
                throw new SuperNotCalledException("Activity " + GetType().Name + " did not call through to super." + name + "()");
        }

        public void SetContentView(int layoutResID) => content = LayoutInflater.Inflate(layoutResID, null);

        public View FindViewById(int id) => content?.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action)
        {
            if (Host.OnUiThread)
                action();
            else
                Host.Post(action);
        }

        sealed class WindowManagerImpl : IWindowManager
        {
            public Display DefaultDisplay { get; } = new Display();
        }
    }

    public class Fragment : Java.Lang.Object
    {
        internal virtual View CreateView(Context context) => new View(context);
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Dictionary<int, Fragment> Fragments = new Dictionary<int, Fragment>();

        public Fragment FindFragmentById(int id) => Fragments.TryGetValue(id, out var fragment) ? fragment : null;
    }

    public class AlertDialog : Java.Lang.Object
    {
        internal Activity Owner;
        internal string Title;
        internal bool Cancelable = true;
        internal readonly List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons =
            new List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();

        internal void Click(string text)
        {
            var button = Buttons.First(b => b.Key == text);
            Host.Dialogs.Remove(this);
            button.Value?.Invoke(this, new DialogClickEventArgs());
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context) => dialog.Owner = context as Activity;

            public Builder SetTitle(string title)
            {
                dialog.Title = title;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                dialog.Cancelable = cancelable;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, handler);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, handler);

            Builder Button(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Buttons.Add(new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler));
                return this;
            }

            public AlertDialog Show()
            {
                Host.Dialogs.Add(dialog);
                return dialog;
            }
        }
    }
}

namespace Android.Widget
{
    public enum ToastLength
    {
        Short,
        Long
    }

    public class Toast : Java.Lang.Object
    {
        string text;
        ToastLength duration;

        public static Toast MakeText(Context context, string text, ToastLength duration) =>
            new Toast { text = text, duration = duration };

        public void Show()
        {
            Host.Toasts.Add(new KeyValuePair<string, DateTime>(text, DateTime.Now.AddMilliseconds(duration == ToastLength.Long ? 3500 : 2000)));
            Host.Event("toast: " + text);
        }
    }
}
