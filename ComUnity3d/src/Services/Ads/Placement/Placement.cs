/*
 * Exposes the Java class com/unity3d/services/ads/placement/Placement to C#. Every property and
 * method forwards to a Java static method through the shared _members table, which looks each one
 * up by a "name.signature" string. String arguments become Java local references, go into a
 * stack-allocated argument array, and are deleted in finally blocks so they are released even when
 * the Java call throws. Results come back as managed strings, bools or PlacementState peers, and
 * the returned local reference is handed over with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Ads.Placement {
    [Android.Runtime.RegisterAttribute("com/unity3d/services/ads/placement/Placement", DoNotGenerateAcw = true)]
    public class Placement : Java.Lang.Object {
        /// <summary>
        /// Returns the JNI handle of the Java class that _members resolved from the class path
        /// given at its construction.
        /// </summary>
        internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the same member table, so instance-level calls resolve
        /// against this Java class.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports this binding's Java class handle to the base class, taken from the same peer
        /// type as class_ref.
        /// </summary>
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass, also taken from _members.
        /// </summary>
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base whether this wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected Placement (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
        }

        [Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe Placement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // When a handle is already set, the method returns without creating a second Java
            // object.
            if (Handle != IntPtr.Zero)
                return;

            // Starts the Java no-argument constructor ("()V") for GetType(), so a derived managed
            // type is passed rather than Placement itself.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The new object's local reference is taken over here; the handle must be set before
            // FinishCreateInstance runs.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

#pragma warning disable CA1416, CA1422, CA1428
        public unsafe static string DefaultBannerPlacement {
            [Android.Runtime.Register ("getDefaultBannerPlacement", "()Ljava/lang/String;", "")]
            get {
                // The local reference returned by Java is copied into a managed string, and
                // ownership passes so it is released afterwards.
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDefaultBannerPlacement.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Android.Runtime.Register ("setDefaultBannerPlacement", "(Ljava/lang/String;)V", "")]
            set {
                // Creates a Java string from value; the finally block below deletes this local
                // reference whether or not the call succeeds.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // One-slot argument array on the stack, valid only for the duration of this
                    // call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.StaticMethods.InvokeVoidMethod ("setDefaultBannerPlacement.(Ljava/lang/String;)V", __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
#pragma warning restore CA1416, CA1422, CA1428

#pragma warning disable CA1416, CA1422, CA1428
        public unsafe static string DefaultPlacement {
            [Android.Runtime.Register ("getDefaultPlacement", "()Ljava/lang/String;", "")]
            get {
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDefaultPlacement.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Android.Runtime.Register ("setDefaultPlacement", "(Ljava/lang/String;)V", "")]
            set {
                // Same conversion and cleanup pattern as the DefaultBannerPlacement setter, but
                // aimed at setDefaultPlacement.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.StaticMethods.InvokeVoidMethod ("setDefaultPlacement.(Ljava/lang/String;)V", __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
#pragma warning restore CA1416, CA1422, CA1428

#pragma warning disable CA1416, CA1422, CA1428
        public unsafe static bool IsReady {
            [Android.Runtime.Register ("isReady", "()Z", "")]
            get {
                // Calls the no-argument isReady overload; InvokeIsReady reaches the String
                // overload of the same Java name.
                return _members.StaticMethods.InvokeBooleanMethod ("isReady.()Z", null);
            }
        }
#pragma warning restore CA1416, CA1422, CA1428

#pragma warning disable CA1416, CA1422, CA1428
        public unsafe static global::Com.Unity3d.Ads.UnityAds.PlacementState PlacementState {
            [Android.Runtime.Register ("getPlacementState", "()Lcom/unity3d/ads/UnityAds$PlacementState;", "")]
            get {
                // Wraps the returned Java object as a managed PlacementState peer, taking over its
                // local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (_members.StaticMethods.InvokeObjectMethod ("getPlacementState.()Lcom/unity3d/ads/UnityAds$PlacementState;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
#pragma warning restore CA1416, CA1422, CA1428

#pragma warning disable CA1416, CA1422, CA1428
        /// <summary>
        /// Overload of getPlacementState taking a placement string; the signature string picks it
        /// over the no-argument form used by the PlacementState property.
        /// </summary>
        [Android.Runtime.Register ("getPlacementState", "(Ljava/lang/String;)Lcom/unity3d/ads/UnityAds$PlacementState;", "")]
        public unsafe static global::Com.Unity3d.Ads.UnityAds.PlacementState GetPlacementState (string placement)
        {
            IntPtr native_placement = JNIEnv.NewString (placement);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_placement);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getPlacementState.(Ljava/lang/String;)Lcom/unity3d/ads/UnityAds$PlacementState;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_placement);
            }
        }
#pragma warning restore CA1416, CA1422, CA1428

#pragma warning disable CA1416, CA1422, CA1428
        /// <summary>
        /// Shares the Java name isReady with the IsReady property; the "(Ljava/lang/String;)Z"
        /// signature selects the overload that takes a placement.
        /// </summary>
        [Android.Runtime.Register ("isReady", "(Ljava/lang/String;)Z", "")]
        public unsafe static bool InvokeIsReady (string placement)
        {
            IntPtr native_placement = JNIEnv.NewString (placement);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_placement);
                return _members.StaticMethods.InvokeBooleanMethod ("isReady.(Ljava/lang/String;)Z", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_placement);
            }
        }
#pragma warning restore CA1416, CA1422, CA1428

#pragma warning disable CA1416, CA1422, CA1428
        [Android.Runtime.Register ("reset", "()V", "")]
        public unsafe static void Reset ()
        {
            // Static call with no arguments, so null is passed instead of an argument array.
            _members.StaticMethods.InvokeVoidMethod ("reset.()V", null);
        }
#pragma warning restore CA1416, CA1422, CA1428

#pragma warning disable CA1416, CA1422, CA1428
        [Android.Runtime.Register ("setPlacementState", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe static void SetPlacementState (string placement, string placementState)
        {
            IntPtr native_placement = JNIEnv.NewString (placement);
            // Both Java strings are created before the try, and the finally block deletes each of
            // them.
            IntPtr native_placementState = JNIEnv.NewString (placementState);
            try {
                // Slot order must match the Java signature: placement first, then placementState.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_placement);
                __args [1] = new JniArgumentValue (native_placementState);
                _members.StaticMethods.InvokeVoidMethod ("setPlacementState.(Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_placement);
                JNIEnv.DeleteLocalRef (native_placementState);
            }
        }
#pragma warning restore CA1416, CA1422, CA1428

        /// <summary>
        /// Built once per type from the Java class path and the managed type, and shared by every
        /// member above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ads/placement/Placement", typeof (Placement));
    }
}
