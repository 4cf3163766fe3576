/*
 * Wraps a Java duration object, a TimeUnit plus a long count, as a managed peer so C# code can
 * build one, read and write its two fields, and hand it to Android as a Parcelable. Each member
 * looks up its JNI field or method ID on first use against class_ref and caches it in a static
 * field. class_ref in turn resolves the Java class once and keeps it in java_class_handle. Calls
 * from Java into describeContents and writeToParcel enter through static n_ callbacks, which the
 * handler methods named in the Register attributes create on demand. Each callback fetches the
 * managed peer and forwards to its instance method.
 */
using System;
using Android.OS;
using Java.Lang;
using Java.Util.Concurrent;
using Android.Runtime;

namespace TortaDor.Telemetry
{
	[Register ("com/dravovia/sdk/telemetry/Duration", DoNotGenerateAcw=true)]
	public partial class Duration : Java.Lang.Object, Android.OS.IParcelable
	{
		/// <summary>
		/// JNI ID of the static CREATOR field; zero until the first read of Creator looks it up.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		[Register ("CREATOR")]
		public static Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef passes ownership of the returned local reference to the wrapper
				// lookup.
				return global::Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr unit_jfieldId;

		[Register ("unit")]
		public Java.Util.Concurrent.TimeUnit Unit {
			get {
				if (unit_jfieldId == IntPtr.Zero)
					unit_jfieldId = JNIEnv.GetFieldID (class_ref, "unit", "Ljava/util/concurrent/TimeUnit;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, unit_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Util.Concurrent.TimeUnit> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (unit_jfieldId == IntPtr.Zero)
					unit_jfieldId = JNIEnv.GetFieldID (class_ref, "unit", "Ljava/util/concurrent/TimeUnit;");
				// The managed TimeUnit becomes a local JNI reference. The finally block deletes it
				// even if SetField throws, so repeated sets do not leak local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, unit_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr value_jfieldId;

		[Register ("value")]
		public long Value {
			get {
				if (value_jfieldId == IntPtr.Zero)
					value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "J");
				return JNIEnv.GetLongField (Handle, value_jfieldId);
			}
			set {
				if (value_jfieldId == IntPtr.Zero)
					value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "J");
				try {
					JNIEnv.SetField (Handle, value_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass reuse the class handle after the
				// first lookup.
				return JNIEnv.FindClass ("com/dravovia/sdk/telemetry/Duration", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Duration); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one.
		/// </summary>
		protected Duration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_util_concurrent_TimeUnit_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='Duration']/constructor[@name='Duration' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.TimeUnit'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Ljava/util/concurrent/TimeUnit;J)V", "")]
		public Duration (TimeUnit p0, long p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base call means a Java object exists, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java type, so the Java side
				// reaches the subclass rather than plain Duration.
				if (GetType () != typeof (Duration)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/TimeUnit;J)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/concurrent/TimeUnit;J)V", new JValue (p0), new JValue (p1));
					return;
				}

				if (id_ctor_Ljava_util_concurrent_TimeUnit_J == IntPtr.Zero)
					id_ctor_Ljava_util_concurrent_TimeUnit_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/TimeUnit;J)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_TimeUnit_J, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before FinishCreateInstance runs the Java constructor.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_TimeUnit_J, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// The callback delegate is kept in a static field so every request returns the same
		/// instance.
		/// </summary>
		static Delegate cb_describeContents;
		static IntPtr id_describeContents;

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null) {
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			}

			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: Java keeps ownership of the this reference passed into the callback.
			TortaDor.Telemetry.Duration __this = GetObject<TortaDor.Telemetry.Duration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.telemetry']/class[@name='Duration']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// An exact Duration makes a normal virtual call. For a subclass, a nonvirtual call
				// on the Java class runs the Java implementation instead of dispatching back into
				// a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_describeContents);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
			} finally {
			}
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null) {
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			}

			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			TortaDor.Telemetry.Duration __this = GetObject<TortaDor.Telemetry.Duration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Parcel dest = GetObject<Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int flags are cast to the enum unchanged, with no validation.
			Android.OS.ParcelableWriteFlags flags = (Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
	}
}
