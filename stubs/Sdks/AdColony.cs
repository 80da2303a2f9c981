// Stands in for the AdColony SDK (com.adcolony.sdk): configure, app options and interstitials. A
// request is filled when Sdks.SdkSettings.AdColonyFills says so; a shown ad opens and is closed at
// once. Callbacks come later on the UI thread, as the real SDK's do.
using System;
using System.Linq;
using Android.App;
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
        static Activity activity;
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
        readonly AdColonyInterstitialListener listener;
        bool used;

        internal AdColonyInterstitial(AdColonyInterstitialListener listener) { this.listener = listener; }

        /// <summary>Shows the ad once: the listener hears it open, then close.</summary>
        public bool Show()
        {
            if (used)
                return false;
            used = true;
            new Handler(Looper.MainLooper).Post(() =>
            {
                listener.OnOpened(this);
                listener.OnClosed(this);
            });
            return true;
        }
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
