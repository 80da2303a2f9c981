/*
 * Declares a callback interface with one method, which takes no arguments and returns void; it
 * maps to Java onPollfishClosed.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pollfish.interfaces']/interface[@name='PollfishClosedListener']"
	[global::Android.Runtime.Register ("com/pollfish/interfaces/PollfishClosedListener", "", "Com.Pollfish.Interfaces.IPollfishClosedListenerInvoker")]
	public interface IPollfishClosedListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The connector string names the handler on IPollfishClosedListenerInvoker that is looked
		/// up for this method.
		/// </summary>
		[Register ("onPollfishClosed", "()V", "GetOnPollfishClosedHandler:Com.Pollfish.Interfaces.IPollfishClosedListenerInvoker, JarBinding")]
		void OnPollfishClosed ();
	}
}
