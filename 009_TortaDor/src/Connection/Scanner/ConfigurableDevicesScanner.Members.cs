/*
 * Binds a Java device scanner. SetDeviceTypes and SetScanPeriodMillis pass configuration, and
 * ScanForDevices hands over a callback and returns Java's boolean result. Managed arrays,
 * collections and lists are converted into Java objects before each call, and their local
 * references are released afterwards. IScannerCallbackInvoker lets managed code pass a list of
 * scan results to a Java callback.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace TortaDor.Connection.Scanner {

	public partial class ConfigurableDevicesScanner {

		[Register ("scanForDevices", "(Lcom/dravovia/sdk/connection/scanner/ConfigurableDevicesScanner$ScannerCallback;)Z", "GetScanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_Handler")]
		public virtual unsafe bool ScanForDevices (global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.IScannerCallback callback)
		{
			if (id_scanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_ == IntPtr.Zero)
				id_scanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_ = JNIEnv.GetMethodID (class_ref, "scanForDevices", "(Lcom/dravovia/sdk/connection/scanner/ConfigurableDevicesScanner$ScannerCallback;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (callback);
				// The Java boolean is returned unchanged on both branches. A managed subclass
				// takes the non-virtual branch, so the Java implementation runs rather than its
				// override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_scanForDevices_Lcom_tortador_connection_scanner_ConfigurableDevicesScanner_ScannerCallback_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scanForDevices", "(Lcom/dravovia/sdk/connection/scanner/ConfigurableDevicesScanner$ScannerCallback;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Overload for arrays, matching the Java setDeviceTypes that takes a DeviceType array.
		/// </summary>
		[Register ("setDeviceTypes", "([Lcom/dravovia/sdk/connection/scanner/DeviceType;)V", "GetSetDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_Handler")]
		public virtual unsafe void SetDeviceTypes (global::TortaDor.Connection.Scanner.DeviceType[] deviceTypes)
		{
			if (id_setDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_ == IntPtr.Zero)
				id_setDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_ = JNIEnv.GetMethodID (class_ref, "setDeviceTypes", "([Lcom/dravovia/sdk/connection/scanner/DeviceType;)V");
			// NewArray makes a Java array holding the elements of deviceTypes. The Java call sees
			// that array, not the managed one.
			IntPtr native_deviceTypes = JNIEnv.NewArray (deviceTypes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_deviceTypes);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDeviceTypes_arrayLcom_tortador_connection_scanner_DeviceType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceTypes", "([Lcom/dravovia/sdk/connection/scanner/DeviceType;)V"), __args);
			} finally {
				// After the call, the Java array is copied back into deviceTypes, so any changes
				// Java made to the elements appear in the caller's array. With a null argument,
				// nothing is copied back or deleted.
				if (deviceTypes != null) {
					JNIEnv.CopyArray (native_deviceTypes, deviceTypes);
					JNIEnv.DeleteLocalRef (native_deviceTypes);
				}
			}
		}

		/// <summary>
		/// Overload for collections. The collection goes to Java as a java.util.Collection, and
		/// unlike the array overload nothing is copied back afterwards.
		/// </summary>
		[Register ("setDeviceTypes", "(Ljava/util/Collection;)V", "GetSetDeviceTypes_Ljava_util_Collection_Handler")]
		public virtual unsafe void SetDeviceTypes (ICollection<global::TortaDor.Connection.Scanner.DeviceType> deviceTypes)
		{
			if (id_setDeviceTypes_Ljava_util_Collection_ == IntPtr.Zero)
				id_setDeviceTypes_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "setDeviceTypes", "(Ljava/util/Collection;)V");
			// ToLocalJniHandle yields a local reference to a Java collection for deviceTypes. The
			// finally deletes it whatever the call does.
			IntPtr native_deviceTypes = global::Android.Runtime.JavaCollection<global::TortaDor.Connection.Scanner.DeviceType>.ToLocalJniHandle (deviceTypes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_deviceTypes);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDeviceTypes_Ljava_util_Collection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceTypes", "(Ljava/util/Collection;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceTypes);
			}
		}

		/// <summary>
		/// scanPeriodMillis goes to Java as a 64-bit long (signature J), and no range check happens
		/// on the managed side.
		/// </summary>
		[Register ("setScanPeriodMillis", "(J)V", "GetSetScanPeriodMillis_JHandler")]
		public virtual unsafe void SetScanPeriodMillis (long scanPeriodMillis)
		{
			if (id_setScanPeriodMillis_J == IntPtr.Zero)
				id_setScanPeriodMillis_J = JNIEnv.GetMethodID (class_ref, "setScanPeriodMillis", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (scanPeriodMillis);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setScanPeriodMillis_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanPeriodMillis", "(J)V"), __args);
			} finally {
			}
		}

		internal partial class IScannerCallbackInvoker {

			/// <summary>
			/// Converts p0 into a local reference to a java.util.List before calling
			/// onDevicesFound, and deletes that reference in the finally.
			/// </summary>
			public unsafe void OnDevicesFound (IList<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.ScanResultItem> p0)
			{
				if (id_onDevicesFound_Ljava_util_List_ == IntPtr.Zero)
					id_onDevicesFound_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onDevicesFound", "(Ljava/util/List;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::TortaDor.Connection.Scanner.ConfigurableDevicesScanner.ScanResultItem>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod (Handle, id_onDevicesFound_Ljava_util_List_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
