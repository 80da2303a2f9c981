/*
 * Exposes a Java promo-metadata object and its builder to managed code through JNI. Each property
 * getter looks up the Java getter by a name-plus-signature key in the shared _members table,
 * invokes it on this object's handle, and wraps the returned local reference as a managed object,
 * collection or long. The cb_ fields, Get...Handler factories and n_ callbacks form the reverse
 * path, where Java calls into a managed override of a getter and receives a new local handle back.
 * NewBuilder obtains a Java Builder whose With... methods each return a Builder, so calls can be
 * chained before Build produces a PromoMetadata.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Purchasing
{
	/// <summary>
	/// The Register attribute ties this class to the Java class path, and DoNotGenerateAcw=true
	/// means no Android callable wrapper is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata", DoNotGenerateAcw=true)]
	public class PromoMetadata : global::Java.Lang.Object
	{
		/// <summary>
		/// Each cb_ field caches the delegate that its matching Get...Handler builds on the first
		/// request, so the wrapper delegate is created at most once per getter; all start null.
		/// </summary>
		static Delegate cb_getCost;
		static Delegate cb_getCosts;
		static Delegate cb_getCustomInfo;
		static Delegate cb_getImpressionDate;
		static Delegate cb_getOfferDuration;
		static Delegate cb_getPayout;
		static Delegate cb_getPayouts;
		static Delegate cb_getPremiumProduct;
		/// <summary>
		/// The JNI class handle, read from the shared _members table; ThresholdClass below returns
		/// the same handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the runtime can compare an
		/// instance's actual type against this binding class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller. The class has no public constructor, so
		/// instances come from handles Java returns, such as from Build or
		/// CreatePromoMetadataFromParamsMap.
		/// </summary>
		protected PromoMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Named as the third Register argument on the Cost getter, so the runtime can obtain the
		/// native callback for a managed override of Cost.
		/// </summary>
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCost);
			return cb_getCost;
		}
		/// <summary>
		/// Runs when Java calls getCost on an object with a managed override. native__this is
		/// resolved with DoNotTransfer because that reference still belongs to the JNI caller, and
		/// the managed Cost is then turned into a new local handle for Java to receive.
		/// </summary>
		static IntPtr n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cost);
		}

		/// <summary>
		/// Calls the Java getCost on this instance through a virtual invoke, so the call dispatches
		/// to the object's actual Java class.
		/// </summary>
		public virtual unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item Cost {
			[global::Android.Runtime.Register ("getCost", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item;", "GetGetCostHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot, and lookup
				// is keyed by this exact string, so it must stay in step with the Register
				// attribute above.
				const string __id = "getCost.()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper so that the
				// wrapper releases it. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate GetGetCostsHandler ()
		{
			if (cb_getCosts == null)
				cb_getCosts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCosts);
			return cb_getCosts;
		}
		/// <summary>
		/// Same reverse path as n_GetCost, but the managed IList is converted into a Java list
		/// handle through JavaList.
		/// </summary>
		static IntPtr n_GetCosts (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Costs);
		}

		/// <summary>
		/// JavaList&lt;Item&gt;.FromJniHandle takes over the returned java.util.List local
		/// reference and presents it as an IList&lt;Item&gt;.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> Costs {
			[global::Android.Runtime.Register ("getCosts", "()Ljava/util/List;", "GetGetCostsHandler")]
			get {
				const string __id = "getCosts.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate GetGetCustomInfoHandler ()
		{
			if (cb_getCustomInfo == null)
				cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomInfo);
			return cb_getCustomInfo;
		}
		/// <summary>
		/// The managed dictionary goes back to Java as a java.util.Map handle through
		/// JavaDictionary.
		/// </summary>
		static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CustomInfo);
		}

		/// <summary>
		/// The Java Map arrives as a string-keyed dictionary whose values stay Java.Lang.Object, so
		/// callers must cast or convert each value themselves.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> CustomInfo {
			[global::Android.Runtime.Register ("getCustomInfo", "()Ljava/util/Map;", "GetGetCustomInfoHandler")]
			get {
				const string __id = "getCustomInfo.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate GetGetImpressionDateHandler ()
		{
			if (cb_getImpressionDate == null)
				cb_getImpressionDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImpressionDate);
			return cb_getImpressionDate;
		}
		/// <summary>
		/// Reverse path for getImpressionDate; the managed Date is already a Java peer, so it only
		/// needs a new local handle.
		/// </summary>
		static IntPtr n_GetImpressionDate (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ImpressionDate);
		}

		/// <summary>
		/// Returns a Java.Util.Date, not a DateTime, and a null Java result yields null, so any
		/// conversion is left to the caller.
		/// </summary>
		public virtual unsafe global::Java.Util.Date ImpressionDate {
			[global::Android.Runtime.Register ("getImpressionDate", "()Ljava/util/Date;", "GetGetImpressionDateHandler")]
			get {
				const string __id = "getImpressionDate.()Ljava/util/Date;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate GetGetOfferDurationHandler ()
		{
			if (cb_getOfferDuration == null)
				cb_getOfferDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int64>) n_GetOfferDuration);
			return cb_getOfferDuration;
		}
		/// <summary>
		/// A Java long crosses JNI as Int64 directly, so unlike the object getters no handle has to
		/// be created for the return.
		/// </summary>
		static Int64 n_GetOfferDuration (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OfferDuration;
		}

		/// <summary>
		/// The signature ()J marks a primitive Java long, which is why InvokeVirtualInt64Method is
		/// used and the result needs no wrapping.
		/// </summary>
		public virtual unsafe long OfferDuration {
			[global::Android.Runtime.Register ("getOfferDuration", "()J", "GetGetOfferDurationHandler")]
			get {
				const string __id = "getOfferDuration.()J";
		
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
		static Delegate GetGetPayoutHandler ()
		{
			if (cb_getPayout == null)
				cb_getPayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayout);
			return cb_getPayout;
		}
		/// <summary>
		/// Same object-handle reverse path as n_GetCost, here for the single Payout item.
		/// </summary>
		static IntPtr n_GetPayout (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Payout);
		}

		/// <summary>
		/// Single-item counterpart of Payouts, returning one Item wrapper from the local reference.
		/// </summary>
		public virtual unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item Payout {
			[global::Android.Runtime.Register ("getPayout", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item;", "GetGetPayoutHandler")]
			get {
				const string __id = "getPayout.()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate GetGetPayoutsHandler ()
		{
			if (cb_getPayouts == null)
				cb_getPayouts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayouts);
			return cb_getPayouts;
		}
		/// <summary>
		/// Returns the managed Payouts list to Java through JavaList, as n_GetCosts does for Costs.
		/// </summary>
		static IntPtr n_GetPayouts (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Payouts);
		}

		/// <summary>
		/// Same list wrapping as Costs, but read from the Java getPayouts method.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> Payouts {
			[global::Android.Runtime.Register ("getPayouts", "()Ljava/util/List;", "GetGetPayoutsHandler")]
			get {
				const string __id = "getPayouts.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate GetGetPremiumProductHandler ()
		{
			if (cb_getPremiumProduct == null)
				cb_getPremiumProduct = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPremiumProduct);
			return cb_getPremiumProduct;
		}
		/// <summary>
		/// Reverse path for getPremiumProduct, which returns the managed Product as a local handle.
		/// </summary>
		static IntPtr n_GetPremiumProduct (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PremiumProduct);
		}

		/// <summary>
		/// Product lives in a different Java package from Item, so its signature names that class
		/// path and the result is wrapped as that type.
		/// </summary>
		public virtual unsafe global::Com.Unity3d.Services.Purchasing.Core.Product PremiumProduct {
			[global::Android.Runtime.Register ("getPremiumProduct", "()Lcom/unity3d/services/purchasing/core/Product;", "GetGetPremiumProductHandler")]
			get {
				const string __id = "getPremiumProduct.()Lcom/unity3d/services/purchasing/core/Product;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// A static Java call, so StaticMethods is used and no instance handle is passed. It is the
		/// managed entry point for building a PromoMetadata: chain With... calls on the returned
		/// Builder, then call Build.
		/// </summary>
		[global::Android.Runtime.Register ("newBuilder", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;";
			try {
				// A null args pointer matches the empty parameter list in the ()L... signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// The shared JNI member table for the Java class that every getter, NewBuilder and
		/// class_ref resolve through; new hides the base class member of the same name. As a static
		/// field it is initialised before its first use, even though it is declared after the
		/// methods.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata", typeof (PromoMetadata));

		/// <summary>
		/// Sealed, with only an internal handle constructor, so managed code gets a Builder from
		/// NewBuilder or from a With... call rather than with new.
		/// </summary>
		[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object
		{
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
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
			
			/// <summary>
			/// Calls the Java build() and wraps the returned object as a PromoMetadata, taking over
			/// its local reference.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata Build ()
			{
				const string __id = "build.()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			
			/// <summary>
			/// The list is converted to a temporary Java list local reference before the call. The
			/// finally deletes that reference even if the call throws, and GC.KeepAlive keeps costs
			/// reachable until the Java call has returned.
			/// </summary>
			[global::Android.Runtime.Register ("withCosts", "(Ljava/util/List;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder WithCosts (global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> costs)
			{
				const string __id = "withCosts.(Ljava/util/List;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;";
				IntPtr native_costs = global::Android.Runtime.JavaList<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item>.ToLocalJniHandle (costs);
				try {
					// A one-slot argument array on the stack holds the single JNI argument and is
					// freed automatically when the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_costs);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The Builder is wrapped from whatever reference Java returns, so a chain
					// continues on that returned object.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_costs);
					GC.KeepAlive (costs);
				}
			}
			
			
			/// <summary>
			/// Uses the same temporary-reference pattern as WithCosts, with the dictionary
			/// converted to a Java Map and deleted afterwards.
			/// </summary>
			[global::Android.Runtime.Register ("withCustomInfo", "(Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder WithCustomInfo (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> info)
			{
				const string __id = "withCustomInfo.(Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;";
				IntPtr native_info = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (info);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_info);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_info);
					GC.KeepAlive (info);
				}
			}
			
			
			[global::Android.Runtime.Register ("withImpressionDate", "(Ljava/util/Date;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder WithImpressionDate (global::Java.Util.Date impressionDate)
			{
				const string __id = "withImpressionDate.(Ljava/util/Date;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null date is sent as IntPtr.Zero, which Java receives as null. Otherwise
					// the date's existing handle is passed with no new reference, so the finally
					// has nothing to delete and only keeps impressionDate alive.
					__args [0] = new JniArgumentValue ((impressionDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impressionDate).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (impressionDate);
				}
			}
			
			[global::Android.Runtime.Register ("withOfferDuration", "(J)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder WithOfferDuration (long val)
			{
				const string __id = "withOfferDuration.(J)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long goes straight into the argument slot as a Java long, so there is no
					// handle to release and no object to keep alive.
					__args [0] = new JniArgumentValue (val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			
			[global::Android.Runtime.Register ("withPayouts", "(Ljava/util/List;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder WithPayouts (global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> payouts)
			{
				const string __id = "withPayouts.(Ljava/util/List;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;";
				// Uses the same pattern as WithCosts: a temporary Java list reference that is
				// deleted in the finally, with payouts kept alive across the call.
				IntPtr native_payouts = global::Android.Runtime.JavaList<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item>.ToLocalJniHandle (payouts);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_payouts);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_payouts);
					GC.KeepAlive (payouts);
				}
			}
			
			
			[global::Android.Runtime.Register ("withPremiumProduct", "(Lcom/unity3d/services/purchasing/core/Product;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder WithPremiumProduct (global::Com.Unity3d.Services.Purchasing.Core.Product product)
			{
				const string __id = "withPremiumProduct.(Lcom/unity3d/services/purchasing/core/Product;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Like WithImpressionDate, a null product becomes a Java null and a non-null
					// product passes its own handle without creating a new reference.
					__args [0] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (product);
				}
			}
			
		
			/// <summary>
			/// Builder's own member table for the nested Java class, where the $ marks a Java inner
			/// class. Inside Builder it hides PromoMetadata._members, so Builder methods resolve
			/// against the Builder class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata$Builder", typeof (Builder));
		}
	}
}
