/*
 * Declares the C# view of a Java display-tracker interface, so C# code can call these methods on a
 * wrapped Java object (IJavaObject). The interface's Register attribute names the Java interface
 * and the invoker type, and each member's Register attribute gives the Java method name and JNI
 * signature the call is routed to. No call order is enforced here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/interface[@name='NativeDisplayTracker']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/NativeDisplayTracker", "", "Com.Moat.Analytics.Mobile.Cha.INativeDisplayTrackerInvoker")]
	public interface INativeDisplayTracker : global::Android.Runtime.IJavaObject {
		[Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Moat.Analytics.Mobile.Cha.INativeDisplayTrackerInvoker, JarBinding")]
		void RemoveListener ();

		/// <summary>
		/// The $ in the signature marks MoatUserInteractionType as a class nested in the Java
		/// NativeDisplayTracker, which is why its C# name has them joined as
		/// NativeDisplayTrackerMoatUserInteractionType.
		/// </summary>
		[Register ("reportUserInteractionEvent", "(Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;)V", "GetReportUserInteractionEvent_Lcom_moat_analytics_mobile_cha_NativeDisplayTracker_MoatUserInteractionType_Handler:Com.Moat.Analytics.Mobile.Cha.INativeDisplayTrackerInvoker, JarBinding")]
		void ReportUserInteractionEvent (Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType p0);

		/// <summary>
		/// Obsolete gives any C# caller a compiler warning, but the Register mapping still sends
		/// the call to Java setActivity.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Moat.Analytics.Mobile.Cha.INativeDisplayTrackerInvoker, JarBinding")]
		void SetActivity (global::Android.App.Activity p0);

		/// <summary>
		/// The argument travels as a Java TrackerListener object, so a C# class implementing
		/// ITrackerListener can be passed here.
		/// </summary>
		[Register ("setListener", "(Lcom/moat/analytics/mobile/cha/TrackerListener;)V", "GetSetListener_Lcom_moat_analytics_mobile_cha_TrackerListener_Handler:Com.Moat.Analytics.Mobile.Cha.INativeDisplayTrackerInvoker, JarBinding")]
		void SetListener (global::Com.Moat.Analytics.Mobile.Cha.ITrackerListener p0);

		/// <summary>
		/// ()V means no arguments and a void return, so nothing comes back to the caller from this
		/// call.
		/// </summary>
		[Register ("startTracking", "()V", "GetStartTrackingHandler:Com.Moat.Analytics.Mobile.Cha.INativeDisplayTrackerInvoker, JarBinding")]
		void StartTracking ();

		[Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Moat.Analytics.Mobile.Cha.INativeDisplayTrackerInvoker, JarBinding")]
		void StopTracking ();
	}
}
