/*
 * Exposes a Java class to C# as Beacon, with ten parameterless methods that each return a
 * DeviceSetting wrapper. Each method has two paths. The outbound path resolves a Java method ID
 * once against the cached class handle and calls into Java. The inbound path is a static n_
 * callback, reached through a lazily created delegate, that lets Java invoke a managed override.
 * All method-ID lookups share the class handle in java_class_handle. No call order is required,
 * because every cache fills on first use.
 */
#pragma warning disable 1591

namespace TortaDor.Connection.Settings {
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']"
	[Android.Runtime.Register ("com/dravovia/sdk/connection/settings/Beacon", DoNotGenerateAcw=true)]
	public class Beacon : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class. FindClass fills it through the ref argument the
		/// first time class_ref is read, and it stays zero until then. Every method-ID lookup in
		/// this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the class on the first read and returns the cached handle afterwards, so the
		/// many reads below do not repeat the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Beacon", ref java_class_handle);
			}
		}

		// This method is not needed to bind against the native lib. You only need to
		// override the thresholded type if the peer instance it gets is not castable to this type.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// This method is not needed to bind against the native lib. You only need to
		// override the thresholded type if the peer instance it gets is not castable to this type.
		protected override global::System.Type ThresholdType {
			get { return typeof (Beacon); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value decides whether this wrapper
		/// takes over the given reference, so passing the wrong ownership can release a reference
		/// that is still in use, or leave one unreleased.
		/// </summary>
		protected Beacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate, created once by GetAdvertisingIntervalHandler and then reused,
		/// so the runtime always calls through the same delegate instance.
		/// </summary>
		static Delegate cb_advertisingInterval;
#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of the Register attribute on AdvertisingInterval.
		/// The runtime finds it by that name, not by a direct call, when a managed subclass
		/// overrides the method.
		/// </summary>
		static Delegate GetAdvertisingIntervalHandler ()
		{
			// Lazy creation. CreateDelegate wraps n_AdvertisingInterval in the runtime's
			// native-call wrapper, and the wrapper is what gets cached.
			if (cb_advertisingInterval == null)
				cb_advertisingInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AdvertisingInterval);
			return cb_advertisingInterval;
		}

		/// <summary>
		/// Runs when Java calls advertisingInterval on an object whose managed type overrides it.
		/// It maps native__this to its managed wrapper and dispatches to the virtual
		/// AdvertisingInterval, so the override runs.
		/// </summary>
		static IntPtr n_AdvertisingInterval (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the handle belongs to the calling Java frame and this wrapper
			// must not release it.
			global::TortaDor.Connection.Settings.Beacon __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			// Hands the managed result back as a new local reference for Java to own. A null
			// DeviceSetting becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.AdvertisingInterval ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for advertisingInterval, resolved once against class_ref on the first call and
		/// reused by the virtual-call path.
		/// </summary>
		static IntPtr id_advertisingInterval;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']/method[@name='advertisingInterval' and count(parameter)=0]"
		[Register ("advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetAdvertisingIntervalHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting AdvertisingInterval ()
		{
			if (id_advertisingInterval == IntPtr.Zero)
				id_advertisingInterval = JNIEnv.GetMethodID (class_ref, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// When the runtime type is exactly Beacon, no managed override exists, so an
				// ordinary virtual Java call is correct. For an instance of a subclass, say
				// MyBeacon, GetType() returns MyBeacon, the test fails and the non-virtual branch
				// runs.
				if (GetType () == ThresholdType) {
					// TransferLocalRef lets the returned wrapper take over the local reference
					// produced by the call. A null result from Java gives null here.
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_advertisingInterval), JniHandleOwnership.TransferLocalRef);
				} else {
					// The non-virtual call on ThresholdClass runs the Java class's own
					// implementation. A virtual call would go back through n_AdvertisingInterval
					// into the managed override, which would recurse if the override calls base.
					// This branch looks up the method ID on every call instead of caching it.
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advertisingInterval", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the enable callback; it stays null until GetEnableHandler first runs.
		/// </summary>
		static Delegate cb_enable;
#pragma warning disable 0169
		static Delegate GetEnableHandler ()
		{
			if (cb_enable == null)
				cb_enable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Enable);
			return cb_enable;
		}

		/// <summary>
		/// Reached from Java only for objects whose managed class overrides Enable. It looks up the
		/// existing wrapper without taking ownership and forwards to the virtual Enable.
		/// </summary>
		static IntPtr n_Enable (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Beacon __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.Enable ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enable, resolved against class_ref on the first call to Enable and then
		/// kept for every later call.
		/// </summary>
		static IntPtr id_enable;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']/method[@name='enable' and count(parameter)=0]"
		[Register ("enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEnableHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Enable ()
		{
			if (id_enable == IntPtr.Zero)
				id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// The exact-type test chooses between a virtual Java call and a non-virtual call
				// on ThresholdClass, for the same recursion reason given in AdvertisingInterval.
				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_enable), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enable", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate cache for enableMotionUUID; GetEnableMotionUUIDHandler fills it the
		/// first time the runtime asks for it.
		/// </summary>
		static Delegate cb_enableMotionUUID;
#pragma warning disable 0169
		static Delegate GetEnableMotionUUIDHandler ()
		{
			if (cb_enableMotionUUID == null)
				cb_enableMotionUUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EnableMotionUUID);
			return cb_enableMotionUUID;
		}

		/// <summary>
		/// Forwards a Java call into the managed EnableMotionUUID and returns its result as a local
		/// reference, or zero for null.
		/// </summary>
		static IntPtr n_EnableMotionUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Beacon __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.EnableMotionUUID ());
		}
#pragma warning restore 0169

		static IntPtr id_enableMotionUUID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']/method[@name='enableMotionUUID' and count(parameter)=0]"
		[Register ("enableMotionUUID", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetEnableMotionUUIDHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting EnableMotionUUID ()
		{
			// The name and signature string here must match both the Register attribute and the
			// lookup in the non-virtual branch. A mismatch makes GetMethodID fail when the method
			// is called, not when the type loads.
			if (id_enableMotionUUID == IntPtr.Zero)
				id_enableMotionUUID = JNIEnv.GetMethodID (class_ref, "enableMotionUUID", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_enableMotionUUID), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableMotionUUID", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the major callback, filled once by GetMajorHandler.
		/// </summary>
		static Delegate cb_major;
#pragma warning disable 0169
		static Delegate GetMajorHandler ()
		{
			if (cb_major == null)
				cb_major = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Major);
			return cb_major;
		}

		/// <summary>
		/// Dispatch target for Java calls to major on an object whose managed type overrides Major.
		/// </summary>
		static IntPtr n_Major (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Beacon __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.Major ());
		}
#pragma warning restore 0169

		static IntPtr id_major;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']/method[@name='major' and count(parameter)=0]"
		[Register ("major", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetMajorHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Major ()
		{
			// Each signature in this class is the same no-argument descriptor returning
			// DeviceSetting; only the method name differs.
			if (id_major == IntPtr.Zero)
				id_major = JNIEnv.GetMethodID (class_ref, "major", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_major), JniHandleOwnership.TransferLocalRef);
				} else {
					// The subclass path: the Java implementation runs directly, skipping any
					// managed override of Major.
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "major", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the minor callback, filled once by GetMinorHandler.
		/// </summary>
		static Delegate cb_minor;
#pragma warning disable 0169
		static Delegate GetMinorHandler ()
		{
			if (cb_minor == null)
				cb_minor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Minor);
			return cb_minor;
		}

		/// <summary>
		/// Looks up the wrapper for native__this without taking ownership, then calls the virtual
		/// Minor so a managed override answers the Java caller.
		/// </summary>
		static IntPtr n_Minor (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Beacon __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.Minor ());
		}
#pragma warning restore 0169

		static IntPtr id_minor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']/method[@name='minor' and count(parameter)=0]"
		[Register ("minor", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetMinorHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Minor ()
		{
			// Lazily resolved ID for minor; zero means it has not been looked up yet.
			if (id_minor == IntPtr.Zero)
				id_minor = JNIEnv.GetMethodID (class_ref, "minor", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// Exact Beacon instances take the cached virtual call; subclass instances take the
				// uncached non-virtual call.
				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_minor), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "minor", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the nonStrictMode callback, filled once by GetNonStrictModeHandler.
		/// </summary>
		static Delegate cb_nonStrictMode;
#pragma warning disable 0169
		static Delegate GetNonStrictModeHandler ()
		{
			if (cb_nonStrictMode == null)
				cb_nonStrictMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NonStrictMode);
			return cb_nonStrictMode;
		}

		/// <summary>
		/// Entry from Java into a managed NonStrictMode override. The returned handle is a fresh
		/// local reference that Java owns.
		/// </summary>
		static IntPtr n_NonStrictMode (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Beacon __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.NonStrictMode ());
		}
#pragma warning restore 0169

		static IntPtr id_nonStrictMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']/method[@name='nonStrictMode' and count(parameter)=0]"
		[Register ("nonStrictMode", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetNonStrictModeHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting NonStrictMode ()
		{
			// ID for nonStrictMode, looked up once against class_ref and reused afterwards.
			if (id_nonStrictMode == IntPtr.Zero)
				id_nonStrictMode = JNIEnv.GetMethodID (class_ref, "nonStrictMode", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_nonStrictMode), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nonStrictMode", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the proximityUUID callback, filled once by GetProximityUUIDHandler.
		/// </summary>
		static Delegate cb_proximityUUID;
#pragma warning disable 0169
		static Delegate GetProximityUUIDHandler ()
		{
			if (cb_proximityUUID == null)
				cb_proximityUUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ProximityUUID);
			return cb_proximityUUID;
		}

		/// <summary>
		/// Forwards a Java call to proximityUUID into the managed virtual ProximityUUID.
		/// </summary>
		static IntPtr n_ProximityUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Beacon __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.ProximityUUID ());
		}
#pragma warning restore 0169

		static IntPtr id_proximityUUID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']/method[@name='proximityUUID' and count(parameter)=0]"
		[Register ("proximityUUID", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetProximityUUIDHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting ProximityUUID ()
		{
			// Resolved on the first call to ProximityUUID; later calls on exact Beacon instances
			// reuse it.
			if (id_proximityUUID == IntPtr.Zero)
				id_proximityUUID = JNIEnv.GetMethodID (class_ref, "proximityUUID", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_proximityUUID), JniHandleOwnership.TransferLocalRef);
				} else {
					// Calls the Java implementation through ThresholdClass so that a managed
					// override calling base does not loop back into itself.
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "proximityUUID", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the secure callback, filled once by GetSecureHandler.
		/// </summary>
		static Delegate cb_secure;
#pragma warning disable 0169
		static Delegate GetSecureHandler ()
		{
			if (cb_secure == null)
				cb_secure = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Secure);
			return cb_secure;
		}

		/// <summary>
		/// Java-side entry for an overridden Secure; the incoming handle is borrowed, and the
		/// result is returned as a new local reference.
		/// </summary>
		static IntPtr n_Secure (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Beacon __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.Secure ());
		}
#pragma warning restore 0169

		static IntPtr id_secure;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']/method[@name='secure' and count(parameter)=0]"
		[Register ("secure", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetSecureHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting Secure ()
		{
			// ID for secure, cached in a static field after the first lookup.
			if (id_secure == IntPtr.Zero)
				id_secure = JNIEnv.GetMethodID (class_ref, "secure", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_secure), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "secure", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the securePeriodScaler callback, filled once by
		/// GetSecurePeriodScalerHandler.
		/// </summary>
		static Delegate cb_securePeriodScaler;
#pragma warning disable 0169
		static Delegate GetSecurePeriodScalerHandler ()
		{
			if (cb_securePeriodScaler == null)
				cb_securePeriodScaler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SecurePeriodScaler);
			return cb_securePeriodScaler;
		}

		/// <summary>
		/// Dispatches a Java call to securePeriodScaler to the managed virtual SecurePeriodScaler.
		/// </summary>
		static IntPtr n_SecurePeriodScaler (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Beacon __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.SecurePeriodScaler ());
		}
#pragma warning restore 0169

		static IntPtr id_securePeriodScaler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']/method[@name='securePeriodScaler' and count(parameter)=0]"
		[Register ("securePeriodScaler", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetSecurePeriodScalerHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting SecurePeriodScaler ()
		{
			// ID for securePeriodScaler, resolved once against class_ref.
			if (id_securePeriodScaler == IntPtr.Zero)
				id_securePeriodScaler = JNIEnv.GetMethodID (class_ref, "securePeriodScaler", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				if (GetType () == ThresholdType) {
					// Direct virtual call for exact Beacon instances; the wrapper takes over the
					// returned local reference.
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_securePeriodScaler), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "securePeriodScaler", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the transmitPower callback, filled once by GetTransmitPowerHandler.
		/// </summary>
		static Delegate cb_transmitPower;
#pragma warning disable 0169
		static Delegate GetTransmitPowerHandler ()
		{
			if (cb_transmitPower == null)
				cb_transmitPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TransmitPower);
			return cb_transmitPower;
		}

		/// <summary>
		/// Entry from Java into a managed TransmitPower override, following the same
		/// borrow-then-return-local-reference pattern as the other callbacks.
		/// </summary>
		static IntPtr n_TransmitPower (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.Beacon __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.TransmitPower ());
		}
#pragma warning restore 0169

		static IntPtr id_transmitPower;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Beacon']/method[@name='transmitPower' and count(parameter)=0]"
		[Register ("transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetTransmitPowerHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting TransmitPower ()
		{
			// ID for transmitPower, looked up on first use and reused by the virtual path.
			if (id_transmitPower == IntPtr.Zero)
				id_transmitPower = JNIEnv.GetMethodID (class_ref, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_transmitPower), JniHandleOwnership.TransferLocalRef);
				} else {
					// Non-virtual branch for subclass instances. It runs the Java transmitPower
					// itself and looks up the method ID on each call.
					return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transmitPower", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
