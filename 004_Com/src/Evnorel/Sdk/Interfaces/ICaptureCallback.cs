/*
 * Binds the Java CaptureCallback, a TransactionCallback whose result arrives as a CaptureResponse.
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
    /// Interface class 'CaptureCallback'
    /// </summary>
    [Register("com/evnorel/sdk/interfaces/CaptureCallback", "", "Com.Evnorel.Sdk.Interfaces.ICaptureCallbackInvoker")]
    public interface ICaptureCallback : ITransactionCallback
    {

        /// <summary>
        /// This shares the Java name onResponse with the base Object overload, and only the JNI
        /// descriptor tells them apart. An implementer must also supply the inherited
        /// OnResponse(Java.Lang.Object) and OnError.
        /// </summary>
        [Register("onResponse", "(Lcom/evnorel/sdk/response/CaptureResponse;)V", "GetOnResponse_Lcom_evnorel_sdk_response_CaptureResponse_Handler:Com.Evnorel.Sdk.Interfaces.ICaptureCallbackInvoker, evnoRel.Android.Binding")]
        void OnResponse(CaptureResponse p0);

    }
}
