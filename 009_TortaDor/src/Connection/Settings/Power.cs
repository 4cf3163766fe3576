/*
 * Lets C# read a Java power-settings object, and lets Java reach C# subclasses of it. Each of the
 * eleven getters looks up a JNI method ID the first time it runs and keeps it. It then calls into
 * Java and wraps the returned reference as a ReadableDeviceSetting or DeviceSetting. When the
 * object is a managed subclass, the getter makes a nonvirtual call to the Java implementation
 * instead of a virtual one. In the other direction, each getter has a static n_ callback, reached
 * through a cached delegate named in its Register attribute. The callback finds the managed Power
 * for a Java handle, calls the virtual getter and returns a new local reference; all of these
 * caches are static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace TortaDor.Connection.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']"
	[global::Android.Runtime.Register ("com/dravovia/sdk/connection/settings/Power", DoNotGenerateAcw=true)]
	public class Power : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up; new hides the inherited
		/// static field of the same name, so this binding keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance, and transfer says whether the
		/// wrapper takes over the reference in javaReference or leaves it with the caller.
		/// </summary>
		protected Power (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNIEnv.FindClass with a ref argument fills java_class_handle on first use and returns
		/// the stored handle afterwards, so every method ID lookup below shares one class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/Power", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and managed subclasses
		/// begin; each getter compares GetType() with ThresholdType to choose between a virtual and
		/// a nonvirtual Java call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Power); }
		}

		/// <summary>
		/// Keeps the Java-to-managed delegate for batteryPercentage once
		/// GetBatteryPercentageHandler has built it, so later requests reuse the same delegate
		/// instead of wrapping n_BatteryPercentage again.
		/// </summary>
		static Delegate cb_batteryPercentage;
		/// <summary>
		/// JNI method ID for batteryPercentage; it stays IntPtr.Zero until the first call to
		/// BatteryPercentage resolves it.
		/// </summary>
		static IntPtr id_batteryPercentage;

		/// <summary>
		/// The Register attribute on BatteryPercentage names this method as the handler, so the
		/// runtime calls it when it binds the Java method to managed code; after the first call it
		/// returns the cached delegate.
		/// </summary>
		static Delegate GetBatteryPercentageHandler ()
		{
			if (cb_batteryPercentage == null)
				cb_batteryPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BatteryPercentage);
			return cb_batteryPercentage;
		}

		/// <summary>
		/// Runs when Java invokes batteryPercentage on an object backed by a managed subclass. It
		/// wraps native__this with DoNotTransfer because Java still owns that reference, and calls
		/// the virtual BatteryPercentage so any override runs. It then hands Java a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_BatteryPercentage (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BatteryPercentage ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='batteryPercentage' and count(parameter)=0]"
		[Register ("batteryPercentage", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetBatteryPercentageHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting BatteryPercentage ()
		{
			// The ID is resolved against class_ref, not the runtime class, and cached in a static
			// field. The signature string must match the Java declaration exactly, or the lookup
			// fails.
			if (id_batteryPercentage == IntPtr.Zero)
				id_batteryPercentage = JNIEnv.GetMethodID (class_ref, "batteryPercentage", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");
			try {

				// For a plain Power, GetType() equals ThresholdType and a normal virtual call lets
				// Java dispatch. For a subclass, say MyPower : Power, GetType() returns MyPower. A
				// virtual call there could come back through n_BatteryPercentage into the override
				// and loop if that override calls base. So the else branch calls Power's own Java
				// method nonvirtually, looking up its ID on each call. TransferLocalRef lets the
				// wrapper take over the local reference that JNI returned.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_batteryPercentage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "batteryPercentage", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The same cache pair as for batteryPercentage, the handler delegate and the method ID,
		/// both static and so shared by every Power instance.
		/// </summary>
		static Delegate cb_batteryVoltage;
		static IntPtr id_batteryVoltage;

		/// <summary>
		/// Builds the delegate for n_BatteryVoltage on the first request and returns that same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetBatteryVoltageHandler ()
		{
			if (cb_batteryVoltage == null)
				cb_batteryVoltage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BatteryVoltage);
			return cb_batteryVoltage;
		}

		/// <summary>
		/// Wraps native__this without taking ownership, runs the possibly overridden BatteryVoltage
		/// and returns a fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_BatteryVoltage (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BatteryVoltage ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='batteryVoltage' and count(parameter)=0]"
		[Register ("batteryVoltage", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetBatteryVoltageHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting BatteryVoltage ()
		{
			// Resolved once from class_ref on first use; until then id_batteryVoltage is
			// IntPtr.Zero.
			if (id_batteryVoltage == IntPtr.Zero)
				id_batteryVoltage = JNIEnv.GetMethodID (class_ref, "batteryVoltage", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");
			try {

				// A plain Power gets a virtual call. A managed subclass gets a nonvirtual call to
				// the Java implementation, so a base call from an override does not come back
				// here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_batteryVoltage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "batteryVoltage", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches for the conditionalBroadcasting getter. They work like the others; the signature
		/// returns DeviceSetting rather than ReadableDeviceSetting.
		/// </summary>
		static Delegate cb_conditionalBroadcasting;
		static IntPtr id_conditionalBroadcasting;

		static Delegate GetConditionalBroadcastingHandler ()
		{
			if (cb_conditionalBroadcasting == null)
				cb_conditionalBroadcasting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ConditionalBroadcasting);
			return cb_conditionalBroadcasting;
		}

		/// <summary>
		/// Java-side entry for conditionalBroadcasting; it dispatches to the virtual
		/// ConditionalBroadcasting, so the Obsolete attribute does not stop a managed override from
		/// being reached.
		/// </summary>
		static IntPtr n_ConditionalBroadcasting (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConditionalBroadcasting ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='conditionalBroadcasting' and count(parameter)=0]"
		[System.Obsolete ("deprecated")]
		[Register ("conditionalBroadcasting", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetConditionalBroadcastingHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting ConditionalBroadcasting ()
		{
			// The Obsolete attribute only raises a compiler warning for C# callers; the JNI lookup
			// still runs as for the other getters, with the DeviceSetting signature.
			if (id_conditionalBroadcasting == IntPtr.Zero)
				id_conditionalBroadcasting = JNIEnv.GetMethodID (class_ref, "conditionalBroadcasting", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// The result is wrapped as DeviceSetting with TransferLocalRef in both branches,
				// so the local reference from either JNI call is handed to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_conditionalBroadcasting), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "conditionalBroadcasting", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static caches for darkToSleep, filled on the first call to the handler and the getter
		/// respectively.
		/// </summary>
		static Delegate cb_darkToSleep;
		static IntPtr id_darkToSleep;

		static Delegate GetDarkToSleepHandler ()
		{
			if (cb_darkToSleep == null)
				cb_darkToSleep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DarkToSleep);
			return cb_darkToSleep;
		}

		/// <summary>
		/// The wrapper for native__this is looked up, not created with ownership, because the
		/// handle belongs to the Java caller for the length of this call.
		/// </summary>
		static IntPtr n_DarkToSleep (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DarkToSleep ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='darkToSleep' and count(parameter)=0]"
		[Register ("darkToSleep", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetDarkToSleepHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting DarkToSleep ()
		{
			// The lookup runs only while the cached ID is zero, so after the first call the getter
			// goes straight to the dispatch below.
			if (id_darkToSleep == IntPtr.Zero)
				id_darkToSleep = JNIEnv.GetMethodID (class_ref, "darkToSleep", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// GetType() is compared for equality, not with is, so any subclass, however deep,
				// takes the nonvirtual path to Power's Java method.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_darkToSleep), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "darkToSleep", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches for darkToSleepThreshold, kept separate from the darkToSleep pair because each
		/// Java method has its own ID and handler.
		/// </summary>
		static Delegate cb_darkToSleepThreshold;
		static IntPtr id_darkToSleepThreshold;

		static Delegate GetDarkToSleepThresholdHandler ()
		{
			if (cb_darkToSleepThreshold == null)
				cb_darkToSleepThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DarkToSleepThreshold);
			return cb_darkToSleepThreshold;
		}

		/// <summary>
		/// Returns through ToLocalJniHandle, which gives Java its own local reference to the
		/// managed result.
		/// </summary>
		static IntPtr n_DarkToSleepThreshold (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DarkToSleepThreshold ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='darkToSleepThreshold' and count(parameter)=0]"
		[Register ("darkToSleepThreshold", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetDarkToSleepThresholdHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting DarkToSleepThreshold ()
		{
			// The name and signature here must stay identical to those in the Register attribute
			// above, or the managed call and the Java binding would refer to different methods.
			if (id_darkToSleepThreshold == IntPtr.Zero)
				id_darkToSleepThreshold = JNIEnv.GetMethodID (class_ref, "darkToSleepThreshold", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// The else branch looks up the method ID on ThresholdClass each time instead of
				// reusing id_darkToSleepThreshold.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_darkToSleepThreshold), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "darkToSleepThreshold", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches for estimatedBatteryLifetime, which, like batteryPercentage and batteryVoltage,
		/// returns ReadableDeviceSetting rather than DeviceSetting.
		/// </summary>
		static Delegate cb_estimatedBatteryLifetime;
		static IntPtr id_estimatedBatteryLifetime;

		static Delegate GetEstimatedBatteryLifetimeHandler ()
		{
			if (cb_estimatedBatteryLifetime == null)
				cb_estimatedBatteryLifetime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EstimatedBatteryLifetime);
			return cb_estimatedBatteryLifetime;
		}

		/// <summary>
		/// Converts the Java call into a call to the virtual EstimatedBatteryLifetime on the
		/// managed object that native__this maps to.
		/// </summary>
		static IntPtr n_EstimatedBatteryLifetime (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EstimatedBatteryLifetime ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='estimatedBatteryLifetime' and count(parameter)=0]"
		[Register ("estimatedBatteryLifetime", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;", "GetEstimatedBatteryLifetimeHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.ReadableDeviceSetting EstimatedBatteryLifetime ()
		{
			// The return type in the signature is ReadableDeviceSetting; changing it here without
			// changing the wrapper type would mismatch the Java method.
			if (id_estimatedBatteryLifetime == IntPtr.Zero)
				id_estimatedBatteryLifetime = JNIEnv.GetMethodID (class_ref, "estimatedBatteryLifetime", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;");
			try {

				// Both branches wrap the result as ReadableDeviceSetting, taking over the local
				// reference JNI returned.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_estimatedBatteryLifetime), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.ReadableDeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "estimatedBatteryLifetime", "()Lcom/dravovia/sdk/connection/settings/ReadableDeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches for flipToSleep: the handler delegate and the JNI method ID.
		/// </summary>
		static Delegate cb_flipToSleep;
		static IntPtr id_flipToSleep;

		static Delegate GetFlipToSleepHandler ()
		{
			if (cb_flipToSleep == null)
				cb_flipToSleep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FlipToSleep);
			return cb_flipToSleep;
		}

		/// <summary>
		/// Java reaches this only through the delegate from GetFlipToSleepHandler; it forwards to
		/// the virtual FlipToSleep.
		/// </summary>
		static IntPtr n_FlipToSleep (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FlipToSleep ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='flipToSleep' and count(parameter)=0]"
		[Register ("flipToSleep", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetFlipToSleepHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting FlipToSleep ()
		{
			// Cached on first use and reused for every later virtual call from any Power instance.
			if (id_flipToSleep == IntPtr.Zero)
				id_flipToSleep = JNIEnv.GetMethodID (class_ref, "flipToSleep", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// The nonvirtual branch targets ThresholdClass, so the Java Power implementation
				// runs even when a managed subclass overrides FlipToSleep.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_flipToSleep), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flipToSleep", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches for motionOnlyAdvertising, following the same lazy pattern as the other getters.
		/// </summary>
		static Delegate cb_motionOnlyAdvertising;
		static IntPtr id_motionOnlyAdvertising;

		static Delegate GetMotionOnlyAdvertisingHandler ()
		{
			if (cb_motionOnlyAdvertising == null)
				cb_motionOnlyAdvertising = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MotionOnlyAdvertising);
			return cb_motionOnlyAdvertising;
		}

		/// <summary>
		/// Uses DoNotTransfer for native__this and returns a new local reference, the same
		/// ownership split as every other callback here.
		/// </summary>
		static IntPtr n_MotionOnlyAdvertising (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MotionOnlyAdvertising ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='motionOnlyAdvertising' and count(parameter)=0]"
		[Register ("motionOnlyAdvertising", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetMotionOnlyAdvertisingHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting MotionOnlyAdvertising ()
		{
			// Resolves motionOnlyAdvertising against class_ref with a DeviceSetting return
			// signature.
			if (id_motionOnlyAdvertising == IntPtr.Zero)
				id_motionOnlyAdvertising = JNIEnv.GetMethodID (class_ref, "motionOnlyAdvertising", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// The virtual call lets Java choose the implementation; the nonvirtual call pins
				// it to Power's own method for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_motionOnlyAdvertising), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "motionOnlyAdvertising", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches for scheduledAdvertising; scheduledAdvertisingPeriod below has its own pair,
		/// because each Java method needs its own ID and delegate.
		/// </summary>
		static Delegate cb_scheduledAdvertising;
		static IntPtr id_scheduledAdvertising;

		static Delegate GetScheduledAdvertisingHandler ()
		{
			if (cb_scheduledAdvertising == null)
				cb_scheduledAdvertising = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ScheduledAdvertising);
			return cb_scheduledAdvertising;
		}

		/// <summary>
		/// Forwards Java's call to the virtual ScheduledAdvertising and returns the result as a
		/// local reference.
		/// </summary>
		static IntPtr n_ScheduledAdvertising (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScheduledAdvertising ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='scheduledAdvertising' and count(parameter)=0]"
		[Register ("scheduledAdvertising", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetScheduledAdvertisingHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting ScheduledAdvertising ()
		{
			// The ID stays zero until this first lookup, after which every call skips straight to
			// the dispatch.
			if (id_scheduledAdvertising == IntPtr.Zero)
				id_scheduledAdvertising = JNIEnv.GetMethodID (class_ref, "scheduledAdvertising", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// Same dispatch choice as the other getters: a plain Power gets a virtual call,
				// and a managed subclass gets a nonvirtual one.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_scheduledAdvertising), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scheduledAdvertising", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches for scheduledAdvertisingPeriod, distinct from those of scheduledAdvertising.
		/// </summary>
		static Delegate cb_scheduledAdvertisingPeriod;
		static IntPtr id_scheduledAdvertisingPeriod;

		static Delegate GetScheduledAdvertisingPeriodHandler ()
		{
			if (cb_scheduledAdvertisingPeriod == null)
				cb_scheduledAdvertisingPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ScheduledAdvertisingPeriod);
			return cb_scheduledAdvertisingPeriod;
		}

		/// <summary>
		/// Runs the possibly overridden ScheduledAdvertisingPeriod for a Java caller and returns a
		/// new local reference.
		/// </summary>
		static IntPtr n_ScheduledAdvertisingPeriod (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScheduledAdvertisingPeriod ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='scheduledAdvertisingPeriod' and count(parameter)=0]"
		[Register ("scheduledAdvertisingPeriod", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetScheduledAdvertisingPeriodHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting ScheduledAdvertisingPeriod ()
		{
			// Resolved once against class_ref with the scheduledAdvertisingPeriod name and
			// DeviceSetting signature.
			if (id_scheduledAdvertisingPeriod == IntPtr.Zero)
				id_scheduledAdvertisingPeriod = JNIEnv.GetMethodID (class_ref, "scheduledAdvertisingPeriod", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// The result is wrapped with TransferLocalRef, so the wrapper takes over the local
				// reference from whichever JNI call ran.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_scheduledAdvertisingPeriod), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scheduledAdvertisingPeriod", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches for smartPowerMode, filled on first use like every other pair in this class.
		/// </summary>
		static Delegate cb_smartPowerMode;
		static IntPtr id_smartPowerMode;

		static Delegate GetSmartPowerModeHandler ()
		{
			if (cb_smartPowerMode == null)
				cb_smartPowerMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SmartPowerMode);
			return cb_smartPowerMode;
		}

		/// <summary>
		/// Wraps native__this without ownership and calls the virtual SmartPowerMode so a managed
		/// override answers Java.
		/// </summary>
		static IntPtr n_SmartPowerMode (IntPtr jnienv, IntPtr native__this)
		{
			Power __this = global::Java.Lang.Object.GetObject<Power> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SmartPowerMode ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='Power']/method[@name='smartPowerMode' and count(parameter)=0]"
		[Register ("smartPowerMode", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;", "GetSmartPowerModeHandler")]
		public virtual unsafe global::TortaDor.Connection.Settings.DeviceSetting SmartPowerMode ()
		{
			// Looks up smartPowerMode on class_ref only while the cached ID is zero.
			if (id_smartPowerMode == IntPtr.Zero)
				id_smartPowerMode = JNIEnv.GetMethodID (class_ref, "smartPowerMode", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;");
			try {

				// For a subclass, the nonvirtual call keeps a base call from an override from
				// coming back through n_SmartPowerMode.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallObjectMethod (Handle, id_smartPowerMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TortaDor.Connection.Settings.DeviceSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smartPowerMode", "()Lcom/dravovia/sdk/connection/settings/DeviceSetting;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
