using System;
using Android.Runtime;

namespace Com.Evnorel.Sdk.Popup
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupClientView']"
	[global::Android.Runtime.Register("com/evnorel/sdk/popup/PopupClientView", "", "Com.Evnorel.Sdk.Popup.IPopupClientViewInvoker")]
	public interface IPopupClientView : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupClientView']/method[@name='setupClient' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.os.Message']]"
		[global::Android.Runtime.Register("setupClient", "(Landroid/webkit/WebView;Landroid/os/Message;)V", "GetSetupClient_Landroid_webkit_WebView_Landroid_os_Message_Handler:Com.Evnorel.Sdk.Popup.IPopupClientViewInvoker, evnoRel.Android.Binding")]
		void SetupClient(global::Android.Webkit.WebView? p0, global::Android.OS.Message? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.popup']/interface[@name='PopupClientView']/method[@name='startPopupActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("startPopupActivity", "(Ljava/lang/String;)V", "GetStartPopupActivity_Ljava_lang_String_Handler:Com.Evnorel.Sdk.Popup.IPopupClientViewInvoker, evnoRel.Android.Binding")]
		void StartPopupActivity(string? p0);
	}
}
