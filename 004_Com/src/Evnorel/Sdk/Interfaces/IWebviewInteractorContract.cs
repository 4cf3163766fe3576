using System;
using Android.Runtime;

namespace Com.Evnorel.Sdk.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evnorel.sdk.interfaces']/interface[@name='WebviewInteractorContract']"
	[global::Android.Runtime.Register("com/evnorel/sdk/interfaces/WebviewInteractorContract", "", "Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContractInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string [] {"T extends com.evnorel.sdk.interfaces.BaseCallbackContract"})]
	public interface IWebviewInteractorContract : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.interfaces']/interface[@name='WebviewInteractorContract']/method[@name='cleanUp' and count(parameter)=0]"
		[global::Android.Runtime.Register("cleanUp", "()V", "GetCleanUpHandler:Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContractInvoker, evnoRel.Android.Binding")]
		void CleanUp();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.interfaces']/interface[@name='WebviewInteractorContract']/method[@name='handleShouldInterceptRequest' and count(parameter)=4 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Bundle'] and parameter[4][@type='T']]"
		[global::Android.Runtime.Register("handleShouldInterceptRequest", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V", "GetHandleShouldInterceptRequest_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler:Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContractInvoker, evnoRel.Android.Binding")]
		void HandleShouldInterceptRequest(global::Android.Webkit.WebView? p0, string? p1, global::Android.OS.Bundle? p2, global::Java.Lang.Object? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.interfaces']/interface[@name='WebviewInteractorContract']/method[@name='onPageFinished' and count(parameter)=4 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Bundle'] and parameter[4][@type='T']]"
		[global::Android.Runtime.Register("onPageFinished", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V", "GetOnPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler:Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContractInvoker, evnoRel.Android.Binding")]
		void OnPageFinished(global::Android.Webkit.WebView? p0, string? p1, global::Android.OS.Bundle? p2, global::Java.Lang.Object? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.interfaces']/interface[@name='WebviewInteractorContract']/method[@name='onPageStarted' and count(parameter)=4 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Bundle'] and parameter[4][@type='T']]"
		[global::Android.Runtime.Register("onPageStarted", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V", "GetOnPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler:Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContractInvoker, evnoRel.Android.Binding")]
		void OnPageStarted(global::Android.Webkit.WebView? p0, string? p1, global::Android.OS.Bundle? p2, global::Java.Lang.Object? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.interfaces']/interface[@name='WebviewInteractorContract']/method[@name='onReceivedError' and count(parameter)=6 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='android.os.Bundle'] and parameter[6][@type='T']]"
		[global::Android.Runtime.Register("onReceivedError", "(Landroid/webkit/WebView;ILjava/lang/String;Ljava/lang/String;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V", "GetOnReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler:Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContractInvoker, evnoRel.Android.Binding")]
		void OnReceivedError(global::Android.Webkit.WebView? p0, int p1, string? p2, string? p3, global::Android.OS.Bundle? p4, global::Java.Lang.Object? p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.interfaces']/interface[@name='WebviewInteractorContract']/method[@name='onReceivedSslError' and count(parameter)=5 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.webkit.SslErrorHandler'] and parameter[3][@type='android.net.http.SslError'] and parameter[4][@type='android.os.Bundle'] and parameter[5][@type='T']]"
		[global::Android.Runtime.Register("onReceivedSslError", "(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V", "GetOnReceivedSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Landroid_os_Bundle_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler:Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContractInvoker, evnoRel.Android.Binding")]
		void OnReceivedSslError(global::Android.Webkit.WebView? p0, global::Android.Webkit.SslErrorHandler? p1, global::Android.Net.Http.SslError? p2, global::Android.OS.Bundle? p3, global::Java.Lang.Object? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.interfaces']/interface[@name='WebviewInteractorContract']/method[@name='onWebViewReady' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register("onWebViewReady", "(Lcom/evnorel/sdk/interfaces/BaseCallbackContract;)V", "GetOnWebViewReady_Lcom_evnorel_sdk_interfaces_BaseCallbackContract_Handler:Com.Evnorel.Sdk.Interfaces.IWebviewInteractorContractInvoker, evnoRel.Android.Binding")]
		void OnWebViewReady(global::Java.Lang.Object? p0);
	}
}
