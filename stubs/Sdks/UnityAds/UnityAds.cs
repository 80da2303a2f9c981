// Stands in for the Unity Ads SDK's main class (com.unity3d.ads.UnityAds), which the Unity binding
// names but does not hold. Built with 005_ComUnity3d/UnitySdk.csproj.
using System;
using Android.App;

namespace Com.Unity3d.Ads
{
    public class UnityAds : Java.Lang.Object
    {
        static IUnityAdsListener listener;

        public sealed class UnityAdsError : Java.Lang.Object
        {
            public static readonly UnityAdsError NotInitialized = new UnityAdsError("NOT_INITIALIZED");
            readonly string name;
            UnityAdsError(string name) { this.name = name; }
            public override string ToString() => name;
        }

        public sealed class FinishState : Java.Lang.Object
        {
            public static readonly FinishState Error = new FinishState("ERROR");
            public static readonly FinishState Skipped = new FinishState("SKIPPED");
            public static readonly FinishState Completed = new FinishState("COMPLETED");
            readonly string name;
            FinishState(string name) { this.name = name; }
            public override string ToString() => name;
        }

        public static bool IsInitialized { get; private set; }

        public static void Initialize(Activity activity, string gameId, IUnityAdsListener adsListener, bool testMode)
        {
            listener = adsListener;
            IsInitialized = true;
        }

        /// <summary>A stand-in ad shows at once: the listener hears start, then a completed finish.</summary>
        public static void Show(Activity activity, string placementId)
        {
            if (listener == null)
                return;
            listener.OnUnityAdsStart(placementId);
            listener.OnUnityAdsFinish(placementId, FinishState.Completed);
        }
    }
}
