/*
 * Declares the managed side of the Java callback interface
 * com/evnorel/sdk/interfaces/BaseCallbackContract, so that a C# class can implement it and receive
 * its five calls from Java. Each Register attribute pairs a Java method name with its JNI
 * descriptor. The runtime uses both to find the matching Java method when it binds the managed
 * implementation, so they must match the Java declaration exactly.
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
    /// Interface class 'BaseCallbackContract'
    /// </summary>
    [Register("com/evnorel/sdk/interfaces/BaseCallbackContract", "", "Com.Evnorel.Sdk.Interfaces.IBaseCallbackContractInvoker")]
    public interface IBaseCallbackContract : global::Android.Runtime.IJavaObject, IDisposable
    {

        /// <summary>
        /// The connector string names the invoker type and the assembly evnoRel.Android.Binding.
        /// If the assembly is renamed, Java cannot dispatch these callbacks to managed code.
        /// </summary>
        [Register("goBack", "(Landroid/webkit/WebView;)V", "GetGoBack_Landroid_webkit_WebView_Handler:Com.Evnorel.Sdk.Interfaces.IBaseCallbackContractInvoker, evnoRel.Android.Binding")]
        void GoBack(global::Android.Webkit.WebView p0);


        /// <summary>
        /// The descriptor takes one java.lang.String and returns void, and the argument arrives
        /// here as a managed string.
        /// </summary>
        [Register("loadPage", "(Ljava/lang/String;)V", "GetLoadPage_Ljava_lang_String_Handler:Com.Evnorel.Sdk.Interfaces.IBaseCallbackContractInvoker, evnoRel.Android.Binding")]
        void LoadPage(string p0);


        [Register("onDisplayWebView", "()V", "GetOnDisplayWebViewHandler:Com.Evnorel.Sdk.Interfaces.IBaseCallbackContractInvoker, evnoRel.Android.Binding")]
        void OnDisplayWebView();


        [Register("onNoNetwork", "()V", "GetOnNoNetworkHandler:Com.Evnorel.Sdk.Interfaces.IBaseCallbackContractInvoker, evnoRel.Android.Binding")]
        void OnNoNetwork();


        /// <summary>
        /// This has the same WebView descriptor as goBack, so both methods receive the Java WebView
        /// wrapped as a managed Android.Webkit.WebView.
        /// </summary>
        [Register("stopLoading", "(Landroid/webkit/WebView;)V", "GetStopLoading_Landroid_webkit_WebView_Handler:Com.Evnorel.Sdk.Interfaces.IBaseCallbackContractInvoker, evnoRel.Android.Binding")]
        void StopLoading(global::Android.Webkit.WebView p0);

    }
}
