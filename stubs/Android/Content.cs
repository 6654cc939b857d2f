// Stand-in for Android.Content: the context that starts screens and services, intents and
// broadcast receivers, as the app calls them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using StandIn;

namespace Android.Content
{
    public abstract class Context
    {
        public const string AlarmService = "alarm";
        public const string NotificationService = "notification";

        public Context ApplicationContext => Application.Instance;

        public void StartActivity(Intent intent) => Device.StartActivity(intent);

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public void StartService(Intent service) => Device.StartService(service);

        /// <summary>
        /// Only the alarm and notification names give a service in this stub, and any other name
        /// gives null, where Android answers many more names.
        /// </summary>
        public object GetSystemService(string name) => Device.SystemService(name);
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x04000000
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ExtraText = "android.intent.extra.TEXT";

        readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public Intent() { }

        public Intent(string action) { Action = action; }

        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        /// <summary>
        /// Only the class is kept and the context goes unused in this stub, where Android also
        /// takes the context's package into the component name.
        /// </summary>
        public Intent(Context packageContext, System.Type type) { Component = type; }

        /// <summary>The class the intent starts; null for an intent meant for another app.</summary>
        public System.Type Component { get; }
        public string Action { get; private set; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public string Package { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public IReadOnlyDictionary<string, string> Extras => extras;

        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }

        public string GetStringExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetPackage(string packageName) { Package = packageName; return this; }

        /// <summary>Equal for intent resolution: class, action, data, type and package.</summary>
        public bool FilterEquals(Intent other) => Component == other.Component && Action == other.Action
            && Data?.ToString() == other.Data?.ToString() && Type == other.Type && Package == other.Package;

        public override string ToString() => "Intent { " + string.Join(", ", new[]
        {
            Component == null ? null : "cmp=" + Component.Name, Action == null ? null : "act=" + Action,
            Data == null ? null : "dat=" + Data, Type == null ? null : "typ=" + Type, Package == null ? null : "pkg=" + Package,
        }.Where(s => s != null).Concat(extras.Select(e => e.Key + "=" + e.Value))) + " }";
    }

    public abstract class BroadcastReceiver
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        KeyboardHidden = 0x20,
        Orientation = 0x80,
        ScreenSize = 0x400
    }
}
