/*
 * Exposes a Java class's static methods to managed code through JNI, along with the usual plumbing
 * for wrapping or creating instances. Every static wrapper follows one path. It turns managed
 * strings into JNI local references and packs every argument into a stack-allocated
 * JniArgumentValue array in signature order. It then calls the Java static method through the
 * shared _members table by its name-and-signature key, and in a finally block deletes the local
 * references and keeps any passed wrapper objects alive. Each wrapper returns void, so callers get
 * nothing back from these calls directly. The class holds no per-instance state, and _members is
 * its only field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR.Api {
	/// <summary>
	/// Register ties this managed type to the named Java class, and DoNotGenerateAcw tells the
	/// build to use the existing Java class instead of emitting a Java callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/services/ar/api/AR", DoNotGenerateAcw=true)]
	public class AR : global::Java.Lang.Object {
		/// <summary>
		/// Shared per-type JNI lookup table that holds the Java class reference and caches method
		/// IDs resolved from the name-and-signature strings used below. A signature that does not
		/// match the Java method exactly only fails when that method is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/api/AR", typeof (AR));

		/// <summary>
		/// Raw JNI handle of the Java class held by _members; the new modifier hides the base class
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the base class machinery resolve members against this
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base at which Java class and
		/// managed type this binding sits. Java.Interop compares an instance's runtime type with
		/// them when choosing between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected AR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/constructor[@name='AR' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer was already attached before this body ran, for
			// example when the Java side built the object and is activating its managed wrapper.
			// In that case a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java type
			// rather than of this class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance so the managed peer is registered
			// while the Java constructor runs. TransferLocalRef makes the wrapper take over, and
			// later release, the local reference returned by StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java no-argument constructor "()V" in the case
			// where StartCreateInstance only allocated the object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='addAnchor' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("addAnchor", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void AddAnchor (string? identifier, string? matrix, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			// Both strings become JNI local references here and must be deleted after the call. A
			// thread's local reference table has a limited size, and a long-lived native frame
			// would otherwise keep filling it.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			IntPtr native_matrix = JNIEnv.NewString (matrix);
			try {
				// Three slots for three Java parameters, which must follow the signature order:
				// identifier, then matrix, then callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (native_matrix);
				// A null callback is passed as IntPtr.Zero, which Java receives as null; otherwise
				// the wrapper's existing handle is passed without creating a new reference.
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The key is the Java method name and its JNI descriptor joined by a dot; _members
				// resolves and caches the static method ID from it.
				_members.StaticMethods.InvokeVoidMethod ("addAnchor.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
				JNIEnv.DeleteLocalRef (native_matrix);
				// Keeps the callback wrapper reachable until the Java call returns. Without this,
				// the garbage collector could finalize the wrapper and release its Java reference
				// while Java is still using the handle.
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='advanceFrame' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("advanceFrame", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void AdvanceFrame (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			// Only the callback crosses into Java here, so there is no local reference to delete;
			// the finally block just keeps the wrapper alive for the duration of the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("advanceFrame.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='getAndroidConfigEnums' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("getAndroidConfigEnums", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void GetAndroidConfigEnums (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("getAndroidConfigEnums.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='getSupportedVideoFormats' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("getSupportedVideoFormats", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void GetSupportedVideoFormats (string? ignored, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			// The parameter named ignored is still converted and passed as the first Java
			// argument; the wrapper does not drop it.
			IntPtr native_ignored = JNIEnv.NewString (ignored);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ignored);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("getSupportedVideoFormats.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				// Runs even when the Java call throws, so the local string reference is released
				// on both paths.
				JNIEnv.DeleteLocalRef (native_ignored);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='hideCameraFeed' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("hideCameraFeed", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void HideCameraFeed (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("hideCameraFeed.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='isARSupported' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("isARSupported", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void IsARSupported (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// A Java exception raised by the called method surfaces from this call as a
				// managed exception, and the finally block still keeps callback alive first.
				_members.StaticMethods.InvokeVoidMethod ("isARSupported.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='removeAnchor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("removeAnchor", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void RemoveAnchor (string? identifier, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			// The single string is converted before the try, so the finally block only ever
			// deletes a reference that was actually created.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("removeAnchor.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='restartSession' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("restartSession", "(Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void RestartSession (global::Org.Json.JSONObject? properties, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// properties is already a wrapped Java object rather than a string, so its
				// existing handle is passed and no local reference is created or deleted. Both
				// wrappers are kept alive in the finally block instead.
				__args [0] = new JniArgumentValue ((properties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("restartSession.(Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				GC.KeepAlive (properties);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='setDepthFar' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("setDepthFar", "(Ljava/lang/Double;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SetDepthFar (global::Java.Lang.Double? far, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// far is a boxed java.lang.Double wrapper, not a primitive double, so a null far
				// reaches Java as a null reference rather than as a number.
				__args [0] = new JniArgumentValue ((far == null) ? IntPtr.Zero : ((global::Java.Lang.Object) far).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setDepthFar.(Ljava/lang/Double;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				GC.KeepAlive (far);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='setDepthNear' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("setDepthNear", "(Ljava/lang/Double;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SetDepthNear (global::Java.Lang.Double? near, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same argument handling as SetDepthFar; only the Java method key differs.
				__args [0] = new JniArgumentValue ((near == null) ? IntPtr.Zero : ((global::Java.Lang.Object) near).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setDepthNear.(Ljava/lang/Double;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				GC.KeepAlive (near);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='setViewRenderMode' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("setViewRenderMode", "(Ljava/lang/Integer;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SetViewRenderMode (global::Java.Lang.Integer? mode, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// mode is a boxed java.lang.Integer; for example, a null mode becomes IntPtr.Zero
				// in slot 0 while callback still fills slot 1.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setViewRenderMode.(Ljava/lang/Integer;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				GC.KeepAlive (mode);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='showCameraFeed' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("showCameraFeed", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void ShowCameraFeed (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showCameraFeed.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='swapBuffers' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("swapBuffers", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SwapBuffers (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The key must match the Java descriptor exactly: one WebViewCallback parameter
				// written as an L...; class descriptor, and a void return V.
				_members.StaticMethods.InvokeVoidMethod ("swapBuffers.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

	}
}
