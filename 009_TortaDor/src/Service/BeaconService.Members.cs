/*
 * Routes two Android callbacks to Java: BeaconService.OnBind asks the Java service for its binder,
 * and the nested ScanAlarmBroadcastReceiver.OnReceive hands a received broadcast to the Java
 * receiver. Both resolve their method ID once, pack the arguments into a stack array and choose
 * virtual or non-virtual dispatch from the runtime type.
 */
using System;
using Android.Runtime;

namespace TortaDor.Service {

	public partial class BeaconService {

		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent intent)
		{
			// The ID is cached in a static field; zero means the lookup has not happened yet.
			if (id_onBind_Landroid_content_Intent_ == IntPtr.Zero)
				id_onBind_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (intent);
				// A managed subclass calls the Java BeaconService implementation directly, so an
				// override that calls base does not loop. GetObject takes over the local reference
				// to the returned binder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_onBind_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public partial class ScanAlarmBroadcastReceiver {

			[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public override unsafe void OnReceive (global::Android.Content.Context context, global::Android.Content.Intent receivedIntent)
			{
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				try {
					JValue* __args = stackalloc JValue [2];
					// The context and the intent are packed in the order of the JNI signature,
					// context first.
					__args [0] = new JValue (context);
					__args [1] = new JValue (receivedIntent);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), __args);
				} finally {
				}
			}
		}
	}
}
