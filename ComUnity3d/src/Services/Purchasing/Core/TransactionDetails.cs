/*
 * Wraps a Java object holding one transaction's currency, extras, price, product id, receipt and
 * transaction id, each read through a virtual getter property. Each property calls the Java method
 * over JNI and converts the result into a managed string, dictionary or BigDecimal. The class is
 * not sealed and the getters are registered with handler names, so a managed subclass can override
 * them. Java then calls back through the matching n_* method, which finds the managed peer, reads
 * the overridden property and returns a new local reference. Values are created with NewBuilder
 * and the nested Builder.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/TransactionDetails", DoNotGenerateAcw=true)]
	public partial class TransactionDetails : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for the getCurrency callback; it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate? cb_getCurrency;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Currency, so the runtime can find it when binding an
		/// overriding subclass to Java. The delegate is created on first use and reused after that.
		/// </summary>
		static Delegate GetGetCurrencyHandler ()
		{
			if (cb_getCurrency == null)
				cb_getCurrency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrency);
			return cb_getCurrency;
		}

		/// <summary>
		/// Entry point for Java calls to getCurrency on a managed subclass; jnienv is the calling
		/// thread's JNI environment and native__this the Java object.
		/// </summary>
		static IntPtr n_GetCurrency (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller and must not be
			// released by the wrapper.
			global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string local reference for Java to use; a null Currency gives a
			// Java null.
			return JNIEnv.NewString (__this.Currency);
		}
#pragma warning restore 0169

		static Delegate? cb_getExtras;
#pragma warning disable 0169
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary into a Java Map handle for the caller; a null Extras
			// gives a Java null.
			return JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable because getCurrency may return Java null, which JNIEnv.GetString turns into a
		/// managed null.
		/// </summary>
		public virtual unsafe string? Currency {
			[global::Android.Runtime.Register ("getCurrency", "()Ljava/lang/String;", "GetGetCurrencyHandler")]
			get {
				const string __id = "getCurrency.()Ljava/lang/String;";
				try {
					// InvokeVirtualObjectMethod dispatches to the Java getter. When this is a
					// managed subclass it calls the Java implementation directly, so base.Currency
					// inside an override does not loop back through n_GetCurrency.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and releases the
					// local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? Extras {
			[global::Android.Runtime.Register ("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler")]
			get {
				const string __id = "getExtras.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Gives an IDictionary for the returned Java Map, or null when getExtras
					// returns null.
					return JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getPrice;
#pragma warning disable 0169
		static Delegate GetGetPriceHandler ()
		{
			if (cb_getPrice == null)
				cb_getPrice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrice);
			return cb_getPrice;
		}

		static IntPtr n_GetPrice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the BigDecimal's Java object for
			// the caller to own.
			return JNIEnv.ToLocalJniHandle (__this.Price);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Math.BigDecimal Price {
			[global::Android.Runtime.Register ("getPrice", "()Ljava/math/BigDecimal;", "GetGetPriceHandler")]
			get {
				const string __id = "getPrice.()Ljava/math/BigDecimal;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject wraps the returned reference in a BigDecimal that owns it.
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// The remaining getters repeat the Currency pattern: a cached callback delegate, its lazy
		/// factory, a native entry that reads the managed property, and a property that calls the
		/// Java getter.
		/// </summary>
		static Delegate? cb_getProductId;
#pragma warning disable 0169
		static Delegate GetGetProductIdHandler ()
		{
			if (cb_getProductId == null)
				cb_getProductId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductId);
			return cb_getProductId;
		}

		static IntPtr n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProductId);
		}
#pragma warning restore 0169

		public virtual unsafe string? ProductId {
			[global::Android.Runtime.Register ("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler")]
			get {
				const string __id = "getProductId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getReceipt;
#pragma warning disable 0169
		static Delegate GetGetReceiptHandler ()
		{
			if (cb_getReceipt == null)
				cb_getReceipt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceipt);
			return cb_getReceipt;
		}

		static IntPtr n_GetReceipt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Receipt);
		}
#pragma warning restore 0169

		public virtual unsafe string? Receipt {
			[global::Android.Runtime.Register ("getReceipt", "()Ljava/lang/String;", "GetGetReceiptHandler")]
			get {
				const string __id = "getReceipt.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getTransactionId;
#pragma warning disable 0169
		static Delegate GetGetTransactionIdHandler ()
		{
			if (cb_getTransactionId == null)
				cb_getTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionId);
			return cb_getTransactionId;
		}

		static IntPtr n_GetTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TransactionId);
		}
#pragma warning restore 0169

		public virtual unsafe string? TransactionId {
			[global::Android.Runtime.Register ("getTransactionId", "()Ljava/lang/String;", "GetGetTransactionIdHandler")]
			get {
				const string __id = "getTransactionId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Starts building a TransactionDetails from managed code; the builder's setters return
		/// builders for chaining, and Build returns the result.
		/// </summary>
		[global::Android.Runtime.Register ("newBuilder", "()Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the builder reference returned by the static Java method.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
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
		/// Protected so subclasses can wrap an existing Java object; the runtime also uses it when
		/// Java hands back a TransactionDetails.
		/// </summary>
		protected TransactionDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Peer table binding this type to its Java class; the getters and NewBuilder resolve their
		/// methods through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/TransactionDetails", typeof (TransactionDetails));

	}
}
