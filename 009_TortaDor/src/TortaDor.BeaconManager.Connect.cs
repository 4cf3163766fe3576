/*
 * Connects C# callers to the Java BeaconManager and its inner service connection. Connect passes a
 * ServiceReadyCallback to Java. InternalServiceConnection forwards the Android service-connection
 * callbacks to its Java counterpart: the connected callback with a component and a binder, the
 * disconnected callback with the component only. Each method caches its method ID in its own
 * static field and uses the runtime type to decide how to dispatch.
 */
using System;
using Android.Runtime;

namespace TortaDor {

	public partial class BeaconManager {

		static IntPtr id_connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_;
		[Register ("connect", "(Lcom/dravovia/sdk/BeaconManager$ServiceReadyCallback;)V", "GetConnect_Lcom_tortador_BeaconManager_ServiceReadyCallback_Handler")]
		public virtual unsafe void Connect (global::TortaDor.BeaconManager.IServiceReadyCallback callback)
		{
			// Resolved against class_ref only once; later calls reuse the stored ID.
			if (id_connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_ == IntPtr.Zero)
				id_connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_ = JNIEnv.GetMethodID (class_ref, "connect", "(Lcom/dravovia/sdk/BeaconManager$ServiceReadyCallback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Packs the callback into the single argument slot; a null callback reaches Java
				// as a null reference.
				__args [0] = new JValue (callback);
				// An exact BeaconManager calls virtually, so a Java-side override runs. A managed
				// subclass calls the Java BeaconManager code non-virtually, so its own override
				// calling base does not re-enter itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_connect_Lcom_tortador_BeaconManager_ServiceReadyCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Lcom/dravovia/sdk/BeaconManager$ServiceReadyCallback;)V"), __args);
			} finally {
			}
		}

		public partial class InternalServiceConnection {

			static IntPtr id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_;
			[Register ("onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V", "GetOnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_Handler")]
			public virtual unsafe void OnServiceConnected (global::Android.Content.ComponentName p0, global::Android.OS.IBinder p1)
			{
				// This field serves only OnServiceConnected and is separate from the one used by
				// OnServiceDisconnected.
				if (id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ == IntPtr.Zero)
					id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ = JNIEnv.GetMethodID (class_ref, "onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V");
				try {
					JValue* __args = stackalloc JValue [2];
					// The component name and the binder are passed on unchanged, in signature
					// order.
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V"), __args);
				} finally {
				}
			}

			static IntPtr id_onServiceDisconnected_Landroid_content_ComponentName_;
			[Register ("onServiceDisconnected", "(Landroid/content/ComponentName;)V", "GetOnServiceDisconnected_Landroid_content_ComponentName_Handler")]
			public virtual unsafe void OnServiceDisconnected (global::Android.Content.ComponentName p0)
			{
				// Same lazy lookup as above, for the one-argument disconnect signature.
				if (id_onServiceDisconnected_Landroid_content_ComponentName_ == IntPtr.Zero)
					id_onServiceDisconnected_Landroid_content_ComponentName_ = JNIEnv.GetMethodID (class_ref, "onServiceDisconnected", "(Landroid/content/ComponentName;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_onServiceDisconnected_Landroid_content_ComponentName_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceDisconnected", "(Landroid/content/ComponentName;)V"), __args);
				} finally {
				}
			}
		}
	}
}
