/*
 * Exposes a Java class and its four nested Java classes to C#, each as a Java.Lang.Object wrapper
 * whose parameterless methods return a DeviceSetting. A call from C# resolves the Java class
 * through a cached class_ref, caches the method ID on first use, invokes the Java method over JNI
 * and wraps the returned reference as a DeviceSetting. In the other direction, each Register
 * attribute names a Get...Handler whose delegate lets Java reach an n_ callback. That callback
 * finds the C# wrapper and calls the virtual method, so a C# override can supply the value. Cached
 * class handles, method IDs and delegates all live in static fields, one set per class.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings {
	/// <summary>
	/// <para>Describes various configurations for packet types that can be transmitted using Dravovia Location, Dravovia Telemetry, and Dravovia Nearable advertisements. </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/DravoviaPackets", DoNotGenerateAcw=true)]
	public class DravoviaPackets : global::Java.Lang.Object {
		// The following are fields from: com.dravovia.sdk.connection.settings.DravoviaPackets
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name. The ref overload stores the handle in
		/// java_class_handle on the first read and returns that stored handle afterwards, so later
		/// reads skip the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/DravoviaPackets", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object uses this class, together with ThresholdType, to tell an exact wrapper
		/// from a C# subclass when choosing how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type the object is a plain wrapper; any other result means a
		/// C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DravoviaPackets); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes over that
		/// reference. The constructor is protected and no public constructor appears, so instances
		/// come from the runtime wrapping objects that Java hands back.
		/// </summary>
		protected DravoviaPackets (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The following are nested classes from: com.dravovia.sdk.connection.settings.DravoviaPackets
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/DravoviaPackets$Connectivity", DoNotGenerateAcw=true)]
		public class Connectivity : global::Java.Lang.Object {
			// The following are fields from: com.dravovia.sdk.connection.settings.DravoviaPackets.Connectivity
			static IntPtr id_ctor_Lcom_tortador_connection_settings_DravoviaPackets_;
			// The following are methods from: com.dravovia.sdk.connection.settings.DravoviaPackets.Connectivity
			static Delegate cb_advertisingInterval;
			#pragma warning disable 0169
			/// <summary>
			/// Named as the third argument of the Register attribute on AdvertisingInterval. The
			/// runtime asks it for a delegate when a C# subclass that overrides the method is
			/// registered with Java, so calls from Java land in n_AdvertisingInterval.
			/// </summary>
			static Delegate GetAdvertisingIntervalHandler ()
			{
				// Builds the delegate on the first request and keeps it in cb_advertisingInterval,
				// so later requests reuse the same instance. JNINativeWrapper.CreateDelegate wraps
				// the callback so that exceptions are handled at the native boundary.
				if (cb_advertisingInterval == null)
					cb_advertisingInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AdvertisingInterval);
				return cb_advertisingInterval;
			}

			/// <summary>
			/// Entry point for calls from Java. It receives the JNI environment and the Java this
			/// reference as raw pointers and returns a raw object reference.
			/// </summary>
			static IntPtr n_AdvertisingInterval (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the C# wrapper for the Java object. DoNotTransfer is used because the
				// reference belongs to the calling Java frame and must not be released here.
				global::TortaDor.Connection.Settings.DravoviaPackets.Connectivity __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Connectivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual method, so a C# override supplies the value, then hands Java a
				// new local reference to the result. A null result becomes IntPtr.Zero, which Java
				// sees as null.
				return JNIEnv.ToLocalJniHandle (__this.AdvertisingInterval ());
			}
			#pragma warning restore 0169

			/// <summary>
			/// JNI method ID for advertisingInterval on the nested Java class. It stays zero until
			/// the first call looks it up.
			/// </summary>
			static IntPtr id_advertisingInterval;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Connectivity']/method[@name='advertisingInterval' and count(parameter)=0]"
			[global::Android.Runtime.Register ("advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetAdvertisingIntervalHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting AdvertisingInterval ()
			{
				// Looks the ID up against this class's own class_ref, on first use only. The name
				// and the signature string, meaning no parameters and a DeviceSetting return, must
				// match the Java method exactly or the lookup fails.
				if (id_advertisingInterval == IntPtr.Zero)
					id_advertisingInterval = JNIEnv.GetMethodID (class_ref, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// An exact wrapper makes an ordinary virtual JNI call. For a C# subclass, an
					// override that calls base would otherwise be dispatched by Java back into
					// itself, so the other branch calls the Java implementation non-virtually on
					// ThresholdClass. That branch looks its method ID up again on every call. In
					// both branches TransferLocalRef lets the DeviceSetting wrapper take over and
					// release the returned local reference, and a null Java result comes back as
					// null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_advertisingInterval), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for transmitPower. It works the same way as cb_advertisingInterval:
			/// created once, then reused.
			/// </summary>
			static Delegate cb_transmitPower;
			#pragma warning disable 0169
			/// <summary>
			/// Supplies the Java-to-C# delegate named in the Register attribute on TransmitPower.
			/// </summary>
			static Delegate GetTransmitPowerHandler ()
			{
				if (cb_transmitPower == null)
					cb_transmitPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TransmitPower);
				return cb_transmitPower;
			}

			/// <summary>
			/// Java calls arrive here. The callback finds the wrapper without taking over the Java
			/// reference, runs the virtual TransmitPower and returns a local reference to the
			/// result.
			/// </summary>
			static IntPtr n_TransmitPower (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Connectivity __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Connectivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TransmitPower ());
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for transmitPower, filled on the first call to TransmitPower.
			/// </summary>
			static IntPtr id_transmitPower;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Connectivity']/method[@name='transmitPower' and count(parameter)=0]"
			[global::Android.Runtime.Register ("transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetTransmitPowerHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting TransmitPower ()
			{
				// The first call caches the ID, using the same no-argument,
				// DeviceSetting-returning signature as AdvertisingInterval.
				if (id_transmitPower == IntPtr.Zero)
					id_transmitPower = JNIEnv.GetMethodID (class_ref, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Subclasses take the non-virtual path, which keeps an override that calls
					// base from being sent back to itself.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_transmitPower), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Shadows the outer class's java_class_handle and class_ref. Inside Connectivity,
			/// every method ID is therefore resolved against the nested Java class rather than the
			/// outer one.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The JNI name joins the outer and inner class names with a dollar sign, which
					// is how Java names a nested class.
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/DravoviaPackets$Connectivity", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives Java.Lang.Object the nested Java class. The non-virtual branch of each method
			/// also targets this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in each method. A C# subclass of Connectivity fails the test
			/// and takes the non-virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Connectivity); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java Connectivity object. With no public constructor,
			/// C# code receives instances rather than creating them.
			/// </summary>
			protected Connectivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Wraps the nested Location Java class. Besides advertising interval and transmit power it
		/// exposes Enable, and each method follows the cached-ID, two-branch call shown in
		/// Connectivity.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/DravoviaPackets$Location", DoNotGenerateAcw=true)]
		public class Location : global::Java.Lang.Object {
			// The following are fields from: com.dravovia.sdk.connection.settings.DravoviaPackets.Location
			static IntPtr id_ctor_Lcom_tortador_connection_settings_DravoviaPackets_;
			// The following are methods from: com.dravovia.sdk.connection.settings.DravoviaPackets.Location
			static Delegate cb_advertisingInterval;
			#pragma warning disable 0169
			/// <summary>
			/// Delegate for Java calls to advertisingInterval on a C# subclass of Location. Its
			/// static fields are separate from Connectivity's, since each nested class keeps its
			/// own caches.
			/// </summary>
			static Delegate GetAdvertisingIntervalHandler ()
			{
				if (cb_advertisingInterval == null)
					cb_advertisingInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AdvertisingInterval);
				return cb_advertisingInterval;
			}

			/// <summary>
			/// Resolves the Location wrapper and returns its AdvertisingInterval result to Java as
			/// a local reference.
			/// </summary>
			static IntPtr n_AdvertisingInterval (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Location __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AdvertisingInterval ());
			}
			#pragma warning restore 0169

			static IntPtr id_advertisingInterval;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Location']/method[@name='advertisingInterval' and count(parameter)=0]"
			[global::Android.Runtime.Register ("advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetAdvertisingIntervalHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting AdvertisingInterval ()
			{
				// The cached ID is looked up on Location's Java class, so it is kept apart from
				// the same-named ID in the other nested classes.
				if (id_advertisingInterval == IntPtr.Zero)
					id_advertisingInterval = JNIEnv.GetMethodID (class_ref, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Exact Location wrappers call the method virtually; subclasses call
					// Location's Java method non-virtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_advertisingInterval), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for enable. It is null until GetEnableHandler first runs.
			/// </summary>
			static Delegate cb_enable;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Enable. It routes Java calls to a C# override of
			/// Enable.
			/// </summary>
			static Delegate GetEnableHandler ()
			{
				if (cb_enable == null)
					cb_enable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Enable);
				return cb_enable;
			}

			/// <summary>
			/// Returns to Java the DeviceSetting chosen by the virtual Enable, or a zero handle
			/// when that result is null.
			/// </summary>
			static IntPtr n_Enable (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Location __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Enable ());
			}
			#pragma warning restore 0169

			static IntPtr id_enable;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Location']/method[@name='enable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEnableHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Enable ()
			{
				// enable has the same no-argument signature returning DeviceSetting as the other
				// lookups; only the method name differs.
				if (id_enable == IntPtr.Zero)
					id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Same dispatch choice as the other getters. The subclass branch repeats its
					// GetMethodID lookup on every call instead of using id_enable.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_enable), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Location's transmitPower, separate from Connectivity's field of
			/// the same name.
			/// </summary>
			static Delegate cb_transmitPower;
			#pragma warning disable 0169
			/// <summary>
			/// Creates the transmitPower delegate once, then returns the stored one.
			/// </summary>
			static Delegate GetTransmitPowerHandler ()
			{
				if (cb_transmitPower == null)
					cb_transmitPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TransmitPower);
				return cb_transmitPower;
			}

			/// <summary>
			/// Wraps the Java this for Location without taking ownership, then returns the
			/// TransmitPower result as a new local reference.
			/// </summary>
			static IntPtr n_TransmitPower (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Location __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TransmitPower ());
			}
			#pragma warning restore 0169

			static IntPtr id_transmitPower;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Location']/method[@name='transmitPower' and count(parameter)=0]"
			[global::Android.Runtime.Register ("transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetTransmitPowerHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting TransmitPower ()
			{
				// Caches Location's transmitPower method ID on the first call.
				if (id_transmitPower == IntPtr.Zero)
					id_transmitPower = JNIEnv.GetMethodID (class_ref, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Exact wrapper: virtual call. Subclass: non-virtual call on Location's Java
					// class.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_transmitPower), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Location's own class handle, zero until class_ref is first read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// If either the outer or the inner part of this nested JNI name changes on the
					// Java side, the class lookup fails.
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/DravoviaPackets$Location", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the dispatch logic at Location's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Any C# type derived from Location differs from this value and uses the non-virtual
			/// branch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Location); }
			}

			/// <summary>
			/// Wraps an existing Java Location reference, with ownership governed by transfer.
			/// </summary>
			protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Wraps the nested Nearable Java class, which has the most getters in this group:
		/// advertising interval, EddystoneUrl, Major, Minor, transmit power and Uuid. Each one
		/// returns a DeviceSetting through the same JNI call pattern.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/DravoviaPackets$Nearable", DoNotGenerateAcw=true)]
		public class Nearable : global::Java.Lang.Object {
			// The following are fields from: com.dravovia.sdk.connection.settings.DravoviaPackets.Nearable
			static IntPtr id_ctor_Lcom_tortador_connection_settings_DravoviaPackets_;
			// The following are methods from: com.dravovia.sdk.connection.settings.DravoviaPackets.Nearable
			static Delegate cb_advertisingInterval;
			#pragma warning disable 0169
			/// <summary>
			/// Supplies the Java-facing delegate for advertisingInterval on Nearable subclasses.
			/// </summary>
			static Delegate GetAdvertisingIntervalHandler ()
			{
				if (cb_advertisingInterval == null)
					cb_advertisingInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AdvertisingInterval);
				return cb_advertisingInterval;
			}

			/// <summary>
			/// Finds the Nearable wrapper for the Java reference and returns its
			/// AdvertisingInterval result to Java.
			/// </summary>
			static IntPtr n_AdvertisingInterval (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Nearable __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Nearable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AdvertisingInterval ());
			}
			#pragma warning restore 0169

			static IntPtr id_advertisingInterval;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Nearable']/method[@name='advertisingInterval' and count(parameter)=0]"
			[global::Android.Runtime.Register ("advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetAdvertisingIntervalHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting AdvertisingInterval ()
			{
				// Nearable's own advertisingInterval ID, resolved once against Nearable's Java
				// class.
				if (id_advertisingInterval == IntPtr.Zero)
					id_advertisingInterval = JNIEnv.GetMethodID (class_ref, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// The non-virtual branch serves C# subclasses, so an override calling base
					// reaches the Java method.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_advertisingInterval), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for eddystoneUrl, built on the first request by
			/// GetEddystoneUrlHandler.
			/// </summary>
			static Delegate cb_eddystoneUrl;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on EddystoneUrl and used when a C# override is
			/// registered with Java.
			/// </summary>
			static Delegate GetEddystoneUrlHandler ()
			{
				if (cb_eddystoneUrl == null)
					cb_eddystoneUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EddystoneUrl);
				return cb_eddystoneUrl;
			}

			/// <summary>
			/// Callback for Java calls to eddystoneUrl on a C# subclass of Nearable.
			/// </summary>
			static IntPtr n_EddystoneUrl (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Nearable __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Nearable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the possibly overridden EddystoneUrl and converts the result to a local
				// reference; null becomes a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.EddystoneUrl ());
			}
			#pragma warning restore 0169

			static IntPtr id_eddystoneUrl;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Nearable']/method[@name='eddystoneUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("eddystoneUrl", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEddystoneUrlHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting EddystoneUrl ()
			{
				// Looks up eddystoneUrl with no parameters and a DeviceSetting return on first
				// use.
				if (id_eddystoneUrl == IntPtr.Zero)
					id_eddystoneUrl = JNIEnv.GetMethodID (class_ref, "eddystoneUrl", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Dispatch follows the same rule as every getter here: virtual for exact
					// wrappers, non-virtual for subclasses.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_eddystoneUrl), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "eddystoneUrl", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for major, null until first requested.
			/// </summary>
			static Delegate cb_major;
			#pragma warning disable 0169
			/// <summary>
			/// Returns the cached major delegate, creating it on the first call.
			/// </summary>
			static Delegate GetMajorHandler ()
			{
				if (cb_major == null)
					cb_major = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Major);
				return cb_major;
			}

			/// <summary>
			/// Bridges Java calls to major into the virtual Major method of the C# wrapper.
			/// </summary>
			static IntPtr n_Major (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Nearable __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Nearable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned handle is a new local reference owned by the Java caller.
				return JNIEnv.ToLocalJniHandle (__this.Major ());
			}
			#pragma warning restore 0169

			static IntPtr id_major;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Nearable']/method[@name='major' and count(parameter)=0]"
			[global::Android.Runtime.Register ("major", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetMajorHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Major ()
			{
				// Caches the major method ID for Nearable on the first call.
				if (id_major == IntPtr.Zero)
					id_major = JNIEnv.GetMethodID (class_ref, "major", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// A subclass takes the non-virtual branch and pays a fresh GetMethodID lookup
					// on each call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_major), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "major", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for minor, filled once by GetMinorHandler.
			/// </summary>
			static Delegate cb_minor;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Minor for Java-to-C# routing.
			/// </summary>
			static Delegate GetMinorHandler ()
			{
				if (cb_minor == null)
					cb_minor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Minor);
				return cb_minor;
			}

			/// <summary>
			/// Resolves the wrapper without taking the Java reference and calls the virtual Minor.
			/// </summary>
			static IntPtr n_Minor (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Nearable __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Nearable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Minor result for Java; a null DeviceSetting is returned as a zero
				// handle.
				return JNIEnv.ToLocalJniHandle (__this.Minor ());
			}
			#pragma warning restore 0169

			static IntPtr id_minor;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Nearable']/method[@name='minor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("minor", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetMinorHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Minor ()
			{
				// Caches the minor method ID against Nearable's class_ref.
				if (id_minor == IntPtr.Zero)
					id_minor = JNIEnv.GetMethodID (class_ref, "minor", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Virtual call for an exact wrapper, non-virtual for a subclass; the returned
					// local reference passes to the DeviceSetting wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_minor), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "minor", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Nearable's transmitPower delegate cache, distinct from those in Location,
			/// Connectivity and Telemetry.
			/// </summary>
			static Delegate cb_transmitPower;
			#pragma warning disable 0169
			/// <summary>
			/// Lazily builds and then reuses the transmitPower delegate.
			/// </summary>
			static Delegate GetTransmitPowerHandler ()
			{
				if (cb_transmitPower == null)
					cb_transmitPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TransmitPower);
				return cb_transmitPower;
			}

			/// <summary>
			/// Java entry for transmitPower on Nearable subclasses.
			/// </summary>
			static IntPtr n_TransmitPower (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Nearable __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Nearable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual TransmitPower and hands Java a local reference to the result.
				return JNIEnv.ToLocalJniHandle (__this.TransmitPower ());
			}
			#pragma warning restore 0169

			static IntPtr id_transmitPower;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Nearable']/method[@name='transmitPower' and count(parameter)=0]"
			[global::Android.Runtime.Register ("transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetTransmitPowerHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting TransmitPower ()
			{
				// Nearable's transmitPower ID, looked up once.
				if (id_transmitPower == IntPtr.Zero)
					id_transmitPower = JNIEnv.GetMethodID (class_ref, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Same two-way dispatch as the other Nearable getters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_transmitPower), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for uuid, created on the first GetUuidHandler call.
			/// </summary>
			static Delegate cb_uuid;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Uuid so the runtime can register an override with
			/// Java.
			/// </summary>
			static Delegate GetUuidHandler ()
			{
				if (cb_uuid == null)
					cb_uuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Uuid);
				return cb_uuid;
			}

			/// <summary>
			/// Callback that turns a Java call to uuid into a call on the C# wrapper.
			/// </summary>
			static IntPtr n_Uuid (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Nearable __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Nearable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the possibly overridden Uuid result to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.Uuid ());
			}
			#pragma warning restore 0169

			static IntPtr id_uuid;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Nearable']/method[@name='uuid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("uuid", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetUuidHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Uuid ()
			{
				// Caches the uuid method ID with the shared no-argument, DeviceSetting-returning
				// signature.
				if (id_uuid == IntPtr.Zero)
					id_uuid = JNIEnv.GetMethodID (class_ref, "uuid", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Exact wrappers call the method virtually; subclasses call Nearable's Java
					// uuid directly so an override calling base does not loop.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_uuid), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uuid", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Nearable's cached class handle, separate from the outer and sibling classes'
			/// handles.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Resolves the nested Nearable class once, then reuses the stored handle.
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/DravoviaPackets$Nearable", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nearable's Java class, used by the dispatch check and the non-virtual branch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Subclasses of Nearable differ from this type and take the non-virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Nearable); }
			}

			/// <summary>
			/// The runtime wraps a Java Nearable object through this constructor; no public
			/// constructor is offered.
			/// </summary>
			protected Nearable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Wraps the nested Telemetry Java class, which exposes the same three getters as Location:
		/// AdvertisingInterval, Enable and TransmitPower, each with its own cached IDs and
		/// delegates.
		/// </summary>
		[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/DravoviaPackets$Telemetry", DoNotGenerateAcw=true)]
		public class Telemetry : global::Java.Lang.Object {
			// The following are fields from: com.dravovia.sdk.connection.settings.DravoviaPackets.Telemetry
			static IntPtr id_ctor_Lcom_tortador_connection_settings_DravoviaPackets_;
			// The following are methods from: com.dravovia.sdk.connection.settings.DravoviaPackets.Telemetry
			static Delegate cb_advertisingInterval;
			#pragma warning disable 0169
			/// <summary>
			/// Supplies the advertisingInterval delegate for Telemetry subclasses, building it
			/// once.
			/// </summary>
			static Delegate GetAdvertisingIntervalHandler ()
			{
				if (cb_advertisingInterval == null)
					cb_advertisingInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AdvertisingInterval);
				return cb_advertisingInterval;
			}

			/// <summary>
			/// Java entry that reaches Telemetry's virtual AdvertisingInterval.
			/// </summary>
			static IntPtr n_AdvertisingInterval (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Telemetry __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Telemetry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the result to Java as a new local reference, or zero for null.
				return JNIEnv.ToLocalJniHandle (__this.AdvertisingInterval ());
			}
			#pragma warning restore 0169

			static IntPtr id_advertisingInterval;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Telemetry']/method[@name='advertisingInterval' and count(parameter)=0]"
			[global::Android.Runtime.Register ("advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetAdvertisingIntervalHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting AdvertisingInterval ()
			{
				// Telemetry's advertisingInterval ID, resolved against Telemetry's own class_ref
				// on the first call.
				if (id_advertisingInterval == IntPtr.Zero)
					id_advertisingInterval = JNIEnv.GetMethodID (class_ref, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Virtual call for exact wrappers, non-virtual for subclasses; ownership of
					// the returned local reference moves to the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_advertisingInterval), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for Telemetry's enable.
			/// </summary>
			static Delegate cb_enable;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Enable; creates the delegate on the first
			/// request.
			/// </summary>
			static Delegate GetEnableHandler ()
			{
				if (cb_enable == null)
					cb_enable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Enable);
				return cb_enable;
			}

			/// <summary>
			/// Routes a Java enable call to the C# wrapper's virtual Enable.
			/// </summary>
			static IntPtr n_Enable (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Telemetry __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Telemetry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Enable result into a local reference for Java.
				return JNIEnv.ToLocalJniHandle (__this.Enable ());
			}
			#pragma warning restore 0169

			static IntPtr id_enable;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Telemetry']/method[@name='enable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEnableHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Enable ()
			{
				// Caches the enable ID for Telemetry on the first call.
				if (id_enable == IntPtr.Zero)
					id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Subclasses take the non-virtual branch, which looks up the method ID again
					// each time.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_enable), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Telemetry's transmitPower delegate cache.
			/// </summary>
			static Delegate cb_transmitPower;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the transmitPower delegate once and returns the stored instance afterwards.
			/// </summary>
			static Delegate GetTransmitPowerHandler ()
			{
				if (cb_transmitPower == null)
					cb_transmitPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TransmitPower);
				return cb_transmitPower;
			}

			/// <summary>
			/// Java entry for transmitPower on Telemetry subclasses.
			/// </summary>
			static IntPtr n_TransmitPower (IntPtr jnienv, IntPtr native__this)
			{
				global::TortaDor.Connection.Settings.DravoviaPackets.Telemetry __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DravoviaPackets.Telemetry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual TransmitPower and returns a local reference to its result.
				return JNIEnv.ToLocalJniHandle (__this.TransmitPower ());
			}
			#pragma warning restore 0169

			static IntPtr id_transmitPower;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='DravoviaPackets.Telemetry']/method[@name='transmitPower' and count(parameter)=0]"
			[global::Android.Runtime.Register ("transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetTransmitPowerHandler")]
			public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting TransmitPower ()
			{
				// Caches Telemetry's transmitPower ID with the shared signature.
				if (id_transmitPower == IntPtr.Zero)
					id_transmitPower = JNIEnv.GetMethodID (class_ref, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
				try {
					// Same dispatch rule: an exact wrapper calls virtually, a subclass calls
					// Telemetry's Java method non-virtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod  (Handle, id_transmitPower), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Telemetry's own class handle, zero until first use, shadowing the outer class's
			/// field.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Looks up the nested Telemetry class by its dollar-joined JNI name and stores
					// the handle for reuse.
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/DravoviaPackets$Telemetry", ref java_class_handle);
				}
			}

			/// <summary>
			/// Telemetry's Java class, used when a subclass calls a method non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A C# subclass of Telemetry fails the equality test in each getter.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Telemetry); }
			}

			/// <summary>
			/// Wraps an existing Java Telemetry reference; the runtime, not C# code, creates these
			/// instances.
			/// </summary>
			protected Telemetry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
