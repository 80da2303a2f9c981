/*
 * Binds the Java monetization listener, which extends the general services listener, so managed
 * code learns when a placement's content is ready and when its state changes. Both callbacks pass
 * a string first and the PlacementContent object second. The state-change callback also carries
 * two PlacementContentState values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization
{
    [Register("com/unity3d/services/monetization/IUnityMonetizationListener", "", "Com.Unity3d.Services.Monetization.IUnityMonetizationListenerInvoker")]
    public interface IUnityMonetizationListener : IUnityServicesListener, IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The JNI signature takes a Java String and a PlacementContent and returns void; the
        /// connector names the handler on the invoker in the UnitySdk assembly.
        /// </summary>
        [Register("onPlacementContentReady", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;)V", "GetOnPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Handler:Com.Unity3d.Services.Monetization.IUnityMonetizationListenerInvoker, UnitySdk")]
        void OnPlacementContentReady(string p0, Placementcontent.Core.PlacementContent p1);

        /// <summary>
        /// Both trailing arguments share the nested PlacementContentState type, so only their
        /// position tells them apart.
        /// </summary>
        [Register("onPlacementContentStateChange", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V", "GetOnPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Handler:Com.Unity3d.Services.Monetization.IUnityMonetizationListenerInvoker, UnitySdk")]
        void OnPlacementContentStateChange(string p0, Placementcontent.Core.PlacementContent p1, UnityMonetization.PlacementContentState p2, UnityMonetization.PlacementContentState p3);
    }
}
