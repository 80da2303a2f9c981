/*
 * Lets managed code act as a Java IShowAdListener. The constructor creates a matching Java object,
 * and each callback the Java side makes is forwarded to the corresponding delegate field, along
 * with the stored sender and a new event-args object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads {
	[global::Android.Runtime.Register ("mono/com/unity3d/services/monetization/placementcontent/ads/IShowAdListenerImplementor")]
	internal sealed class IShowAdListenerImplementor : global::Java.Lang.Object, global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener {

		object sender;

		public IShowAdListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unity3d/services/monetization/placementcontent/ads/IShowAdListenerImplementor", "()V", Array.Empty<JValue> ()),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
			this.sender = sender;
		}

		public EventHandler<AdFinishedEventArgs> OnAdFinishedHandler;
		public EventHandler<AdStartedEventArgs> OnAdStartedHandler;

		/// <summary>
		/// True when neither delegate is set, meaning this listener has nothing to forward.
		/// </summary>
		internal static bool __IsEmpty (IShowAdListenerImplementor value)
			=>  value.OnAdFinishedHandler == null &&  value.OnAdStartedHandler == null;

		public void OnAdFinished (string p0, global::Com.Unity3d.Ads.UnityAds.FinishState p1)
		{
			// Copied to a local so that an unsubscribe between the null check and the call cannot
			// lead to invoking null.
			var h = OnAdFinishedHandler;
			if (h != null)
				h (sender, new AdFinishedEventArgs (p0, p1));
		}

		public void OnAdStarted (string p0)
		{
			var h = OnAdStartedHandler;
			if (h != null)
				h (sender, new AdStartedEventArgs (p0));
		}
	}
}
