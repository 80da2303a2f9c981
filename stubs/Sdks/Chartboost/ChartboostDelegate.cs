// Stands in for the Chartboost SDK types that the Chartboost binding and the app name but no binding
// file holds (ChartboostDelegate, CBError, CBLogging). Built with Com/JarBinding.csproj.
using System;
using Android.Runtime;

namespace Com.Chartboost.Sdk
{
    /// <summary>The SDK's callback base class: every callback does nothing, every Should* says yes.</summary>
    public class ChartboostDelegate : Java.Lang.Object
    {
        public virtual void DidCloseInterstitial(string location) { }
        public virtual void DidDismissInterstitial(string location) { }
        public virtual void DidClickInterstitial(string location) { }
        public virtual void DidDisplayInterstitial(string location) { }
        public virtual void DidDismissRewardedVideo(string location) { }
        public virtual void DidCloseRewardedVideo(string location) { }
        public virtual void DidClickRewardedVideo(string location) { }
        public virtual void DidCompleteRewardedVideo(string location, int reward) { }
        public virtual bool ShouldRequestInterstitial(string location) => true;
        public virtual bool ShouldDisplayInterstitial(string location) => true;
        public virtual void DidCacheInterstitial(string location) { }
        public virtual void DidFailToLoadInterstitial(string location, Model.CBError.CBImpressionError error) { }
        public virtual bool ShouldRequestMoreApps(string location) => true;
        public virtual bool ShouldDisplayMoreApps(string location) => true;
        public virtual void DidFailToLoadMoreApps(string location, Model.CBError.CBImpressionError error) { }
        public virtual void DidCacheMoreApps(string location) { }
        public virtual void DidDismissMoreApps(string location) { }
        public virtual void DidCloseMoreApps(string location) { }
        public virtual void DidClickMoreApps(string location) { }
        public virtual void DidDisplayMoreApps(string location) { }
        public virtual void DidFailToRecordClick(string uri, Model.CBError.CBClickError error) { }
        public virtual bool ShouldDisplayRewardedVideo(string location) => true;
        public virtual void DidCacheRewardedVideo(string location) { }
        public virtual void DidFailToLoadRewardedVideo(string location, Model.CBError.CBImpressionError error) { }
        public virtual void DidDisplayRewardedVideo(string location) { }
        public virtual void WillDisplayVideo(string location) { }
    }
}

namespace Com.Chartboost.Sdk.Model
{
    public class CBError : Java.Lang.Object
    {
        public sealed class CBImpressionError : Java.Lang.Object { }
        public sealed class CBClickError : Java.Lang.Object { }
    }
}

namespace Com.Chartboost.Sdk.Libraries
{
    public class CBLogging : Java.Lang.Object
    {
        public sealed class Level : Java.Lang.Object { }
    }
}
