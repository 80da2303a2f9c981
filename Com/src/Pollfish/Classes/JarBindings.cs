using Android.Runtime;
using Com.Moat.Analytics.Mobile.Cha;
using System;
using Java.Interop;
using Java.Lang;

namespace Com.Pollfish.Classes
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']"
     [global::Android.Runtime.Register("com/pollfish/classes/SurveyInfo", DoNotGenerateAcw = true)]
    public class SurveyInfo : global::Java.Lang.Object
    {

        /// <summary>
        /// SurveyInfo wraps the Java survey record. This hides the base class_ref, and the handle
        /// is held by _members, so callers must not delete it.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name SurveyInfo as the declared Java class. This is how
        /// calls from a managed subclass are told apart from calls on SurveyInfo itself.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when an existing Java object is surfaced to managed code. The transfer argument
        /// says whether this peer takes over the given reference.
        /// </summary>
        protected SurveyInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/constructor[@name='SurveyInfo' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int']]"
        [Register(".ctor", "(IIILjava/lang/String;Ljava/lang/String;I)V", "")]
        public unsafe SurveyInfo(int p0, int p1, int p2, string p3, string p4, int p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists and this peer is being
            // attached to it, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p3 = JNIEnv.NewString(p3);
            IntPtr native_p4 = JNIEnv.NewString(p4);
            try
            {
                // The slot count and order must match the signature string: three ints, two
                // strings, then one int. The block lives only for the duration of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(native_p3);
                __args[4] = new JniArgumentValue(native_p4);
                __args[5] = new JniArgumentValue(p5);
                // Passing the runtime type lets a managed subclass get its own Java class
                // instantiated, rather than plain SurveyInfo.
                var __r = _members.InstanceMethods.StartCreateInstance("(IIILjava/lang/String;Ljava/lang/String;I)V", ((object)this).GetType(), __args);
                // SetHandle has to run between StartCreateInstance and FinishCreateInstance, so
                // the peer owns the new reference before construction completes. TransferLocalRef
                // hands __r to this peer, so __r must not be deleted here.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(IIILjava/lang/String;Ljava/lang/String;I)V", this, __args);
            }
            finally
            {
                // Both local references are released even when the Java constructor throws.
                // Deleting a local reference does not affect anything the Java side has stored.
                JNIEnv.DeleteLocalRef(native_p3);
                JNIEnv.DeleteLocalRef(native_p4);
            }
        }
		
		/// <summary>
		/// The static field keeps the delegate reachable for as long as native code may call it. It
		/// is built on first request and reused after that.
		/// </summary>
		static Delegate cb_getRewardName;
#pragma warning disable 0169
        /// <summary>
        /// This method's name is the third argument of the Register attribute on the RewardName
        /// getter. Renaming one without the other breaks the lookup when a managed subclass
        /// overrides RewardName.
        /// </summary>
        static Delegate GetGetRewardNameHandler()
        {
            if (cb_getRewardName == null)
                cb_getRewardName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardName);
            return cb_getRewardName;
        }

        /// <summary>
        /// Java enters here when a managed subclass overrides RewardName. The C# virtual call
        /// reaches the override, and the new local reference from NewString passes to the Java
        /// caller.
        /// </summary>
        static IntPtr n_GetRewardName(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the JNI caller still owns native__this.
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.RewardName);
        }
#pragma warning restore 0169

        static Delegate cb_setRewardName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetRewardName_Ljava_lang_String_Handler()
        {
            if (cb_setRewardName_Ljava_lang_String_ == null)
                cb_setRewardName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardName_Ljava_lang_String_);
            return cb_setRewardName_Ljava_lang_String_;
        }

        static void n_SetRewardName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference stays owned by the Java caller, so it is only read and never
            // freed here.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RewardName = p0;
        }
#pragma warning restore 0169

        public virtual unsafe string RewardName
        {
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='getRewardName' and count(parameter)=0]"
            [Register("getRewardName", "()Ljava/lang/String;", "GetGetRewardNameHandler")]
            get
            {
                // The call is virtual only when this object's runtime type is SurveyInfo itself.
                // For a managed subclass, it goes non-virtually to SurveyInfo's Java method, so an
                // override that calls base.RewardName does not loop back through n_GetRewardName.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getRewardName.()Ljava/lang/String;", this, null);
                // TransferLocalRef hands the result's local reference to GetString, which releases
                // it after copying the text.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='setRewardName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setRewardName", "(Ljava/lang/String;)V", "GetSetRewardName_Ljava_lang_String_Handler")]
            set
            {
                // The local reference is freed in the finally block even if the Java setter
                // throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setRewardName.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate cb_getRewardValue;
#pragma warning disable 0169
        static Delegate GetGetRewardValueHandler()
        {
            if (cb_getRewardValue == null)
                cb_getRewardValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetRewardValue);
            return cb_getRewardValue;
        }

        static int n_GetRewardValue(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RewardValue;
        }
#pragma warning restore 0169

        static Delegate cb_setRewardValue_I;
#pragma warning disable 0169
        static Delegate GetSetRewardValue_IHandler()
        {
            if (cb_setRewardValue_I == null)
                cb_setRewardValue_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetRewardValue_I);
            return cb_setRewardValue_I;
        }

        static void n_SetRewardValue_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RewardValue = p0;
        }
#pragma warning restore 0169

        public virtual unsafe int RewardValue
        {
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='getRewardValue' and count(parameter)=0]"
            [Register("getRewardValue", "()I", "GetGetRewardValueHandler")]
            get
            {
                // Int results carry no JNI reference, so unlike the string properties there is
                // nothing to release.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getRewardValue.()I", this, null);
            }
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='setRewardValue' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setRewardValue", "(I)V", "GetSetRewardValue_IHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setRewardValue.(I)V", this, __args);
            }
        }

        static Delegate cb_getSurveyCPA;
#pragma warning disable 0169
        static Delegate GetGetSurveyCPAHandler()
        {
            if (cb_getSurveyCPA == null)
                cb_getSurveyCPA = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetSurveyCPA);
            return cb_getSurveyCPA;
        }

        static int n_GetSurveyCPA(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SurveyCPA;
        }
#pragma warning restore 0169

        static Delegate cb_setSurveyCPA_I;
#pragma warning disable 0169
        static Delegate GetSetSurveyCPA_IHandler()
        {
            if (cb_setSurveyCPA_I == null)
                cb_setSurveyCPA_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetSurveyCPA_I);
            return cb_setSurveyCPA_I;
        }

        static void n_SetSurveyCPA_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SurveyCPA = p0;
        }
#pragma warning restore 0169

        public virtual unsafe int SurveyCPA
        {
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='getSurveyCPA' and count(parameter)=0]"
            [Register("getSurveyCPA", "()I", "GetGetSurveyCPAHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getSurveyCPA.()I", this, null);
            }
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='setSurveyCPA' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setSurveyCPA", "(I)V", "GetSetSurveyCPA_IHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSurveyCPA.(I)V", this, __args);
            }
        }
        
        static Delegate cb_getSurveyClass;
#pragma warning disable 0169
        static Delegate GetGetSurveyClassHandler()
        {
            if (cb_getSurveyClass == null)
                cb_getSurveyClass = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetSurveyClass);
            return cb_getSurveyClass;
        }

        static IntPtr n_GetSurveyClass(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.SurveyClass);
        }
#pragma warning restore 0169

        static Delegate cb_setSurveyClass_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetSurveyClass_Ljava_lang_String_Handler()
        {
            if (cb_setSurveyClass_Ljava_lang_String_ == null)
                cb_setSurveyClass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetSurveyClass_Ljava_lang_String_);
            return cb_setSurveyClass_Ljava_lang_String_;
        }

        static void n_SetSurveyClass_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SurveyClass = p0;
        }
#pragma warning restore 0169

        public virtual unsafe string SurveyClass
        {
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='getSurveyClass' and count(parameter)=0]"
            [Register("getSurveyClass", "()Ljava/lang/String;", "GetGetSurveyClassHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getSurveyClass.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='setSurveyClass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setSurveyClass", "(Ljava/lang/String;)V", "GetSetSurveyClass_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setSurveyClass.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        static Delegate cb_getSurveyIR;
#pragma warning disable 0169
        static Delegate GetGetSurveyIRHandler()
        {
            if (cb_getSurveyIR == null)
                cb_getSurveyIR = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetSurveyIR);
            return cb_getSurveyIR;
        }

        static int n_GetSurveyIR(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SurveyIR;
        }
#pragma warning restore 0169

        static Delegate cb_setSurveyIR_I;
#pragma warning disable 0169
        static Delegate GetSetSurveyIR_IHandler()
        {
            if (cb_setSurveyIR_I == null)
                cb_setSurveyIR_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetSurveyIR_I);
            return cb_setSurveyIR_I;
        }

        static void n_SetSurveyIR_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SurveyIR = p0;
        }
#pragma warning restore 0169

        public virtual unsafe int SurveyIR
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='getSurveyIR' and count(parameter)=0]"
            [Register("getSurveyIR", "()I", "GetGetSurveyIRHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getSurveyIR.()I", this, null);
            }
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='setSurveyIR' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setSurveyIR", "(I)V", "GetSetSurveyIR_IHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSurveyIR.(I)V", this, __args);
            }
        }
        
        static Delegate cb_getSurveyLOI;
#pragma warning disable 0169
        static Delegate GetGetSurveyLOIHandler()
        {
            if (cb_getSurveyLOI == null)
                cb_getSurveyLOI = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetSurveyLOI);
            return cb_getSurveyLOI;
        }

        static int n_GetSurveyLOI(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SurveyLOI;
        }
#pragma warning restore 0169

        static Delegate cb_setSurveyLOI_I;
#pragma warning disable 0169
        static Delegate GetSetSurveyLOI_IHandler()
        {
            if (cb_setSurveyLOI_I == null)
                cb_setSurveyLOI_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetSurveyLOI_I);
            return cb_setSurveyLOI_I;
        }

        static void n_SetSurveyLOI_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SurveyLOI = p0;
        }
#pragma warning restore 0169

        public virtual unsafe int SurveyLOI
        {
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='getSurveyLOI' and count(parameter)=0]"
            [Register("getSurveyLOI", "()I", "GetGetSurveyLOIHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getSurveyLOI.()I", this, null);
            }
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='setSurveyLOI' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setSurveyLOI", "(I)V", "GetSetSurveyLOI_IHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSurveyLOI.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Every member of SurveyInfo resolves its JNI class and method IDs through this instance.
        /// The class name must match the Java class exactly, with slashes as separators.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pollfish/classes/SurveyInfo", typeof(SurveyInfo));
    }
}


namespace Com.Pollfish.Activities
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pollfish.activities']/class[@name='PollfishOverlayActivity']"
    [global::Android.Runtime.Register("com/pollfish/activities/PollfishOverlayActivity", DoNotGenerateAcw = true)]
    public class PollfishOverlayActivity : global::Android.App.Activity, global::Com.Pollfish.Interfaces.IPollfishClosedListener
    {
        /// <summary>
        /// PollfishOverlayActivity wraps the SDK's overlay screen and also serves as its closed
        /// listener. The class handle is owned by _members.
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

        protected PollfishOverlayActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pollfish.activities']/class[@name='PollfishOverlayActivity']/constructor[@name='PollfishOverlayActivity' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe PollfishOverlayActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // As in SurveyInfo, a peer that is already attached to a Java object does not create
            // another one.
            if (Handle != IntPtr.Zero)
                return;
                // The constructor takes no arguments, so null stands in for the argument block.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetOnCreate_Landroid_os_Bundle_Handler()
        {
            if (cb_onCreate_Landroid_os_Bundle_ == null)
                cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
            return cb_onCreate_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Routes Android's onCreate into the C# virtual, so a managed override of OnCreate runs
        /// instead of the Java method.
        /// </summary>
        static void n_OnCreate_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pollfish.Activities.PollfishOverlayActivity __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Activities.PollfishOverlayActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The bundle can be null on a first start. DoNotTransfer because the caller keeps its
            // reference.
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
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
                // A null bundle is sent as IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onCreate.(Landroid/os/Bundle;)V", this, __args);
            }
            finally
            {
                // Keeps p0's managed peer alive until the Java call returns, so its handle cannot
                // be released while Java is still using it.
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

        static void n_OnPollfishClosed(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pollfish.Activities.PollfishOverlayActivity __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Activities.PollfishOverlayActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards Java's closed callback to the C# virtual, so a managed override runs.
            __this.OnPollfishClosed ();
        }
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.activities']/class[@name='PollfishOverlayActivity']/method[@name='onPollfishClosed' and count(parameter)=0]"
        [Register("onPollfishClosed", "()V", "GetOnPollfishClosedHandler")]
        public virtual unsafe void OnPollfishClosed()
        {
            // Runs the Java implementation of the closed callback. A managed override replaces
            // this unless it calls base.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPollfishClosed.()V", this, null);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/pollfish/activities/PollfishOverlayActivity", typeof(PollfishOverlayActivity));
    }
}

namespace Com.Moat.Analytics.Mobile.Cha
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
        [Register ("APPLICATION_ID")]
        public const string ApplicationId = (string) "com.moat.analytics.mobile.cha";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
        [Register ("BUILD_TYPE")]
        public const string BuildType = (string) "release";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='DEBUG']"
        [Register ("DEBUG")]
        public const bool Debug = (bool) false;
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='FLAVOR']"
        [Register ("FLAVOR")]
        public const string Flavor = (string) "basic";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='JMMAK_VERSION']"
        [Register ("JMMAK_VERSION")]
        public const string JmmakVersion = (string) "2.4.1";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='MIN_SUPPORTED_VERSION']"
        [Register ("MIN_SUPPORTED_VERSION")]
        public const int MinSupportedVersion = (int) 16;
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='NAMESPACE']"
        [Register ("NAMESPACE")]
        public const string Namespace = (string) "CHA";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='REVISION']"
        [Register ("REVISION")]
        public const string Revision = (string) "35d482907bc2811c2e46b96f16eb5f9fe00185f3";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
        [Register ("VERSION_CODE")]
        public const int VersionCode = (int) 1;
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
        [Register ("VERSION_NAME")]
        public const string VersionName = (string) "1.0";

        /// <summary>
        /// The constants above are C# const, so their values are copied into calling assemblies at
        /// build time. Those assemblies see a change only after they are rebuilt.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot wrap an arbitrary handle as BuildConfig.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

                // Same start, set-handle, finish order as in SurveyInfo. GetType lets a subclass
                // resolve its own Java class, although this class is sealed.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/cha/BuildConfig", typeof (BuildConfig));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='NativeDisplayTracker.MoatUserInteractionType']"
    [global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType", DoNotGenerateAcw=true)]
    public sealed class NativeDisplayTrackerMoatUserInteractionType : global::Java.Lang.Enum {
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='NativeDisplayTracker.MoatUserInteractionType']/field[@name='CLICK']"
        [Register ("CLICK")]
        public static global::Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType Click {
            get {
                // The key is the field name, a dot, then its JNI type. Each read makes a fresh JNI
                // lookup, and nothing here caches the result.
                var __v = _members.StaticFields.GetObjectValue ("CLICK.Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;");
                // TransferLocalRef lets GetObject take over the local reference returned by the
                // field read.
                return global::Java.Lang.Object.GetObject<Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='NativeDisplayTracker.MoatUserInteractionType']/field[@name='TOUCH']"
        [Register ("TOUCH")]
        public static global::Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType Touch {
            get {
                var __v = _members.StaticFields.GetObjectValue ("TOUCH.Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;");
                return global::Java.Lang.Object.GetObject<Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps references handed over by the Java side. Internal, so only this assembly can wrap
        /// raw handles.
        /// </summary>
        internal NativeDisplayTrackerMoatUserInteractionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='NativeDisplayTracker.MoatUserInteractionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;", "")]
        public static unsafe global::Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType ValueOf (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Matching is against the Java constant names, such as "CLICK", and is
                // case-sensitive. An unknown name makes Java's valueOf throw, and that exception
                // reaches the managed caller.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Freed whether valueOf returns or throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='NativeDisplayTracker.MoatUserInteractionType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;", "")]
        public static unsafe global::Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType[] Values ()
        {
            // Java's values() returns a fresh array in declaration order on every call, so
            // changing the returned array does not affect later calls. TransferLocalRef lets
            // GetArray release the array reference after copying.
            return (NativeDisplayTrackerMoatUserInteractionType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Moat.Analytics.Mobile.Cha.NativeDisplayTrackerMoatUserInteractionType));
        }

        /// <summary>
        /// The '$' marks the nested Java type, and the same name appears in every signature string
        /// in this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/cha/NativeDisplayTracker$MoatUserInteractionType", typeof (NativeDisplayTrackerMoatUserInteractionType));
    }

}
