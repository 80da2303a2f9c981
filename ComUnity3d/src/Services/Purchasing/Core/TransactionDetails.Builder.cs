/*
 * Wraps a Java builder that assembles a TransactionDetails from a product id, transaction id,
 * receipt, currency, price and arbitrary extras. Each With* and PutExtra call forwards its
 * argument over JNI to the matching Java method and wraps the builder Java returns, so calls can
 * be chained; Build then returns the finished TransactionDetails. Managed strings become Java
 * string local references that are deleted in finally blocks, and object arguments are kept alive
 * until the Java call returns. Instances come from TransactionDetails.NewBuilder, since the only
 * constructor here wraps an existing Java object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core {
	public partial class TransactionDetails {

		/// <summary>
		/// Nested in TransactionDetails and registered against the Java inner class, whose JNI name
		/// puts $ between the outer and inner class names.
		/// </summary>
		[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/TransactionDetails$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Returns the TransactionDetails built from the values set so far, or null if the Java
			/// build method returns null.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/unity3d/services/purchasing/core/TransactionDetails;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails? Build ()
			{
				const string __id = "build.()Lcom/unity3d/services/purchasing/core/TransactionDetails;";
				try {
					// InvokeAbstractObjectMethod makes a plain virtual JNI call on this object
					// with no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("putExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder? PutExtra (string? key, global::Java.Lang.Object? value)
			{
				const string __id = "putExtra.(Ljava/lang/String;Ljava/lang/Object;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
				// A null key becomes a Java null string.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					// A null value is passed as a Java null; otherwise the wrapper's existing
					// handle is passed without creating a new reference.
					__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The result is wrapped from whatever reference Java returns; chained calls
					// should use it rather than assume it is this same instance.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the key reference in finally releases it even if putExtra throws.
					JNIEnv.DeleteLocalRef (native_key);
					// Keeps the managed wrapper of value alive until here, so the collector cannot
					// release its handle while Java is still using it.
					GC.KeepAlive (value);
				}
			}

			[global::Android.Runtime.Register ("withCurrency", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder? WithCurrency (string? val)
			{
				const string __id = "withCurrency.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			[global::Android.Runtime.Register ("withPrice", "(D)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder? WithPrice (double val)
			{
				const string __id = "withPrice.(D)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double is passed as a JNI primitive, so no reference has to be created
					// or deleted.
					__args [0] = new JniArgumentValue (val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("withPrice", "(Ljava/math/BigDecimal;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder? WithPrice (global::Java.Math.BigDecimal? val)
			{
				// This overload takes a Java BigDecimal, which holds an exact decimal value; a
				// double cannot, for example 0.1 as a double is not exactly one tenth.
				const string __id = "withPrice.(Ljava/math/BigDecimal;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (val == null ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps val reachable until the call returns, for the same reason as in
					// PutExtra.
					GC.KeepAlive (val);
				}
			}

			/// <summary>
			/// WithProductId, WithReceipt and WithTransactionId follow the WithCurrency steps:
			/// convert the string, call Java, then delete the string reference in finally.
			/// </summary>
			[global::Android.Runtime.Register ("withProductId", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder? WithProductId (string? val)
			{
				const string __id = "withProductId.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			[global::Android.Runtime.Register ("withReceipt", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder? WithReceipt (string? val)
			{
				const string __id = "withReceipt.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			[global::Android.Runtime.Register ("withTransactionId", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder? WithTransactionId (string? val)
			{
				const string __id = "withTransactionId.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}
			/// <summary>
			/// Handle of the Java builder class from _members, hiding the base class's member of
			/// the same name.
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
			/// The only constructor wraps an existing Java builder; transfer decides who owns
			/// javaReference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static peer table for the Java inner class; every method key above resolves through
			/// it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/TransactionDetails$Builder", typeof (Builder));
		}
	}
}
