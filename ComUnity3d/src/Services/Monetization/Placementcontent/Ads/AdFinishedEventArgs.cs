/*
 * Carries the two arguments of a finished-ad callback, a string and a FinishState, as read-only
 * values for EventHandler subscribers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads {
	public class AdFinishedEventArgs : global::System.EventArgs {

		public AdFinishedEventArgs (string p0, global::Com.Unity3d.Ads.UnityAds.FinishState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		global::Com.Unity3d.Ads.UnityAds.FinishState p1;
		public global::Com.Unity3d.Ads.UnityAds.FinishState P1 {
			get { return p1; }
		}
	}
}
