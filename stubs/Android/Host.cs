// Stand-in for the Android device: the main looper (a UI thread with a SynchronizationContext),
// the activity stack, the screen's size, the network switch, the shared-preferences store, open
// dialogs and toasts, and the app's resources read from Resources/ and Assets/ beside the program.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;

namespace Android
{
    internal static class Host
    {
        public const float Density = 3f;
        public static int Width, Height;
        public static bool Network;
        public static Dictionary<string, string> Preferences;
        public static List<Activity> Stack;
        public static List<AlertDialog> Dialogs;
        public static List<KeyValuePair<string, DateTime>> Toasts;
        public static Assembly App;
        static StringBuilder events;
        static Looper looper;

        public static string Root => AppContext.BaseDirectory;
        public static Orientation Orientation => Width < Height ? Orientation.Portrait : Orientation.Landscape;
        public static Activity Top => Stack.LastOrDefault();

        /// <summary>Powers the device on with the app installed: portrait, online, empty store.</summary>
        public static void Boot(Assembly app)
        {
            looper?.Quit();
            App = app;
            Width = 1080;
            Height = 1920;
            Network = true;
            // Each Boot starts with an empty store kept only in memory, whereas Android keeps
            // shared preferences in a file across restarts of the app.
            Preferences = new Dictionary<string, string>();
            Stack = new List<Activity>();
            Dialogs = new List<AlertDialog>();
            Toasts = new List<KeyValuePair<string, DateTime>>();
            events = new StringBuilder();
            looper = new Looper();
        }

        public static void Shutdown() => looper?.Quit();

        public static bool OnUiThread => SynchronizationContext.Current == looper;

        public static void Post(Action action) => looper.Post(_ => action(), null);

        /// <summary>Runs the action on the UI thread and waits for it, then for what it posted.</summary>
        public static void Send(Action action)
        {
            looper.Send(_ => action(), null);
            looper.Send(_ => { }, null);
        }

        /// <summary>Something the device shows for a moment (a toast, an address it cannot open).</summary>
        public static void Event(string line)
        {
            lock (events)
                events.AppendLine(line);
        }

        public static string TakeEvents()
        {
            lock (events)
            {
                var text = events.ToString();
                events.Clear();
                return text;
            }
        }

        /// <summary>
        /// On Android an uncaught exception on the main thread ends the process. Here the failure
        /// is logged and the activity stack and dialogs are emptied, while the looper keeps running
        /// queued actions.
        /// </summary>
        static void Crash(Exception e)
        {
            Event("FATAL EXCEPTION: " + e);
            Stack.Clear();
            Dialogs.Clear();
        }

        public static void StartActivity(Type type)
        {
            Post(() =>
            {
                var below = Top;
                var activity = (Activity)Activator.CreateInstance(type);
                activity.Orientation = Orientation;
                Stack.Add(activity);
                activity.Create();
                Resume(activity);
                if (below != null && Attribute(below.GetType()).NoHistory && Stack.Remove(below))
                    below.Destroy();
            });
        }

        public static void Finish(Activity activity)
        {
            Post(() =>
            {
                bool wasTop = activity == Top;
                if (!Stack.Remove(activity))
                    return;
                activity.Destroy();
                Dialogs.RemoveAll(d => d.Owner == activity);
                if (Top == null)
                    Event("app closed");
                else if (wasTop)
                    Resume(Top);
            });
        }

        /// <summary>Brings an activity to the front, handing it a rotation it missed while below.</summary>
        static void Resume(Activity activity)
        {
            if (activity.Orientation != Orientation)
                ConfigurationChanged(activity);
            activity.Resume();
        }

        public static void Rotate()
        {
            (Width, Height) = (Height, Width);
            if (Top != null)
                ConfigurationChanged(Top);
        }

        static void ConfigurationChanged(Activity activity)
        {
            activity.Orientation = Orientation;
            // When ConfigurationChanges lacks Orientation, Android destroys and re-creates the
            // activity. This stub only records the new orientation and calls nothing.
            if ((Attribute(activity.GetType()).ConfigurationChanges & ConfigChanges.Orientation) != 0)
                activity.OnConfigurationChanged(new Configuration { Orientation = Orientation });
        }

        public static ActivityAttribute Attribute(Type type) =>
            type.GetCustomAttribute<ActivityAttribute>() ?? new ActivityAttribute();

        // The app's generated Resource class: names to ids and back.
        static Type Resource(string kind) =>
            App.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null).GetNestedType(kind);

        public static string Name(string kind, int id) =>
            Resource(kind).GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id)?.Name;

        public static int? Id(string kind, string name) =>
            (int?)Resource(kind).GetField(name)?.GetRawConstantValue();

        public static string Drawable(int id)
        {
            var name = Name("Drawable", id);
            if (name == null || !File.Exists(Path.Combine(Root, "Resources", "drawable", name + ".png")))
                throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            return name;
        }

        sealed class Looper : SynchronizationContext
        {
            readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

            public Looper()
            {
                var thread = new Thread(() =>
                {
                    SetSynchronizationContext(this);
                    foreach (var action in queue.GetConsumingEnumerable())
                    {
                        try
                        {
                            action();
                        }
                        catch (Exception e)
                        {
                            Crash(e);
                        }
                    }
                }) { IsBackground = true, Name = "main" };
                thread.Start();
            }

            public void Quit() => queue.CompleteAdding();

            public override void Post(SendOrPostCallback d, object state)
            {
                if (!queue.IsAddingCompleted)
                    queue.Add(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (Current == this)
                {
                    d(state);
                    return;
                }
                using (var done = new ManualResetEventSlim())
                {
                    Post(_ =>
                    {
                        try
                        {
                            d(state);
                        }
                        finally
                        {
                            done.Set();
                        }
                    }, null);
                    done.Wait();
                }
            }
        }
    }
}
