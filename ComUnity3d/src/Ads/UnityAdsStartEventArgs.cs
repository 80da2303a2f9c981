/*
 * Wraps a single string as event data; the constructor stores it unchecked and P0 only reads it
 * back.
 */
using System;

namespace Com.Unity3d.Ads
{
    public class UnityAdsStartEventArgs : EventArgs
    {
        private string p0;

        public UnityAdsStartEventArgs(string p0)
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
