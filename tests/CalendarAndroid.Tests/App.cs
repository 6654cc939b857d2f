using System;
using System.IO;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Webkit;
using CalendarAndroid;
using SQLite;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalendarAndroid.Tests
{
    /// <summary>Starts the app through the Android stand-in as the launcher does, in a private personal folder.</summary>
    static class App
    {
        [ModuleInitializer]
        internal static void PrivateHome()
        {
            string home = Path.Combine(Path.GetTempPath(), "calendar-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
        }

        static string Database => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "db_sqlnet.db");

        /// <summary>A fresh device and process: nothing open or stored, MainActivity's language back to its default.</summary>
        public static void Launch(Intent intent = null)
        {
            Device.Reset();
            MainActivity.Lang = "ar";
            using (var db = new SQLiteConnection(Database))
            {
                foreach (string table in new[] { "AlertTable", "NotificationTable", "Appointment" })
                    db.Execute("DROP TABLE IF EXISTS " + table);
            }
            Device.StartActivity(intent ?? new Intent(null, typeof(MainActivity)));
        }

        /// <summary>Launches, then taps each link in turn.</summary>
        public static WebView Open(params string[] links)
        {
            Launch();
            foreach (string link in links)
                Device.Tap(link);
            return Device.ForegroundWebView;
        }

        public static string Page => Device.ForegroundWebView.Data;

        public static string LastScript => Device.ForegroundWebView.Scripts[Device.ForegroundWebView.Scripts.Count - 1];
    }
}
