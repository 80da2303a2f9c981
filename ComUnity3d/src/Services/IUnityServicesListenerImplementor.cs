/*
 * Adapts managed event handlers to the Java listener interface. A Java peer created by the
 * constructor receives onUnityServicesError and raises Handler with the stored sender and a
 * UnityServicesEventArgs holding both arguments.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services {
	[Register ("mono/com/unity3d/services/IUnityServicesListenerImplementor")]
	sealed partial class IUnityServicesListenerImplementor : global::Java.Lang.Object, IUnityServicesListener {

		object sender;

		public IUnityServicesListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unity3d/services/IUnityServicesListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<UnityServicesEventArgs> Handler;
#pragma warning restore 0649

		public void OnUnityServicesError (global::Com.Unity3d.Services.UnityServices.UnityServicesError p0, string p1)
		{
			// Copying Handler to a local first keeps a concurrent unsubscribe from nulling it
			// between the check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new UnityServicesEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IUnityServicesListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
