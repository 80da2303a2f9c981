/*
 * Event data holding one string, set by the constructor and read back through P0; a null is kept
 * as is.
 */
using System;

namespace Com.Unity3d.Ads
{
    public class UnityAdsReadyEventArgs : EventArgs
    {
        private string p0;

        public UnityAdsReadyEventArgs(string p0)
        {
            this.p0 = p0;
        }

        public string P0
        {
            get
            {
                return p0;
            }
        }
    }
}
