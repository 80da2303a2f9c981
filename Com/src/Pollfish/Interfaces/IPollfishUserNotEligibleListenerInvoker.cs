/*
 * Wraps a Java object that implements the user-not-eligible listener interface, so managed code
 * can call onUserNotEligible on it. The constructor first checks the handle against the interface
 * class. It then keeps a global ref to the object's own class, which serves for method lookup
 * until Dispose frees it. The static callback path runs the other way and sends calls from Java on
 * to the managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Interfaces {

	[global::Android.Runtime.Register ("com/pollfish/interfaces/PollfishUserNotEligibleListener", DoNotGenerateAcw=true)]
	internal partial class IPollfishUserNotEligibleListenerInvoker : global::Java.Lang.Object, global::Com.Pollfish.Interfaces.IPollfishUserNotEligibleListener {
		IntPtr class_ref;
		static Delegate cb_onUserNotEligible;
		IntPtr id_onUserNotEligible;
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

		public static new global::Com.Pollfish.Interfaces.IPollfishUserNotEligibleListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Interfaces.IPollfishUserNotEligibleListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class, so any object that implements the interface
			// passes. This check runs before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pollfish.interfaces.PollfishUserNotEligibleListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after freeing it means a second Dispose will not delete the global
			// ref twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPollfishUserNotEligibleListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's concrete class comes back as a local ref, so it is promoted to a global
			// ref that outlives this call, and the local ref is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnUserNotEligibleHandler ()
		{
			// The delegate is built once and then kept in a static field, so it stays reachable
			// for Java to call.
			if (cb_onUserNotEligible == null)
				cb_onUserNotEligible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUserNotEligible);
			return cb_onUserNotEligible;
		}

		static void n_OnUserNotEligible (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI frame owns native__this; the call goes to the
			// managed peer's OnUserNotEligible.
			global::Java.Lang.Object.GetObject<Com.Pollfish.Interfaces.IPollfishUserNotEligibleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnUserNotEligible ();
		}

		public void OnUserNotEligible ()
		{
			// The method ID is looked up once on the concrete class and cached per instance; later
			// calls skip the lookup.
			if (id_onUserNotEligible == IntPtr.Zero)
				id_onUserNotEligible = JNIEnv.GetMethodID (class_ref, "onUserNotEligible", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onUserNotEligible);
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pollfish/interfaces/PollfishUserNotEligibleListener", typeof (IPollfishUserNotEligibleListenerInvoker));
	}
}
