// The host's part of the Android device stand-in, and no more: it starts the app's MainLauncher
// activity and carries out typed commands on the device (one a line on standard input):
// screen · tap <id or dialog button text> · pick <list id> <row> · marker <title> · type <id> [text]
// · rotate · back · network on|off · wait <ms> · quit
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android;
using Android.App;
using Android.Gms.Maps;
using Android.Views;
using Android.Widget;

public sealed class Device : IDisposable
{
    public Device()
    {
        var app = Assembly.Load("PELVENIX.Droid");
        Host.Boot(app);
        Host.StartActivity(app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
        Host.Send(() => { });
    }

    public static void Main()
    {
        using (var device = new Device())
        {
            Console.Write(device.Run("screen"));
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                Console.Write(device.Run(line));
        }
    }

    /// <summary>Carries out one command; gives what it printed and what the device showed meanwhile.</summary>
    public string Run(string line)
    {
        var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        var arg = words.Length > 1 ? words[1] : "";
        string output = "";
        if (words.Length == 0)
            return "";
        if (words[0] == "wait" && int.TryParse(arg, out var ms))
            Thread.Sleep(ms);
        else if (words[0] == "network" && (arg == "on" || arg == "off"))
            Host.Network = arg == "on";
        else
            Host.Send(() => output = OnUiThread(words[0], arg));
        return output + Host.TakeEvents();
    }

    static string OnUiThread(string command, string arg)
    {
        var top = Host.Top;
        if (command == "screen")
            return Screen(top);
        if (top == null)
            return "the app is not running\n";
        var dialog = Host.Dialogs.LastOrDefault(d => d.Owner == top);
        switch (command)
        {
            case "rotate":
                Host.Rotate();
                return "";
            case "back":
                if (dialog == null)
                    top.OnBackPressed();
                else if (dialog.Cancelable)
                    Host.Dialogs.Remove(dialog);
                return "";
            case "tap" when dialog != null:
                if (!dialog.Buttons.Any(b => b.Key == arg))
                    return "a dialog is open: tap one of its buttons\n";
                dialog.Click(arg);
                return "";
        }
        if (dialog != null)
            return "a dialog is open: tap one of its buttons\n";
        if (command == "marker")
        {
            var map = top.FragmentManager.Fragments.Values.OfType<MapFragment>().FirstOrDefault()?.Map;
            var marker = map?.Markers.FirstOrDefault(m => m.Title == arg);
            if (marker == null)
                return "no marker " + arg + "\n";
            map.PerformMarkerClick(marker);
            return "";
        }
        var parts = arg.Split(' ', 2);
        var id = Host.Id("Id", parts[0]);
        var view = id == null ? null : top.FindViewById(id.Value);
        if (view == null || !view.Shown)
            return "no view " + parts[0] + " on the screen\n";
        switch (command)
        {
            case "tap":
                view.PerformClick();
                return "";
            case "type" when view is EditText text:
                text.Text = parts.Length > 1 ? parts[1] : "";
                return "";
            // The row view passed to the click is a new one that the adapter makes with no view to
            // reuse. It is not the row shown on the screen, which is what a person's tap on an
            // Android list passes.
            case "pick" when view is ListView list && parts.Length > 1 && int.TryParse(parts[1], out var row) && row >= 0 && row < (list.Adapter?.Count ?? 0):
                list.PerformItemClick(list.Adapter.GetView(row, null, list), row, list.Adapter.GetItemId(row));
                return "";
        }
        return "cannot " + command + " " + arg + "\n";
    }

    static string Screen(Activity top)
    {
        if (top == null)
            return "the app is not running\n";
        var screen = new StringBuilder("== " + top.GetType().Name + "\n");
        top.Content?.Render(screen, "");
        // Toasts leave the list only when a screen is drawn after their end time has passed. On
        // Android, a toast goes away by itself when its time is up.
        Host.Toasts.RemoveAll(t => t.Value < DateTime.Now);
        foreach (var toast in Host.Toasts)
            screen.AppendLine("toast: " + toast.Key);
        foreach (var dialog in Host.Dialogs.Where(d => d.Owner == top))
            screen.AppendLine("dialog: " + dialog.Title + string.Concat(dialog.Buttons.Select(b => " [" + b.Key + "]")));
        return screen.ToString();
    }

    public void Dispose() => Host.Shutdown();
}
