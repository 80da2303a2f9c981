/*
 * Declares the C# view of a Java video-tracker interface that takes a MediaPlayer, so C# code can
 * call these methods on a wrapped Java object. Each member's Register attribute gives the Java
 * method name and JNI signature, and its connector string names the handler lookup on the invoker
 * type. The two listener setters take different types: ITrackerListener for SetListener and
 * IVideoTrackerListener for SetVideoListener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/interface[@name='NativeVideoTracker']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/NativeVideoTracker", "", "Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker")]
	public interface INativeVideoTracker : global::Android.Runtime.IJavaObject {
		[Register ("changeTargetView", "(Landroid/view/View;)V", "GetChangeTargetView_Landroid_view_View_Handler:Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker, JarBinding")]
		void ChangeTargetView (global::Android.Views.View p0);

		/// <summary>
		/// The MoatAdEvent is passed as its Java object, matching
		/// Lcom/moat/analytics/mobile/cha/MoatAdEvent; in the signature.
		/// </summary>
		[Register ("dispatchEvent", "(Lcom/moat/analytics/mobile/cha/MoatAdEvent;)V", "GetDispatchEvent_Lcom_moat_analytics_mobile_cha_MoatAdEvent_Handler:Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker, JarBinding")]
		void DispatchEvent (global::Com.Moat.Analytics.Mobile.Cha.MoatAdEvent p0);

		[Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker, JarBinding")]
		void RemoveListener ();

		[Register ("removeVideoListener", "()V", "GetRemoveVideoListenerHandler:Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker, JarBinding")]
		void RemoveVideoListener ();

		/// <summary>
		/// Obsolete gives any C# caller a compiler warning, while the call still reaches Java
		/// setActivity.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker, JarBinding")]
		void SetActivity (global::Android.App.Activity p0);

		[Register ("setListener", "(Lcom/moat/analytics/mobile/cha/TrackerListener;)V", "GetSetListener_Lcom_moat_analytics_mobile_cha_TrackerListener_Handler:Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker, JarBinding")]
		void SetListener (global::Com.Moat.Analytics.Mobile.Cha.ITrackerListener p0);

		/// <summary>
		/// The signature uses boxed Ljava/lang/Double; rather than the primitive D, so the argument
		/// is a Java.Lang.Double object, not a C# double.
		/// </summary>
		[Register ("setPlayerVolume", "(Ljava/lang/Double;)V", "GetSetPlayerVolume_Ljava_lang_Double_Handler:Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker, JarBinding")]
		void SetPlayerVolume (global::Java.Lang.Double p0);

		/// <summary>
		/// This setter takes an IVideoTrackerListener, whose single callback receives a
		/// MoatAdEventType, unlike the ITrackerListener that SetListener takes.
		/// </summary>
		[Register ("setVideoListener", "(Lcom/moat/analytics/mobile/cha/VideoTrackerListener;)V", "GetSetVideoListener_Lcom_moat_analytics_mobile_cha_VideoTrackerListener_Handler:Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker, JarBinding")]
		void SetVideoListener (global::Com.Moat.Analytics.Mobile.Cha.IVideoTrackerListener p0);

		[Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker, JarBinding")]
		void StopTracking ();

		/// <summary>
		/// Reading the signature: three object arguments (a java.util.Map, an
		/// android.media.MediaPlayer and an android.view.View) and Z, a boolean result. The
		/// IDictionary&lt;string, string&gt; is marshaled to a java.util.Map for the call.
		/// </summary>
		[Register ("trackVideoAd", "(Ljava/util/Map;Landroid/media/MediaPlayer;Landroid/view/View;)Z", "GetTrackVideoAd_Ljava_util_Map_Landroid_media_MediaPlayer_Landroid_view_View_Handler:Com.Moat.Analytics.Mobile.Cha.INativeVideoTrackerInvoker, JarBinding")]
		bool TrackVideoAd (global::System.Collections.Generic.IDictionary<string, string> p0, global::Android.Media.MediaPlayer p1, global::Android.Views.View p2);
	}
}
