/*
 * Wraps a Java object that carries the details of a failed transaction: the failure reason, the
 * store, a store-specific error code, an exception message and a map of extras. Values are read
 * through virtual getters that call into Java. Each getter also has a static n_ callback and a
 * lazily built delegate, so Java can call back into a managed subclass that overrides it.
 * Instances come from the nested Builder: NewBuilder gets one from Java, its With and PutExtra
 * methods each pass one value and return a builder for chaining, and Build returns the details
 * object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/TransactionErrorDetails", DoNotGenerateAcw=true)]
	public partial class TransactionErrorDetails : global::Java.Lang.Object {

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
		/// Wraps an existing Java reference; protected so a managed subclass can chain to it when
		/// the runtime wraps one of its Java objects.
		/// </summary>
		protected TransactionErrorDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-managed callback of getExceptionMessage; stays null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate cb_getExceptionMessage;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on
		/// ExceptionMessage and uses it when a managed subclass overrides that property.
		/// </summary>
		static Delegate GetGetExceptionMessageHandler ()
		{
			// Built on first request and then reused; JNINativeWrapper wraps n_GetExceptionMessage
			// so a managed exception thrown during the callback goes through the runtime's
			// exception handling instead of unwinding into Java.
			if (cb_getExceptionMessage == null)
				cb_getExceptionMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExceptionMessage);
			return cb_getExceptionMessage;
		}

		/// <summary>
		/// Called from Java on a subclass instance: it maps the Java this to its managed peer,
		/// reads the managed property, which may be an override, and returns a new Java string
		/// local reference, or zero when the property is null.
		/// </summary>
		static IntPtr n_GetExceptionMessage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the caller's JNI frame and must not
			// be freed here.
			global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExceptionMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so managed subclasses can override it; Java reaches such an override through
		/// GetGetExceptionMessageHandler.
		/// </summary>
		public virtual unsafe string ExceptionMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails']/method[@name='getExceptionMessage' and count(parameter)=0]"
			[Register ("getExceptionMessage", "()Ljava/lang/String;", "GetGetExceptionMessageHandler")]
			get {
				const string __id = "getExceptionMessage.()Ljava/lang/String;";
				// Virtual invocation checks the runtime type of this: for a managed subclass it
				// makes a non-virtual JNI call, so a base call from an override reaches the Java
				// getter instead of looping back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString takes ownership of the local reference and returns null when Java
				// returns null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy callback pattern as cb_getExceptionMessage, here for getExtras.
		/// </summary>
		static Delegate cb_getExtras;
#pragma warning disable 0169
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the dictionary returned by the managed property into a Java Map local
			// reference, which Java receives as the getter's result.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails']/method[@name='getExtras' and count(parameter)=0]"
			[Register ("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler")]
			get {
				const string __id = "getExtras.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java Map as an IDictionary with string keys and
				// Java object values, taking ownership of the local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getStore, built by GetGetStoreHandler the same way.
		/// </summary>
		static Delegate cb_getStore;
#pragma warning disable 0169
		static Delegate GetGetStoreHandler ()
		{
			if (cb_getStore == null)
				cb_getStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStore);
			return cb_getStore;
		}

		static IntPtr n_GetStore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Store peer's Java object,
			// or zero when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.Store);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Unity3d.Services.Purchasing.Core.Store Store {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails']/method[@name='getStore' and count(parameter)=0]"
			[Register ("getStore", "()Lcom/unity3d/services/purchasing/core/Store;", "GetGetStoreHandler")]
			get {
				const string __id = "getStore.()Lcom/unity3d/services/purchasing/core/Store;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the registered managed peer when one already exists for this
				// Java Store object; otherwise it creates a wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getStoreSpecificErrorCode.
		/// </summary>
		static Delegate cb_getStoreSpecificErrorCode;
#pragma warning disable 0169
		static Delegate GetGetStoreSpecificErrorCodeHandler ()
		{
			if (cb_getStoreSpecificErrorCode == null)
				cb_getStoreSpecificErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoreSpecificErrorCode);
			return cb_getStoreSpecificErrorCode;
		}

		static IntPtr n_GetStoreSpecificErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The store's code is carried as a string in both directions, so it is passed through
			// as text and never parsed here.
			return JNIEnv.NewString (__this.StoreSpecificErrorCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared virtual like the other getters so a subclass can supply its own code; Java
		/// reaches that override through n_GetStoreSpecificErrorCode.
		/// </summary>
		public virtual unsafe string StoreSpecificErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails']/method[@name='getStoreSpecificErrorCode' and count(parameter)=0]"
			[Register ("getStoreSpecificErrorCode", "()Ljava/lang/String;", "GetGetStoreSpecificErrorCodeHandler")]
			get {
				const string __id = "getStoreSpecificErrorCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getTransactionError.
		/// </summary>
		static Delegate cb_getTransactionError;
#pragma warning disable 0169
		static Delegate GetGetTransactionErrorHandler ()
		{
			if (cb_getTransactionError == null)
				cb_getTransactionError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionError);
			return cb_getTransactionError;
		}

		static IntPtr n_GetTransactionError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java enum constant behind the managed
			// TransactionError, or zero if the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.TransactionError);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionError TransactionError {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails']/method[@name='getTransactionError' and count(parameter)=0]"
			[Register ("getTransactionError", "()Lcom/unity3d/services/purchasing/core/TransactionError;", "GetGetTransactionErrorHandler")]
			get {
				const string __id = "getTransactionError.()Lcom/unity3d/services/purchasing/core/TransactionError;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is one of the TransactionError constants, or null when the Java
				// getter returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder NewBuilder ()
		{
			// Builders come only from this Java static factory, because Builder's only constructor
			// is the internal wrapping one.
			const string __id = "newBuilder.()Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Member cache for the outer class; Builder keeps its own, so the two never share method
		/// IDs.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/TransactionErrorDetails", typeof (TransactionErrorDetails));

		[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/TransactionErrorDetails$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the Builder's Java class, taken from the Builder's own member cache.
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
			/// Internal, so managed code gets builders only through NewBuilder.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails Build ()
			{
				const string __id = "build.()Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;";
				// Abstract invocation always dispatches virtually through Java; that is enough
				// here because Builder is sealed and cannot be overridden in managed code.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails.Builder']/method[@name='putExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
			[Register ("putExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder PutExtra (string key, global::Java.Lang.Object val)
			{
				const string __id = "putExtra.(Ljava/lang/String;Ljava/lang/Object;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;";
				// The key becomes a Java string local reference, deleted in the finally block even
				// if Java throws.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					// val goes over as its existing handle; a null value is sent as a Java null
					// rather than rejected.
					__args [1] = new JniArgumentValue (val == null ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The builder returned by Java is wrapped again, so a chain such as
					// NewBuilder().WithTransactionError(e).PutExtra("k", v).Build() calls each
					// method on the builder the previous call returned.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					// Keeps val's peer reachable until Java has finished with its handle.
					GC.KeepAlive (val);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails.Builder']/method[@name='putExtras' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("putExtras", "(Ljava/util/Map;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder PutExtras (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> val)
			{
				const string __id = "putExtras.(Ljava/util/Map;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;";
				// ToLocalJniHandle produces a Java Map local reference from the managed
				// dictionary; the finally block releases it after putExtras returns.
				IntPtr native_val = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
					// Keeps the managed dictionary reachable until the call is done.
					GC.KeepAlive (val);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails.Builder']/method[@name='withExceptionMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withExceptionMessage", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder WithExceptionMessage (string val)
			{
				const string __id = "withExceptionMessage.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;";
				// A null message becomes a zero handle, which Java receives as null.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails.Builder']/method[@name='withStore' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.purchasing.core.Store']]"
			[Register ("withStore", "(Lcom/unity3d/services/purchasing/core/Store;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder WithStore (global::Com.Unity3d.Services.Purchasing.Core.Store val)
			{
				const string __id = "withStore.(Lcom/unity3d/services/purchasing/core/Store;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No local reference is created here, so the finally block only keeps val alive
				// and has nothing to delete.
				__args [0] = new JniArgumentValue (val == null ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (val);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails.Builder']/method[@name='withStoreSpecificErrorCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withStoreSpecificErrorCode", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder WithStoreSpecificErrorCode (string val)
			{
				const string __id = "withStoreSpecificErrorCode.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;";
				// Same conversion as WithExceptionMessage: the code string is a local reference
				// freed after the call.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetails.Builder']/method[@name='withTransactionError' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.purchasing.core.TransactionError']]"
			[Register ("withTransactionError", "(Lcom/unity3d/services/purchasing/core/TransactionError;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder WithTransactionError (global::Com.Unity3d.Services.Purchasing.Core.TransactionError val)
			{
				const string __id = "withTransactionError.(Lcom/unity3d/services/purchasing/core/TransactionError;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum constant's existing handle is passed directly, with null sent as a Java
				// null.
				__args [0] = new JniArgumentValue (val == null ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (val);
				}
			}

			/// <summary>
			/// Builder's member cache, keyed by its own nested JNI class name.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/TransactionErrorDetails$Builder", typeof (Builder));
		}
	}
}
