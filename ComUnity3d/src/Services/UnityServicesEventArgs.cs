/*
 * Carries the two arguments of an onUnityServicesError callback, the error value and its string,
 * as read-only properties P0 and P1 set once by the constructor.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services {
	public partial class UnityServicesEventArgs : global::System.EventArgs {

		public UnityServicesEventArgs (global::Com.Unity3d.Services.UnityServices.UnityServicesError p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Unity3d.Services.UnityServices.UnityServicesError p0;
		public global::Com.Unity3d.Services.UnityServices.UnityServicesError P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}
}
