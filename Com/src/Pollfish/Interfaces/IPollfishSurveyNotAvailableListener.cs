/*
 * Declares a callback interface with one argument-free, void method, mapped to Java
 * onPollfishSurveyNotAvailable.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pollfish.interfaces']/interface[@name='PollfishSurveyNotAvailableListener']"
	[global::Android.Runtime.Register ("com/pollfish/interfaces/PollfishSurveyNotAvailableListener", "", "Com.Pollfish.Interfaces.IPollfishSurveyNotAvailableListenerInvoker")]
	public interface IPollfishSurveyNotAvailableListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The connector string names the handler on IPollfishSurveyNotAvailableListenerInvoker
		/// that is looked up for this method.
		/// </summary>
		[Register ("onPollfishSurveyNotAvailable", "()V", "GetOnPollfishSurveyNotAvailableHandler:Com.Pollfish.Interfaces.IPollfishSurveyNotAvailableListenerInvoker, JarBinding")]
		void OnPollfishSurveyNotAvailable ();
	}
}
