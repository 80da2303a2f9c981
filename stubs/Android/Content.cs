// Stands in for Mono.Android's Android.Content (Context, Intent, preferences), Android.Content.Res,
// Android.Content.PM, Android.OS, Android.Net, Android.Provider and the root Android namespace.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Handset;

namespace Android
{
    public sealed class Manifest
    {
        public sealed class Permission
        {
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
        }
    }

    /// <summary>The framework's own resource ids.</summary>
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Tabcontent = 16908305, Tabs = 16908307;
        }

        public sealed class Layout
        {
            public const int SimpleSpinnerItem = 17367048, SimpleSpinnerDropDownItem = 17367049;
        }
    }
}

namespace Android.Content
{
    public enum FileCreationMode { Private = 0 }

    public abstract class Context : Java.Lang.Object
    {
        public const string AlarmService = "alarm", NotificationService = "notification", VibratorService = "vibrator",
            InputMethodService = "input_method", ClipboardService = "clipboard";

        protected Context() { Phone = Phone.Current; }
        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { Phone = Phone.Current; }
        internal Phone Phone { get; }

        /// <summary>
        /// Each read makes a new Resources with its own Configuration, so a locale set through one
        /// read is gone at the next; Android answers the context's one Resources object each time.
        /// </summary>
        public virtual Res.Resources Resources => new Res.Resources(Phone);
        public string GetString(int resId) => Resources.GetString(resId);
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        public virtual void StartActivity(Intent intent) => Phone.StartActivity(intent);
        internal void StartService(Intent service) => Phone.Post(() => Service.PhoneStart(service));

        public Java.Lang.Object GetSystemService(string name)
        {
            lock (Phone.Services)
            {
                // Only these five names give a service in this stub; any other name, including
                // ones Android serves such as "location" or "connectivity", is stored and answered
                // as null, where Android answers its manager.
                if (!Phone.Services.TryGetValue(name, out var service))
                    Phone.Services[name] = service = name switch
                    {
                        AlarmService => new AlarmManager(Phone),
                        NotificationService => new NotificationManager(Phone),
                        VibratorService => new OS.Vibrator(),
                        InputMethodService => new Views.InputMethods.InputMethodManager(),
                        ClipboardService => new ClipboardManager(),
                        _ => null
                    };
                return service;
            }
        }

        /// <summary>Kept in memory for this phone: every run is a fresh install.</summary>
        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            lock (Phone.Prefs)
            {
                if (!Phone.Prefs.TryGetValue(name, out var prefs))
                    Phone.Prefs[name] = prefs = new SharedPreferences();
                return prefs;
            }
        }
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        protected ContextWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public sealed class ContentResolver : Java.Lang.Object { }

    public class ClipboardManager : Java.Lang.Object
    {
        public string Text { get; set; }
    }

    [Flags]
    public enum ActivityFlags { ClearTop = 0x4000000, NewTask = 0x10000000, SingleTop = 0x20000000 }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public Intent(string action, Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { Component = type; }

        /// <summary>The activity or service class this intent names (null for an action).</summary>
        internal Type Component { get; }
        internal string Action { get; }
        internal Net.Uri Data { get; }
        internal ActivityFlags Flags { get; private set; }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v : null;
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class DialogMultiChoiceClickEventArgs : DialogClickEventArgs
    {
        public DialogMultiChoiceClickEventArgs(int which, bool isChecked) : base(which) { IsChecked = isChecked; }
        public bool IsChecked { get; }
    }

    public interface ISharedPreferences : IJavaObject
    {
        bool Contains(string key);
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// A value stored under another type gives defValue here, where Android throws
        /// ClassCastException, for example GetInt on a key written with PutLong.
        /// </summary>
        T Get<T>(string key, T defValue) { lock (values) return values.TryGetValue(key, out var v) && v is T t ? t : defValue; }
        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;
            internal Editor(SharedPreferences prefs) { this.prefs = prefs; }

            ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);
            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            public bool Commit()
            {
                lock (prefs.values)
                {
                    if (clear)
                        prefs.values.Clear();
                    foreach (var (k, v) in changes)
                        if (v == null)
                            prefs.values.Remove(k);
                        else
                            prefs.values[k] = v;
                }
                changes.Clear();
                clear = false;
                return true;
            }

            public void Apply() => Commit();
        }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        readonly Phone phone;
        internal Resources(Phone phone) { this.phone = phone; }

        public class NotFoundException : Java.Lang.Throwable
        {
            public NotFoundException(string message) : base(message) { }
        }

        public string GetString(int id) => phone.Res.GetString(id);
        public string[] GetStringArray(int id) => phone.Res.GetStringArray(id);
        public Util.DisplayMetrics DisplayMetrics { get; } = new Util.DisplayMetrics();
        public Configuration Configuration { get; } = new Configuration();
        /// <summary>
        /// Does nothing in this stub; on Android it applies the configuration and metrics to these
        /// resources.
        /// </summary>
        public void UpdateConfiguration(Configuration config, Util.DisplayMetrics metrics) { }
    }

    public class Configuration : Java.Lang.Object
    {
        public Java.Util.Locale Locale { get; set; } = new Java.Util.Locale("en");
        public void SetLocale(Java.Util.Locale locale) => Locale = locale;
    }
}

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }
    public enum ScreenOrientation { Landscape = 0, Portrait = 1 }
}

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object { }

    public interface IBinder : IJavaObject { }

    public sealed class Looper : Java.Lang.Object
    {
        internal readonly Phone Phone;
        Looper(Phone phone) { Phone = phone; }
        public static Looper MainLooper => new Looper(Phone.Current);
    }

    /// <summary>Posts work to the UI thread's queue.</summary>
    public class Handler : Java.Lang.Object
    {
        readonly Phone phone;
        public Handler(Looper looper) { phone = looper.Phone; }
        public bool Post(Action action)
        {
            phone?.Post(action);
            return true;
        }

        public bool Post(Java.Lang.IRunnable r) => Post(r.Run);
    }

    public enum BuildVersionCodes { O = 26, R = 30 }

    public static class Build
    {
        public static string Serial => "unknown";

        public static class VERSION
        {
            /// <summary>
            /// Fixed at R (30) in this stub; Android answers the running device's own API level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
        }
    }

    public static class SystemClock
    {
        public static long ElapsedRealtime() => Phone.ElapsedRealtime;
    }

    public class Vibrator : Java.Lang.Object
    {
        /// <summary>
        /// Does nothing in this stub; on Android it runs the vibrator for that many milliseconds.
        /// </summary>
        public void Vibrate(long milliseconds) { }
    }
}

namespace Android.Net
{
    /// <summary>A parsed URI string: keeps the text the app gave.</summary>
    public sealed class Uri : Java.Lang.Object
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public override string ToString() => text;

        /// <summary>Percent-encodes all but letters, digits and _-!.~'()* as Android's Uri.encode does.</summary>
        public static string Encode(string s)
        {
            if (s == null)
                return null;
            var encoded = System.Uri.EscapeDataString(s);
            foreach (var c in "!'()*")
                encoded = encoded.Replace(System.Uri.EscapeDataString(c.ToString()), c.ToString());
            return encoded;
        }
    }
}

namespace Android.Provider
{
    public sealed class Settings
    {
        public sealed class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>The ANDROID_ID is random per run: every run is a fresh install.</summary>
            public static string GetString(Content.ContentResolver resolver, string name) =>
                name == AndroidId ? Phone.Current.AndroidId : null;
        }
    }
}
