/*
 * Turns the Java video-tracker listener callback into a .NET event. The constructor creates the
 * Java-side object, and when it calls OnVideoEventReported, Handler is raised with the stored
 * sender and the reported event type wrapped in VideoTrackerEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {

    public class VideoTrackerEventArgs : System.EventArgs
    {

        public VideoTrackerEventArgs (global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType p0)
        {
            this.p0 = p0;
        }

        global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType p0;
        public global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType P0 {
            get { return p0; }
        }
    }
    
    [global::Android.Runtime.Register ("mono/com/moat/analytics/mobile/cha/VideoTrackerListenerImplementor")]
    internal sealed class IVideoTrackerListenerImplementor : global::Java.Lang.Object, global::Com.Moat.Analytics.Mobile.Cha.IVideoTrackerListener {

        /// <summary>
        /// Passed unchanged as the sender of every Handler call.
        /// </summary>
        object sender;

        public IVideoTrackerListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/moat/analytics/mobile/cha/VideoTrackerListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }
        

#pragma warning disable 0169
        /// <summary>
        /// A single delegate; while it is null, reports are dropped and __IsEmpty returns true.
        /// </summary>
        public System.EventHandler<VideoTrackerEventArgs> Handler;
#pragma warning restore 0169

        public void OnVideoEventReported (global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType p0)
        {
            // Copying to a local first means a handler removed on another thread between the check
            // and the call is never invoked as null.
            System.EventHandler<VideoTrackerEventArgs> __h  = Handler;
            if (__h != null)
                __h (sender, new VideoTrackerEventArgs (p0));
        }

        internal static bool __IsEmpty (IVideoTrackerListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
