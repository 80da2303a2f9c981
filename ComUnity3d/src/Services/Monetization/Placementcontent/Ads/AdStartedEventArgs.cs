/*
 * Carries the single string argument of a started-ad callback as a read-only value for event
 * subscribers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads {
	public class AdStartedEventArgs : global::System.EventArgs {

		public AdStartedEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
