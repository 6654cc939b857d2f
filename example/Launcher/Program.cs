// Plays the Android launcher's part: starts MainActivity as the launcher icon does, then reads
// taps, keys, alarms, push messages and notification taps from standard input, one a line.
using System;
using System.IO;
using System.Linq;
using System.Web;
using Android.Gms.Gcm;
using Android.OS;
using CalendarAndroid;
using StandIn;

static class Program
{
    static void Main()
    {
        // the app's personal folder, where it keeps db_sqlnet.db, exists on a device
        Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
        Device.Launch(typeof(MainActivity));
        Show();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line == "back")
                Device.Back();
            else if (line == "alarm")
                Device.Alarms.FireDue();
            else if (line == "notification")
                Device.TapNotification();
            else if (line == "push" || line.StartsWith("push "))
                GcmNetwork.Deliver("/topics/global", Bundle(line.Substring(4).Trim()));
            else if (line.Length > 0)
                Device.Tap(line);
            else
                continue;
            Show();
        }
    }

    static Bundle Bundle(string query)
    {
        var bundle = new Bundle();
        var values = HttpUtility.ParseQueryString(query);
        foreach (string key in values.AllKeys.Where(k => k != null))
            bundle.PutString(key, values[key]);
        return bundle;
    }

    /// <summary>Prints the foreground screen and what happened, and writes its page as screen.html.</summary>
    static void Show()
    {
        Console.WriteLine("screen: " + (Device.Foreground?.GetType().FullName ?? "(none)"));
        foreach (string happened in Device.TakeEvents())
            Console.WriteLine("  " + happened);
        var webView = Device.ForegroundWebView;
        if (webView?.Data == null)
            return;
        string scripts = string.Join("\n", webView.Scripts);
        string path = Path.Combine(AppContext.BaseDirectory, "Assets", "screen.html");
        File.WriteAllText(path, webView.Data + "\n<script>\ndocument.addEventListener('DOMContentLoaded', function () {\n    setTimeout(function () {\n" + scripts + "\n    }, 0);\n});\n</script>\n");
        Console.WriteLine("page: " + path);
    }
}
