/*
 * Binds the Java transaction listener handed to IPurchasingAdapter.OnPurchase. It has one callback
 * for a completed transaction and one for an error, each carrying its own details object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core
{
    /// <summary>
    /// The Register attribute maps this interface to its Java name; the invoker class it names
    /// wraps Java objects that implement it.
    /// </summary>
    [Register("com/unity3d/services/purchasing/core/ITransactionListener", "", "Com.Unity3d.Services.Purchasing.Core.ITransactionListenerInvoker")]
    public interface ITransactionListener : IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("onTransactionComplete", "(Lcom/unity3d/services/purchasing/core/TransactionDetails;)V", "GetOnTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_Handler:Com.Unity3d.Services.Purchasing.Core.ITransactionListenerInvoker, UnitySdk")]
        void OnTransactionComplete(TransactionDetails p0);

        [Register("onTransactionError", "(Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;)V", "GetOnTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_Handler:Com.Unity3d.Services.Purchasing.Core.ITransactionListenerInvoker, UnitySdk")]
        void OnTransactionError(TransactionErrorDetails p0);
    }
}
