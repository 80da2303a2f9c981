/*
 * Wraps a Java activity class so .NET code can create it, subclass it and call it. Calls from .NET
 * reach the Java methods through the _members table. The registered connector methods let Java
 * reach overrides in a managed subclass. When Java calls onCreate or onPollfishClosed on such an
 * object, the runtime gets a cached delegate from the matching Get…Handler, and the n_ method
 * finds the managed wrapper and calls its virtual method.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace Com.Pollfish.Activities
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pollfish.activities']/class[@name='PollfishOverlayActivity']"
    [global::Android.Runtime.Register("com/pollfish/activities/PollfishOverlayActivity", DoNotGenerateAcw = true)]
    public class PollfishOverlayActivity : global::Android.App.Activity, global::Com.Pollfish.Interfaces.IPollfishClosedListener
    {
        /// <summary>
        /// Hides the inherited class_ref, so this type reports the JNI handle of its own Java
        /// class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The handle and type the runtime compares with an instance's real type when choosing how
        /// to dispatch a call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Protected constructor for wrapping a Java object that already exists, such as one the
        /// platform created when it started this activity.
        /// </summary>
        protected PollfishOverlayActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pollfish.activities']/class[@name='PollfishOverlayActivity']/constructor[@name='PollfishOverlayActivity' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe PollfishOverlayActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skipped when the handle is already set, so a Java-created instance does not get a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;
                // StartCreateInstance gets the runtime type, so a managed subclass is created as
                // its own Java class. The handle is set before FinishCreateInstance, so the object
                // is tied to this wrapper when construction ends.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for Java's onCreate callback; it is built on the first request and
        /// reused afterwards.
        /// </summary>
        static Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetOnCreate_Landroid_os_Bundle_Handler()
        {
            if (cb_onCreate_Landroid_os_Bundle_ == null)
                cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
            return cb_onCreate_Landroid_os_Bundle_;
        }

        static void n_OnCreate_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer because Java still owns both references, so GetObject only finds or
            // makes wrappers and releases nothing.
            global::Com.Pollfish.Activities.PollfishOverlayActivity __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Activities.PollfishOverlayActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The call is virtual, so a managed override runs. A zero Bundle handle from Java
            // arrives here as a null p0.
            __this.OnCreate (p0);
        }
#pragma warning restore 0169

        static Delegate cb_onPollfishClosed;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.activities']/class[@name='PollfishOverlayActivity']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
        public virtual unsafe void OnCreate(global::Android.OS.Bundle p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Bundle is passed to Java as a zero handle.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
                // For a plain instance this is a virtual call. For a subclass it calls this
                // class's Java method directly, so base.OnCreate from an override does not loop
                // back into managed code.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onCreate.(Landroid/os/Bundle;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until Java returns, so its wrapper can't be collected and its
                // handle released during the call.
                GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        static Delegate GetOnPollfishClosedHandler()
        {
            if (cb_onPollfishClosed == null)
                cb_onPollfishClosed = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_OnPollfishClosed);
            return cb_onPollfishClosed;
        }

        /// <summary>
        /// Java's entry for onPollfishClosed: finds the wrapper for the Java object and runs its
        /// OnPollfishClosed, which a subclass can override.
        /// </summary>
        static void n_OnPollfishClosed(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pollfish.Activities.PollfishOverlayActivity __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Activities.PollfishOverlayActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPollfishClosed ();
        }
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.activities']/class[@name='PollfishOverlayActivity']/method[@name='onPollfishClosed' and count(parameter)=0]"
        [Register("onPollfishClosed", "()V", "GetOnPollfishClosedHandler")]
        public virtual unsafe void OnPollfishClosed()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPollfishClosed.()V", this, null);
        }

        /// <summary>
        /// Built once for the type; every member above looks up the Java methods and class handle
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pollfish/activities/PollfishOverlayActivity", typeof(PollfishOverlayActivity));
    }
}
