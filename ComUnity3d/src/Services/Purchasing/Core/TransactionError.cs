/*
 * Binds a Java enum of transaction failure reasons to a managed class. Each named property reads
 * the matching static field of the Java enum and wraps the reference it gets back, while ValueOf
 * and Values call the enum's standard static methods. Instances come only from existing Java
 * references through the internal constructor, so managed code cannot add constants. Every lookup
 * goes through _members, which caches field and method IDs keyed by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/TransactionError", DoNotGenerateAcw=true)]
	public sealed partial class TransactionError : global::Java.Lang.Enum {

		/// <summary>
		/// Each getter does a fresh JNI static field read and hands the returned local reference to
		/// GetObject, which takes ownership of it and returns the managed peer for that constant.
		/// </summary>
		[global::Android.Runtime.Register ("ITEM_UNAVAILABLE")]
		public static global::Com.Unity3d.Services.Purchasing.Core.TransactionError ItemUnavailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionError> (_members.StaticFields.GetObjectValue ("ITEM_UNAVAILABLE.Lcom/unity3d/services/purchasing/core/TransactionError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NETWORK_ERROR")]
		public static global::Com.Unity3d.Services.Purchasing.Core.TransactionError NetworkError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionError> (_members.StaticFields.GetObjectValue ("NETWORK_ERROR.Lcom/unity3d/services/purchasing/core/TransactionError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NOT_SUPPORTED")]
		public static global::Com.Unity3d.Services.Purchasing.Core.TransactionError NotSupported {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionError> (_members.StaticFields.GetObjectValue ("NOT_SUPPORTED.Lcom/unity3d/services/purchasing/core/TransactionError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SERVER_ERROR")]
		public static global::Com.Unity3d.Services.Purchasing.Core.TransactionError ServerError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionError> (_members.StaticFields.GetObjectValue ("SERVER_ERROR.Lcom/unity3d/services/purchasing/core/TransactionError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN_ERROR")]
		public static global::Com.Unity3d.Services.Purchasing.Core.TransactionError UnknownError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionError> (_members.StaticFields.GetObjectValue ("UNKNOWN_ERROR.Lcom/unity3d/services/purchasing/core/TransactionError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("USER_CANCELLED")]
		public static global::Com.Unity3d.Services.Purchasing.Core.TransactionError UserCancelled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionError> (_members.StaticFields.GetObjectValue ("USER_CANCELLED.Lcom/unity3d/services/purchasing/core/TransactionError;").Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// The threshold class and type name the Java class and managed type this wrapper was made
		/// for; the runtime compares against them when choosing between virtual and non-virtual JNI
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so instances come only from wrapping references that Java returns, never from
		/// managed construction.
		/// </summary>
		internal TransactionError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionError;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionError ValueOf (string name)
		{
			// Java matches the exact constant name: ValueOf("NETWORK_ERROR") returns the same
			// constant as NetworkError, while ValueOf("NetworkError") makes Java's valueOf throw
			// IllegalArgumentException. The Java string is a local reference that the finally
			// block deletes even when that happens.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/unity3d/services/purchasing/core/TransactionError;", "")]
		public static unsafe Com.Unity3d.Services.Purchasing.Core.TransactionError[] Values ()
		{
			// Java's values() builds a new array in declaration order; GetArray turns it into a
			// managed array of peers, and the cast is needed because GetArray returns a plain
			// Array.
			return (Com.Unity3d.Services.Purchasing.Core.TransactionError[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/unity3d/services/purchasing/core/TransactionError;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Unity3d.Services.Purchasing.Core.TransactionError));
		}

		/// <summary>
		/// Member cache for every JNI lookup in this class, keyed by name and JNI signature strings
		/// like those used above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/TransactionError", typeof (TransactionError));
	}
}
