/*
 * Binds a Java placement-content class that extends RewardablePlacementContent. The constructor
 * creates the Java object from a placement id and a parameter map. Show passes an Activity and an
 * IShowAdListener to the Java show method, and SendAdStarted and SendAdFinished invoke Java static
 * methods with a placement id. When Java calls show on a managed subclass, the cached delegate
 * from the Get...Handler method runs n_Show, which converts the JNI arguments and dispatches to
 * the virtual C# Show.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads {

	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/ads/ShowAdPlacementContent", DoNotGenerateAcw=true)]
	public class ShowAdPlacementContent : global::Com.Unity3d.Services.Monetization.Placementcontent.Core.RewardablePlacementContent {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/ads/ShowAdPlacementContent", typeof (ShowAdPlacementContent));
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
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		protected ShowAdPlacementContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_;
#pragma warning disable 0169
		static Delegate GetShow_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_Handler ()
		{
			// Created once and kept in a static field so the native delegate survives for later
			// Java calls into show.
			if (cb_show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_ == null)
				cb_show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_);
			return cb_show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_;
		}

		static void n_Show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener)
		{
			// All three handles are borrowed from the JNI call, so none is released here; null
			// activity or listener handles become null managed values.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.ShowAdPlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.ShowAdPlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener listener = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Show (activity, listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe ShowAdPlacementContent (string placementId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer is already bound to a Java object, so no second one
			// is constructed.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_placementId = JNIEnv.NewString (placementId);
			// The managed dictionary is converted into a Java Map held as a local reference owned
			// by this constructor.
			IntPtr native_params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_params);
				global::Java.Interop.JniObjectReference o;
				// Passing the runtime type makes a managed subclass get an instance of the Java
				// class registered for it.
				o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Map;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The arguments are passed again because FinishCreateInstance is the step that
				// runs the Java constructor with them.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				// Both local references are released even if construction throws. KeepAlive keeps
				// @params reachable until the Java call that uses the Map built from it has
				// finished.
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_params);
				global::System.GC.KeepAlive (@params);
			}
		}

		[global::Android.Runtime.Register ("sendAdFinished", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V", "")]
		public static unsafe void SendAdFinished (string placementId, global::Com.Unity3d.Ads.UnityAds.FinishState finishState)
		{
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				// A null finishState is passed as a Java null reference.
				__args [1] = new JniArgumentValue (finishState == null ? IntPtr.Zero : ((global::Java.Lang.Object) finishState).Handle);
				_members.StaticMethods.InvokeVoidMethod ("sendAdFinished.(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
				// Keeps the managed FinishState peer reachable until after the call, so its handle
				// is not released while Java is still using it.
				GC.KeepAlive (finishState);
			}
		}

		[global::Android.Runtime.Register ("sendAdStarted", "(Ljava/lang/String;)V", "")]
		public static unsafe void SendAdStarted (string placementId)
		{
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementId);
				_members.StaticMethods.InvokeVoidMethod ("sendAdStarted.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;Lcom/unity3d/services/monetization/placementcontent/ads/IShowAdListener;)V", "GetShow_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_Handler")]
		public virtual unsafe void Show (global::Android.App.Activity activity, global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null arguments become Java nulls; how they are handled is decided by the Java show
			// method.
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("show.(Landroid/app/Activity;Lcom/unity3d/services/monetization/placementcontent/ads/IShowAdListener;)V", this, __args);
			// Keeps the activity and listener peers reachable until the Java call returns, since
			// only their raw handles were passed.
			GC.KeepAlive (activity);
			GC.KeepAlive (listener);
		}

	}
}
