/*
 * Wraps a Java telemetry record as a C# Android Parcelable, where each property reads or writes
 * one field of the underlying Java object through JNI. The Java class handle is looked up once
 * through class_ref, and each property keeps its own field ID in a static that its getter and
 * setter share, resolved on first use. Object-typed getters wrap the local reference that the JNI
 * read returns, and setters make a local reference for the new value, store it, and delete it in a
 * finally block. The public constructor creates the Java object, and the describeContents and
 * writeToParcel callback members route calls from Java back into managed code so that subclasses
 * can override them.
 */
using System;
using System.Collections.Generic;

using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace TortaDor.Telemetry
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']"
    [global::Android.Runtime.Register ("com/dravovia/sdk/telemetry/DravoviaTelemetry", DoNotGenerateAcw=true)]
    public partial class DravoviaTelemetry : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Global class reference that FindClass fills in on the first read of class_ref; later
		/// reads get the cached handle instead of looking the class up again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID below is resolved against this class, so the name passed to
		/// FindClass must match the Java class in the Register attribute on the type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/telemetry/DravoviaTelemetry", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType together let DescribeContents tell an exact
		/// DravoviaTelemetry from a managed subclass, which decides between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DravoviaTelemetry); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the incoming reference or leaves releasing it to its current owner.
		/// </summary>
		protected DravoviaTelemetry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up only when an exact
		/// DravoviaTelemetry is first created and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/constructor[@name='DravoviaTelemetry' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DravoviaTelemetry ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor already attached a Java object, for
			// example when Java created the object and the runtime built this wrapper for it, so
			// making a second Java instance here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object has to be an instance of the Java class
				// registered for that subclass, so it is created from the runtime type with the
				// "()V" signature instead of from the cached base constructor ID.
				if (GetType () != typeof (DravoviaTelemetry)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates; FinishCreateInstance runs the Java
					// constructor, and SetHandle must come first so that Handle refers to the
					// allocated object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: the constructor ID is resolved once against class_ref and then
				// used for both the allocation and the constructor call below.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr CREATOR_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Android reads the static CREATOR field to rebuild objects of this class from a
			// Parcel; each get reads the field again and wraps the returned local reference,
			// taking ownership of it.
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GPIO_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='GPIO']"
		[Register ("GPIO")]
		public IList<bool> Gpio {
			// The Java field is a boolean array ("[Z"), exposed as IList<bool> so callers index it
			// like a list.
			get {
				if (GPIO_jfieldId == IntPtr.Zero)
					GPIO_jfieldId = JNIEnv.GetFieldID (class_ref, "GPIO", "[Z");
				// The getter wraps the array that the field currently holds and takes ownership of
				// the local reference from GetObjectField.
				return JavaArray<bool>.FromJniHandle (global::Android.Runtime.JNIEnv.GetObjectField (Handle, GPIO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPIO_jfieldId == IntPtr.Zero)
					GPIO_jfieldId = JNIEnv.GetFieldID (class_ref, "GPIO", "[Z");
				// The setter turns the list into a Java array behind a new local reference; after
				// SetField the Java field keeps its own reference, so the local one is deleted in
				// finally, which also runs if SetField throws.
				IntPtr native_value = JavaArray<bool>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, GPIO_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr accelerometer_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='accelerometer']"
		[Register ("accelerometer")]
		public global::TortaDor.Telemetry.Vector Accelerometer {
			// Object-valued getters all follow this pattern: lazily resolve the field ID, read the
			// field as a local reference, and let GetObject with TransferLocalRef hand that
			// reference to the returned wrapper.
			get {
				if (accelerometer_jfieldId == IntPtr.Zero)
					accelerometer_jfieldId = JNIEnv.GetFieldID (class_ref, "accelerometer", "Lcom/dravovia/sdk/telemetry/Vector;");
				// JNI returns a reference to the object stored in the field, not a copy, so
				// changes made through the returned Vector are seen by the Java telemetry object.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, accelerometer_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Telemetry.Vector> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (accelerometer_jfieldId == IntPtr.Zero)
					accelerometer_jfieldId = JNIEnv.GetFieldID (class_ref, "accelerometer", "Lcom/dravovia/sdk/telemetry/Vector;");
				// Setters make a local reference for the managed value, store it in the field, and
				// always delete the local reference afterwards, because the field holds its own
				// reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, accelerometer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr ambientLight_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='ambientLight']"
		[Register ("ambientLight")]
		public global::Java.Lang.Double AmbientLight {
			get {
				if (ambientLight_jfieldId == IntPtr.Zero)
					ambientLight_jfieldId = JNIEnv.GetFieldID (class_ref, "ambientLight", "Ljava/lang/Double;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ambientLight_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ambientLight_jfieldId == IntPtr.Zero)
					ambientLight_jfieldId = JNIEnv.GetFieldID (class_ref, "ambientLight", "Ljava/lang/Double;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ambientLight_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr applicationError_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='applicationError']"
		[Register ("applicationError")]
		public global::Java.Lang.Boolean ApplicationError {
			get {
				if (applicationError_jfieldId == IntPtr.Zero)
					applicationError_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationError", "Ljava/lang/Boolean;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, applicationError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (applicationError_jfieldId == IntPtr.Zero)
					applicationError_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationError", "Ljava/lang/Boolean;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, applicationError_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr batteryPercentage_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='batteryPercentage']"
		[Register ("batteryPercentage")]
		public global::Java.Lang.Integer BatteryPercentage {
			get {
				if (batteryPercentage_jfieldId == IntPtr.Zero)
					batteryPercentage_jfieldId = JNIEnv.GetFieldID (class_ref, "batteryPercentage", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, batteryPercentage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (batteryPercentage_jfieldId == IntPtr.Zero)
					batteryPercentage_jfieldId = JNIEnv.GetFieldID (class_ref, "batteryPercentage", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, batteryPercentage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr batteryVoltage_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='batteryVoltage']"
		[Register ("batteryVoltage")]
		public global::Java.Lang.Double BatteryVoltage {
			get {
				if (batteryVoltage_jfieldId == IntPtr.Zero)
					batteryVoltage_jfieldId = JNIEnv.GetFieldID (class_ref, "batteryVoltage", "Ljava/lang/Double;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, batteryVoltage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (batteryVoltage_jfieldId == IntPtr.Zero)
					batteryVoltage_jfieldId = JNIEnv.GetFieldID (class_ref, "batteryVoltage", "Ljava/lang/Double;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, batteryVoltage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr deviceId_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='deviceId']"
		[Register ("deviceId")]
		public global::TortaDor.DeviceId DeviceId {
			get {
				if (deviceId_jfieldId == IntPtr.Zero)
					deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceId", "Lcom/dravovia/sdk/DeviceId;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, deviceId_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.DeviceId> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deviceId_jfieldId == IntPtr.Zero)
					deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceId", "Lcom/dravovia/sdk/DeviceId;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, deviceId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr magnetometer_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='magnetometer']"
		[Register ("magnetometer")]
		public global::TortaDor.Telemetry.Vector Magnetometer {
			get {
				if (magnetometer_jfieldId == IntPtr.Zero)
					magnetometer_jfieldId = JNIEnv.GetFieldID (class_ref, "magnetometer", "Lcom/dravovia/sdk/telemetry/Vector;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, magnetometer_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Telemetry.Vector> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (magnetometer_jfieldId == IntPtr.Zero)
					magnetometer_jfieldId = JNIEnv.GetFieldID (class_ref, "magnetometer", "Lcom/dravovia/sdk/telemetry/Vector;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, magnetometer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr motionDuration_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='motionDuration']"
		[Register ("motionDuration")]
		public global::TortaDor.Telemetry.Duration MotionDuration {
			get {
				if (motionDuration_jfieldId == IntPtr.Zero)
					motionDuration_jfieldId = JNIEnv.GetFieldID (class_ref, "motionDuration", "Lcom/dravovia/sdk/telemetry/Duration;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, motionDuration_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Telemetry.Duration> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (motionDuration_jfieldId == IntPtr.Zero)
					motionDuration_jfieldId = JNIEnv.GetFieldID (class_ref, "motionDuration", "Lcom/dravovia/sdk/telemetry/Duration;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, motionDuration_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr motionState_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='motionState']"
		[Register ("motionState")]
		public global::Java.Lang.Boolean MotionState {
			get {
				if (motionState_jfieldId == IntPtr.Zero)
					motionState_jfieldId = JNIEnv.GetFieldID (class_ref, "motionState", "Ljava/lang/Boolean;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, motionState_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (motionState_jfieldId == IntPtr.Zero)
					motionState_jfieldId = JNIEnv.GetFieldID (class_ref, "motionState", "Ljava/lang/Boolean;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, motionState_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr previousMotionDuration_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='previousMotionDuration']"
		[Register ("previousMotionDuration")]
		public global::TortaDor.Telemetry.Duration PreviousMotionDuration {
			get {
				if (previousMotionDuration_jfieldId == IntPtr.Zero)
					previousMotionDuration_jfieldId = JNIEnv.GetFieldID (class_ref, "previousMotionDuration", "Lcom/dravovia/sdk/telemetry/Duration;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, previousMotionDuration_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Telemetry.Duration> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (previousMotionDuration_jfieldId == IntPtr.Zero)
					previousMotionDuration_jfieldId = JNIEnv.GetFieldID (class_ref, "previousMotionDuration", "Lcom/dravovia/sdk/telemetry/Duration;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, previousMotionDuration_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr protocolVersion_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='protocolVersion']"
		[Register ("protocolVersion")]
		public int ProtocolVersion {
			get {
				if (protocolVersion_jfieldId == IntPtr.Zero)
					protocolVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "protocolVersion", "I");
				return JNIEnv.GetIntField (Handle, protocolVersion_jfieldId);
			}
			set {
				if (protocolVersion_jfieldId == IntPtr.Zero)
					protocolVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "protocolVersion", "I");
				try {
					JNIEnv.SetField (Handle, protocolVersion_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr rssi_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='rssi']"
		[Register ("rssi")]
		public int Rssi {
			get {
				if (rssi_jfieldId == IntPtr.Zero)
					rssi_jfieldId = JNIEnv.GetFieldID (class_ref, "rssi", "I");
				return JNIEnv.GetIntField (Handle, rssi_jfieldId);
			}
			set {
				if (rssi_jfieldId == IntPtr.Zero)
					rssi_jfieldId = JNIEnv.GetFieldID (class_ref, "rssi", "I");
				try {
					JNIEnv.SetField (Handle, rssi_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr rtcError_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='rtcError']"
		[Register ("rtcError")]
		public global::Java.Lang.Boolean RtcError {
			get {
				if (rtcError_jfieldId == IntPtr.Zero)
					rtcError_jfieldId = JNIEnv.GetFieldID (class_ref, "rtcError", "Ljava/lang/Boolean;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, rtcError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (rtcError_jfieldId == IntPtr.Zero)
					rtcError_jfieldId = JNIEnv.GetFieldID (class_ref, "rtcError", "Ljava/lang/Boolean;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, rtcError_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr temperature_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='temperature']"
		[Register ("temperature")]
		public global::Java.Lang.Double Temperature {
			get {
				if (temperature_jfieldId == IntPtr.Zero)
					temperature_jfieldId = JNIEnv.GetFieldID (class_ref, "temperature", "Ljava/lang/Double;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, temperature_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (temperature_jfieldId == IntPtr.Zero)
					temperature_jfieldId = JNIEnv.GetFieldID (class_ref, "temperature", "Ljava/lang/Double;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, temperature_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr timestamp_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='timestamp']"
		[Register ("timestamp")]
		public global::Java.Util.Date Timestamp {
			get {
				if (timestamp_jfieldId == IntPtr.Zero)
					timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "timestamp", "Ljava/util/Date;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, timestamp_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (timestamp_jfieldId == IntPtr.Zero)
					timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "timestamp", "Ljava/util/Date;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, timestamp_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr uptime_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/field[@name='uptime']"
		[Register ("uptime")]
		public global::TortaDor.Telemetry.Duration Uptime {
			get {
				if (uptime_jfieldId == IntPtr.Zero)
					uptime_jfieldId = JNIEnv.GetFieldID (class_ref, "uptime", "Lcom/dravovia/sdk/telemetry/Duration;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, uptime_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TortaDor.Telemetry.Duration> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (uptime_jfieldId == IntPtr.Zero)
					uptime_jfieldId = JNIEnv.GetFieldID (class_ref, "uptime", "Lcom/dravovia/sdk/telemetry/Duration;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, uptime_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Created once by GetDescribeContentsHandler and kept in this static so that later
		/// registrations reuse the same delegate.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DescribeContents, so it is
		/// reached only by that name through the runtime, which is why unused-member warnings are
		/// switched off around it.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Entry point for Java calls to describeContents: it looks up the managed peer without
		/// taking ownership of the JNI-owned reference, then makes a virtual call so that a
		/// subclass override runs.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Telemetry.DravoviaTelemetry __this = global::Java.Lang.Object.GetObject<global::TortaDor.Telemetry.DravoviaTelemetry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='DravoviaTelemetry']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {

				// On an exact instance a normal virtual call is enough; for a managed subclass the
				// call is made non-virtually on the Java base class, because a virtual call would
				// reach the subclass's Java override, come back through n_DescribeContents and
				// recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_describeContents);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
			} finally {
			}
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Counterpart of GetDescribeContentsHandler for writeToParcel: it builds the callback
		/// delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Entry point for Java calls to writeToParcel: it wraps the receiver and the destination
		/// Parcel without taking ownership of either reference, converts the flags, and dispatches
		/// to the managed WriteToParcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::TortaDor.Telemetry.DravoviaTelemetry __this = global::Java.Lang.Object.GetObject<global::TortaDor.Telemetry.DravoviaTelemetry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw JNI int is cast directly to ParcelableWriteFlags, so any bits Java sets
			// carry over unchanged, including values that have no named enum member.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

	}
}
