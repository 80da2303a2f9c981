/*
 * Binds a Java enum of web view event categories. The binding exposes one constant,
 * CustomPurchasing, read from the Java enum's static field, plus the enum's standard ValueOf and
 * Values lookups. Every call goes through the member cache in _members, keyed by name and JNI
 * signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core.Webview {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/webview/WebViewEventCategory", DoNotGenerateAcw=true)]
	public sealed partial class WebViewEventCategory : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("CUSTOM_PURCHASING")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Webview.WebViewEventCategory CustomPurchasing {
			get {
				// Each read is a JNI static field access; GetObject takes ownership of the local
				// reference and returns the managed peer for the Java constant.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Webview.WebViewEventCategory> (_members.StaticFields.GetObjectValue ("CUSTOM_PURCHASING.Lcom/unity3d/services/purchasing/core/webview/WebViewEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Internal: instances come only from references Java returns.
		/// </summary>
		internal WebViewEventCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/webview/WebViewEventCategory;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.Webview.WebViewEventCategory ValueOf (string name)
		{
			// ValueOf("CUSTOM_PURCHASING") returns the same constant as CustomPurchasing, while
			// ValueOf("CustomPurchasing") makes Java throw IllegalArgumentException, because Java
			// matches its own constant names exactly; the string's local reference is freed either
			// way.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/webview/WebViewEventCategory;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Webview.WebViewEventCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/unity3d/services/purchasing/core/webview/WebViewEventCategory;", "")]
		public static unsafe Com.Unity3d.Services.Purchasing.Core.Webview.WebViewEventCategory[] Values ()
		{
			// Values() returns the Java constants in declaration order in a new managed array of
			// peers; the cast is needed because GetArray returns a plain Array.
			return (Com.Unity3d.Services.Purchasing.Core.Webview.WebViewEventCategory[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/unity3d/services/purchasing/core/webview/WebViewEventCategory;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Unity3d.Services.Purchasing.Core.Webview.WebViewEventCategory));
		}

		/// <summary>
		/// Member cache for this enum's JNI field and method lookups.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/webview/WebViewEventCategory", typeof (WebViewEventCategory));
	}
}
