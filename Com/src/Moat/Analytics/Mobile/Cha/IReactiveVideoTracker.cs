/*
 * Declares the C# view of a Java video-tracker interface whose trackVideoAd takes a boxed Integer
 * instead of a MediaPlayer. Apart from that parameter, its members and their Java names and
 * signatures match INativeVideoTracker. Each Register attribute points at
 * IReactiveVideoTrackerInvoker, so calls on a wrapped Java object route through that type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/interface[@name='ReactiveVideoTracker']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/ReactiveVideoTracker", "", "Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker")]
	public interface IReactiveVideoTracker : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The View travels as Landroid/view/View;. The method returns void, so the caller gets no
		/// result from it.
		/// </summary>
		[Register ("changeTargetView", "(Landroid/view/View;)V", "GetChangeTargetView_Landroid_view_View_Handler:Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker, JarBinding")]
		void ChangeTargetView (global::Android.Views.View p0);

		[Register ("dispatchEvent", "(Lcom/moat/analytics/mobile/cha/MoatAdEvent;)V", "GetDispatchEvent_Lcom_moat_analytics_mobile_cha_MoatAdEvent_Handler:Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker, JarBinding")]
		void DispatchEvent (global::Com.Moat.Analytics.Mobile.Cha.MoatAdEvent p0);

		[Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker, JarBinding")]
		void RemoveListener ();

		[Register ("removeVideoListener", "()V", "GetRemoveVideoListenerHandler:Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker, JarBinding")]
		void RemoveVideoListener ();

		/// <summary>
		/// Obsolete gives any C# caller a compiler warning, while the Register mapping still
		/// reaches Java setActivity.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker, JarBinding")]
		void SetActivity (global::Android.App.Activity p0);

		[Register ("setListener", "(Lcom/moat/analytics/mobile/cha/TrackerListener;)V", "GetSetListener_Lcom_moat_analytics_mobile_cha_TrackerListener_Handler:Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker, JarBinding")]
		void SetListener (global::Com.Moat.Analytics.Mobile.Cha.ITrackerListener p0);

		/// <summary>
		/// The signature uses boxed Ljava/lang/Double; rather than the primitive D, so the argument
		/// is a Java.Lang.Double object.
		/// </summary>
		[Register ("setPlayerVolume", "(Ljava/lang/Double;)V", "GetSetPlayerVolume_Ljava_lang_Double_Handler:Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker, JarBinding")]
		void SetPlayerVolume (global::Java.Lang.Double p0);

		/// <summary>
		/// The argument takes the Java VideoTrackerListener type, which is distinct from the
		/// TrackerListener that SetListener takes.
		/// </summary>
		[Register ("setVideoListener", "(Lcom/moat/analytics/mobile/cha/VideoTrackerListener;)V", "GetSetVideoListener_Lcom_moat_analytics_mobile_cha_VideoTrackerListener_Handler:Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker, JarBinding")]
		void SetVideoListener (global::Com.Moat.Analytics.Mobile.Cha.IVideoTrackerListener p0);

		[Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker, JarBinding")]
		void StopTracking ();

		/// <summary>
		/// The signature (Ljava/util/Map;Ljava/lang/Integer;Landroid/view/View;)Z differs from
		/// INativeVideoTracker only in its second argument, a boxed java.lang.Integer, so p1 is a
		/// Java.Lang.Integer object and not a C# int. The result is a boolean (Z), and the
		/// dictionary is marshaled to a java.util.Map.
		/// </summary>
		[Register ("trackVideoAd", "(Ljava/util/Map;Ljava/lang/Integer;Landroid/view/View;)Z", "GetTrackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_Handler:Com.Moat.Analytics.Mobile.Cha.IReactiveVideoTrackerInvoker, JarBinding")]
		bool TrackVideoAd (global::System.Collections.Generic.IDictionary<string, string> p0, global::Java.Lang.Integer p1, global::Android.Views.View p2);
	}
}
