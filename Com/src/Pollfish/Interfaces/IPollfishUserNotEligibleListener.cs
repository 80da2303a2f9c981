/*
 * Declares a callback interface with one argument-free, void method, mapped to Java
 * onUserNotEligible.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pollfish.interfaces']/interface[@name='PollfishUserNotEligibleListener']"
	[global::Android.Runtime.Register ("com/pollfish/interfaces/PollfishUserNotEligibleListener", "", "Com.Pollfish.Interfaces.IPollfishUserNotEligibleListenerInvoker")]
	public interface IPollfishUserNotEligibleListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The connector string names the handler on IPollfishUserNotEligibleListenerInvoker that
		/// is looked up for this method.
		/// </summary>
		[Register ("onUserNotEligible", "()V", "GetOnUserNotEligibleHandler:Com.Pollfish.Interfaces.IPollfishUserNotEligibleListenerInvoker, JarBinding")]
		void OnUserNotEligible ();
	}
}
