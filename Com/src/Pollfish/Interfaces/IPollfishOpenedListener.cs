/*
 * Declares a callback interface with one method, which takes no arguments and returns void; it
 * maps to Java onPollfishOpened.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pollfish.interfaces']/interface[@name='PollfishOpenedListener']"
	[global::Android.Runtime.Register ("com/pollfish/interfaces/PollfishOpenedListener", "", "Com.Pollfish.Interfaces.IPollfishOpenedListenerInvoker")]
	public interface IPollfishOpenedListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The connector string names the handler on IPollfishOpenedListenerInvoker that is looked
		/// up for this method.
		/// </summary>
		[Register ("onPollfishOpened", "()V", "GetOnPollfishOpenedHandler:Com.Pollfish.Interfaces.IPollfishOpenedListenerInvoker, JarBinding")]
		void OnPollfishOpened ();
	}
}
