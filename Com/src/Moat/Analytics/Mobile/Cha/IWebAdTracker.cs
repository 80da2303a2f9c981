/*
 * Declares the C# view of a Java web-ad tracker interface, so C# code can call its methods on a
 * wrapped Java object. It has the same five members, with the same Java names and signatures, as
 * INativeDisplayTracker, except that it has no ReportUserInteractionEvent. Calls route through
 * IWebAdTrackerInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/interface[@name='WebAdTracker']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/WebAdTracker", "", "Com.Moat.Analytics.Mobile.Cha.IWebAdTrackerInvoker")]
	public interface IWebAdTracker : global::Android.Runtime.IJavaObject {
		[Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Moat.Analytics.Mobile.Cha.IWebAdTrackerInvoker, JarBinding")]
		void RemoveListener ();

		/// <summary>
		/// Obsolete gives any C# caller a compiler warning, while the Register mapping still sends
		/// the call to Java setActivity.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Moat.Analytics.Mobile.Cha.IWebAdTrackerInvoker, JarBinding")]
		void SetActivity (global::Android.App.Activity p0);

		/// <summary>
		/// The argument travels as a Java TrackerListener, so a C# ITrackerListener implementation
		/// can be passed.
		/// </summary>
		[Register ("setListener", "(Lcom/moat/analytics/mobile/cha/TrackerListener;)V", "GetSetListener_Lcom_moat_analytics_mobile_cha_TrackerListener_Handler:Com.Moat.Analytics.Mobile.Cha.IWebAdTrackerInvoker, JarBinding")]
		void SetListener (global::Com.Moat.Analytics.Mobile.Cha.ITrackerListener p0);

		/// <summary>
		/// ()V means no arguments and a void return, so start and stop report nothing back to their
		/// caller.
		/// </summary>
		[Register ("startTracking", "()V", "GetStartTrackingHandler:Com.Moat.Analytics.Mobile.Cha.IWebAdTrackerInvoker, JarBinding")]
		void StartTracking ();

		[Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Moat.Analytics.Mobile.Cha.IWebAdTrackerInvoker, JarBinding")]
		void StopTracking ();
	}
}
