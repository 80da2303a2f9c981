/*
 * Binds the Java purchasing adapter interface: a managed implementation receives purchase requests
 * and product lookups from Java. It reports results through the listener objects it is handed,
 * ITransactionListener for purchases and IRetrieveProductsListener for products.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Unity3d.Services.Purchasing.Core
{
    [Register("com/unity3d/services/purchasing/core/IPurchasingAdapter", "", "Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapterInvoker")]
    public interface IPurchasingAdapter : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The Java Map argument surfaces as a dictionary of string keys to Java objects.
        /// </summary>
        [Register("onPurchase", "(Ljava/lang/String;Lcom/unity3d/services/purchasing/core/ITransactionListener;Ljava/util/Map;)V", "GetOnPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_Handler:Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapterInvoker, UnitySdk")]
        void OnPurchase(string p0, ITransactionListener p1, IDictionary<string, Java.Lang.Object> p2);

        [Register("retrieveProducts", "(Lcom/unity3d/services/purchasing/core/IRetrieveProductsListener;)V", "GetRetrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_Handler:Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapterInvoker, UnitySdk")]
        void RetrieveProducts(IRetrieveProductsListener p0);
    }
}
