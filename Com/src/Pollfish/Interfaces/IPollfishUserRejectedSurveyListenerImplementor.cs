/*
 * Java-side listener object whose onUserRejectedSurvey call raises a managed EventHandler with the
 * sender it was given at construction.
 */
using System;
using Android.Runtime;

namespace Com.Pollfish.Interfaces {
	[global::Android.Runtime.Register ("mono/com/pollfish/interfaces/PollfishUserRejectedSurveyListenerImplementor")]
	internal sealed partial class IPollfishUserRejectedSurveyListenerImplementor : global::Java.Lang.Object, IPollfishUserRejectedSurveyListener {
		
		object sender;
		
		public IPollfishUserRejectedSurveyListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pollfish/interfaces/PollfishUserRejectedSurveyListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		public global::System.EventHandler Handler;
		public void OnUserRejectedSurvey ()
		{
			// Reading Handler into a local first means an unsubscribe between the null check and
			// the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IPollfishUserRejectedSurveyListenerImplementor value)
		{
			// The value must not be null; the method is true only when no handler is attached.
			return value.Handler == null;
		}
	}
}
