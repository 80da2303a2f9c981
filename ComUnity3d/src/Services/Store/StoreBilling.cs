/*
 * Exposes the static methods of the Java class com.unity3d.services.store.StoreBilling to managed
 * code. Each wrapper converts its arguments to JNI values: a null object becomes a zero handle,
 * and strings and lists are turned into new local Java references. It then calls the Java method
 * through the static method table of _members, keyed by name and JNI signature. Object results are
 * wrapped in managed peers that take over the returned local reference, and the temporary argument
 * references are deleted afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Unity3d.Services.Store {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.store']/class[@name='StoreBilling']"
	[global::Android.Runtime.Register ("com/unity3d/services/store/StoreBilling", DoNotGenerateAcw=true)]
	public partial class StoreBilling : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class's class_ref so code in this type resolves to the StoreBilling Java
		/// class, read from _members on each access.
		/// </summary>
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

		/// <summary>
		/// Used when wrapping an existing Java object; transfer tells the base whether to take
		/// over, copy or leave the given handle.
		/// </summary>
		protected StoreBilling (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to StoreBilling as the managed type; the method tables below
		/// look up their IDs against this class using the string keys each wrapper passes.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/store/StoreBilling", typeof (StoreBilling));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.store']/class[@name='StoreBilling']/constructor[@name='StoreBilling' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StoreBilling () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so a second Java object is not created
			// for this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in two phases. StartCreateInstance allocates a Java object for this
			// instance's runtime type, and SetHandle binds it to the peer while taking over the
			// local reference. FinishCreateInstance then runs the Java no-argument constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.store']/class[@name='StoreBilling']/method[@name='asInterface' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/content/Context;Landroid/os/IBinder;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object AsInterface (global::Android.Content.Context context, global::Android.OS.IBinder service)
		{
			// The key is the Java method name and its JNI signature joined by a dot, and it must
			// match the Java declaration exactly or the lookup fails at call time.
			const string __id = "asInterface.(Landroid/content/Context;Landroid/os/IBinder;)Ljava/lang/Object;";
			// Argument slots live in stack memory only for the duration of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
			// The returned local reference is wrapped by GetObject with TransferLocalRef, so the
			// managed peer owns it and no separate delete is needed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeping context and service reachable until here stops the collector from finalizing
			// them while Java still uses their raw handles.
			GC.KeepAlive (context);
			GC.KeepAlive (service);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.store']/class[@name='StoreBilling']/method[@name='getPurchaseHistory' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("getPurchaseHistory", "(Landroid/content/Context;Ljava/lang/Object;Ljava/lang/String;I)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetPurchaseHistory (global::Android.Content.Context context, global::Java.Lang.Object billingServiceObject, string purchaseType, int maxPurchases)
		{
			const string __id = "getPurchaseHistory.(Landroid/content/Context;Ljava/lang/Object;Ljava/lang/String;I)Lorg/json/JSONObject;";
			// NewString creates a local Java string that the call only borrows, and it is deleted
			// after the result is wrapped.
			IntPtr native_purchaseType = JNIEnv.NewString (purchaseType);
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((billingServiceObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) billingServiceObject).Handle);
			__args [2] = new JniArgumentValue (native_purchaseType);
			// maxPurchases is passed through as a Java int with no range check on this side.
			__args [3] = new JniArgumentValue (maxPurchases);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_purchaseType);
			GC.KeepAlive (context);
			GC.KeepAlive (billingServiceObject);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.store']/class[@name='StoreBilling']/method[@name='getPurchases' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String']]"
		[Register ("getPurchases", "(Landroid/content/Context;Ljava/lang/Object;Ljava/lang/String;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetPurchases (global::Android.Content.Context context, global::Java.Lang.Object billingServiceObject, string purchaseType)
		{
			// Marshals its arguments the same way as GetPurchaseHistory, minus the count argument.
			const string __id = "getPurchases.(Landroid/content/Context;Ljava/lang/Object;Ljava/lang/String;)Lorg/json/JSONObject;";
			IntPtr native_purchaseType = JNIEnv.NewString (purchaseType);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((billingServiceObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) billingServiceObject).Handle);
			__args [2] = new JniArgumentValue (native_purchaseType);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_purchaseType);
			GC.KeepAlive (context);
			GC.KeepAlive (billingServiceObject);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.store']/class[@name='StoreBilling']/method[@name='getSkuDetails' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.ArrayList']]"
		[Register ("getSkuDetails", "(Landroid/content/Context;Ljava/lang/Object;Ljava/lang/String;Ljava/util/ArrayList;)Lorg/json/JSONArray;", "")]
		public static unsafe global::Org.Json.JSONArray GetSkuDetails (global::Android.Content.Context context, global::Java.Lang.Object billingServiceObject, string purchaseType, global::System.Collections.Generic.IList<string> skuList)
		{
			const string __id = "getSkuDetails.(Landroid/content/Context;Ljava/lang/Object;Ljava/lang/String;Ljava/util/ArrayList;)Lorg/json/JSONArray;";
			IntPtr native_purchaseType = JNIEnv.NewString (purchaseType);
			// ToLocalJniHandle yields a local reference for skuList to match the ArrayList
			// parameter, and it is deleted along with the purchase-type string once Java returns.
			IntPtr native_skuList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (skuList);
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((billingServiceObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) billingServiceObject).Handle);
			__args [2] = new JniArgumentValue (native_purchaseType);
			__args [3] = new JniArgumentValue (native_skuList);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The result is a JSONArray rather than a JSONObject, wrapped the same way.
			var __r = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_purchaseType);
			JNIEnv.DeleteLocalRef (native_skuList);
			GC.KeepAlive (context);
			GC.KeepAlive (billingServiceObject);
			// skuList is also kept reachable until the call has returned.
			GC.KeepAlive (skuList);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.store']/class[@name='StoreBilling']/method[@name='isBillingSupported' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String']]"
		[Register ("isBillingSupported", "(Landroid/content/Context;Ljava/lang/Object;Ljava/lang/String;)I", "")]
		public static unsafe int IsBillingSupported (global::Android.Content.Context context, global::Java.Lang.Object billingServiceObject, string purchaseType)
		{
			// The signature ends in I, so InvokeInt32Method returns the Java int directly with no
			// peer to wrap.
			const string __id = "isBillingSupported.(Landroid/content/Context;Ljava/lang/Object;Ljava/lang/String;)I";
			IntPtr native_purchaseType = JNIEnv.NewString (purchaseType);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((billingServiceObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) billingServiceObject).Handle);
			__args [2] = new JniArgumentValue (native_purchaseType);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			// Only the string needs deleting here since the result is a primitive.
			JNIEnv.DeleteLocalRef (native_purchaseType);
			GC.KeepAlive (context);
			GC.KeepAlive (billingServiceObject);
			return __rm;
		}

	}
}
