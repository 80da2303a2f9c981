/*
 * Extends the basic listener with click and placement-state-change callbacks, and binds the result
 * to com.unity3d.ads.mediation.IUnityAdsExtendedListener; IUnityAdsExtendedListenerInvoker wraps
 * Java objects that implement it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads.Mediation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.mediation']/interface[@name='IUnityAdsExtendedListener']"
	[Register ("com/unity3d/ads/mediation/IUnityAdsExtendedListener", "", "Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListenerInvoker")]
	public interface IUnityAdsExtendedListener : global::Com.Unity3d.Ads.IUnityAdsListener, IJavaObject, IJavaPeerable
	{
		[Register ("onUnityAdsClick", "(Ljava/lang/String;)V", "GetOnUnityAdsClick_Ljava_lang_String_Handler:Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListenerInvoker, UnitySdk")]
		void OnUnityAdsClick (string? p0);

		/// <summary>
		/// The signature lists a String and then two UnityAds$PlacementState values, so p1 and p2
		/// share one type and can be told apart only by their position.
		/// </summary>
		[Register ("onUnityAdsPlacementStateChanged", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$PlacementState;Lcom/unity3d/ads/UnityAds$PlacementState;)V", "GetOnUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_Handler:Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListenerInvoker, UnitySdk")]
		void OnUnityAdsPlacementStateChanged (string? p0, global::Com.Unity3d.Ads.UnityAds.PlacementState? p1, global::Com.Unity3d.Ads.UnityAds.PlacementState? p2);
	}
}
