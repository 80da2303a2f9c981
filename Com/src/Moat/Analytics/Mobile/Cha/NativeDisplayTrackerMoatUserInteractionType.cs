/*
 * Wraps a Java enum of user interaction kinds, click and touch, for .NET code. Each constant is
 * read from the Java class's static field through the _members table whenever it is accessed.
 * ValueOf and Values call the enum's static Java methods, so every value comes from Java at run
 * time.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace Com.Moat.Analytics.Mobile.Cha
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='NativeDisplayTracker.MoatUserInteractionType']"
    [global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType", DoNotGenerateAcw=true)]
    public sealed class NativeDisplayTrackerMoatUserInteractionType : global::Java.Lang.Enum {
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='NativeDisplayTracker.MoatUserInteractionType']/field[@name='CLICK']"
        [Register ("CLICK")]
        public static global::Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType Click {
            // The lookup key joins the field name with its JNI type signature. The local reference
            // returned is handed to GetObject with TransferLocalRef, so GetObject takes it over
            // when wrapping the value.
            get {
                var __v = _members.StaticFields.GetObjectValue ("CLICK.Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;");
                return global::Java.Lang.Object.GetObject<Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='NativeDisplayTracker.MoatUserInteractionType']/field[@name='TOUCH']"
        [Register ("TOUCH")]
        public static global::Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType Touch {
            // Same lookup as Click, keyed by the TOUCH field.
            get {
                var __v = _members.StaticFields.GetObjectValue ("TOUCH.Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;");
                return global::Java.Lang.Object.GetObject<Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the inherited class_ref, so this type answers with its own Java class handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the runtime use this enum's member table for the field and method lookups below.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The Java class handle the runtime checks against an instance's real class when choosing
        /// how to dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed half of the same pair, used alongside ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal and the only constructor, so code outside this assembly gets instances only by
        /// wrapping objects that already exist in Java.
        /// </summary>
        internal NativeDisplayTrackerMoatUserInteractionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='NativeDisplayTracker.MoatUserInteractionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;", "")]
        public static unsafe global::Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType ValueOf (string p0)
        {
            // p0 becomes a new Java string held as a JNI local reference, and the finally block
            // deletes it whether the call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // One argument slot on the stack is enough for valueOf's single string parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // For example, "CLICK" yields the same constant as Click. A name that is not a
                // constant makes Java's valueOf throw IllegalArgumentException, which reaches the
                // caller as a Java exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='NativeDisplayTracker.MoatUserInteractionType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;", "")]
        public static unsafe global::Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType[] Values ()
        {
            // JNIEnv.GetArray takes over the local reference to the Java array that values()
            // returns and turns it into an array of this wrapper type.
            return (NativeDisplayTrackerMoatUserInteractionType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType));
        }

        /// <summary>
        /// Built once for the type from the JNI class name, where the $ marks a class nested inside
        /// NativeDisplayTracker.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType", typeof (NativeDisplayTrackerMoatUserInteractionType));
    }

}
