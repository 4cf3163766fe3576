/*
 * Wraps a Java period type made of a start and an end time, together with its nested Time type
 * that holds three int fields, so C# code can build them, read their parts and turn a period into
 * bytes. Each constructor first creates the Java object and binds its handle to the wrapper.
 * Getters then call the Java methods through cached method IDs, or non-virtually when the wrapper
 * is a managed subclass. The n_ methods and their handler getters run the other way, letting Java
 * reach managed overrides of getEndTime, getStartTime and toBytes.
 */
using Android.Runtime;
using System;

namespace TortaDor.Connection.Settings
{
	[Register ("com/dravovia/sdk/connection/settings/ScheduledPeriod", DoNotGenerateAcw=true)]
	public partial class ScheduledPeriod : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference for ScheduledPeriod; class_ref fills it through
		/// JNIEnv.FindClass on first access and reuses it on every later access.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/ScheduledPeriod", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's Java class and C# type. The members
		/// below compare GetType() with ThresholdType to choose between a virtual and a non-virtual
		/// Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScheduledPeriod); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected ScheduledPeriod (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static Delegate cb_getEndTime;
		/// <summary>
		/// Builds the callback delegate once and caches it in cb_getEndTime; the Register attribute
		/// on EndTime names this method, so the runtime can hook Java's getEndTime to n_GetEndTime.
		/// </summary>
		static Delegate GetGetEndTimeHandler ()
		{
			if (cb_getEndTime == null)
				cb_getEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndTime);
			return cb_getEndTime;
		}

		/// <summary>
		/// Runs when Java calls getEndTime on an object whose managed class overrides EndTime. The
		/// Java this is wrapped without taking ownership, and the returned Time goes back as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_GetEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.ScheduledPeriod __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ScheduledPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndTime);
		}

		static Delegate cb_getStartTime;
#pragma warning disable 0169
		static Delegate GetGetStartTimeHandler ()
		{
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartTime);
			return cb_getStartTime;
		}

		/// <summary>
		/// Same path as n_GetEndTime, for StartTime.
		/// </summary>
		static IntPtr n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.ScheduledPeriod __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ScheduledPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartTime);
		}

#pragma warning restore 0169
		static Delegate cb_toBytes;
		static Delegate GetToBytesHandler ()
		{
			if (cb_toBytes == null)
				cb_toBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBytes);
			return cb_toBytes;
		}

		/// <summary>
		/// Turns the managed byte array from ToBytes into a new Java byte array and returns it to
		/// the Java caller.
		/// </summary>
		static IntPtr n_ToBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::TortaDor.Connection.Settings.ScheduledPeriod __this = global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ScheduledPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ToBytes ());
		}

		[Register ("com/dravovia/sdk/connection/settings/ScheduledPeriod$Time", DoNotGenerateAcw=true)]
		public partial class Time : global::Java.Lang.Object {
			/// <summary>
			/// The nested Time class keeps its own class reference because it maps to a separate
			/// Java class, named with the $Time suffix.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dravovia/sdk/connection/settings/ScheduledPeriod$Time", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Time); }
			}

			/// <summary>
			/// Field IDs for the three Java int fields. Each one is fetched on the first get or set
			/// of its property and reused after that.
			/// </summary>
			static IntPtr hours_jfieldId;
			static IntPtr minutes_jfieldId;
			static IntPtr seconds_jfieldId;
			[Register ("hours")]
			public int Hours {
				get {
					if (hours_jfieldId == IntPtr.Zero)
						hours_jfieldId = JNIEnv.GetFieldID (class_ref, "hours", "I");
					return JNIEnv.GetIntField (Handle, hours_jfieldId);
				}
				set {
					if (hours_jfieldId == IntPtr.Zero)
						hours_jfieldId = JNIEnv.GetFieldID (class_ref, "hours", "I");
					try {
						JNIEnv.SetField (Handle, hours_jfieldId, value);
					} finally {
					}
				}
			}

			[Register ("minutes")]
			public int Minutes {
				get {
					if (minutes_jfieldId == IntPtr.Zero)
						minutes_jfieldId = JNIEnv.GetFieldID (class_ref, "minutes", "I");
					return JNIEnv.GetIntField (Handle, minutes_jfieldId);
				}
				set {
					if (minutes_jfieldId == IntPtr.Zero)
						minutes_jfieldId = JNIEnv.GetFieldID (class_ref, "minutes", "I");
					try {
						JNIEnv.SetField (Handle, minutes_jfieldId, value);
					} finally {
					}
				}
			}

			[Register ("seconds")]
			public int Seconds {
				get {
					if (seconds_jfieldId == IntPtr.Zero)
						seconds_jfieldId = JNIEnv.GetFieldID (class_ref, "seconds", "I");
					return JNIEnv.GetIntField (Handle, seconds_jfieldId);
				}
				set {
					if (seconds_jfieldId == IntPtr.Zero)
						seconds_jfieldId = JNIEnv.GetFieldID (class_ref, "seconds", "I");
					try {
						JNIEnv.SetField (Handle, seconds_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Wraps a Time object that already exists on the Java side.
			/// </summary>
			protected Time (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the ID of the Java constructor with signature (III)V, which takes three ints
			/// and returns nothing.
			/// </summary>
			static IntPtr id_ctor_III;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='ScheduledPeriod.Time']/constructor[@name='ScheduledPeriod.Time' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register (".ctor", "(III)V", "")]
			public Time (int p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this instance is already bound to a Java object, so the
				// constructor does not create a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass needs its own Java peer class. It is therefore created
					// through GetType() and the signature string, not through the cached
					// constructor ID of Time.
					if (GetType () != typeof (Time)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(III)V", new JValue (p0), new JValue (p1), new JValue (p2)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(III)V", new JValue (p0), new JValue (p1), new JValue (p2));
						return;
					}

					// For the exact Time type, StartCreateInstance allocates the Java object and
					// SetHandle takes over its local reference. FinishCreateInstance then runs the
					// (III)V constructor on that handle with p0, p1 and p2, so the handle has to
					// be set first.
					if (id_ctor_III == IntPtr.Zero)
						id_ctor_III = JNIEnv.GetMethodID (class_ref, "<init>", "(III)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_III, new JValue (p0), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_III, new JValue (p0), new JValue (p1), new JValue (p2));
				} finally {
				}
			}

			/// <summary>
			/// Constructor ID for signature (J)V, a single long argument; this constructor follows
			/// the same bind-or-create steps as the three-int one.
			/// </summary>
			static IntPtr id_ctor_J;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='ScheduledPeriod.Time']/constructor[@name='ScheduledPeriod.Time' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register (".ctor", "(J)V", "")]
			public Time (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (Time)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(J)V", new JValue (p0)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(J)V", new JValue (p0));
						return;
					}

					if (id_ctor_J == IntPtr.Zero)
						id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_J, new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, new JValue (p0));
				} finally {
				}
			}

		}

		/// <summary>
		/// Constructor ID for signature (JJ)V, two long arguments; it is cached on first use by an
		/// exact ScheduledPeriod.
		/// </summary>
		static IntPtr id_ctor_JJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='ScheduledPeriod']/constructor[@name='ScheduledPeriod' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register (".ctor", "(JJ)V", "")]
		public ScheduledPeriod (long p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass goes through its own Java peer type, found from GetType();
				// the exact type uses the cached constructor ID.
				if (GetType () != typeof (ScheduledPeriod)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JJ)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JJ)V", new JValue (p0), new JValue (p1));
					return;
				}

				if (id_ctor_JJ == IntPtr.Zero)
					id_ctor_JJ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JJ, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJ, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Constructor ID for the overload that takes two Time objects. Each argument is passed to
		/// Java through JValue as its object handle.
		/// </summary>
		static IntPtr id_ctor_Lcom_tortador_connection_settings_ScheduledPeriod_Time_Lcom_tortador_connection_settings_ScheduledPeriod_Time_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravovia.sdk.connection.settings']/class[@name='ScheduledPeriod']/constructor[@name='ScheduledPeriod' and count(parameter)=2 and parameter[1][@type='com.dravovia.sdk.connection.settings.ScheduledPeriod.Time'] and parameter[2][@type='com.dravovia.sdk.connection.settings.ScheduledPeriod.Time']]"
		[Register (".ctor", "(Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;)V", "")]
		public ScheduledPeriod (global::TortaDor.Connection.Settings.ScheduledPeriod.Time p0, global::TortaDor.Connection.Settings.ScheduledPeriod.Time p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Same bind-or-create split as the (JJ)V constructor, with the longer object
				// signature naming the nested Time class twice.
				if (GetType () != typeof (ScheduledPeriod)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;)V", new JValue (p0), new JValue (p1));
					return;
				}

				if (id_ctor_Lcom_tortador_connection_settings_ScheduledPeriod_Time_Lcom_tortador_connection_settings_ScheduledPeriod_Time_ == IntPtr.Zero)
					id_ctor_Lcom_tortador_connection_settings_ScheduledPeriod_Time_Lcom_tortador_connection_settings_ScheduledPeriod_Time_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tortador_connection_settings_ScheduledPeriod_Time_Lcom_tortador_connection_settings_ScheduledPeriod_Time_, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tortador_connection_settings_ScheduledPeriod_Time_Lcom_tortador_connection_settings_ScheduledPeriod_Time_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Method IDs for the two getters, each filled on the first call of its getter.
		/// </summary>
		static IntPtr id_getEndTime;
		static IntPtr id_getStartTime;
		public virtual global::TortaDor.Connection.Settings.ScheduledPeriod.Time EndTime {
			[Register ("getEndTime", "()Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;", "GetGetEndTimeHandler")]
			get {
				if (id_getEndTime == IntPtr.Zero)
					id_getEndTime = JNIEnv.GetMethodID (class_ref, "getEndTime", "()Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;");
				try {

					// When GetType() equals ThresholdType, a normal virtual call goes to the Java
					// getEndTime. For a managed subclass, the call is made non-virtually on this
					// class, so it does not come back through n_GetEndTime into the override; that
					// path looks the method ID up on each call. TransferLocalRef hands the
					// returned local reference to the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ScheduledPeriod.Time> (JNIEnv.CallObjectMethod  (Handle, id_getEndTime), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ScheduledPeriod.Time> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndTime", "()Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual global::TortaDor.Connection.Settings.ScheduledPeriod.Time StartTime {
			[Register ("getStartTime", "()Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;", "GetGetStartTimeHandler")]
			get {
				if (id_getStartTime == IntPtr.Zero)
					id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;");
				try {

					// Same dispatch choice as EndTime, for getStartTime.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ScheduledPeriod.Time> (JNIEnv.CallObjectMethod  (Handle, id_getStartTime), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TortaDor.Connection.Settings.ScheduledPeriod.Time> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartTime", "()Lcom/dravovia/sdk/connection/settings/ScheduledPeriod$Time;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_toBytes;
		/// <summary>
		/// The signature ()[B means no arguments and a Java byte array as the result.
		/// JNIEnv.GetArray turns that array into a managed byte[] and takes over its local
		/// reference.
		/// </summary>
		[Register ("toBytes", "()[B", "GetToBytesHandler")]
		public virtual byte[] ToBytes ()
		{
			if (id_toBytes == IntPtr.Zero)
				id_toBytes = JNIEnv.GetMethodID (class_ref, "toBytes", "()[B");
			try {

				// A plain ScheduledPeriod calls toBytes virtually; a managed subclass calls this
				// class's toBytes non-virtually, for the same reason as in EndTime.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_toBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBytes", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

	}
}
