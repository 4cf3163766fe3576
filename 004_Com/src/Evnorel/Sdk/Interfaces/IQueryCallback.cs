/*
 * Binds the Java QueryCallback, a TransactionCallback whose result arrives as a QueryResponse.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Evnorel.Sdk.Response;
using Java.Lang;

namespace Com.Evnorel.Sdk.Interfaces
{
    /// <summary>
    /// Interface class 'QueryCallback'
    /// </summary>
    [Register("com/evnorel/sdk/interfaces/QueryCallback", "", "Com.Evnorel.Sdk.Interfaces.IQueryCallbackInvoker")]
    public interface IQueryCallback : ITransactionCallback
    {

        /// <summary>
        /// This overloads the base onResponse(Object) by descriptor alone, so an implementer must
        /// also provide the inherited OnResponse(Java.Lang.Object) and OnError.
        /// </summary>
        [Register("onResponse", "(Lcom/evnorel/sdk/response/QueryResponse;)V", "GetOnResponse_Lcom_evnorel_sdk_response_QueryResponse_Handler:Com.Evnorel.Sdk.Interfaces.IQueryCallbackInvoker, evnoRel.Android.Binding")]
        void OnResponse(QueryResponse p0);

    }
}
