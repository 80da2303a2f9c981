/*
 * Declares a callback interface whose single method receives a SurveyInfo object from Java. It has
 * the same shape as the completed-survey listener, but maps to a different Java method and
 * invoker.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pollfish.interfaces']/interface[@name='PollfishReceivedSurveyListener']"
	[global::Android.Runtime.Register ("com/pollfish/interfaces/PollfishReceivedSurveyListener", "", "Com.Pollfish.Interfaces.IPollfishReceivedSurveyListenerInvoker")]
	public interface IPollfishReceivedSurveyListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Per the signature, the argument is a com.pollfish.classes.SurveyInfo object and the
		/// method returns void.
		/// </summary>
		[Register ("onPollfishSurveyReceived", "(Lcom/pollfish/classes/SurveyInfo;)V", "GetOnPollfishSurveyReceived_Lcom_pollfish_classes_SurveyInfo_Handler:Com.Pollfish.Interfaces.IPollfishReceivedSurveyListenerInvoker, JarBinding")]
		void OnPollfishSurveyReceived (global::Com.Pollfish.Classes.SurveyInfo p0);
	}
}
