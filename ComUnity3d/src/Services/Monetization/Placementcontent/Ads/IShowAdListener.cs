/*
 * Binds the Java show-ad listener so managed code receives a start callback and a finish callback
 * for an ad, each keyed by a string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads
{
    [Register("com/unity3d/services/monetization/placementcontent/ads/IShowAdListener", "", "Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListenerInvoker")]
    public interface IShowAdListener : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The finish state is the FinishState enum nested in UnityAds, matching
        /// UnityAds$FinishState in the JNI signature.
        /// </summary>
        [Register("onAdFinished", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V", "GetOnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler:Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListenerInvoker, UnitySdk")]
        void OnAdFinished(string p0, Unity3d.Ads.UnityAds.FinishState p1);

        [Register("onAdStarted", "(Ljava/lang/String;)V", "GetOnAdStarted_Ljava_lang_String_Handler:Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListenerInvoker, UnitySdk")]
        void OnAdStarted(string p0);
    }
}
