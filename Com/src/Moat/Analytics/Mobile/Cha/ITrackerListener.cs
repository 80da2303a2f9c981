/*
 * Declares a callback interface that Java code calls, and that the tracker interfaces accept
 * through SetListener. Each of its three methods receives one java.lang.String, and each connector
 * string names a handler lookup on ITrackerListenerInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/interface[@name='TrackerListener']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/TrackerListener", "", "Com.Moat.Analytics.Mobile.Cha.ITrackerListenerInvoker")]
	public interface ITrackerListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// With the signature (Ljava/lang/String;)V, Java passes one string, and the C# method
		/// receives it as a string.
		/// </summary>
		[Register ("onTrackingFailedToStart", "(Ljava/lang/String;)V", "GetOnTrackingFailedToStart_Ljava_lang_String_Handler:Com.Moat.Analytics.Mobile.Cha.ITrackerListenerInvoker, JarBinding")]
		void OnTrackingFailedToStart (string p0);

		[Register ("onTrackingStarted", "(Ljava/lang/String;)V", "GetOnTrackingStarted_Ljava_lang_String_Handler:Com.Moat.Analytics.Mobile.Cha.ITrackerListenerInvoker, JarBinding")]
		void OnTrackingStarted (string p0);

		[Register ("onTrackingStopped", "(Ljava/lang/String;)V", "GetOnTrackingStopped_Ljava_lang_String_Handler:Com.Moat.Analytics.Mobile.Cha.ITrackerListenerInvoker, JarBinding")]
		void OnTrackingStopped (string p0);
	}
}
