/*
 * Exposes a Java class so managed code can call its three static methods over JNI. Each method
 * copies its string arguments into Java local references and passes the callback as the handle of
 * its existing Java peer, or as null. It then invokes the Java static method through the shared
 * _members table. In finally it deletes the strings it created and keeps the callback alive. The
 * constructor only creates a Java instance, and none of the methods reads instance state.
 */
using System;

namespace Com.Unity3d.Services.Monetization.Core.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='MonetizationListener']"
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/services/monetization/core/api/MonetizationListener", DoNotGenerateAcw=true)]
	public class MonetizationListener : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class by JNI name. Every lookup in this class goes through
		/// this one table, which resolves method IDs from the "name.signature" strings held in
		/// __id.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/api/MonetizationListener", typeof (MonetizationListener));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's own table, so inherited members resolve against this
		/// Java class and not a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference.
		/// </summary>
		protected MonetizationListener (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='MonetizationListener']/constructor[@name='MonetizationListener' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe MonetizationListener () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means this peer already has a Java object, so a second one is not
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// type. SetHandle must come before FinishCreateInstance, which runs the Java "()V"
			// constructor on the object this peer now owns.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='MonetizationListener']/method[@name='isMonetizationEnabled' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[global::Android.Runtime.RegisterAttribute ("isMonetizationEnabled", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void IsMonetizationEnabled (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			const string __id = "isMonetizationEnabled.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V";
			try {
				// The slots live on the stack and must follow the parameter order of the
				// signature; a null callback becomes a zero handle, which Java receives as null.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the callback peer reachable until the Java call has returned, so its
				// handle cannot be freed mid-call, even if the call throws.
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='MonetizationListener']/method[@name='sendPlacementContentReady' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[global::Android.Runtime.RegisterAttribute ("sendPlacementContentReady", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SendPlacementContentReady (string? placementId, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			const string __id = "sendPlacementContentReady.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V";
			// A new Java local reference that this method owns; it is deleted in finally.
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				__args [1] = new global::Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Released whether the call returns or throws, so repeated calls do not exhaust
				// the thread's local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='MonetizationListener']/method[@name='sendPlacementContentStateChanged' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[global::Android.Runtime.RegisterAttribute ("sendPlacementContentStateChanged", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SendPlacementContentStateChanged (string? placementId, string? previousState, string? newState, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			const string __id = "sendPlacementContentStateChanged.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			IntPtr native_previousState = global::Android.Runtime.JNIEnv.NewString (previousState);
			IntPtr native_newState = global::Android.Runtime.JNIEnv.NewString (newState);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_previousState);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_newState);
				// The order is placementId, previousState, newState, callback. Swapping the two
				// state strings would still run but would hand Java the states the other way
				// round.
				__args [3] = new global::Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_previousState);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newState);
				GC.KeepAlive (callback);
			}
		}

	}
}
