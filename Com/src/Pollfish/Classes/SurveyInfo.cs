/*
 * Wraps a Java object of class com/pollfish/classes/SurveyInfo so managed code can create it and
 * read or write its six values through JNI calls. Two of these values are strings (RewardName,
 * SurveyClass) and four are ints (RewardValue, SurveyCPA, SurveyIR, SurveyLOI). Managed-to-Java
 * calls all go through the static _members table, which binds this type to that Java class.
 * Java-to-managed calls go the other way: each Register attribute names a handler getter, and that
 * getter lazily builds and caches a delegate to a static n_ method. The n_ method finds the
 * managed peer and calls the virtual property, so a managed subclass override is what Java
 * reaches.
 */
using Android.Runtime;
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
        /// Returns the JNI class handle held by _members, which is the same handle ThresholdClass
        /// returns.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this type's member table, so inherited calls resolve
        /// methods against the SurveyInfo Java class.
        /// </summary>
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
        /// Reports this class's JNI handle to the base type; ThresholdClass and ThresholdType both
        /// come from _members, so they always describe the same Java and managed pair.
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

        /// <summary>
        /// Returns the managed type registered at construction of _members, which is
        /// typeof(SurveyInfo).
        /// </summary>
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
        /// Wraps an already existing Java reference instead of creating a Java object; transfer
        /// decides whether the wrapper takes ownership of javaReference. GetObject in the n_
        /// methods needs this constructor to build a peer for a Java-created instance.
        /// </summary>
        protected SurveyInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/constructor[@name='SurveyInfo' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int']]"
        [Register(".ctor", "(IIILjava/lang/String;Ljava/lang/String;I)V", "")]
        public unsafe SurveyInfo(int p0, int p1, int p2, string p3, string p4, int p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java instance is already attached to this object, so the
            // constructor returns before creating a second one and replacing it.
            if (Handle != IntPtr.Zero)
                return;

            // Both Java strings are local references made before the try, so the finally block can
            // free them whether or not creation succeeds.
            IntPtr native_p3 = JNIEnv.NewString(p3);
            IntPtr native_p4 = JNIEnv.NewString(p4);
            try
            {
                // The six slots follow the JNI signature
                // (IIILjava/lang/String;Ljava/lang/String;I)V in order: p0, p1 and p2 as ints, the
                // two string handles, then p5 as an int, with a void return.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(native_p3);
                __args[4] = new JniArgumentValue(native_p4);
                __args[5] = new JniArgumentValue(p5);
                // Passes the runtime type rather than typeof(SurveyInfo), so a subclass instance
                // is constructed through its own type.
                var __r = _members.InstanceMethods.StartCreateInstance("(IIILjava/lang/String;Ljava/lang/String;I)V", ((object)this).GetType(), __args);
                // The handle must be attached between StartCreateInstance and
                // FinishCreateInstance, because Finish runs the Java constructor on the object
                // this wrapper now owns. TransferLocalRef lets the wrapper take over the local
                // reference that Start returned.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(IIILjava/lang/String;Ljava/lang/String;I)V", this, __args);
            }
            finally
            {
                // Freeing the local references does not free the Java strings if the new Java
                // object still refers to them; it only releases this call's handles.
                JNIEnv.DeleteLocalRef(native_p3);
                JNIEnv.DeleteLocalRef(native_p4);
            }
        }
		
		/// <summary>
		/// Cached delegate for Java calls to getRewardName; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_getRewardName;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on the RewardName getter; it creates the
        /// delegate on first use and returns the cached one after that.
        /// </summary>
        static Delegate GetGetRewardNameHandler()
        {
            if (cb_getRewardName == null)
                cb_getRewardName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardName);
            return cb_getRewardName;
        }

        /// <summary>
        /// Java-to-managed path for getRewardName: it resolves the managed peer without taking
        /// ownership of native__this, reads the virtual RewardName, and returns a new Java string
        /// built from it.
        /// </summary>
        static IntPtr n_GetRewardName(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.RewardName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java calls to setRewardName, filled by the handler below on first
        /// request.
        /// </summary>
        static Delegate cb_setRewardName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetRewardName_Ljava_lang_String_Handler()
        {
            if (cb_setRewardName_Ljava_lang_String_ == null)
                cb_setRewardName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardName_Ljava_lang_String_);
            return cb_setRewardName_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming string is read with DoNotTransfer because the Java caller still owns
        /// native_p0; the value is then stored through the virtual setter.
        /// </summary>
        static void n_SetRewardName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RewardName = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter and setter each make a virtual JNI call, so the value lives on the Java object
        /// and nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe string RewardName
        {
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='getRewardName' and count(parameter)=0]"
            [Register("getRewardName", "()Ljava/lang/String;", "GetGetRewardNameHandler")]
            get
            {
                // The lookup key is the Java method name, a dot, then its JNI signature;
                // ()Ljava/lang/String; means no arguments and a String result.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getRewardName.()Ljava/lang/String;", this, null);
                // TransferLocalRef lets the conversion release the returned local reference once
                // the managed string is built.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='setRewardName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setRewardName", "(Ljava/lang/String;)V", "GetSetRewardName_Ljava_lang_String_Handler")]
            set
            {
                // The Java string for value is released in the finally block even when the Java
                // setter throws.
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

        /// <summary>
        /// Cached delegate for Java calls to getRewardValue; int values cross JNI directly, so no
        /// string handles are involved.
        /// </summary>
        static Delegate cb_getRewardValue;
#pragma warning disable 0169
        static Delegate GetGetRewardValueHandler()
        {
            if (cb_getRewardValue == null)
                cb_getRewardValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetRewardValue);
            return cb_getRewardValue;
        }

        /// <summary>
        /// Returns the virtual RewardValue of the resolved peer unchanged.
        /// </summary>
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

        /// <summary>
        /// Writes p0 through the virtual setter, so a subclass override sees values set from Java.
        /// </summary>
        static void n_SetRewardValue_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pollfish.Classes.SurveyInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pollfish.Classes.SurveyInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RewardValue = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int property: with no local references to manage, the setter needs no try/finally.
        /// </summary>
        public virtual unsafe int RewardValue
        {
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='getRewardValue' and count(parameter)=0]"
            [Register("getRewardValue", "()I", "GetGetRewardValueHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getRewardValue.()I", this, null);
            }
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='setRewardValue' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setRewardValue", "(I)V", "GetSetRewardValue_IHandler")]
            set
            {
                // The one-slot argument array lives on the stack only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setRewardValue.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getSurveyCPA, created on first request by the handler
        /// below.
        /// </summary>
        static Delegate cb_getSurveyCPA;
#pragma warning disable 0169
        static Delegate GetGetSurveyCPAHandler()
        {
            if (cb_getSurveyCPA == null)
                cb_getSurveyCPA = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetSurveyCPA);
            return cb_getSurveyCPA;
        }

        /// <summary>
        /// Returns the virtual SurveyCPA of the peer that GetObject resolves from native__this.
        /// </summary>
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

        /// <summary>
        /// Forwards the Java int p0 to the virtual SurveyCPA setter.
        /// </summary>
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
                // Signature (I)V means one int argument and a void result, matching the single
                // slot filled above.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSurveyCPA.(I)V", this, __args);
            }
        }
        
        /// <summary>
        /// Cached delegate for Java calls to getSurveyClass.
        /// </summary>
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
            // Returns a new Java string holding the managed SurveyClass value, so Java receives a
            // fresh reference on each call.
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
            // DoNotTransfer again leaves native_p0 owned by the Java caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SurveyClass = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// SurveyClass follows the same string pattern as RewardName, with conversions in both
        /// directions.
        /// </summary>
        public virtual unsafe string SurveyClass
        {
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.classes']/class[@name='SurveyInfo']/method[@name='getSurveyClass' and count(parameter)=0]"
            [Register("getSurveyClass", "()Ljava/lang/String;", "GetGetSurveyClassHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getSurveyClass.()Ljava/lang/String;", this, null);
                // Converting with TransferLocalRef frees the reference returned by getSurveyClass.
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
                    // Called inside the try, so the string handle made from value is deleted in
                    // the finally block even if this call fails.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setSurveyClass.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        /// <summary>
        /// Cached delegate for Java calls to getSurveyIR.
        /// </summary>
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
            // Reads the virtual SurveyIR, so an override on a managed subclass supplies the value
            // Java sees.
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
            // Stores the Java int through the virtual SurveyIR setter.
            __this.SurveyIR = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int property bound to getSurveyIR and setSurveyIR on the Java object.
        /// </summary>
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
                // Key setSurveyIR.(I)V selects the Java setter that takes one int.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSurveyIR.(I)V", this, __args);
            }
        }
        
        /// <summary>
        /// Cached delegate for Java calls to getSurveyLOI.
        /// </summary>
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
            // Returns the virtual SurveyLOI of the resolved managed peer.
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
            // Passes p0 to the virtual SurveyLOI setter without conversion.
            __this.SurveyLOI = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int property bound to getSurveyLOI and setSurveyLOI, with the same shape as SurveyIR.
        /// </summary>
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
                // Virtual dispatch means a Java subclass override of setSurveyLOI runs instead of
                // the base method.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSurveyLOI.(I)V", this, __args);
            }
        }

        /// <summary>
        /// The single member table shared by all instances; it maps the JNI class name
        /// com/pollfish/classes/SurveyInfo to this managed type and caches the method lookups keyed
        /// by the name.signature strings used above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pollfish/classes/SurveyInfo", typeof(SurveyInfo));
    }
}
