/*
 * Wraps a Java adapter built around a promo ad placement content object, exposing its promo
 * metadata and its clicked, closed and shown notifications as managed members. Managed calls reach
 * Java through the shared _members table by name-plus-signature strings. Each n_ callback carries
 * a call from Java back to a managed override, found through the handler named in that member's
 * Register attribute. The two OnShown overloads, one with no argument and one taking a
 * NativePromoShowType, each have their own JNI signature, cached delegate and handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Purchasing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/purchasing/NativePromoAdapter", DoNotGenerateAcw=true)]
	public partial class NativePromoAdapter : global::Java.Lang.Object {


		/// <summary>
		/// Class handle for the Java adapter, read from the member table shared by every lookup in
		/// this class.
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
		/// Member table keyed to the Java adapter class; the constructor, PromoMetadata and all the
		/// On methods resolve their JNI calls through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/NativePromoAdapter", typeof (NativePromoAdapter));

		/// <summary>
		/// Wraps an existing Java adapter; transfer decides whether this wrapper owns
		/// javaReference.
		/// </summary>
		protected NativePromoAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/constructor[@name='NativePromoAdapter' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.monetization.placementcontent.purchasing.PromoAdPlacementContent']]"
		[Register (".ctor", "(Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoAdPlacementContent;)V", "")]
		public unsafe NativePromoAdapter (global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoAdPlacementContent promoPlacementContent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoAdPlacementContent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null promoPlacementContent is passed as a Java null; otherwise its existing handle
			// is borrowed, which is why nothing is deleted afterwards.
			__args [0] = new JniArgumentValue ((promoPlacementContent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) promoPlacementContent).Handle);
			// These three steps stay in this order. StartCreateInstance obtains the Java object
			// for the runtime type, which may be a managed subclass; SetHandle binds it to this
			// instance; FinishCreateInstance then completes construction once the binding exists.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the argument's managed wrapper reachable until the Java constructor has
			// finished with its handle.
			GC.KeepAlive (promoPlacementContent);
		}

		/// <summary>
		/// Cached delegate for getPromoMetadata callbacks, created once.
		/// </summary>
		static Delegate cb_getPromoMetadata;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on PromoMetadata; the runtime requests it when a managed
		/// subclass overrides that property.
		/// </summary>
		static Delegate GetGetPromoMetadataHandler ()
		{
			if (cb_getPromoMetadata == null)
				cb_getPromoMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPromoMetadata);
			return cb_getPromoMetadata;
		}

		static IntPtr n_GetPromoMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed PromoMetadata into a Java local reference for the
			// return value; a null result goes back as a Java null.
			return JNIEnv.ToLocalJniHandle (__this.PromoMetadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/method[@name='getPromoMetadata' and count(parameter)=0]"
		[Register ("getPromoMetadata", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;", "GetGetPromoMetadataHandler")]
		public virtual unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata PromoMetadata {
			get {
				const string __id = "getPromoMetadata.()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;";
				// Dispatches virtually, so a Java override of getPromoMetadata is used.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned metadata and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for onClicked callbacks, created on the first request.
		/// </summary>
		static Delegate cb_onClicked;
#pragma warning disable 0169
		static Delegate GetOnClickedHandler ()
		{
			if (cb_onClicked == null)
				cb_onClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClicked);
			return cb_onClicked;
		}

		/// <summary>
		/// Called from Java when onClicked runs on an object whose managed type overrides
		/// OnClicked. It finds the existing managed peer without taking ownership of native__this
		/// and forwards the call.
		/// </summary>
		static void n_OnClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/method[@name='onClicked' and count(parameter)=0]"
		[Register ("onClicked", "()V", "GetOnClickedHandler")]
		public virtual unsafe void OnClicked ()
		{
			const string __id = "onClicked.()V";
			// No arguments and no result, so the argument list is null and nothing needs cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onClosed;
#pragma warning disable 0169
		static Delegate GetOnClosedHandler ()
		{
			if (cb_onClosed == null)
				cb_onClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClosed);
			return cb_onClosed;
		}

		/// <summary>
		/// Same forwarding as n_OnClicked, but for onClosed.
		/// </summary>
		static void n_OnClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClosed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/method[@name='onClosed' and count(parameter)=0]"
		[Register ("onClosed", "()V", "GetOnClosedHandler")]
		public virtual unsafe void OnClosed ()
		{
			const string __id = "onClosed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onShown;
#pragma warning disable 0169
		static Delegate GetOnShownHandler ()
		{
			if (cb_onShown == null)
				cb_onShown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShown);
			return cb_onShown;
		}

		/// <summary>
		/// Handles only the no-argument onShown; the overload that takes a show type has its own
		/// callback.
		/// </summary>
		static void n_OnShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/method[@name='onShown' and count(parameter)=0]"
		[Register ("onShown", "()V", "GetOnShownHandler")]
		public virtual unsafe void OnShown ()
		{
			const string __id = "onShown.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the onShown overload that takes a NativePromoShowType. Its long name
		/// encodes the parameter's Java type, so it does not clash with the cache for the
		/// no-argument overload.
		/// </summary>
		static Delegate cb_onShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_;
#pragma warning disable 0169
		static Delegate GetOnShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_Handler ()
		{
			if (cb_onShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_ == null)
				cb_onShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_);
			return cb_onShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_;
		}

		static void n_OnShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The show type argument is also borrowed, so it is wrapped with DoNotTransfer; a Java
			// null gives a null type.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType type = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType> (native_type, JniHandleOwnership.DoNotTransfer);
			__this.OnShown (type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/method[@name='onShown' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.monetization.placementcontent.purchasing.NativePromoShowType']]"
		[Register ("onShown", "(Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;)V", "GetOnShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_Handler")]
		public virtual unsafe void OnShown (global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType type)
		{
			// This signature string, with the NativePromoShowType parameter, is what selects this
			// overload rather than the no-argument onShown.
			const string __id = "onShown.(Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null type is sent as a Java null; otherwise the constant's own handle is borrowed,
			// so nothing is freed afterwards.
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps type's wrapper alive until the Java call has used its handle.
			GC.KeepAlive (type);
		}

	}
}
