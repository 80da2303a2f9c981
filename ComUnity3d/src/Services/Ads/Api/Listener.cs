/*
 * Exposes three Java classes from the ads API package to managed code as thin JNI bindings. Each
 * class has a per-class member cache, a default constructor, and static methods that forward their
 * arguments to the Java static method with the same name and signature. Every forwarding method
 * turns its string arguments into JNI local references and packs them with the callback's handle
 * into a stack-allocated array, in the order of the Java signature. It then invokes the static
 * void method, frees the local references and keeps the managed callback reachable until the call
 * returns. Purchasing also reads and writes a static Java field that holds a purchasing interface.
 */
using System;
using Android.Runtime;
using Com.Unity3d.Services.Core.Webview.Bridge;
using Java.Lang;
using Java.Interop;

namespace Com.Unity3d.Services.Ads.Api
{
    /// <summary>Matches the Android Unity SDK interface.</summary>
    [Register ("com/unity3d/services/ads/api/Listener", DoNotGenerateAcw = true)]
    public class Listener : Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class and member lookups for the Java class named by this path. Every
        /// property, constructor and static method in Listener resolves through it, so the path
        /// must match the Java class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ads/api/Listener", typeof (Listener));

        /// <summary>
        /// Raw JNI class handle taken from the cached peer type, for code that needs the Java class
        /// reference itself rather than the cache.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared static cache makes instance-level calls on any Listener use the
        /// same resolved lookups as the static methods.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report to the binding runtime the Java class and
        /// managed type this binding was made for. The runtime compares them with a subclass's own
        /// types.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected Listener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe Listener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, so a
            // second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;
            // GetType() rather than the literal class lets a managed subclass be created as its
            // own Java peer type. The three steps must stay in this order: Start obtains the Java
            // object, SetHandle adopts it, and Finish runs against the now-attached wrapper.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef hands the local reference to this wrapper, which takes over its
            // release, so it is not deleted here.
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [Register ("sendClickEvent", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SendClickEvent (string placementId, WebViewCallback callback)
        {
            // NewString yields a JNI local reference to a Java copy of the text. JNI local
            // references are limited per frame, so the finally block releases it rather than
            // letting one accumulate per call.
            IntPtr nativePlacementId = JNIEnv.NewString (placementId);
            try {
                // Two slots, one per parameter of the registered signature and in the same order:
                // the placement string, then the callback.
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (nativePlacementId);
                // A null callback is sent as a zero handle, which the Java method receives as
                // null.
                args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
                // The lookup key is the method name, a dot, then the exact JNI signature. If
                // either part differs from the Java declaration, the method cannot be resolved.
                _members.StaticMethods.InvokeVoidMethod ("sendClickEvent.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            } finally {
                // Released in finally, so the reference is freed even when the Java method throws
                // and the exception surfaces in managed code.
                JNIEnv.DeleteLocalRef (nativePlacementId);
                // Keeps the managed callback reachable until this point, so its wrapper cannot be
                // collected and its handle released while Java is still using it.
                GC.KeepAlive (callback);
            }
        }

        [Register ("sendErrorEvent", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SendErrorEvent (string error, string message, WebViewCallback callback)
        {
            // Each string gets its own local reference. Both are created before the try, so both
            // are released by the same finally block.
            IntPtr nativeError = JNIEnv.NewString (error);
            IntPtr nativeMessage = JNIEnv.NewString (message);
            try {
                // For SendErrorEvent("e", "m", cb), slot 0 holds the reference to "e", slot 1 the
                // reference to "m", and slot 2 cb's handle, matching the two String parameters and
                // then the callback.
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (nativeError);
                args [1] = new JniArgumentValue (nativeMessage);
                args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
                _members.StaticMethods.InvokeVoidMethod ("sendErrorEvent.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativeError);
                JNIEnv.DeleteLocalRef (nativeMessage);
                GC.KeepAlive (callback);
            }
        }

        [Register ("sendFinishEvent", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SendFinishEvent (string placementId, string result, WebViewCallback callback)
        {
            // Same shape as SendErrorEvent: placementId and result become two local references,
            // released together after the call.
            IntPtr nativePlacementId = JNIEnv.NewString (placementId);
            IntPtr nativeResult = JNIEnv.NewString (result);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (nativePlacementId);
                args [1] = new JniArgumentValue (nativeResult);
                args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
                _members.StaticMethods.InvokeVoidMethod ("sendFinishEvent.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativePlacementId);
                JNIEnv.DeleteLocalRef (nativeResult);
                GC.KeepAlive (callback);
            }
        }

        [Register ("sendPlacementStateChangedEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SendPlacementStateChangedEvent (string placementId, string oldState, string newState, WebViewCallback callback)
        {
            // Three strings precede the callback here, so three local references are created and
            // all three are deleted in the finally block.
            IntPtr nativePlacementId = JNIEnv.NewString (placementId);
            IntPtr nativeOldState = JNIEnv.NewString (oldState);
            IntPtr nativeNewState = JNIEnv.NewString (newState);
            try {
                // The array size must equal the signature's parameter count. For ("p1", "a", "b",
                // cb), slots 0 to 2 take the three strings and slot 3 takes cb's handle.
                JniArgumentValue* args = stackalloc JniArgumentValue [4];
                args [0] = new JniArgumentValue (nativePlacementId);
                args [1] = new JniArgumentValue (nativeOldState);
                args [2] = new JniArgumentValue (nativeNewState);
                args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
                _members.StaticMethods.InvokeVoidMethod ("sendPlacementStateChangedEvent.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativePlacementId);
                JNIEnv.DeleteLocalRef (nativeOldState);
                JNIEnv.DeleteLocalRef (nativeNewState);
                GC.KeepAlive (callback);
            }
        }

        [Register ("sendReadyEvent", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SendReadyEvent (string placementId, WebViewCallback callback)
        {
            // Two-argument pattern identical to SendClickEvent: one string reference and the
            // callback handle.
            IntPtr nativePlacementId = JNIEnv.NewString (placementId);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (nativePlacementId);
                args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
                _members.StaticMethods.InvokeVoidMethod ("sendReadyEvent.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativePlacementId);
                GC.KeepAlive (callback);
            }
        }

        [Register ("sendStartEvent", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SendStartEvent (string placementId, WebViewCallback callback)
        {
            // Same two-slot layout as SendReadyEvent, only the target Java method differs.
            IntPtr nativePlacementId = JNIEnv.NewString (placementId);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (nativePlacementId);
                args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
                _members.StaticMethods.InvokeVoidMethod ("sendStartEvent.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativePlacementId);
                GC.KeepAlive (callback);
            }
        }
    }

    /// <summary>
    /// Binding for the Java Placement API class. It follows the Listener pattern with its own cache
    /// keyed by its own class path, so lookups never mix between the two classes.
    /// </summary>
    [Register ("com/unity3d/services/ads/api/Placement", DoNotGenerateAcw = true)]
    public class Placement : Java.Lang.Object
    {
        /// <summary>
        /// Member cache for Placement; all static calls below resolve their Java methods through
        /// it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ads/api/Placement", typeof (Placement));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected Placement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe Placement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the runtime has already attached a Java object to this wrapper.
            if (Handle != IntPtr.Zero)
                return;
            // Same create, adopt, finish sequence as Listener; the handle must be set before
            // FinishCreateInstance runs.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [Register ("setDefaultBannerPlacement", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SetDefaultBannerPlacement (string placement, WebViewCallback callback)
        {
            // The placement name becomes a local reference that the finally block releases after
            // the Java call.
            IntPtr nativePlacement = JNIEnv.NewString (placement);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (nativePlacement);
                args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
                _members.StaticMethods.InvokeVoidMethod ("setDefaultBannerPlacement.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativePlacement);
                GC.KeepAlive (callback);
            }
        }

        [Register ("setDefaultPlacement", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SetDefaultPlacement (string placement, WebViewCallback callback)
        {
            // Same layout as SetDefaultBannerPlacement: slot 0 is the placement string, slot 1 the
            // callback handle or zero.
            IntPtr nativePlacement = JNIEnv.NewString (placement);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (nativePlacement);
                args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
                _members.StaticMethods.InvokeVoidMethod ("setDefaultPlacement.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativePlacement);
                GC.KeepAlive (callback);
            }
        }

        [Register ("setPlacementState", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SetPlacementState (string placement, string placementState, WebViewCallback callback)
        {
            // Two strings, placement then state, are converted and later released in the same
            // order they were created.
            IntPtr nativePlacement = JNIEnv.NewString (placement);
            IntPtr nativePlacementState = JNIEnv.NewString (placementState);
            try {
                // Three slots match the signature: placement, placementState, then the callback.
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (nativePlacement);
                args [1] = new JniArgumentValue (nativePlacementState);
                args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
                _members.StaticMethods.InvokeVoidMethod ("setPlacementState.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativePlacement);
                JNIEnv.DeleteLocalRef (nativePlacementState);
                GC.KeepAlive (callback);
            }
        }
    }

    /// <summary>
    /// Binding for the Java Purchasing API class. Besides callback-only static methods, it exposes
    /// a static field and a setter for a purchasing interface object.
    /// </summary>
    [Register ("com/unity3d/services/ads/api/Purchasing", DoNotGenerateAcw = true)]
    public class Purchasing : Java.Lang.Object
    {
        /// <summary>
        /// Member cache keyed by the Purchasing class path; the field accessors and methods below
        /// resolve through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ads/api/Purchasing", typeof (Purchasing));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected Purchasing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe Purchasing () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java object already attached to this wrapper means construction must not run
            // again.
            if (Handle != IntPtr.Zero)
                return;
            // GetType() lets a managed subclass get its own Java peer type; Finish must follow
            // SetHandle.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [Register ("getPromoCatalog", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void GetPromoCatalog (WebViewCallback callback)
        {
            // With no string arguments there is no local reference to free, so this method has no
            // try/finally. The callback is still kept reachable until after the call.
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
            _members.StaticMethods.InvokeVoidMethod ("getPromoCatalog.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            GC.KeepAlive (callback);
        }

        [Register ("getPromoVersion", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void GetPromoVersion (WebViewCallback callback)
        {
            // Single slot holding only the callback handle, or zero for null.
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
            _members.StaticMethods.InvokeVoidMethod ("getPromoVersion.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            GC.KeepAlive (callback);
        }

        [Register ("initializePurchasing", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void InitializePurchasing (WebViewCallback callback)
        {
            // Same one-slot form as GetPromoVersion; only the target Java method name differs.
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
            _members.StaticMethods.InvokeVoidMethod ("initializePurchasing.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            GC.KeepAlive (callback);
        }

        [Register ("initiatePurchasingCommand", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void InitiatePurchasingCommand (string eventString, WebViewCallback callback)
        {
            // The event string is the only converted argument, so exactly one local reference is
            // released in the finally block.
            IntPtr nativeEventString = JNIEnv.NewString (eventString);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (nativeEventString);
                args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
                _members.StaticMethods.InvokeVoidMethod ("initiatePurchasingCommand.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativeEventString);
                GC.KeepAlive (callback);
            }
        }

        [Register ("purchaseInterface")]
        public static global::Com.Unity3d.Ads.Purchasing.IPurchasing PurchaseInterface {
            get {
                // GetObjectValue returns a local reference. TransferLocalRef lets GetObject take
                // ownership of it and return a managed wrapper, or null when the field holds null.
                return Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.IPurchasing> (_members.StaticFields.GetObjectValue ("purchaseInterface.Lcom/unity3d/ads/purchasing/IPurchasing;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle makes a local reference to the value's Java object, or zero for
                // null. Once assigned, the static field refers to the object itself, so the local
                // reference is deleted afterward.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.StaticFields.SetValue ("purchaseInterface.Lcom/unity3d/ads/purchasing/IPurchasing;", new JniObjectReference (nativeValue));
                } finally {
                    JNIEnv.DeleteLocalRef (nativeValue);
                }
            }
        }

        [Register ("setPurchasingInterface", "(Lcom/unity3d/ads/purchasing/IPurchasing;)V", "")]
        public static unsafe void SetPurchasingInterface (global::Com.Unity3d.Ads.Purchasing.IPurchasing purchasing)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            // The cast requires the implementation to derive from Java.Lang.Object so it has a
            // Java handle. Any other implementation throws InvalidCastException here.
            args [0] = new JniArgumentValue (purchasing == null ? IntPtr.Zero : ((Java.Lang.Object) purchasing).Handle);
            _members.StaticMethods.InvokeVoidMethod ("setPurchasingInterface.(Lcom/unity3d/ads/purchasing/IPurchasing;)V", args);
            // Keeps the purchasing wrapper reachable until the Java method has returned, so its
            // handle stays valid during the call.
            GC.KeepAlive (purchasing);
        }
    }
}
