using System;
using Android.Runtime;

namespace Com.Evnorel.Sdk.Popup
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupView']"
	[global::Android.Runtime.Register("com/evnorel/sdk/popup/PopupView", "", "Com.Evnorel.Sdk.Popup.IPopupViewInvoker")]
	public interface IPopupView : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupView']/method[@name='goBack' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register("goBack", "(Landroid/webkit/WebView;)V", "GetGoBack_Landroid_webkit_WebView_Handler:Com.Evnorel.Sdk.Popup.IPopupViewInvoker, evnoRel.Android.Binding")]
		void GoBack(global::Android.Webkit.WebView? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupView']/method[@name='goFinish' and count(parameter)=0]"
		[global::Android.Runtime.Register("goFinish", "()V", "GetGoFinishHandler:Com.Evnorel.Sdk.Popup.IPopupViewInvoker, evnoRel.Android.Binding")]
		void GoFinish();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupView']/method[@name='injectScript' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register("injectScript", "(Landroid/webkit/WebView;)V", "GetInjectScript_Landroid_webkit_WebView_Handler:Com.Evnorel.Sdk.Popup.IPopupViewInvoker, evnoRel.Android.Binding")]
		void InjectScript(global::Android.Webkit.WebView? p0);
	}
}
