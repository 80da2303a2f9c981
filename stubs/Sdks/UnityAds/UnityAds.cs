// Stands in for the Unity Ads SDK's main class (com.unity3d.ads.UnityAds), which the Unity binding
// names but does not hold. Built with ComUnity3d/UnitySdk.csproj.
using System;
using Android.App;

namespace Com.Unity3d.Ads
{
    public class UnityAds : Java.Lang.Object
    {
        static IUnityAdsListener listener;

        /// <summary>Named by the listener interface; no error is ever reported here.</summary>
        public sealed class UnityAdsError : Java.Lang.Object
        {
        }

        public sealed class FinishState : Java.Lang.Object
        {
            public static readonly FinishState Completed = new FinishState();
        }

        /// <summary>Registers the app's listener; the app shows no Unity ad, so it is never called.</summary>
        public static void Initialize(Activity activity, string gameId, IUnityAdsListener adsListener, bool testMode)
        {
            listener = adsListener;
        }
    }
}
