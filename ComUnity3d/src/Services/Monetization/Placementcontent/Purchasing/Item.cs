/*
 * Exposes a Java item record and its builder to managed code. ItemId, Quantity and Type each call
 * the matching Java getter through JNI and convert the result. The static NewBuilder returns a
 * Java builder; its WithItemId, WithQuantity and WithType calls are chained, and then Build yields
 * an Item. Every call is looked up in the class's shared _members table by a name-plus-signature
 * string, so each string must match the Java method exactly. The static n_ callbacks run the other
 * way: they let Java reach managed overrides of the three getters through the handler delegates
 * named in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Purchasing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/purchasing/Item", DoNotGenerateAcw=true)]
	public partial class Item : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle for the Java item class, read from the shared member table rather than
		/// stored separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so method lookups resolve
		/// against the item class and not a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies the Java class and managed type this wrapper
		/// binds, both taken from the same member table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Per-class member table pairing the Java class name with this managed type. Every getter,
		/// callback and NewBuilder call resolves its JNI method through it; the nested Builder
		/// keeps its own table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/Item", typeof (Item));

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected Item (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls into a managed ItemId override, built once on first
		/// request.
		/// </summary>
		static Delegate cb_getItemId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ItemId, so the runtime can fetch this callback when a
		/// managed subclass overrides the getter. The null check builds the delegate only on the
		/// first request.
		/// </summary>
		static Delegate GetGetItemIdHandler ()
		{
			if (cb_getItemId == null)
				cb_getItemId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemId);
			return cb_getItemId;
		}

		/// <summary>
		/// Entry point Java uses when it calls getItemId on an object whose managed peer overrides
		/// ItemId.
		/// </summary>
		static IntPtr n_GetItemId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; this only looks up
			// the existing managed peer.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string local reference, which Java receives
			// as the method's return value.
			return JNIEnv.NewString (__this.ItemId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item']/method[@name='getItemId' and count(parameter)=0]"
		[Register ("getItemId", "()Ljava/lang/String;", "GetGetItemIdHandler")]
		public virtual unsafe string ItemId {
			get {
				// The id is getItemId plus its JNI signature, taking nothing and returning
				// java.lang.String; if it does not match the Java method, the lookup fails.
				const string __id = "getItemId.()Ljava/lang/String;";
				// Dispatches virtually, so a Java subclass's override of getItemId is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text into a managed string; a Java null becomes a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed Quantity override, built once.
		/// </summary>
		static Delegate cb_getQuantity;
#pragma warning disable 0169
		static Delegate GetGetQuantityHandler ()
		{
			if (cb_getQuantity == null)
				cb_getQuantity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetQuantity);
			return cb_getQuantity;
		}

		/// <summary>
		/// Quantity travels as a raw 64-bit Java long, so the managed value is returned directly
		/// with no reference to create or free.
		/// </summary>
		static long n_GetQuantity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Quantity;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item']/method[@name='getQuantity' and count(parameter)=0]"
		[Register ("getQuantity", "()J", "GetGetQuantityHandler")]
		public virtual unsafe long Quantity {
			get {
				// Signature ()J means a Java long, which matches C# long exactly. A quantity such
				// as 5000000000 comes back unchanged, with no narrowing.
				const string __id = "getQuantity.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed Type override, built once.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string path as n_GetItemId: the managed Type string becomes a new Java local
			// reference.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
		public virtual unsafe string Type {
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string and frees its local reference, as in ItemId.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder NewBuilder ()
		{
			// newBuilder is a static Java method, so it is invoked on the class through
			// StaticMethods with no instance.
			const string __id = "newBuilder.()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps the returned builder and takes ownership of the local reference it arrived in.
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item.Builder']"
		[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/purchasing/Item$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {


			/// <summary>
			/// The nested builder binds the separate Java class Item$Builder, so it has its own
			/// class handle and member table, independent of Item's.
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
			/// Member table for the Java Item$Builder class; Build and every With call resolve
			/// through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/Item$Builder", typeof (Builder));

			/// <summary>
			/// Internal, so callers outside this assembly obtain builders through Item.NewBuilder
			/// rather than by constructing them.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item Build ()
			{
				const string __id = "build.()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item;";
				// Invokes the Java build method on this builder and wraps the returned Java Item.
				// This wrapper holds no fields, so whatever the With calls set lives only in the
				// Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item.Builder']/method[@name='withItemId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withItemId", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder WithItemId (string val)
			{
				// Creates a Java string local reference for val. The finally block deletes it
				// whether the call returns or throws, so long chains of setter calls do not pile
				// up local references.
				IntPtr native_val = JNIEnv.NewString (val);
				const string __id = "withItemId.(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The Java method returns a builder, which is wrapped and returned so calls
					// can be chained, e.g. NewBuilder().WithItemId(id).WithQuantity(2).Build().
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item.Builder']/method[@name='withQuantity' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withQuantity", "(J)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder WithQuantity (long val)
			{
				const string __id = "withQuantity.(J)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;";
				// A long argument goes straight into the argument slot. Unlike the string setters,
				// there is no local reference to create or delete, and so no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (val);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item.Builder']/method[@name='withType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withType", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder WithType (string val)
			{
				// Same pattern as WithItemId: the Java string is released in finally after
				// withType returns or throws.
				IntPtr native_val = JNIEnv.NewString (val);
				const string __id = "withType.(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

		}
	}
}
