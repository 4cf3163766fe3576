using System;
using Android.Runtime;

namespace Com.Evnorel.Sdk.Masterpass
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']"
	[global::Android.Runtime.Register("com/evnorel/sdk/masterpass/MasterpassView", "", "Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker")]
	public interface IMasterpassView : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']/method[@name='displayWebview' and count(parameter)=0]"
		[global::Android.Runtime.Register("displayWebview", "()V", "GetDisplayWebviewHandler:Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker, evnoRel.Android.Binding")]
		void DisplayWebview();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']/method[@name='goBack' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register("goBack", "(Landroid/webkit/WebView;)V", "GetGoBack_Landroid_webkit_WebView_Handler:Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker, evnoRel.Android.Binding")]
		void GoBack(global::Android.Webkit.WebView? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']/method[@name='injectClosePopupScript' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register("injectClosePopupScript", "(Landroid/webkit/WebView;)V", "GetInjectClosePopupScript_Landroid_webkit_WebView_Handler:Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker, evnoRel.Android.Binding")]
		void InjectClosePopupScript(global::Android.Webkit.WebView? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']/method[@name='loadData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("loadData", "(Ljava/lang/String;)V", "GetLoadData_Ljava_lang_String_Handler:Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker, evnoRel.Android.Binding")]
		void LoadData(string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']/method[@name='loadPage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("loadPage", "(Ljava/lang/String;)V", "GetLoadPage_Ljava_lang_String_Handler:Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker, evnoRel.Android.Binding")]
		void LoadPage(string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']/method[@name='onFinish' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
		[global::Android.Runtime.Register("onFinish", "(ILandroid/content/Intent;)V", "GetOnFinish_ILandroid_content_Intent_Handler:Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker, evnoRel.Android.Binding")]
		void OnFinish(int p0, global::Android.Content.Intent? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']/method[@name='onShowExitDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register("onShowExitDialog", "()V", "GetOnShowExitDialogHandler:Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker, evnoRel.Android.Binding")]
		void OnShowExitDialog();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']/method[@name='showNoNetworkToast' and count(parameter)=0]"
		[global::Android.Runtime.Register("showNoNetworkToast", "()V", "GetShowNoNetworkToastHandler:Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker, evnoRel.Android.Binding")]
		void ShowNoNetworkToast();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']/method[@name='showSslDialogError' and count(parameter)=1 and parameter[1][@type='android.webkit.SslErrorHandler']]"
		[global::Android.Runtime.Register("showSslDialogError", "(Landroid/webkit/SslErrorHandler;)V", "GetShowSslDialogError_Landroid_webkit_SslErrorHandler_Handler:Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker, evnoRel.Android.Binding")]
		void ShowSslDialogError(global::Android.Webkit.SslErrorHandler? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='MasterpassView']/method[@name='stopLoading' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register("stopLoading", "(Landroid/webkit/WebView;)V", "GetStopLoading_Landroid_webkit_WebView_Handler:Com.Evnorel.Sdk.Masterpass.IMasterpassViewInvoker, evnoRel.Android.Binding")]
		void StopLoading(global::Android.Webkit.WebView? p0);
	}
}
