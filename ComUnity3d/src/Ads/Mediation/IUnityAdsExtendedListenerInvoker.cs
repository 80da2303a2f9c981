/*
 * Bridges the Java interface com.unity3d.ads.mediation.IUnityAdsExtendedListener and its managed
 * counterpart in both directions. For managed calls, an invoker wraps a Java object: each method
 * resolves its JNI method ID once per instance against the cached class reference, turns string
 * arguments into local references and calls the Java method. Java calls into managed
 * implementations enter through the static n_ methods, whose delegates are built once and handed
 * out by the Get...Handler methods named in the Register connectors. The constructor validates the
 * handle and caches the class before any method can run, and Dispose releases that class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads.Mediation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.mediation']/interface[@name='IUnityAdsExtendedListener']"
	[global::Android.Runtime.Register ("com/unity3d/ads/mediation/IUnityAdsExtendedListener", DoNotGenerateAcw=true)]
	internal class IUnityAdsExtendedListenerInvoker : global::Java.Lang.Object, global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, taken in the constructor;
		/// every GetMethodID lookup in this class resolves against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface's own Java class as bound by _members; Validate tests instances
		/// against it, whereas class_ref holds the object's concrete class.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class reads ThresholdClass and ThresholdType to learn which Java class and
		/// managed type this peer binds; here they are the instance's concrete class and the
		/// invoker type given to _members.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the JNI interface name to this invoker type; a single instance is shared by all
		/// invokers and backs JniPeerMembers, ThresholdType and java_class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/mediation/IUnityAdsExtendedListener", typeof (IUnityAdsExtendedListenerInvoker));

		/// <summary>
		/// Returns the managed peer for a raw handle and passes the ownership choice straight
		/// through to Java.Lang.Object.GetObject.
		/// </summary>
		public static Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the wrapper is built, so a handle to a
		/// Java object that does not implement the interface raises InvalidCastException naming
		/// both classes instead of producing a wrapper over the wrong object.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.mediation.IUnityAdsExtendedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after deletion, so a second Dispose skips the delete instead of
			// freeing the same global reference twice; the base dispose runs last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnityAdsExtendedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would not outlive the current JNI
			// frame, so it is promoted to a global reference for class_ref and the local one is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached delegate for Java-to-managed onUnityAdsClick calls; it is created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate? cb_onUnityAdsClick_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This getter is reached through the connector string on
		/// IUnityAdsExtendedListener.OnUnityAdsClick rather than by a direct call here, which is
		/// why unused-member warnings are disabled around it. JNINativeWrapper.CreateDelegate wraps
		/// n_OnUnityAdsClick so that it can serve as the native method.
		/// </summary>
		static Delegate? GetOnUnityAdsClick_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsClick_Ljava_lang_String_ == null)
				cb_onUnityAdsClick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnUnityAdsClick_Ljava_lang_String_);
			return cb_onUnityAdsClick_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls onUnityAdsClick on a managed implementation: it finds the
		/// managed object behind native__this, converts the Java string and forwards the call.
		/// DoNotTransfer leaves both references owned by the Java caller.
		/// </summary>
		static void n_OnUnityAdsClick_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsClick (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onUnityAdsClick_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java method on the wrapped object. The string becomes a new local reference
		/// for the call and is deleted right after CallVoidMethod returns, because the Java side
		/// needs it only during the call.
		/// </summary>
		public unsafe void OnUnityAdsClick (string? p0)
		{
			if (id_onUnityAdsClick_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsClick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsClick", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdsClick_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_;
#pragma warning disable 0169
		static Delegate? GetOnUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_Handler ()
		{
			if (cb_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_ == null)
				cb_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint, nint>) n_OnUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_);
			return cb_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_;
		}

		/// <summary>
		/// Same pattern with three arguments: the string is converted, and both PlacementState
		/// handles are wrapped as managed peers, in the order they appear in the JNI signature.
		/// </summary>
		static void n_OnUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Ads.UnityAds.PlacementState? p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Ads.UnityAds.PlacementState? p2 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsPlacementStateChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_;
		/// <summary>
		/// Only the string needs a fresh local reference. p1 and p2 are already Java objects and go
		/// into JValue slots 1 and 2 by their own handles, so nothing else is deleted afterwards.
		/// </summary>
		public unsafe void OnUnityAdsPlacementStateChanged (string? p0, global::Com.Unity3d.Ads.UnityAds.PlacementState? p1, global::Com.Unity3d.Ads.UnityAds.PlacementState? p2)
		{
			if (id_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_ == IntPtr.Zero)
				id_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsPlacementStateChanged", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$PlacementState;Lcom/unity3d/ads/UnityAds$PlacementState;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The remaining four members come from IUnityAdsListener and follow the same scheme: cache
		/// the delegate, convert the arguments, forward the call.
		/// </summary>
		static Delegate? cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate? GetOnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ == null)
				cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_OnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_);
			return cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
		}

		static void n_OnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Argument order follows the signature: the UnityAdsError object comes first and the
			// string second, the reverse of the string-first callbacks.
			global::Com.Unity3d.Ads.UnityAds.UnityAdsError? p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
		public unsafe void OnUnityAdsError (global::Com.Unity3d.Ads.UnityAds.UnityAdsError? p0, string? p1)
		{
			if (id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsError", "(Lcom/unity3d/ads/UnityAds$UnityAdsError;Ljava/lang/String;)V");
			// Here the string is the second argument, so slot 1 holds the new local reference and
			// slot 0 the UnityAdsError handle; only native_p1 is deleted.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
#pragma warning disable 0169
		static Delegate? GetOnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler ()
		{
			if (cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ == null)
				cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_OnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_);
			return cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
		}

		static void n_OnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Ads.UnityAds.FinishState? p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.FinishState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsFinish (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
		/// <summary>
		/// The FinishState object goes into slot 1 by its own handle, and the string in slot 0 is
		/// the only reference freed after the call.
		/// </summary>
		public unsafe void OnUnityAdsFinish (string? p0, global::Com.Unity3d.Ads.UnityAds.FinishState? p1)
		{
			if (id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ == IntPtr.Zero)
				id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsFinish", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onUnityAdsReady_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate? GetOnUnityAdsReady_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsReady_Ljava_lang_String_ == null)
				cb_onUnityAdsReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnUnityAdsReady_Ljava_lang_String_);
			return cb_onUnityAdsReady_Ljava_lang_String_;
		}

		static void n_OnUnityAdsReady_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsReady (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdsReady_Ljava_lang_String_;
		/// <summary>
		/// A single string argument needs a one-slot JValue array on the stack and one local
		/// reference, which is created before the call and deleted after it.
		/// </summary>
		public unsafe void OnUnityAdsReady (string? p0)
		{
			if (id_onUnityAdsReady_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsReady_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsReady", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdsReady_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onUnityAdsStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate? GetOnUnityAdsStart_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsStart_Ljava_lang_String_ == null)
				cb_onUnityAdsStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnUnityAdsStart_Ljava_lang_String_);
			return cb_onUnityAdsStart_Ljava_lang_String_;
		}

		static void n_OnUnityAdsStart_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsStart (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdsStart_Ljava_lang_String_;
		/// <summary>
		/// Last of the single-string forwarders; like OnUnityAdsReady, it looks up its method ID on
		/// first use, then uses a one-slot argument array and frees one local reference.
		/// </summary>
		public unsafe void OnUnityAdsStart (string? p0)
		{
			if (id_onUnityAdsStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsStart", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdsStart_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
