/*
 * Wraps a Java object implementing com.unity3d.services.IUnityServicesListener so managed code can
 * call it through JNI. The constructor checks the handle's class and keeps a global reference to
 * the instance's runtime class in class_ref. OnUnityServicesError uses class_ref to look up and
 * cache the method ID on first call, and Dispose releases the reference. The other direction goes
 * through n_OnUnityServicesError, reached via the delegate that the static handler getter builds
 * once: it turns raw JNI handles back into managed objects and dispatches to the managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services {
	[global::Android.Runtime.Register ("com/unity3d/services/IUnityServicesListener", DoNotGenerateAcw=true)]
	internal partial class IUnityServicesListenerInvoker : Java.Lang.Object, IUnityServicesListener {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/IUnityServicesListener", typeof (IUnityServicesListenerInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IUnityServicesListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUnityServicesListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object is not an instance of the
		/// listener interface fails with InvalidCastException before any peer is bound.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.services.IUnityServicesListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after deletion means a second Dispose call does not delete the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnityServicesListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the actual instance, so class_ref may be a concrete
			// implementing class. The local reference is promoted to a global one because JNI
			// local references are valid only until the current native frame returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_Handler ()
		{
			// Created once and cached in the static field, so later calls return the same wrapped
			// delegate.
			if (cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ == null)
				cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_);
			return cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_;
		}

		static void n_OnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these handles belong to the Java caller and must not
			// be released here.
			global::Com.Unity3d.Services.IUnityServicesListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.IUnityServicesListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.UnityServices.UnityServicesError p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.UnityServices.UnityServicesError> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityServicesError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_;
		public unsafe void OnUnityServicesError (global::Com.Unity3d.Services.UnityServices.UnityServicesError p0, string p1)
		{
			if (id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityServicesError", "(Lcom/unity3d/services/UnityServices$UnityServicesError;Ljava/lang/String;)V");
			// The Java string is a local reference deleted after the call, and a null p0 is passed
			// as a null Java reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
