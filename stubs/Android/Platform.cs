// Stand-in for the small parts of the Android platform the app calls: bundles, URIs, toasts,
// the log and the resource designer's attribute. The empty namespaces are imported but unused.
using System;
using System.Collections.Generic;
using Android.Content;
using StandIn;

namespace Android.OS
{
    public class Bundle
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public void PutString(string key, string value) => values[key] = value;

        public string GetString(string key) => values.TryGetValue(key, out var value) ? value : null;
    }
}

namespace Android.Net
{
    public sealed class Uri
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        /// <summary>Percent-encodes UTF-8, leaving letters, digits and _-!.~'()* as they are.</summary>
        public static string Encode(string s) => System.Uri.EscapeDataString(s)
            .Replace("%21", "!").Replace("%27", "'").Replace("%28", "(").Replace("%29", ")").Replace("%2A", "*");

        public override string ToString() => text;
    }
}

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    public class Toast
    {
        readonly string text;

        Toast(string text) { this.text = text; }

        /// <summary>
        /// The context and duration are ignored in this stub, where Android shows the toast for the
        /// short or long time asked.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void Show()
        {
            Device.Toasts.Add(text);
            Device.Report("toast: " + text);
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Writes to standard error here instead of logcat, and returns nothing where Android's Log
        /// returns the number of bytes written.
        /// </summary>
        public static void Debug(string tag, string msg) => Console.Error.WriteLine("D/" + tag + ": " + msg);

        public static void Info(string tag, string msg) => Console.Error.WriteLine("I/" + tag + ": " + msg);
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    /// <summary>Names the app's Resource class, as the Xamarin build's Resource.Designer.cs does.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }

        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}

namespace Android { }
namespace Android.Support.V4.App { }
namespace Android.Graphics { }
namespace Android.Graphics.Drawables { }
namespace Android.Media { }
namespace Android.Database { }
namespace Android.Provider { }
namespace Android.Text { }
namespace Android.Text.Method { }
namespace Android.Views.InputMethods { }
namespace Java.IO { }
namespace Java.Util { }
namespace Java.Net { }
namespace Java.Lang { }
