/*
 * Exposes the Java volume-change listener to managed code: Java reads the stream type through
 * getStreamType and reports each new volume through onVolumeChanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Core.Device
{
    [Register("com/unity3d/services/core/device/IVolumeChangeListener", "", "Com.Unity3d.Services.Core.Device.IVolumeChangeListenerInvoker")]
    public interface IVolumeChangeListener : IJavaObject, IDisposable, IJavaPeerable
    {
        int StreamType
        {
            [Register("getStreamType", "()I", "GetGetStreamTypeHandler:Com.Unity3d.Services.Core.Device.IVolumeChangeListenerInvoker, UnitySdk")]
            get;
        }

        /// <summary>
        /// The JNI signature (I)V means one int argument and no return value.
        /// </summary>
        [Register("onVolumeChanged", "(I)V", "GetOnVolumeChanged_IHandler:Com.Unity3d.Services.Core.Device.IVolumeChangeListenerInvoker, UnitySdk")]
        void OnVolumeChanged(int p0);
    }
}
