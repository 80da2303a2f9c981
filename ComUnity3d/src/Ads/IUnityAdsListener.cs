/*
 * Declares the managed binding of the Java listener com.unity3d.ads.IUnityAdsListener, whose four
 * callbacks report an ad error, a finish, readiness and a start.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IUnityAdsListener']"
	[Register ("com/unity3d/ads/IUnityAdsListener", "", "Com.Unity3d.Ads.IUnityAdsListenerInvoker")]
	public interface IUnityAdsListener : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// Each Register entry gives the Java method name, its JNI signature and a connector. The
		/// connector names the static handler getter on IUnityAdsListenerInvoker in the UnitySdk
		/// assembly. The trailing V in the signature means the Java method returns void, and the
		/// arguments appear in the listed order.
		/// </summary>
		[Register ("onUnityAdsError", "(Lcom/unity3d/ads/UnityAds$UnityAdsError;Ljava/lang/String;)V", "GetOnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, UnitySdk")]
		void OnUnityAdsError (global::Com.Unity3d.Ads.UnityAds.UnityAdsError? p0, string? p1);

		[Register ("onUnityAdsFinish", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V", "GetOnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, UnitySdk")]
		void OnUnityAdsFinish (string? p0, global::Com.Unity3d.Ads.UnityAds.FinishState? p1);

		[Register ("onUnityAdsReady", "(Ljava/lang/String;)V", "GetOnUnityAdsReady_Ljava_lang_String_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, UnitySdk")]
		void OnUnityAdsReady (string? p0);

		[Register ("onUnityAdsStart", "(Ljava/lang/String;)V", "GetOnUnityAdsStart_Ljava_lang_String_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, UnitySdk")]
		void OnUnityAdsStart (string? p0);
	}
}
