/*
 * Declares a callback interface that the video trackers accept through SetVideoListener. Its
 * single method receives an event type from Java.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/interface[@name='VideoTrackerListener']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/VideoTrackerListener", "", "Com.Moat.Analytics.Mobile.Cha.IVideoTrackerListenerInvoker")]
	public interface IVideoTrackerListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The MoatAdEventType argument arrives as the Java object named in the signature, and the
		/// method returns void.
		/// </summary>
		[Register ("onVideoEventReported", "(Lcom/moat/analytics/mobile/cha/MoatAdEventType;)V", "GetOnVideoEventReported_Lcom_moat_analytics_mobile_cha_MoatAdEventType_Handler:Com.Moat.Analytics.Mobile.Cha.IVideoTrackerListenerInvoker, JarBinding")]
		void OnVideoEventReported (global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType p0);
	}
}
