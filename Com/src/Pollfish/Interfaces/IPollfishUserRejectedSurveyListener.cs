/*
 * Declares a callback interface with one argument-free, void method, mapped to Java
 * onUserRejectedSurvey.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pollfish.interfaces']/interface[@name='PollfishUserRejectedSurveyListener']"
	[global::Android.Runtime.Register ("com/pollfish/interfaces/PollfishUserRejectedSurveyListener", "", "Com.Pollfish.Interfaces.IPollfishUserRejectedSurveyListenerInvoker")]
	public interface IPollfishUserRejectedSurveyListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The connector string names the handler on IPollfishUserRejectedSurveyListenerInvoker
		/// that is looked up for this method.
		/// </summary>
		[Register ("onUserRejectedSurvey", "()V", "GetOnUserRejectedSurveyHandler:Com.Pollfish.Interfaces.IPollfishUserRejectedSurveyListenerInvoker, JarBinding")]
		void OnUserRejectedSurvey ();
	}
}
