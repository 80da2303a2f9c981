/*
 * Declares a callback interface whose single method receives a SurveyInfo object from Java. The
 * Register attributes map it to the Java interface PollfishCompletedSurveyListener and its
 * invoker.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pollfish.interfaces']/interface[@name='PollfishCompletedSurveyListener']"
	[global::Android.Runtime.Register ("com/pollfish/interfaces/PollfishCompletedSurveyListener", "", "Com.Pollfish.Interfaces.IPollfishCompletedSurveyListenerInvoker")]
	public interface IPollfishCompletedSurveyListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Per the signature, Java passes a com.pollfish.classes.SurveyInfo object, which the C#
		/// method receives as a SurveyInfo.
		/// </summary>
		[Register ("onPollfishSurveyCompleted", "(Lcom/pollfish/classes/SurveyInfo;)V", "GetOnPollfishSurveyCompleted_Lcom_pollfish_classes_SurveyInfo_Handler:Com.Pollfish.Interfaces.IPollfishCompletedSurveyListenerInvoker, JarBinding")]
		void OnPollfishSurveyCompleted (global::Com.Pollfish.Classes.SurveyInfo p0);
	}
}
