/*
 * Exposes a Java device-information object to C# and lets managed subclasses override its methods.
 * Each getter has the same parts: a cached JNI method ID, a lazily built callback delegate, and a
 * static n_ entry point that Java calls. A C# call goes through JNI into the Java method, and the
 * returned Java reference is wrapped as a ReadableDeviceSetting or DeviceSetting. When Java calls
 * back into an override, n_ looks up the managed peer, runs the C# method and hands a local
 * reference back to Java. The nested IndoorLocation class has its own class cache and is built
 * from an outer DeviceInfo instance.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace TortaDor.Connection.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo']"
	[global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/settings/DeviceInfo", DoNotGenerateAcw=true)]
	public class DeviceInfo : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference for this type. It starts at zero and is shared by every
		/// instance.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Passes java_class_handle by ref so the lookup can store the found class there and reuse
		/// it later, instead of searching by name on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/DeviceInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the getters use as the target of nonvirtual calls when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every getter. Equality means the object is exactly this
		/// binding type and not a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceInfo); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes
		/// ownership of javaReference or only borrows it.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Bootloader. It builds the
		/// native callback once, caches it in cb_bootloader and returns the same delegate on later
		/// calls.
		/// </summary>
		static Delegate GetBootloaderHandler ()
		{
			if (cb_bootloader == null)
				cb_bootloader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Bootloader);

			return cb_bootloader;
		}

		/// <summary>
		/// Java calls this when it invokes bootloader on a Java object whose managed peer overrides
		/// Bootloader. jnienv and native__this come from the Java side.
		/// </summary>
		static IntPtr n_Bootloader (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; taking ownership
			// would release a reference the caller still holds.
			var __this = GetObject<global::TortaDor.Connection.Settings.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.ReadableDeviceSetting __ret = __this.Bootloader ();
			// Converts the managed result to a local JNI reference, which is the form Java expects
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning disable 0169

		/// <summary>
		/// Cache for the delegate built by GetBootloaderHandler. It stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate cb_bootloader;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo']/method[@name='bootloader' and count(parameter)=0]"
		[Register ("bootloader", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetBootloaderHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting Bootloader ()
		{
			// The method ID is looked up once against class_ref and reused by every later call on
			// any instance.
			if (id_bootloader == IntPtr.Zero)
				id_bootloader = JNIEnv.GetMethodID (class_ref, "bootloader", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");

			try {

				// A virtual Java call is used only for the exact binding type. For a C# subclass,
				// a virtual call would go back to Java, reach n_Bootloader and then the override
				// again, so a base call from an override would recurse. The nonvirtual call on
				// ThresholdClass prevents this. The result's local reference is transferred, so
				// the wrapper releases it.
				if (GetType () == ThresholdType)
					return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_bootloader), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bootloader", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Static and shared, so a single lookup serves all DeviceInfo instances.
		/// </summary>
		static IntPtr id_bootloader;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetBootloaderHandler, caching into cb_color for the color callback.
		/// </summary>
		static Delegate GetColorHandler ()
		{
			if (cb_color == null)
				cb_color = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Color);

			return cb_color;
		}

		/// <summary>
		/// Entry point for Java calls to color on an object that has a managed peer. It forwards to
		/// the possibly overridden Color.
		/// </summary>
		static IntPtr n_Color (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::TortaDor.Connection.Settings.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.ReadableDeviceSetting __ret = __this.Color ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning disable 0169

		static Delegate cb_color;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo']/method[@name='color' and count(parameter)=0]"
		[Register ("color", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetColorHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting Color ()
		{
			// Cached the first time and reused afterwards.
			if (id_color == IntPtr.Zero)
				id_color = JNIEnv.GetMethodID (class_ref, "color", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");

			try {

				// Virtual for the exact type, nonvirtual for subclasses. In the nonvirtual branch
				// the method ID is looked up again on every call, not taken from id_color.
				if (GetType () == ThresholdType)
					return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_color), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "color", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_color;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the firmware callback delegate in cb_firmware.
		/// </summary>
		static Delegate GetFirmwareHandler ()
		{
			if (cb_firmware == null)
				cb_firmware = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Firmware);

			return cb_firmware;
		}

		/// <summary>
		/// Forwards a Java firmware call to the managed Firmware override and returns the result as
		/// a local reference.
		/// </summary>
		static IntPtr n_Firmware (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::TortaDor.Connection.Settings.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.ReadableDeviceSetting __ret = __this.Firmware ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning disable 0169

		static Delegate cb_firmware;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo']/method[@name='firmware' and count(parameter)=0]"
		[Register ("firmware", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetFirmwareHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting Firmware ()
		{
			// The signature string must match the Java method exactly, including the
			// ReadableDeviceSetting return type, or the lookup fails.
			if (id_firmware == IntPtr.Zero)
				id_firmware = JNIEnv.GetMethodID (class_ref, "firmware", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");

			try {

				// Same dispatch rule as Bootloader: the nonvirtual path stops a subclass's base
				// call from looping back into its own override.
				if (GetType () == ThresholdType)
					return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_firmware), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "firmware", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_firmware;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the formFactor callback delegate in cb_formFactor.
		/// </summary>
		static Delegate GetFormFactorHandler ()
		{
			if (cb_formFactor == null)
				cb_formFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FormFactor);

			return cb_formFactor;
		}

		/// <summary>
		/// Called from Java for formFactor. native__this is borrowed, so the lookup takes no
		/// ownership of it.
		/// </summary>
		static IntPtr n_FormFactor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::TortaDor.Connection.Settings.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TortaDor.Connection.Settings.ReadableDeviceSetting __ret = __this.FormFactor ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning disable 0169

		static Delegate cb_formFactor;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo']/method[@name='formFactor' and count(parameter)=0]"
		[Register ("formFactor", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetFormFactorHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting FormFactor ()
		{
			// Lazily caches the ID for formFactor in id_formFactor.
			if (id_formFactor == IntPtr.Zero)
				id_formFactor = JNIEnv.GetMethodID (class_ref, "formFactor", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");

			try {

				// Dispatch is chosen per call from the instance's runtime type.
				if (GetType () == ThresholdType)
					return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_formFactor), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "formFactor", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_formFactor;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the geoLocation callback delegate in cb_geoLocation.
		/// </summary>
		static Delegate GetGeoLocationHandler ()
		{
			if (cb_geoLocation == null)
				cb_geoLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GeoLocation);

			return cb_geoLocation;
		}

		static IntPtr n_GeoLocation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::TortaDor.Connection.Settings.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the getters above, geoLocation returns DeviceSetting rather than
			// ReadableDeviceSetting, and both this local and the JNI signature reflect that.
			global::TortaDor.Connection.Settings.DeviceSetting __ret = __this.GeoLocation ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning disable 0169

		static Delegate cb_geoLocation;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo']/method[@name='geoLocation' and count(parameter)=0]"
		[Register ("geoLocation", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetGeoLocationHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting GeoLocation ()
		{
			// Uses the DeviceSetting return signature. Reusing a ReadableDeviceSetting signature
			// here would not match the Java method.
			if (id_geoLocation == IntPtr.Zero)
				id_geoLocation = JNIEnv.GetMethodID (class_ref, "geoLocation", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");

			try {

				if (GetType () == ThresholdType)
					return GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_geoLocation), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "geoLocation", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_geoLocation;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the hardware callback delegate in cb_hardware.
		/// </summary>
		static Delegate GetHardwareHandler ()
		{
			if (cb_hardware == null)
				cb_hardware = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Hardware);

			return cb_hardware;
		}

		static IntPtr n_Hardware (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::TortaDor.Connection.Settings.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hardware returns a ReadableDeviceSetting, like Bootloader, Color, Firmware and
			// FormFactor.
			global::TortaDor.Connection.Settings.ReadableDeviceSetting __ret = __this.Hardware ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning disable 0169

		static Delegate cb_hardware;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo']/method[@name='hardware' and count(parameter)=0]"
		[Register ("hardware", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetHardwareHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting Hardware ()
		{
			// Cached ID for hardware, shared across instances.
			if (id_hardware == IntPtr.Zero)
				id_hardware = JNIEnv.GetMethodID (class_ref, "hardware", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");

			try {

				// A subclass instance takes the nonvirtual branch, where the method ID is fetched
				// again on each call.
				if (GetType () == ThresholdType)
					return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_hardware), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hardware", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_hardware;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the name callback delegate in cb_name. IndoorLocation has a separate
		/// field with the same name.
		/// </summary>
		static Delegate GetNameHandler ()
		{
			if (cb_name == null)
				cb_name = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Name);

			return cb_name;
		}

		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::TortaDor.Connection.Settings.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The outer Name returns DeviceSetting. IndoorLocation.Name returns
			// ReadableDeviceSetting, so the two signatures differ.
			global::TortaDor.Connection.Settings.DeviceSetting __ret = __this.Name ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning disable 0169

		static Delegate cb_name;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo']/method[@name='name' and count(parameter)=0]"
		[Register ("name", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetNameHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Name ()
		{
			// Looked up against this class's class_ref, not the nested class's.
			if (id_name == IntPtr.Zero)
				id_name = JNIEnv.GetMethodID (class_ref, "name", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");

			try {

				if (GetType () == ThresholdType)
					return GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_name), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "name", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_name;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the tags callback delegate in cb_tags.
		/// </summary>
		static Delegate GetTagsHandler ()
		{
			if (cb_tags == null)
				cb_tags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Tags);

			return cb_tags;
		}

		static IntPtr n_Tags (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::TortaDor.Connection.Settings.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Tags returns DeviceSetting, matching the JNI signature on the Register attribute.
			global::TortaDor.Connection.Settings.DeviceSetting __ret = __this.Tags ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning disable 0169

		static Delegate cb_tags;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo']/method[@name='tags' and count(parameter)=0]"
		[Register ("tags", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetTagsHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Tags ()
		{
			// Lazily caches the method ID for tags.
			if (id_tags == IntPtr.Zero)
				id_tags = JNIEnv.GetMethodID (class_ref, "tags", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");

			try {

				// The last getter of DeviceInfo, with the same dispatch rule as the others.
				if (GetType () == ThresholdType)
					return GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_tags), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tags", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static IntPtr id_tags;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo$IndoorLocation']"
		[global::Android.Runtime.RegisterAttribute ("com/dravovia/sdk/connection/settings/DeviceInfo$IndoorLocation", DoNotGenerateAcw=true)]
		public class IndoorLocation : global::Java.Lang.Object {
			/// <summary>
			/// A separate class cache for the nested Java class, independent of the outer
			/// DeviceInfo field with the same name.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Looks up the nested class by its binary name, in which a dollar sign joins the outer
			/// and inner class names.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/DeviceInfo$IndoorLocation", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used as the target of nonvirtual calls and as the class to instantiate for the exact
			/// binding type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Refers to the nested type, so a subclass of IndoorLocation takes the nonvirtual and
			/// subclass-construction paths.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DeviceInfo.IndoorLocation); }
			}

			/// <summary>
			/// Wraps an existing Java IndoorLocation object.
			/// </summary>
			protected IndoorLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the Java constructor ID that takes a DeviceInfo argument. It is filled on the
			/// first direct construction.
			/// </summary>
			static IntPtr id_ctor_Lcom_tortador_connection_settings_DeviceInfo_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo$IndoorLocation']/constructor[@name='DeviceInfo$IndoorLocation' and count(parameter)=1 and parameter[1][@type='com.dravovia.sdk.connection.settings.DeviceInfo']]"
			[Register (".ctor", "(Lcom/dravovia/sdk/connection/settings/DeviceInfo;)V", "")]
			public unsafe IndoorLocation (global::TortaDor.Connection.Settings.DeviceInfo p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, a Java peer exists and no second Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A single argument slot allocated on the stack. It is valid only during this
					// constructor call, which is why the constructor is unsafe.
					JValue* __args = stackalloc JValue [1];
					// Passes the outer DeviceInfo as the constructor's only argument.
					__args [0] = new JValue (p0);
					// For a managed subclass, the Java object is created from the subclass's own
					// type, so its Java side can call back into the C# overrides.
					if (GetType () != ThresholdType) {
						// The new local reference is transferred to this wrapper, which then owns
						// it.
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/dravovia/sdk/connection/settings/DeviceInfo;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// The Java constructor runs only after SetHandle, so callbacks made during
						// construction can already find this managed peer.
						JNIEnv.FinishCreateInstance (Handle, "(Lcom/dravovia/sdk/connection/settings/DeviceInfo;)V", __args);
						return;
					}

					// Lazily caches the constructor ID. This is needed only on the direct path,
					// not for subclasses.
					if (id_ctor_Lcom_tortador_connection_settings_DeviceInfo_ == IntPtr.Zero)
						id_ctor_Lcom_tortador_connection_settings_DeviceInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dravovia/sdk/connection/settings/DeviceInfo;)V");
					// Same two-step creation on the direct path, using class_ref and the cached
					// constructor ID instead of the managed type.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tortador_connection_settings_DeviceInfo_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tortador_connection_settings_DeviceInfo_, __args);
				} finally {
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the id callback delegate in cb_id.
			/// </summary>
			static Delegate GetIdHandler ()
			{
				if (cb_id == null)
					cb_id = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Id);

				return cb_id;
			}

			/// <summary>
			/// Java entry point for id on an IndoorLocation with a managed peer. It resolves the
			/// peer as IndoorLocation, not DeviceInfo.
			/// </summary>
			static IntPtr n_Id (IntPtr jnienv, IntPtr native__this)
			{
				var __this = GetObject<global::TortaDor.Connection.Settings.DeviceInfo.IndoorLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::TortaDor.Connection.Settings.ReadableDeviceSetting __ret = __this.Id ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning disable 0169

			static Delegate cb_id;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo$IndoorLocation']/method[@name='id' and count(parameter)=0]"
			[Register ("id", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetIdHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting Id ()
			{
				// Cached against the nested class_ref, so the ID belongs to IndoorLocation's id
				// method.
				if (id_id == IntPtr.Zero)
					id_id = JNIEnv.GetMethodID (class_ref, "id", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");

				try {

					// The same virtual or nonvirtual rule, compared against IndoorLocation's
					// ThresholdType.
					if (GetType () == ThresholdType)
						return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_id), JniHandleOwnership.TransferLocalRef);
					else
						return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "id", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			static IntPtr id_id;
#pragma warning disable 0169
			/// <summary>
			/// Has the same name as DeviceInfo's handler but caches into the nested class's own
			/// cb_name.
			/// </summary>
			static Delegate GetNameHandler ()
			{
				if (cb_name == null)
					cb_name = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Name);

				return cb_name;
			}

			static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
			{
				var __this = GetObject<global::TortaDor.Connection.Settings.DeviceInfo.IndoorLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Here Name returns ReadableDeviceSetting, which differs from the outer
				// DeviceInfo.Name.
				global::TortaDor.Connection.Settings.ReadableDeviceSetting __ret = __this.Name ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning disable 0169

			static Delegate cb_name;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DeviceInfo$IndoorLocation']/method[@name='name' and count(parameter)=0]"
			[Register ("name", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetNameHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting Name ()
			{
				// The signature ends in ReadableDeviceSetting. It must not be confused with the
				// outer name signature, which returns DeviceSetting.
				if (id_name == IntPtr.Zero)
					id_name = JNIEnv.GetMethodID (class_ref, "name", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");

				try {

					// Dispatch follows the runtime type. Subclasses call the Java method
					// nonvirtually on the nested class.
					if (GetType () == ThresholdType)
						return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_name), JniHandleOwnership.TransferLocalRef);
					else
						return GetObject<global::TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "name", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			/// <summary>
			/// The nested class's own cached ID for name. It is separate from DeviceInfo.id_name.
			/// </summary>
			static IntPtr id_name;
		}
	}
}
