/*
 * Wraps a Java enum of purchasing events for managed code. It has one property per constant, plus
 * ValueOf and Values lookups. Every member finds its Java field or static method through the
 * shared _members table. Each JNI local reference that comes back is handed to a managed wrapper,
 * which then owns it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/PurchasingEvent", DoNotGenerateAcw=true)]
	public sealed class PurchasingEvent : global::Java.Lang.Enum {


		/// <summary>
		/// Reads the Java static field again on each access. The key joins the field name and its
		/// JNI type signature, and TransferLocalRef makes the returned wrapper own the local
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("PRODUCTS_RETRIEVED")]
		public static global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent ProductsRetrieved {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent> (_members.StaticFields.GetObjectValue ("PRODUCTS_RETRIEVED.Lcom/unity3d/services/purchasing/core/PurchasingEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TRANSACTION_COMPLETE")]
		public static global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent TransactionComplete {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent> (_members.StaticFields.GetObjectValue ("TRANSACTION_COMPLETE.Lcom/unity3d/services/purchasing/core/PurchasingEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TRANSACTION_ERROR")]
		public static global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent TransactionError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent> (_members.StaticFields.GetObjectValue ("TRANSACTION_ERROR.Lcom/unity3d/services/purchasing/core/PurchasingEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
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
		/// Used by the binding runtime to wrap an existing Java enum instance; transfer says
		/// whether the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		internal PurchasingEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/PurchasingEvent;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent ValueOf (string name)
		{
			// Converts name to a Java string local reference. A null name becomes a Java null, and
			// Java's Enum.valueOf throws for null or for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/PurchasingEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not valueOf threw, so the temporary string reference is released
				// either way.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/purchasing/core/PurchasingEvent;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent[] Values ()
		{
			const string __id = "values.()[Lcom/unity3d/services/purchasing/core/PurchasingEvent;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray turns the Java array into a managed array of wrappers; the Java
				// values() call returns a fresh array each time.
				return (global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Purchasing.Core.PurchasingEvent));
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/PurchasingEvent", typeof (PurchasingEvent));

	}
}
