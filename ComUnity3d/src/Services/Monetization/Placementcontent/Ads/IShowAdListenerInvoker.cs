/*
 * Wraps a Java object that implements IShowAdListener so managed code can call it through the
 * interface. The constructor checks the handle's class, then keeps a global reference to the
 * object's own class. OnAdFinished and OnAdStarted resolve their Java method IDs on that class
 * once, cache them per instance and call them with converted arguments. The static n_ methods go
 * the other way: they turn raw JNI arguments into managed values and dispatch to the interface,
 * using delegates that the Get...Handler methods build and cache on first use.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads {
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/ads/IShowAdListener", DoNotGenerateAcw=true)]
	internal class IShowAdListenerInvoker : Java.Lang.Object, global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/ads/IShowAdListener", typeof (IShowAdListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class captured in the constructor, not the
		/// interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class; owned by this instance and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose object is not an instance of the Java interface, so a wrong
			// handle fails here with InvalidCastException rather than later at a method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.services.monetization.placementcontent.ads.IShowAdListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after release so a repeated Dispose does not delete the same global reference
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IShowAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive the constructor,
			// after which the local reference is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	static Delegate cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
	IntPtr id_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
#pragma warning disable 0169
	static Delegate GetOnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler ()
	{
		// Built lazily once and kept in a static field, so the native delegate stays reachable for
		// as long as the Java side may call through it.
		if (cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ == null)
			cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_);
		return cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
	}

	static void n_OnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		// These handles are borrowed from the JNI call, so DoNotTransfer leaves their release to
		// the Java caller.
		global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Unity3d.Ads.UnityAds.FinishState p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.FinishState> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.OnAdFinished (p0, p1);
	}
#pragma warning restore 0169

	#pragma warning disable 0169
	static Delegate GetOnAdStarted_Ljava_lang_String_Handler ()
	{
		if (cb_onAdStarted_Ljava_lang_String_ == null)
			cb_onAdStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdStarted_Ljava_lang_String_);
		return cb_onAdStarted_Ljava_lang_String_;
	}

	static void n_OnAdStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnAdStarted (p0);
	}
	#pragma warning restore 0169

	static Delegate cb_onAdStarted_Ljava_lang_String_;
		IntPtr id_onAdStarted_Ljava_lang_String_;

		public unsafe void OnAdFinished (string p0, global::Com.Unity3d.Ads.UnityAds.FinishState p1)
		{
			// The method ID is resolved once per instance against class_ref and reused on later
			// calls; zero means it has not been looked up yet.
			if (id_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ == IntPtr.Zero)
				id_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ = JNIEnv.GetMethodID (class_ref, "onAdFinished", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null FinishState is passed to Java as a null reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_, __args);
			// Only the string is a new local reference owned here; p1's handle belongs to its
			// managed peer and is not deleted.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		public unsafe void OnAdStarted (string p0)
		{
			// Same lazy per-instance method ID cache as OnAdFinished, keyed on the one-argument
			// signature.
			if (id_onAdStarted_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdStarted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdStarted", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAdStarted_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
