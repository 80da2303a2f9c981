/*
 * Binds a Java class to .NET over JNI: an instance either adopts an existing Java object or
 * creates one with the no-argument constructor, and three static methods forward to the Java
 * static methods available, purchaseItem and refreshCatalog. Every Java access goes through the
 * shared _members table, which finds the class and each method by its JNI name and signature. Each
 * static wrapper turns its managed arguments into JNI handles, makes the void call, then keeps the
 * managed objects alive until the call has returned.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Purchasing.Core.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.purchasing.core.api']/class[@name='CustomPurchasing']"
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/api/CustomPurchasing", DoNotGenerateAcw=true)]
	public class CustomPurchasing : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CustomPurchasing (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CustomPurchasing ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created this object and the runtime is now
			// building its managed peer; creating another Java object here would give one peer two
			// objects.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef gives this peer ownership of the new local reference, so the
			// reference is not deleted here.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("available", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void Available (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			const string __id = "available.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null callback is sent as a zero handle, which Java receives as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Keeping the callback reachable until the call returns stops the collector from
			// releasing its Java handle while Java may still be using it.
			GC.KeepAlive (callback);
		}

		[global::Android.Runtime.Register ("purchaseItem", "(Ljava/lang/String;Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void PurchaseItem (string productID, global::Org.Json.JSONObject? extras, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback? callback)
		{
			const string __id = "purchaseItem.(Ljava/lang/String;Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V";
			// NewString makes a local reference to a Java string; the finally block deletes it
			// even if the call throws, so repeated purchases do not fill the local reference
			// table.
			IntPtr native_productID = global::Android.Runtime.JNIEnv.NewString (productID);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_productID);
				__args [1] = new global::Java.Interop.JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productID);
				GC.KeepAlive (extras);
				GC.KeepAlive (callback);
			}
		}

		[global::Android.Runtime.Register ("refreshCatalog", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void RefreshCatalog (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			const string __id = "refreshCatalog.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (callback);
		}

		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/api/CustomPurchasing", typeof (CustomPurchasing));
	}
}
