/*
 * Binds the Java MasterpassCallback, a TransactionCallback whose result is delivered as a plain
 * string.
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
    /// Interface class 'MasterpassCallback'
    /// </summary>
    [Register("com/evnorel/sdk/interfaces/MasterpassCallback", "", "Com.Evnorel.Sdk.Interfaces.IMasterpassCallbackInvoker")]
    public interface IMasterpassCallback : ITransactionCallback
    {

        /// <summary>
        /// The String descriptor overloads the base onResponse(Object), so implementers still owe
        /// the inherited OnResponse(Java.Lang.Object) and OnError.
        /// </summary>
        [Register("onResponse", "(Ljava/lang/String;)V", "GetOnResponse_Ljava_lang_String_Handler:Com.Evnorel.Sdk.Interfaces.IMasterpassCallbackInvoker, evnoRel.Android.Binding")]
        void OnResponse(string p0);

    }
}
