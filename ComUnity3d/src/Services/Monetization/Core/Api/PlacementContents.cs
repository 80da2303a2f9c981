/*
 * Exposes a second Java class in the same way, with four static methods that send a placement id,
 * optional strings or a JSON object, and a callback to Java over JNI. String arguments become Java
 * local references, created before the try and deleted in finally. The JSONObject and the callback
 * are passed as the handles of their existing Java peers, or as zero for null, and kept alive
 * until the call ends. None of the methods returns a value.
 */
using System;

namespace Com.Unity3d.Services.Monetization.Core.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='PlacementContents']"
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/services/monetization/core/api/PlacementContents", DoNotGenerateAcw=true)]
	public class PlacementContents : global::Java.Lang.Object {
		/// <summary>
		/// Member table for this class. Its JNI name differs from the listener's, so the two
		/// classes keep separate method lookups.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/api/PlacementContents", typeof (PlacementContents));

		/// <summary>
		/// Class handle taken from the same table the static methods use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this binding maps, as
		/// reference points for the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object must be wrapped rather than created.
		/// </summary>
		protected PlacementContents (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='PlacementContents']/constructor[@name='PlacementContents' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe PlacementContents () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The empty JNI constructor signature: no arguments and a void return.
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The steps run in order: Java allocation, handle transfer, then the Java constructor.
			// This order lets FinishCreateInstance run "()V" on an object this peer already owns.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='PlacementContents']/method[@name='createPlacementContent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[global::Android.Runtime.RegisterAttribute ("createPlacementContent", "(Ljava/lang/String;Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void CreatePlacementContent (string? placementId, global::Org.Json.JSONObject? @params, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			// Method name plus JNI signature. It must match the Java method exactly, or the lookup
			// fails at call time.
			const string __id = "createPlacementContent.(Ljava/lang/String;Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				// @params is passed by the handle of its Java peer, so Java receives that same
				// JSONObject.
				__args [1] = new global::Java.Interop.JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				// Both peers stay reachable until after the call, so neither Java object is
				// released while Java may still be reading it.
				GC.KeepAlive (@params);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='PlacementContents']/method[@name='sendAdFinished' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[global::Android.Runtime.RegisterAttribute ("sendAdFinished", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SendAdFinished (string? placementId, string? finishState, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			const string __id = "sendAdFinished.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			// Two strings mean two local references; both are deleted in finally after the call.
			IntPtr native_finishState = global::Android.Runtime.JNIEnv.NewString (finishState);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				// finishState goes in the second slot, between the id and the callback, as the
				// signature orders them.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_finishState);
				__args [2] = new global::Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_finishState);
				// The callback is kept alive after the strings are freed; the order of these
				// cleanup steps does not matter, since none of them uses another.
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='PlacementContents']/method[@name='sendAdStarted' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[global::Android.Runtime.RegisterAttribute ("sendAdStarted", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SendAdStarted (string? placementId, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			const string __id = "sendAdStarted.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The placement id is the only string here, so it is the only reference this
				// method deletes.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				__args [1] = new global::Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.api']/class[@name='PlacementContents']/method[@name='setPlacementContentState' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[global::Android.Runtime.RegisterAttribute ("setPlacementContentState", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SetPlacementContentState (string? placementId, string? state, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			const string __id = "setPlacementContentState.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			// state is copied in the same way as placementId; a null for either is passed to
			// JNIEnv.NewString as is, with no check here.
			IntPtr native_state = global::Android.Runtime.JNIEnv.NewString (state);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_state);
				__args [2] = new global::Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// A void JNI call. A Java exception raised here still runs the finally that frees
				// both strings.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_state);
				GC.KeepAlive (callback);
			}
		}

	}
}
