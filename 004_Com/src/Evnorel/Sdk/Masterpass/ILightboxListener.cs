using System;
using Android.Runtime;

namespace Com.Evnorel.Sdk.Masterpass
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='LightboxListener']"
	[global::Android.Runtime.Register("com/evnorel/sdk/masterpass/LightboxListener", "", "Com.Evnorel.Sdk.Masterpass.ILightboxListenerInvoker")]
	public interface ILightboxListener : global::Com.Evnorel.Sdk.Interfaces.IBaseCallbackContract, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='LightboxListener']/method[@name='loadData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("loadData", "(Ljava/lang/String;)V", "GetLoadData_Ljava_lang_String_Handler:Com.Evnorel.Sdk.Masterpass.ILightboxListenerInvoker, evnoRel.Android.Binding")]
		void LoadData(string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk.masterpass']/interface[@name='LightboxListener']/method[@name='onFinish' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
		[global::Android.Runtime.Register("onFinish", "(ILandroid/content/Intent;)V", "GetOnFinish_ILandroid_content_Intent_Handler:Com.Evnorel.Sdk.Masterpass.ILightboxListenerInvoker, evnoRel.Android.Binding")]
		void OnFinish(int p0, global::Android.Content.Intent? p1);
	}
}
