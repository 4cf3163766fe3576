/*
 * Binds three Java interfaces for editing device settings. An editor takes Set calls and then
 * Commit, which receives a setting callback and returns a callback handler. The callback interface
 * declares OnSuccess and OnFailure, and the handler declares only Drop.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TortaDor.Connection.Settings
{
	[Register ("com/dravovia/sdk/connection/settings/CallbackHandler", "", "TortaDor.Connection.Settings.ICallbackHandlerInvoker")]
	public interface ICallbackHandler : IJavaObject, IDisposable
	{
		[Register ("drop", "()V", "GetDropHandler:TortaDor.Connection.Settings.ICallbackHandlerInvoker, Xamarin.Dravovia.Android")]
		void Drop ();
	}

	/// <summary>
	/// The Java interface is generic in T, but the binding erases it, so OnSuccess receives a plain
	/// Java.Lang.Object that the caller must cast.
	/// </summary>
	[Register ("com/dravovia/sdk/connection/settings/SettingCallback", "", "TortaDor.Connection.Settings.ISettingCallbackInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public interface ISettingCallback : IJavaObject, IDisposable
	{
		[Register ("onFailure", "(Lcom/dravovia/sdk/connection/exceptions/DeviceConnectionException;)V", "GetOnFailure_Lcom_tortador_connection_exceptions_DeviceConnectionException_Handler:TortaDor.Connection.Settings.ISettingCallbackInvoker, Xamarin.Dravovia.Android")]
		void OnFailure (TortaDor.Connection.Exceptions.DeviceConnectionException p0);

		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:TortaDor.Connection.Settings.ISettingCallbackInvoker, Xamarin.Dravovia.Android")]
		void OnSuccess (Java.Lang.Object p0);
	}

	[Register ("com/dravovia/sdk/connection/settings/SettingsEditor", "", "TortaDor.Connection.Settings.ISettingsEditorInvoker")]
	public interface ISettingsEditor : IJavaObject, IDisposable
	{
		/// <summary>
		/// Commit returns a CallbackHandler, whose only member is Drop.
		/// </summary>
		[Register ("commit", "(Lcom/dravovia/sdk/connection/settings/SettingCallback;)Lcom/dravovia/sdk/connection/settings/CallbackHandler;", "GetCommit_Lcom_tortador_connection_settings_SettingCallback_Handler:TortaDor.Connection.Settings.ISettingsEditorInvoker, Xamarin.Dravovia.Android")]
		ICallbackHandler Commit (ISettingCallback p0);

		/// <summary>
		/// Set returns an editor, so calls can be chained before Commit. The value is typed as
		/// Java.Lang.Object, so primitive values must be wrapped as Java objects.
		/// </summary>
		[Register ("set", "(Lcom/dravovia/sdk/connection/settings/DeviceSetting;Ljava/lang/Object;)Lcom/dravovia/sdk/connection/settings/SettingsEditor;", "GetSet_Lcom_tortador_connection_settings_DeviceSetting_Ljava_lang_Object_Handler:TortaDor.Connection.Settings.ISettingsEditorInvoker, Xamarin.Dravovia.Android")]
		[JavaTypeParameters (new string [] { "T" })]
		ISettingsEditor Set (DeviceSetting p0, Java.Lang.Object p1);
	}
}
