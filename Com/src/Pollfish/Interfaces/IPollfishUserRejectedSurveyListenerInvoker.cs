/*
 * Lets managed code call onUserRejectedSurvey on any Java object that implements the
 * user-rejected-survey listener interface. The constructor validates the handle and keeps a global
 * ref to the object's concrete class, which ThresholdClass and the method-ID lookup use. Dispose
 * frees that ref. The static n_OnUserRejectedSurvey path carries calls made by Java to the managed
 * peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Interfaces {

	[global::Android.Runtime.Register ("com/pollfish/interfaces/PollfishUserRejectedSurveyListener", DoNotGenerateAcw=true)]
	internal partial class IPollfishUserRejectedSurveyListenerInvoker : global::Java.Lang.Object, global::Com.Pollfish.Interfaces.IPollfishUserRejectedSurveyListener {
		IntPtr class_ref;
		static Delegate cb_onUserRejectedSurvey;
		IntPtr id_onUserRejectedSurvey;
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static new global::Com.Pollfish.Interfaces.IPollfishUserRejectedSurveyListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Interfaces.IPollfishUserRejectedSurveyListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked against the interface class from _members before the base constructor runs;
			// a mismatch throws InvalidCastException with the object's actual Java class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pollfish.interfaces.PollfishUserRejectedSurveyListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class global ref once and then zeroes it, so disposing again does nothing
			// to it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPollfishUserRejectedSurveyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local ref, which is only valid during this call; the global
			// copy is kept instead and the local ref is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnUserRejectedSurveyHandler ()
		{
			// Built on first request and held in a static field, so one delegate serves every
			// instance and stays alive for Java callbacks.
			if (cb_onUserRejectedSurvey == null)
				cb_onUserRejectedSurvey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUserRejectedSurvey);
			return cb_onUserRejectedSurvey;
		}

		static void n_OnUserRejectedSurvey (IntPtr jnienv, IntPtr native__this)
		{
			// The runtime owns native__this here, hence DoNotTransfer; the managed peer found for
			// it handles the call.
			global::Java.Lang.Object.GetObject<Com.Pollfish.Interfaces.IPollfishUserRejectedSurveyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnUserRejectedSurvey ();
		}

		public void OnUserRejectedSurvey ()
		{
			// The method ID is looked up lazily on the concrete class and reused on later calls
			// through this instance.
			if (id_onUserRejectedSurvey == IntPtr.Zero)
				id_onUserRejectedSurvey = JNIEnv.GetMethodID (class_ref, "onUserRejectedSurvey", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onUserRejectedSurvey);
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pollfish/interfaces/PollfishUserRejectedSurveyListener", typeof (IPollfishUserRejectedSurveyListenerInvoker));
	}
}
