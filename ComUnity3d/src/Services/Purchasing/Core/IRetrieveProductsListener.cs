/*
 * Binds the Java callback that receives the list of retrieved products; it is the listener passed
 * to IPurchasingAdapter.RetrieveProducts.
 */
using Android.Runtime;
using System.Collections.Generic;
using System;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core
{
    [Register("com/unity3d/services/purchasing/core/IRetrieveProductsListener", "", "Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListenerInvoker")]
    public interface IRetrieveProductsListener : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The Java List parameter arrives as an IList of Product.
        /// </summary>
        [Register("onProductsRetrieved", "(Ljava/util/List;)V", "GetOnProductsRetrieved_Ljava_util_List_Handler:Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListenerInvoker, UnitySdk")]
        void OnProductsRetrieved(IList<Product> p0);
    }
}
