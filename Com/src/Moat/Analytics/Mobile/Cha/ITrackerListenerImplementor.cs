/*
 * Bridges a Java listener interface to .NET events. A Java peer object is registered under a JNI
 * type name, and each of its three callbacks wraps its string argument in an event-args object and
 * raises the matching handler field with the stored sender. Callers attach delegates to the
 * handler fields, and __IsEmpty tells them when none remain.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {
    
    [global::Android.Runtime.Register ("mono/com/moat/analytics/mobile/cha/TrackerListenerImplementor")]
    internal sealed class ITrackerListenerImplementor : global::Java.Lang.Object, global::Com.Moat.Analytics.Mobile.Cha.ITrackerListener {

        object sender;

        /// <summary>
        /// The Java instance is started before the base constructor runs and is finished with the
        /// new handle, using the no-argument signature ()V, before sender is stored.
        /// </summary>
        public ITrackerListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/moat/analytics/mobile/cha/TrackerListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }
        

#pragma warning disable 0169
        public System.EventHandler<TrackingFailedToStartEventArgs> OnTrackingFailedToStartHandler;
#pragma warning restore 0169

        public void OnTrackingFailedToStart (string p0)
        {
            // Reading the field into a local means a handler cleared between the null check and
            // the call is never invoked as null. The other two callbacks follow the same pattern.
            System.EventHandler<TrackingFailedToStartEventArgs> __h = OnTrackingFailedToStartHandler;
            if (__h != null)
                __h (sender, new TrackingFailedToStartEventArgs (p0));
        }

#pragma warning disable 0169
        public System.EventHandler<TrackingStartedEventArgs> OnTrackingStartedHandler;
#pragma warning restore 0169

        public void OnTrackingStarted (string p0)
        {
            System.EventHandler<TrackingStartedEventArgs> __h = OnTrackingStartedHandler;
            if (__h != null)
                __h (sender, new TrackingStartedEventArgs (p0));
        }

#pragma warning disable 0169
        public System.EventHandler<TrackingStoppedEventArgs> OnTrackingStoppedHandler;
#pragma warning restore 0169

        public void OnTrackingStopped (string p0)
        {
            System.EventHandler<TrackingStoppedEventArgs> __h = OnTrackingStoppedHandler;
            if (__h != null)
                __h (sender, new TrackingStoppedEventArgs (p0));
        }

        internal static bool __IsEmpty (ITrackerListenerImplementor value)
        {
            // True only when all three handler fields are null.
            return value.OnTrackingFailedToStartHandler == null && value.OnTrackingStartedHandler == null && value.OnTrackingStoppedHandler == null;
        }
    }
}
