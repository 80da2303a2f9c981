/*
 * Lets a managed class stand in for the Java connectivity listener, so Java code can call it back
 * on connect and on disconnect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Core.Connectivity
{
    /// <summary>
    /// The third argument names the invoker class that wraps a Java-side implementation of this
    /// interface for managed callers.
    /// </summary>
    [Register("com/unity3d/services/core/connectivity/IConnectivityListener", "", "Com.Unity3d.Services.Core.Connectivity.IConnectivityListenerInvoker")]
    public interface IConnectivityListener : IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("onConnected", "()V", "GetOnConnectedHandler:Com.Unity3d.Services.Core.Connectivity.IConnectivityListenerInvoker, UnitySdk")]
        void OnConnected();

        [Register("onDisconnected", "()V", "GetOnDisconnectedHandler:Com.Unity3d.Services.Core.Connectivity.IConnectivityListenerInvoker, UnitySdk")]
        void OnDisconnected();
    }
}
