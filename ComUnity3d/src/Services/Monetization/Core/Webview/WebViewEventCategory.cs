/*
 * Exposes a Java enum to managed code as a sealed peer class. Each static property reads the
 * matching static field of the Java class through the shared _members table and wraps the returned
 * reference, while ValueOf and Values call the enum's static methods. Every lookup goes through
 * _members, which is keyed by the JNI class name. The class name and the field and method
 * signature strings must therefore match the Java side exactly, or the lookups fail at run time.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Core.Webview {
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/webview/WebViewEventCategory", DoNotGenerateAcw=true)]
	public sealed class WebViewEventCategory : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("CUSTOM_PURCHASING")]
		public static global::Com.Unity3d.Services.Monetization.Core.Webview.WebViewEventCategory CustomPurchasing {
			get {
				// Each read fetches the static field afresh and hands ownership of the local
				// reference to GetObject, which releases it after mapping it to a managed peer.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Webview.WebViewEventCategory> (_members.StaticFields.GetObjectValue ("CUSTOM_PURCHASING.Lcom/unity3d/services/monetization/core/webview/WebViewEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PLACEMENT_CONTENT")]
		public static global::Com.Unity3d.Services.Monetization.Core.Webview.WebViewEventCategory PlacementContent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Webview.WebViewEventCategory> (_members.StaticFields.GetObjectValue ("PLACEMENT_CONTENT.Lcom/unity3d/services/monetization/core/webview/WebViewEventCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared lookup table for this class's JNI fields and methods; every other member here
		/// resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/core/webview/WebViewEventCategory", typeof (WebViewEventCategory));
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
		/// Wraps an existing Java reference without creating a Java object; transfer says whether
		/// this peer takes over that reference.
		/// </summary>
		internal WebViewEventCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/webview/WebViewEventCategory;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Webview.WebViewEventCategory ValueOf (string name)
		{
			// The Java string is a local reference created here, so the finally block deletes it
			// whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/webview/WebViewEventCategory;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Webview.WebViewEventCategory> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/monetization/core/webview/WebViewEventCategory;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Webview.WebViewEventCategory[] Values ()
		{
			// values() returns a Java array, which GetArray turns into a managed array of peers
			// while taking ownership of the returned local reference.
			return (global::Com.Unity3d.Services.Monetization.Core.Webview.WebViewEventCategory[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/unity3d/services/monetization/core/webview/WebViewEventCategory;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Core.Webview.WebViewEventCategory));
		}

	}
}
