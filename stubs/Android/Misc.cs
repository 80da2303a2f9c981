// Stands in for Mono.Android's Android.Util, Android.Graphics and Android.Media, the framework and
// library resources (ids, strings), and the namespaces the app only names in a `using`.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.Util
{
    public interface IAttributeSet : Runtime.IJavaObject { }

    public class DisplayMetrics : Java.Lang.Object
    {
    }

    /// <summary>Logcat: nothing of it reaches the screen output.</summary>
    public static class Log
    {
        public static int Debug(string tag, string msg) => 0;
        public static int Info(string tag, string msg) => 0;
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly uint argb;
        public Color(int argb) { this.argb = unchecked((uint)argb); }
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));

        /// <summary>#RRGGBB or #AARRGGBB; anything else throws, as on Android.</summary>
        public static Color ParseColor(string colorString)
        {
            var s = colorString ?? "";
            if (s.StartsWith("#") && (s.Length == 7 || s.Length == 9) && uint.TryParse(s.Substring(1), NumberStyles.HexNumber, null, out var v))
                return new Color(unchecked((int)(s.Length == 7 ? v | 0xFF000000 : v)));
            throw new Java.Lang.IllegalArgumentException("Unknown color");
        }

        public override string ToString() => "#" + (argb >> 24 == 0xFF ? (argb & 0xFFFFFF).ToString("X6") : argb.ToString("X8"));
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int byteCount) { ByteCount = byteCount; }
        public int ByteCount { get; }
    }

    public static class BitmapFactory
    {
        static readonly byte[][] signatures = { new byte[] { 0x89, 0x50, 0x4E, 0x47 }, new byte[] { 0xFF, 0xD8 }, new byte[] { 0x47, 0x49, 0x46 }, new byte[] { 0x52, 0x49, 0x46, 0x46 }, new byte[] { 0x42, 0x4D } };

        /// <summary>Answers a Bitmap for image data (PNG, JPEG, GIF, WebP, BMP) and null for anything else.</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) =>
            data != null && signatures.Any(sig => length >= sig.Length && data.Skip(offset).Take(sig.Length).SequenceEqual(sig)) ? new Bitmap(length) : null;
    }
}

namespace Android.Media
{
    /// <summary>No sound on this phone: a player starts and ends at once; as on Android, its end
    /// (Completion) is raised on the UI thread.</summary>
    public class MediaPlayer : Java.Lang.Object
    {
        public static MediaPlayer Create(Context context, int resid) => new MediaPlayer();
        public event EventHandler Completion;
        public void Start() => Handset.Phone.Current?.Post(() => Completion?.Invoke(this, EventArgs.Empty));
        public void Release() { }
    }
}

namespace Handset
{
    /// <summary>The framework's and libraries' own resources that the app names.</summary>
    internal static class Framework
    {
        internal static readonly (string kind, (string name, int id)[] table)[] Ids =
        {
            ("android:id", new[] { ("tabs", Android.Resource.Id.Tabs), ("tabcontent", Android.Resource.Id.Tabcontent) }),
            ("string", new[] { ("abc_action_bar_home_description", AndroidX.AppCompat.Resource.String.abc_action_bar_home_description),
                ("abc_action_bar_up_description", AndroidX.AppCompat.Resource.String.abc_action_bar_up_description) }),
        };

        internal static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            ["abc_action_bar_home_description"] = "Navigate home",
            ["abc_action_bar_up_description"] = "Navigate up",
        };

        /// <summary>A layout element with no stand-in class: shown under its own name.</summary>
        internal sealed class Generic : ViewGroup
        {
            readonly string name;
            internal Generic(Context context, string name) : base(context) { this.name = name; }
            internal override string PhoneTypeName => name;
        }
    }
}

// Namespaces (and types under `using static`) that the app names and takes nothing from.
namespace Android.App.Usage { public sealed class UsageEvents { } }
namespace Android.Hardware.Camera2 { internal static class Placeholder { } }
namespace Android.Media.Audiofx { internal static class Placeholder { } }
namespace Android.Preferences { public sealed class Preference { } }
namespace Android.Speech.Tts { public sealed class TextToSpeech { } }
namespace Android.Telephony { internal static class Placeholder { } }
namespace Android.Text { internal static class Placeholder { } }
