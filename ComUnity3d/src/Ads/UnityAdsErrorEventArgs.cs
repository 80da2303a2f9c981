/*
 * Event data pairing a UnityAds.UnityAdsError with a string; both are set once by the constructor
 * and only read afterwards.
 */
using System;

namespace Com.Unity3d.Ads
{
    public class UnityAdsErrorEventArgs : EventArgs
    {
        private UnityAds.UnityAdsError p0;
        private string p1;

        /// <summary>
        /// Stores both arguments without checks, so a null p1 comes back from P1 unchanged.
        /// </summary>
        public UnityAdsErrorEventArgs(UnityAds.UnityAdsError p0, string p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public UnityAds.UnityAdsError P0
        {
            get
            {
                return p0;
            }
        }

        public string P1
        {
            get
            {
                return p1;
            }
        }
    }
}
