// Stands in for the AdColony SDK (com.adcolony.sdk): configure, app options and interstitials. A
// request is filled when Sdks.SdkSettings.AdColonyFills says so; a shown ad opens as its own screen
// over the app (which pauses) and is closed at once. Callbacks come later on the UI thread, as the
// real SDK's do.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Com.Adcolony.Sdk
{
    public class AdColonyAppOptions : Java.Lang.Object
    {
        internal string UserId, GdprConsent;
        internal bool KeepScreenOn, GdprRequired;

        public AdColonyAppOptions SetUserID(string userId) { UserId = userId; return this; }
        public AdColonyAppOptions SetKeepScreenOn(bool keepScreenOn) { KeepScreenOn = keepScreenOn; return this; }
        public AdColonyAppOptions SetGDPRConsentString(string consent) { GdprConsent = consent; return this; }
        public AdColonyAppOptions SetGDPRRequired(bool required) { GdprRequired = required; return this; }
    }

    public class AdColony : Java.Lang.Object
    {
        internal static Activity activity;
        static string[] zones = new string[0];

        public static AdColonyAppOptions AppOptions { get; set; }

        public static bool Configure(Activity activity, AdColonyAppOptions options, string appId, params string[] zoneIds)
        {
            AdColony.activity = activity;
            AppOptions = options ?? new AdColonyAppOptions();
            zones = zoneIds ?? new string[0];
            return true;
        }

        /// <summary>Asks for an ad in a configured zone; the answer comes to the listener later.</summary>
        public static bool RequestInterstitial(string zoneId, AdColonyInterstitialListener listener)
        {
            if (activity == null || listener == null || !zones.Contains(zoneId))
                return false;
            bool fills = Sdks.SdkSettings.AdColonyFills;
            new Handler(Looper.MainLooper).Post(() =>
            {
                if (fills)
                    listener.OnRequestFilled(new AdColonyInterstitial(listener));
                else
                    listener.OnRequestNotFilled(new AdColonyZone(zoneId));
            });
            return true;
        }
    }

    public class AdColonyZone : Java.Lang.Object
    {
        internal readonly string ZoneId;
        internal AdColonyZone(string zoneId) { ZoneId = zoneId; }
    }

    public class AdColonyInterstitial : Java.Lang.Object
    {
        internal readonly AdColonyInterstitialListener listener;
        internal static AdColonyInterstitial Showing;
        bool used;

        internal AdColonyInterstitial(AdColonyInterstitialListener listener) { this.listener = listener; }

        /// <summary>Shows the ad once, full screen: the listener hears it open, then close.</summary>
        public bool Show()
        {
            if (used || AdColony.activity == null)
                return false;
            used = true;
            Showing = this;
            AdColony.activity.StartActivity(new Intent(AdColony.activity, typeof(AdColonyInterstitialActivity)));
            return true;
        }
    }

    /// <summary>The SDK's full-screen ad: it covers the app's screen, which pauses and resumes when
    /// the ad closes (here at once).</summary>
    public class AdColonyInterstitialActivity : Activity
    {
        AdColonyInterstitial ad;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            ad = AdColonyInterstitial.Showing;
            ad.listener.OnOpened(ad);
            Finish();
        }

        protected override void OnDestroy() => ad.listener.OnClosed(ad);
    }

    public abstract class AdColonyInterstitialListener : Java.Lang.Object
    {
        public abstract void OnRequestFilled(AdColonyInterstitial ad);
        public virtual void OnRequestNotFilled(AdColonyZone zone) { }
        public virtual void OnOpened(AdColonyInterstitial ad) { }
        public virtual void OnClosed(AdColonyInterstitial ad) { }
        public virtual void OnExpiring(AdColonyInterstitial ad) { }
    }
}
