/*
 * Starts authentication on the Java object and lets managed code report a failure to a Java
 * callback. Start hands the callback to Java's start method. ICallbackInvoker forwards
 * OnAuthenticationFailed to the Java callback object it wraps, always through a virtual call.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection {

	public partial class BeaconAuthentication {

		[Register ("start", "(Lcom/dravovia/sdk/connection/BeaconAuthentication$Callback;)V", "GetStart_Lcom_tortador_connection_BeaconAuthentication_Callback_Handler")]
		public virtual unsafe void Start (global::TortaDor.Connection.BeaconAuthentication.ICallback callback)
		{
			if (id_start_Lcom_tortador_connection_BeaconAuthentication_Callback_ == IntPtr.Zero)
				id_start_Lcom_tortador_connection_BeaconAuthentication_Callback_ = JNIEnv.GetMethodID (class_ref, "start", "(Lcom/dravovia/sdk/connection/BeaconAuthentication$Callback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				// For an object that is exactly BeaconAuthentication, a normal virtual call is
				// made. For a managed subclass, the Java implementation is called non-virtually,
				// so the call does not dispatch back into the managed override and recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_start_Lcom_tortador_connection_BeaconAuthentication_Callback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Lcom/dravovia/sdk/connection/BeaconAuthentication$Callback;)V"), __args);
			} finally {
			}
		}

		internal partial class ICallbackInvoker {

			public unsafe void OnAuthenticationFailed (global::TortaDor.Exception.DravoviaException p0)
			{
				if (id_onAuthenticationFailed_Lcom_tortador_exception_DravoviaException_ == IntPtr.Zero)
					id_onAuthenticationFailed_Lcom_tortador_exception_DravoviaException_ = JNIEnv.GetMethodID (class_ref, "onAuthenticationFailed", "(Lcom/dravovia/sdk/exception/DravoviaException;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onAuthenticationFailed_Lcom_tortador_exception_DravoviaException_, __args);
				} finally {
				}
			}
		}
	}
}
