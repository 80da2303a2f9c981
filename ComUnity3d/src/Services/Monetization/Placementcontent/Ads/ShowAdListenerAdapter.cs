/*
 * Binds an abstract Java listener class so that managed subclasses can override its two callbacks.
 * Managed calls to OnAdFinished or OnAdStarted forward to the Java methods through _members. When
 * Java calls these methods on a managed subclass, the handler names in the Register attributes
 * lead the runtime to the Get...Handler methods. Their cached delegates run the n_ methods, which
 * unwrap the JNI arguments and call the virtual C# method. ShowAdListenerAdapterInvoker is a
 * concrete type that can wrap a Java instance of the abstract class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads {
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/ads/ShowAdListenerAdapter", DoNotGenerateAcw=true)]
	public abstract class ShowAdListenerAdapter : global::Java.Lang.Object, global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/ads/ShowAdListenerAdapter", typeof (ShowAdListenerAdapter));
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
		/// Wraps an existing Java reference instead of creating a new Java object; subclasses pass
		/// the handle and ownership flag through.
		/// </summary>
		protected ShowAdListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
#pragma warning disable 0169
		static Delegate GetOnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler ()
		{
			// Created once and cached statically so the delegate is not collected while Java may
			// still call through it.
			if (cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ == null)
				cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_);
			return cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
		}

		static void n_OnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_withState)
		{
			// __this resolves to the managed peer, so a managed override of OnAdFinished runs when
			// Java calls the method.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.ShowAdListenerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.ShowAdListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			// A null Java FinishState reference maps to a null managed value.
			global::Com.Unity3d.Ads.UnityAds.FinishState withState = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.FinishState> (native_withState, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFinished (placementId, withState);
		}
#pragma warning restore 0169

		static Delegate cb_onAdStarted_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdStarted_Ljava_lang_String_Handler ()
		{
			if (cb_onAdStarted_Ljava_lang_String_ == null)
				cb_onAdStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdStarted_Ljava_lang_String_);
			return cb_onAdStarted_Ljava_lang_String_;
		}

		static void n_OnAdStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.ShowAdListenerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.ShowAdListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			__this.OnAdStarted (placementId);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ShowAdListenerAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means this peer is already bound to a Java object, so
			// creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// StartCreateInstance receives the runtime type, so a managed subclass gets an object
			// of the Java class registered for that subclass rather than of the abstract class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle, so any callback made during
			// construction already finds this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("onAdFinished", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V", "GetOnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler")]
		public virtual unsafe void OnAdFinished (string placementId, global::Com.Unity3d.Ads.UnityAds.FinishState withState)
		{
			// The Java string is a local reference owned here; the finally block deletes it even
			// if the Java call throws.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				// A null withState is passed as a Java null reference.
				__args [1] = new JniArgumentValue (withState == null ? IntPtr.Zero : ((global::Java.Lang.Object) withState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAdFinished.(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		[global::Android.Runtime.Register ("onAdStarted", "(Ljava/lang/String;)V", "GetOnAdStarted_Ljava_lang_String_Handler")]
		public virtual unsafe void OnAdStarted (string placementId)
		{
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAdStarted.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

	}

	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/ads/ShowAdListenerAdapter", DoNotGenerateAcw=true)]
	internal class ShowAdListenerAdapterInvoker : ShowAdListenerAdapter {

		/// <summary>
		/// Keyed on the same Java class but bound to this managed type, so ThresholdType reports
		/// the invoker.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/ads/ShowAdListenerAdapter", typeof (ShowAdListenerAdapterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ShowAdListenerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
