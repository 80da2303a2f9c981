// Stands in for Facebook Audience Network (Xamarin.Facebook.Ads). Ads are not rebuilt: an ad loads
// at once and a shown interstitial is done at once; the app attaches no ad listener to tell.
using Android.Content;
using Android.Views;

namespace Xamarin.Facebook.Ads
{
    public static class AudienceNetworkAds
    {
        /// <summary>Starts the network; the stand-in has nothing to start.</summary>
        public static void Initialize(Context context) { }
    }

    public static class AdSettings
    {
        static readonly System.Collections.Generic.HashSet<string> testDevices = new System.Collections.Generic.HashSet<string>();
        public static void AddTestDevice(string deviceIdHash) { lock (testDevices) testDevices.Add(deviceIdHash); }
    }

    public sealed class AdSize
    {
        public static readonly AdSize BannerHeight50 = new AdSize(50);
        public static readonly AdSize RectangleHeight250 = new AdSize(250);
        internal readonly int Height;
        AdSize(int height) { Height = height; }
    }

    /// <summary>A banner: an Android view that the app adds to its layouts.</summary>
    public class AdView : View
    {
        internal readonly AdSize Size;
        internal bool Loaded;

        public AdView(Context context, string placementId, AdSize adSize) : base(context) { Size = adSize; }

        public void LoadAd() { Loaded = true; }

        public void Destroy() { Loaded = false; }
    }

    public class InterstitialAd : Java.Lang.Object
    {
        public InterstitialAd(Context context, string placementId) { }

        public bool IsAdLoaded { get; private set; }

        public void LoadAd() { IsAdLoaded = true; }

        /// <summary>Shows the loaded ad, which is then spent: the next needs a new LoadAd.</summary>
        public bool Show()
        {
            if (!IsAdLoaded)
                return false;
            IsAdLoaded = false;
            return true;
        }
    }
}
