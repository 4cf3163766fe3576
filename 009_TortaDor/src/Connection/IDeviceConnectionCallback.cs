using System;
using Android.Runtime;

namespace TortaDor.Connection {

	[Register ("com/dravovia/sdk/connection/DeviceConnectionCallback", "", "TortaDor.Connection.IDeviceConnectionCallbackInvoker")]
	public partial interface IDeviceConnectionCallback : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/DeviceConnectionCallback", DoNotGenerateAcw=true)]
	internal partial class IDeviceConnectionCallbackInvoker : global::Java.Lang.Object, IDeviceConnectionCallback {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dravovia/sdk/connection/DeviceConnectionCallback");
		IntPtr class_ref;

		public IDeviceConnectionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDeviceConnectionCallbackInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dravovia.sdk.connection.DeviceConnectionCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	}
}
