/*
 * Event data pairing a string with a UnityAds.FinishState; neither value can change after
 * construction, since only getters exist.
 */
using System;

namespace Com.Unity3d.Ads
{
    public class UnityAdsFinishEventArgs : EventArgs
    {
        private string p0;
        private UnityAds.FinishState p1;

        /// <summary>
        /// Arguments are stored without checks; a null p0 is returned unchanged by P0.
        /// </summary>
        public UnityAdsFinishEventArgs(string p0, UnityAds.FinishState p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public string P0
        {
            get
            {
                return p0;
            }
        }

        public UnityAds.FinishState P1
        {
            get
            {
                return p1;
            }
        }
    }
}
