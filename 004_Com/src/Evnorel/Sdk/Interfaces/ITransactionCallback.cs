/*
 * Base callback that the capture, query and Masterpass callbacks extend. It is a Java generic
 * interface whose results come through onResponse and whose failures come through onError.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Lang;

namespace Com.Evnorel.Sdk.Interfaces
{
    /// <summary>
    /// Interface class 'TransactionCallback'
    /// </summary>
    [Register("com/evnorel/sdk/interfaces/TransactionCallback", "", "Com.Evnorel.Sdk.Interfaces.ITransactionCallbackInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public interface ITransactionCallback : global::Android.Runtime.IJavaObject, System.IDisposable
    {
        // Failures arrive as a Java exception object, not a managed exception.
        [Register("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Evnorel.Sdk.Interfaces.ITransactionCallbackInvoker, evnoRel.Android.Binding")]
        void OnError(Java.Lang.Exception p0);
        // The generic T is erased in Java, so both the descriptor and the managed parameter use
        // Object.
        [Register("onResponse", "(Ljava/lang/Object;)V", "GetOnResponse_Ljava_lang_Object_Handler:Com.Evnorel.Sdk.Interfaces.ITransactionCallbackInvoker, evnoRel.Android.Binding")]
        void OnResponse(Java.Lang.Object p0);

    }
}
