/*
 * Managed wrapper for a Java exception type used by device connections, built only around an
 * existing handle. Because it derives from Java.Lang.Exception, it travels as an exception object,
 * and it is what the OnError and OnFailure callbacks receive.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Exceptions {

	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/exceptions/DeviceConnectionException", DoNotGenerateAcw=true)]
	public class DeviceConnectionException : global::Java.Lang.Exception {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/exceptions/DeviceConnectionException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceConnectionException); }
		}

		protected DeviceConnectionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
