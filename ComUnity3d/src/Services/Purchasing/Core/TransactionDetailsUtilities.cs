/*
 * Wraps a Java helper class with two static conversions of a TransactionDetails. One turns it into
 * a Java Map returned as an IDictionary, and the other into an org.json JSONObject. The six string
 * constants mirror Java constants of the same registered names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/TransactionDetailsUtilities", DoNotGenerateAcw=true)]
	public sealed class TransactionDetailsUtilities : global::Java.Lang.Object {


		/// <summary>
		/// These are C# constants, so each caller compiles in the text itself; they match the Java
		/// side only while both hold the same value.
		/// </summary>
		[global::Android.Runtime.Register ("CURRENCY")]
		public const string Currency = (string) "currency";

		[global::Android.Runtime.Register ("EXTRAS")]
		public const string Extras = (string) "extras";

		[global::Android.Runtime.Register ("PRICE")]
		public const string Price = (string) "price";

		[global::Android.Runtime.Register ("PRODUCT_ID")]
		public const string ProductId = (string) "productId";

		[global::Android.Runtime.Register ("RECEIPT")]
		public const string Receipt = (string) "receipt";

		[global::Android.Runtime.Register ("TRANSACTION_ID")]
		public const string TransactionId = (string) "transactionId";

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

		internal TransactionDetailsUtilities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance; the managed wrapper starts with no handle and acquires one
		/// here.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TransactionDetailsUtilities () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the wrapper is already bound to a Java object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// StartCreateInstance allocates the Java object for the managed type; ()V names
				// the Java constructor that takes no arguments.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				// SetHandle makes this wrapper own the new local reference.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// FinishCreateInstance completes construction of the Java object bound to this
				// wrapper.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}

		[global::Android.Runtime.Register ("getEventDataForTransactionDetails", "(Lcom/unity3d/services/purchasing/core/TransactionDetails;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetEventDataForTransactionDetails (global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails details)
		{
			const string __id = "getEventDataForTransactionDetails.(Lcom/unity3d/services/purchasing/core/TransactionDetails;)Ljava/util/Map;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null details is sent to Java as null.
				__args [0] = new JniArgumentValue (details == null ? IntPtr.Zero : details.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Exposes the returned Java Map as an IDictionary.
				return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (details);
			}
		}

		[global::Android.Runtime.Register ("getJSONObjectForTransactionDetails", "(Lcom/unity3d/services/purchasing/core/TransactionDetails;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetJSONObjectForTransactionDetails (global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails details)
		{
			const string __id = "getJSONObjectForTransactionDetails.(Lcom/unity3d/services/purchasing/core/TransactionDetails;)Lorg/json/JSONObject;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (details == null ? IntPtr.Zero : details.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps details alive until the Java call has finished with its handle.
				GC.KeepAlive (details);
			}
		}

		/// <summary>
		/// Peer table for the helper class; the constructor and both static methods resolve through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/TransactionDetailsUtilities", typeof (TransactionDetailsUtilities));
	}
}
