/*
 * Wraps a Java Sensors type and three nested classes, Light, Motion and Temperature, each built
 * from a Sensors instance and returning setting objects. Light returns a ReadableDeviceSetting
 * from ambientLight; Motion returns a DeviceSetting from enabled and a NotifiableDeviceSetting
 * from state; Temperature returns a DeviceSetting from calibrationOffset and a
 * ReadableDeviceSetting from temperature. Every accessor calls its Java method through a cached
 * method ID, switching to a non-virtual call when the wrapper is a managed subclass. The n_
 * methods let Java reach managed overrides of those accessors.
 */
using Android.Runtime;
using System;

namespace TortaDor.Connection.Settings
{
	[Register ("com/dravovia/sdk/connection/settings/Sensors", DoNotGenerateAcw=true)]
	public partial class Sensors : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference for Sensors, filled by class_ref through JNIEnv.FindClass
		/// on first access. Each nested class keeps its own pair of these because each maps to a
		/// separate Java class named with a $ suffix.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Sensors", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and C# type this
		/// binding represents, so it can tell an exact instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Sensors); }
		}

		/// <summary>
		/// Wraps a Java Sensors object that already exists; transfer decides whether the wrapper
		/// takes over that reference.
		/// </summary>
		protected Sensors (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		[Register ("com/dravovia/sdk/connection/settings/Sensors$Light", DoNotGenerateAcw=true)]
		public partial class Light : global::Java.Lang.Object {
			/// <summary>
			/// Class reference for Sensors$Light, cached separately from the outer class reference.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Sensors$Light", ref java_class_handle);
				}
			}

			/// <summary>
			/// Light's own threshold pair, compared against GetType() in AmbientLight.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Light); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Light object that already exists in Java.
			/// </summary>
			protected Light (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the ID of the Java constructor that takes one Sensors argument; it is used
			/// only when the instance is exactly Light.
			/// </summary>
			static IntPtr id_ctor_Lcom_tortador_connection_settings_Sensors_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Sensors.Light']/constructor[@name='Sensors.Light' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.connection.settings.Sensors']]"
			[Register (".ctor", "(Lcom/dravovia/sdk/connection/settings/Sensors;)V", "")]
			public Light (global::TortaDor.Connection.Settings.Sensors p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the handle is already set, so an instance already bound to
				// Java does not get a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// A managed subclass of Light is created through its own Java peer type, found
					// from GetType(), with the same constructor signature; the cached Light
					// constructor ID is not used on that path.
					if (GetType () != typeof (Light)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lcom/dravovia/sdk/connection/settings/Sensors;)V", new JValue (p0)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Lcom/dravovia/sdk/connection/settings/Sensors;)V", new JValue (p0));
						return;
					}

					// StartCreateInstance allocates the Java object, and SetHandle takes over its
					// local reference before FinishCreateInstance runs the constructor with p0.
					// Handle must be set first because FinishCreateInstance works on it.
					if (id_ctor_Lcom_tortador_connection_settings_Sensors_ == IntPtr.Zero)
						id_ctor_Lcom_tortador_connection_settings_Sensors_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dravovia/sdk/connection/settings/Sensors;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tortador_connection_settings_Sensors_, new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tortador_connection_settings_Sensors_, new JValue (p0));
				} finally {
				}
			}

			static Delegate cb_ambientLight;
			/// <summary>
			/// Builds and caches the delegate that the Register attribute on AmbientLight names, so
			/// the runtime can route Java's ambientLight to n_AmbientLight.
			/// </summary>
			static Delegate GetAmbientLightHandler ()
			{
				if (cb_ambientLight == null)
					cb_ambientLight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AmbientLight);
				return cb_ambientLight;
			}

			/// <summary>
			/// Runs when Java calls ambientLight on an object whose managed class overrides
			/// AmbientLight. The Java this is wrapped without taking ownership, and the managed
			/// result is returned as a new local reference.
			/// </summary>
			static IntPtr n_AmbientLight (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Sensors.Light __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Sensors.Light> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AmbientLight ());
			}

#pragma warning restore 169
			static IntPtr id_ambientLight;
			[Register ("ambientLight", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetAmbientLightHandler")]
			public virtual global::TortaDor.Connection.Settings.ReadableDeviceSetting AmbientLight ()
			{
				// The signature takes no arguments and returns a ReadableDeviceSetting; the method
				// ID is cached on the first call.
				if (id_ambientLight == IntPtr.Zero)
					id_ambientLight = JNIEnv.GetMethodID (class_ref, "ambientLight", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");
				try {

					// A plain Light makes a normal virtual call. A managed subclass calls the
					// Light implementation non-virtually, so the call does not come back through
					// n_AmbientLight into the override; that path looks the method ID up on each
					// call. TransferLocalRef gives the returned local reference to the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_ambientLight), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ambientLight", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		[Register ("com/dravovia/sdk/connection/settings/Sensors$Motion", DoNotGenerateAcw=true)]
		public partial class Motion : global::Java.Lang.Object {
			/// <summary>
			/// Class reference for Sensors$Motion, filled on first access.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Sensors$Motion", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Motion); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Motion object that already exists in Java.
			/// </summary>
			protected Motion (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the ID of Motion's one-argument Sensors constructor for exact Motion
			/// instances.
			/// </summary>
			static IntPtr id_ctor_Lcom_tortador_connection_settings_Sensors_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Sensors.Motion']/constructor[@name='Sensors.Motion' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.connection.settings.Sensors']]"
			[Register (".ctor", "(Lcom/dravovia/sdk/connection/settings/Sensors;)V", "")]
			public Motion (global::TortaDor.Connection.Settings.Sensors p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					// Same bind-or-create steps as the Light constructor: a subclass goes through
					// GetType(), and the exact type goes through the cached constructor ID.
					if (GetType () != typeof (Motion)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lcom/dravovia/sdk/connection/settings/Sensors;)V", new JValue (p0)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Lcom/dravovia/sdk/connection/settings/Sensors;)V", new JValue (p0));
						return;
					}

					if (id_ctor_Lcom_tortador_connection_settings_Sensors_ == IntPtr.Zero)
						id_ctor_Lcom_tortador_connection_settings_Sensors_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dravovia/sdk/connection/settings/Sensors;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tortador_connection_settings_Sensors_, new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tortador_connection_settings_Sensors_, new JValue (p0));
				} finally {
				}
			}

			static Delegate cb_enabled;
			/// <summary>
			/// Caches the delegate that lets Java's enabled reach a managed Enabled override
			/// through n_Enabled.
			/// </summary>
			static Delegate GetEnabledHandler ()
			{
				if (cb_enabled == null)
					cb_enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Enabled);
				return cb_enabled;
			}

			/// <summary>
			/// Wraps the Java this without taking ownership, calls the managed Enabled, and returns
			/// its result to Java as a new local reference.
			/// </summary>
			static IntPtr n_Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Sensors.Motion __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Sensors.Motion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Enabled ());
			}

#pragma warning restore 169
			static IntPtr id_enabled;
			static Delegate cb_state;
#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate that lets Java's state reach a managed State override through
			/// n_State.
			/// </summary>
			static Delegate GetStateHandler ()
			{
				if (cb_state == null)
					cb_state = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_State);
				return cb_state;
			}

			/// <summary>
			/// Same callback path as n_Enabled, for State.
			/// </summary>
			static IntPtr n_State (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Sensors.Motion __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Sensors.Motion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.State ());
			}

#pragma warning restore 169
			/// <summary>
			/// Takes no arguments and returns a DeviceSetting. A plain Motion calls enabled
			/// virtually; a managed subclass calls Motion's enabled non-virtually so the call does
			/// not return into its own override.
			/// </summary>
			[Register ("enabled", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEnabledHandler")]
			public virtual global::TortaDor.Connection.Settings.DeviceSetting Enabled ()
			{
				if (id_enabled == IntPtr.Zero)
					id_enabled = JNIEnv.GetMethodID (class_ref, "enabled", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_enabled), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enabled", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_state;
			/// <summary>
			/// Returns the NotifiableDeviceSetting from Java's state, using the same cached ID and
			/// the same virtual or non-virtual choice as Enabled.
			/// </summary>
			[Register ("state", "()Lcom/dravovia/sdk/connection/settings/NotifiableDeviceSetting;", "GetStateHandler")]
			public virtual global::TortaDor.Connection.Settings.NotifiableDeviceSetting State ()
			{
				if (id_state == IntPtr.Zero)
					id_state = JNIEnv.GetMethodID (class_ref, "state", "()Lcom/dravovia/sdk/connection/settings/NotifiableDeviceSetting;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.NotifiableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_state), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.NotifiableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "state", "()Lcom/dravovia/sdk/connection/settings/NotifiableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		[Register ("com/dravovia/sdk/connection/settings/Sensors$Temperature", DoNotGenerateAcw=true)]
		public partial class Temperature : global::Java.Lang.Object {
			/// <summary>
			/// Class reference for Sensors$Temperature, filled on first access.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Sensors$Temperature", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Temperature); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Temperature object that already exists in Java.
			/// </summary>
			protected Temperature (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the ID of Temperature's one-argument Sensors constructor for exact
			/// Temperature instances.
			/// </summary>
			static IntPtr id_ctor_Lcom_tortador_connection_settings_Sensors_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Sensors.Temperature']/constructor[@name='Sensors.Temperature' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.connection.settings.Sensors']]"
			[Register (".ctor", "(Lcom/dravovia/sdk/connection/settings/Sensors;)V", "")]
			public Temperature (global::TortaDor.Connection.Settings.Sensors p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					// Same bind-or-create steps as Light and Motion.
					if (GetType () != typeof (Temperature)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lcom/dravovia/sdk/connection/settings/Sensors;)V", new JValue (p0)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Lcom/dravovia/sdk/connection/settings/Sensors;)V", new JValue (p0));
						return;
					}

					if (id_ctor_Lcom_tortador_connection_settings_Sensors_ == IntPtr.Zero)
						id_ctor_Lcom_tortador_connection_settings_Sensors_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dravovia/sdk/connection/settings/Sensors;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tortador_connection_settings_Sensors_, new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tortador_connection_settings_Sensors_, new JValue (p0));
				} finally {
				}
			}

			static Delegate cb_calibrationOffset;
			/// <summary>
			/// Caches the delegate that lets Java's calibrationOffset reach a managed
			/// CalibrationOffset override through n_CalibrationOffset.
			/// </summary>
			static Delegate GetCalibrationOffsetHandler ()
			{
				if (cb_calibrationOffset == null)
					cb_calibrationOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CalibrationOffset);
				return cb_calibrationOffset;
			}

			/// <summary>
			/// Wraps the Java this without taking ownership and returns the managed DeviceSetting
			/// as a new local reference.
			/// </summary>
			static IntPtr n_CalibrationOffset (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Sensors.Temperature __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Sensors.Temperature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CalibrationOffset ());
			}

#pragma warning restore 169
			static IntPtr id_calibrationOffset;
			static Delegate cb_temperature;
#pragma warning disable 0169
			/// <summary>
			/// The Java method temperature is bound as InvokeTemperature because a C# member cannot
			/// share the name of its enclosing type Temperature. The handler, the n_ method and the
			/// Register attribute all use that name.
			/// </summary>
			static Delegate GetInvokeTemperatureHandler ()
			{
				if (cb_temperature == null)
					cb_temperature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeTemperature);
				return cb_temperature;
			}

			/// <summary>
			/// Callback path for InvokeTemperature, shaped like n_CalibrationOffset.
			/// </summary>
			static IntPtr n_InvokeTemperature (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.Sensors.Temperature __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Sensors.Temperature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InvokeTemperature ());
			}

#pragma warning restore 169
			/// <summary>
			/// Takes no arguments and returns a DeviceSetting from Java's calibrationOffset. A
			/// managed subclass takes the non-virtual path, which looks the method ID up on every
			/// call.
			/// </summary>
			[Register ("calibrationOffset", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetCalibrationOffsetHandler")]
			public virtual global::TortaDor.Connection.Settings.DeviceSetting CalibrationOffset ()
			{
				if (id_calibrationOffset == IntPtr.Zero)
					id_calibrationOffset = JNIEnv.GetMethodID (class_ref, "calibrationOffset", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_calibrationOffset), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calibrationOffset", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_temperature;
			/// <summary>
			/// Calls Java's temperature and returns a ReadableDeviceSetting. It uses the same
			/// cached ID and the same virtual or non-virtual choice as CalibrationOffset, with
			/// TransferLocalRef handing the local reference to the wrapper.
			/// </summary>
			[Register ("temperature", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetInvokeTemperatureHandler")]
			public virtual global::TortaDor.Connection.Settings.ReadableDeviceSetting InvokeTemperature ()
			{
				if (id_temperature == IntPtr.Zero)
					id_temperature = JNIEnv.GetMethodID (class_ref, "temperature", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_temperature), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "temperature", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

	}
}
