/*
 * Wraps a Java object that implements the esptouch task parameter interface, so managed code can
 * read its lengths, counts, intervals, timeouts, ports and hostname, and can set the expected
 * result count, the total UDP wait and the broadcast flag. Each property or method looks up its
 * JNI method ID on first use and calls the Java method on the wrapped handle. It looks the ID up
 * against the object's own class, which is held as a global reference from construction until
 * Dispose. The static cb_ delegates and n_ methods carry calls the other way: each n_ method finds
 * the managed peer for the Java object without taking ownership of its handle, then forwards to
 * the matching interface member. Validate must accept the handle before the base class stores it,
 * and class_ref must be set before any method ID is looked up.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Melsarel.Iot.Esptouch.Task {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/interface[@name='IEsptouchTaskParameter']"
	[Register ("com/melsarel/iot/esptouch/task/IEsptouchTaskParameter", DoNotGenerateAcw=true)]
	internal class IEsptouchTaskParameterInvoker : Java.Lang.Object, global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter {
		/// <summary>
		/// Binds this wrapper to the Java interface by its JNI name. JniPeerType gives the
		/// interface class that Validate tests against, and this single static table backs
		/// JniPeerMembers for every instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/melsarel/iot/esptouch/task/IEsptouchTaskParameter", typeof (IEsptouchTaskParameterInvoker));

		/// <summary>
		/// This is the handle of the interface class, not of the wrapped object's class, so
		/// Validate accepts an instance of any class that implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor and released in Dispose, and every property resolves its method ID against
		/// it, so it must be non-zero before the first call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw JNI handle into the interface type through Java.Lang.Object.GetObject.
		/// transfer states whether ownership of the caller's reference moves to the result. It is
		/// declared new because it hides the base GetObject with a narrower return type.
		/// </summary>
		public static new global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle to an object that does not
		/// implement the interface is rejected before the base class stores it or any wrapper state
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class. A handle to, say, a java.lang.Integer
			// fails here, and the message names java.lang.Integer as the source type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.melsarel.iot.esptouch.task.IEsptouchTaskParameter"));
			// Returns the handle unchanged so the check can sit inline in the base constructor
			// call.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before base disposal runs, because the class reference is
		/// owned by this wrapper while the object handle belongs to the base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Clearing the field means a second Dispose finds zero and does not delete the same
			// global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by the time this body executes. The body then captures the
		/// object's class for later method lookups.
		/// </summary>
		public IEsptouchTaskParameterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the runtime class of the wrapped object, which may be any
			// implementation of the interface. It comes back as a local reference, valid only
			// within the current JNI frame.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps it usable across later calls and threads
			// until Dispose deletes it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is not needed once the global copy exists, and freeing it keeps
			// it from occupying the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class class_ref as its threshold class, so this reflects the wrapped
		/// object's runtime class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The threshold type is the managed type recorded in the shared member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of EsptouchResultIpLen. It is static, so
		/// one delegate serves all instances.
		/// </summary>
		static Delegate cb_getEsptouchResultIpLen;
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetEsptouchResultIpLen, which takes the JNI
		/// environment and the Java object and returns an int.
		/// </summary>
		static Delegate GetGetEsptouchResultIpLenHandler ()
		{
			if (cb_getEsptouchResultIpLen == null)
				cb_getEsptouchResultIpLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetEsptouchResultIpLen);
			return cb_getEsptouchResultIpLen;
		}

		/// <summary>
		/// native__this belongs to the JNI call, so DoNotTransfer leaves its ownership with the
		/// caller instead of letting the managed peer free it.
		/// </summary>
		static Int32 n_GetEsptouchResultIpLen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed implementation's property, so the int returned to Java is
			// whatever that implementation computes.
			return __this.EsptouchResultIpLen;
		}

		/// <summary>
		/// Method ID cache. It is per instance because it is resolved against this instance's
		/// class_ref, and zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getEsptouchResultIpLen;
		/// <summary>
		/// Reads the value by calling the Java getter on the wrapped object. "()I" is the JNI
		/// signature of a method that takes no arguments and returns int.
		/// </summary>
		public unsafe int EsptouchResultIpLen {
			get {
				// The lookup runs only on the first read. Later reads reuse the cached ID and go
				// straight to CallIntMethod.
				if (id_getEsptouchResultIpLen == IntPtr.Zero)
					id_getEsptouchResultIpLen = JNIEnv.GetMethodID (class_ref, "getEsptouchResultIpLen", "()I");
				try {
					// The cast to Java.Lang.Object selects the base Handle, the wrapped object's
					// JNI reference, as the target of the call.
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getEsptouchResultIpLen);
				} finally {
				}
			}
		}

		/// <summary>
		/// The MAC length repeats the IP length pattern: a static callback delegate plus a method
		/// ID cached per instance.
		/// </summary>
		static Delegate cb_getEsptouchResultMacLen;
		static Delegate GetGetEsptouchResultMacLenHandler ()
		{
			if (cb_getEsptouchResultMacLen == null)
				cb_getEsptouchResultMacLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetEsptouchResultMacLen);
			return cb_getEsptouchResultMacLen;
		}

		static Int32 n_GetEsptouchResultMacLen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EsptouchResultMacLen;
		}

		IntPtr id_getEsptouchResultMacLen;
		/// <summary>
		/// Each read crosses JNI into getEsptouchResultMacLen. Only the method ID is kept on the
		/// managed side, so a value changed in Java shows up on the next read.
		/// </summary>
		public unsafe int EsptouchResultMacLen {
			get {
				if (id_getEsptouchResultMacLen == IntPtr.Zero)
					id_getEsptouchResultMacLen = JNIEnv.GetMethodID (class_ref, "getEsptouchResultMacLen", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getEsptouchResultMacLen);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback for EsptouchResultOneLen, built on first request and shared by all instances.
		/// </summary>
		static Delegate cb_getEsptouchResultOneLen;
		static Delegate GetGetEsptouchResultOneLenHandler ()
		{
			if (cb_getEsptouchResultOneLen == null)
				cb_getEsptouchResultOneLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetEsptouchResultOneLen);
			return cb_getEsptouchResultOneLen;
		}

		static Int32 n_GetEsptouchResultOneLen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EsptouchResultOneLen;
		}

		IntPtr id_getEsptouchResultOneLen;
		public unsafe int EsptouchResultOneLen {
			get {
				if (id_getEsptouchResultOneLen == IntPtr.Zero)
					id_getEsptouchResultOneLen = JNIEnv.GetMethodID (class_ref, "getEsptouchResultOneLen", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getEsptouchResultOneLen);
				} finally {
				}
			}
		}

		static Delegate cb_getEsptouchResultTotalLen;
		static Delegate GetGetEsptouchResultTotalLenHandler ()
		{
			if (cb_getEsptouchResultTotalLen == null)
				cb_getEsptouchResultTotalLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetEsptouchResultTotalLen);
			return cb_getEsptouchResultTotalLen;
		}

		static Int32 n_GetEsptouchResultTotalLen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EsptouchResultTotalLen;
		}

		IntPtr id_getEsptouchResultTotalLen;
		/// <summary>
		/// Managed code can only read this: only a getter ID exists, so the wrapper offers no way
		/// to set the total length.
		/// </summary>
		public unsafe int EsptouchResultTotalLen {
			get {
				if (id_getEsptouchResultTotalLen == IntPtr.Zero)
					id_getEsptouchResultTotalLen = JNIEnv.GetMethodID (class_ref, "getEsptouchResultTotalLen", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getEsptouchResultTotalLen);
				} finally {
				}
			}
		}

		/// <summary>
		/// ExpectTaskResultCount is one of three write paths in this wrapper, so it has both a
		/// getter callback and a setter callback.
		/// </summary>
		static Delegate cb_getExpectTaskResultCount;
		static Delegate GetGetExpectTaskResultCountHandler ()
		{
			if (cb_getExpectTaskResultCount == null)
				cb_getExpectTaskResultCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetExpectTaskResultCount);
			return cb_getExpectTaskResultCount;
		}

		static Int32 n_GetExpectTaskResultCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpectTaskResultCount;
		}

		/// <summary>
		/// The setter callback uses Action because the Java setter returns void. The _I suffix and
		/// the (I)V signature mark its single int parameter.
		/// </summary>
		static Delegate cb_setExpectTaskResultCount_I;
		static Delegate GetSetExpectTaskResultCount_IHandler ()
		{
			if (cb_setExpectTaskResultCount_I == null)
				cb_setExpectTaskResultCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_SetExpectTaskResultCount_I);
			return cb_setExpectTaskResultCount_I;
		}

		/// <summary>
		/// p0 is the int that Java passed. It is assigned to the managed property, so any checks
		/// the implementation makes run there.
		/// </summary>
		static void n_SetExpectTaskResultCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpectTaskResultCount = p0;
		}

		/// <summary>
		/// The getter and setter IDs are cached separately because they name different Java
		/// methods, and either one can be resolved first.
		/// </summary>
		IntPtr id_getExpectTaskResultCount;
		IntPtr id_setExpectTaskResultCount_I;
		public unsafe int ExpectTaskResultCount {
			get {
				if (id_getExpectTaskResultCount == IntPtr.Zero)
					id_getExpectTaskResultCount = JNIEnv.GetMethodID (class_ref, "getExpectTaskResultCount", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getExpectTaskResultCount);
				} finally {
				}
			}
			// Passes value to Java as one JNI argument. For example, setting 3 stores 3 in the
			// single JValue slot and calls setExpectTaskResultCount(3).
			set {
				if (id_setExpectTaskResultCount_I == IntPtr.Zero)
					id_setExpectTaskResultCount_I = JNIEnv.GetMethodID (class_ref, "setExpectTaskResultCount", "(I)V");
				// stackalloc puts the argument array on the stack, so it needs no freeing and
				// lasts until this setter returns, which is after the Java call completes.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setExpectTaskResultCount_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// IntervalDataCodeMillisecond is a long, so its callback is a Func returning Int64, and
		/// the Java side uses the J type code for long.
		/// </summary>
		static Delegate cb_getIntervalDataCodeMillisecond;
		static Delegate GetGetIntervalDataCodeMillisecondHandler ()
		{
			if (cb_getIntervalDataCodeMillisecond == null)
				cb_getIntervalDataCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int64>) n_GetIntervalDataCodeMillisecond);
			return cb_getIntervalDataCodeMillisecond;
		}

		static Int64 n_GetIntervalDataCodeMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntervalDataCodeMillisecond;
		}

		IntPtr id_getIntervalDataCodeMillisecond;
		/// <summary>
		/// Read through CallLongMethod, which matches the "()J" return type of the Java getter.
		/// </summary>
		public unsafe long IntervalDataCodeMillisecond {
			get {
				if (id_getIntervalDataCodeMillisecond == IntPtr.Zero)
					id_getIntervalDataCodeMillisecond = JNIEnv.GetMethodID (class_ref, "getIntervalDataCodeMillisecond", "()J");
				try {
					return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getIntervalDataCodeMillisecond);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback for the guide-code interval, with the same long-returning shape as the
		/// data-code interval.
		/// </summary>
		static Delegate cb_getIntervalGuideCodeMillisecond;
		static Delegate GetGetIntervalGuideCodeMillisecondHandler ()
		{
			if (cb_getIntervalGuideCodeMillisecond == null)
				cb_getIntervalGuideCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int64>) n_GetIntervalGuideCodeMillisecond);
			return cb_getIntervalGuideCodeMillisecond;
		}

		static Int64 n_GetIntervalGuideCodeMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntervalGuideCodeMillisecond;
		}

		IntPtr id_getIntervalGuideCodeMillisecond;
		public unsafe long IntervalGuideCodeMillisecond {
			get {
				if (id_getIntervalGuideCodeMillisecond == IntPtr.Zero)
					id_getIntervalGuideCodeMillisecond = JNIEnv.GetMethodID (class_ref, "getIntervalGuideCodeMillisecond", "()J");
				try {
					return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getIntervalGuideCodeMillisecond);
				} finally {
				}
			}
		}

		/// <summary>
		/// PortListening callback, returning an int like the length and count members.
		/// </summary>
		static Delegate cb_getPortListening;
		static Delegate GetGetPortListeningHandler ()
		{
			if (cb_getPortListening == null)
				cb_getPortListening = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetPortListening);
			return cb_getPortListening;
		}

		static Int32 n_GetPortListening (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PortListening;
		}

		IntPtr id_getPortListening;
		public unsafe int PortListening {
			get {
				if (id_getPortListening == IntPtr.Zero)
					id_getPortListening = JNIEnv.GetMethodID (class_ref, "getPortListening", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getPortListening);
				} finally {
				}
			}
		}

		/// <summary>
		/// TargetHostname is the only member here that returns a reference type, so its callback
		/// returns IntPtr instead of a primitive.
		/// </summary>
		static Delegate cb_getTargetHostname;
		static Delegate GetGetTargetHostnameHandler ()
		{
			if (cb_getTargetHostname == null)
				cb_getTargetHostname = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetHostname);
			return cb_getTargetHostname;
		}

		static IntPtr n_GetTargetHostname (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java string and hands its reference
			// back to Java as the callback's return value.
			return JNIEnv.NewString (__this.TargetHostname);
		}

		IntPtr id_getTargetHostname;
		/// <summary>
		/// The "()Ljava/lang/String;" signature marks a method that returns a Java String object.
		/// </summary>
		public unsafe string TargetHostname {
			get {
				if (id_getTargetHostname == IntPtr.Zero)
					id_getTargetHostname = JNIEnv.GetMethodID (class_ref, "getTargetHostname", "()Ljava/lang/String;");
				try {
					// CallObjectMethod yields a local reference. TransferLocalRef lets GetString
					// delete it after copying the characters into a managed string.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTargetHostname), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTargetPort;
		static Delegate GetGetTargetPortHandler ()
		{
			if (cb_getTargetPort == null)
				cb_getTargetPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetTargetPort);
			return cb_getTargetPort;
		}

		static Int32 n_GetTargetPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TargetPort;
		}

		IntPtr id_getTargetPort;
		/// <summary>
		/// Reads getTargetPort on the wrapped object. This is a different Java method from the one
		/// PortListening reads.
		/// </summary>
		public unsafe int TargetPort {
			get {
				if (id_getTargetPort == IntPtr.Zero)
					id_getTargetPort = JNIEnv.GetMethodID (class_ref, "getTargetPort", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getTargetPort);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback for ThresholdSucBroadcastCount, created once and kept in a static field.
		/// </summary>
		static Delegate cb_getThresholdSucBroadcastCount;
		static Delegate GetGetThresholdSucBroadcastCountHandler ()
		{
			if (cb_getThresholdSucBroadcastCount == null)
				cb_getThresholdSucBroadcastCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetThresholdSucBroadcastCount);
			return cb_getThresholdSucBroadcastCount;
		}

		static Int32 n_GetThresholdSucBroadcastCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThresholdSucBroadcastCount;
		}

		IntPtr id_getThresholdSucBroadcastCount;
		public unsafe int ThresholdSucBroadcastCount {
			get {
				if (id_getThresholdSucBroadcastCount == IntPtr.Zero)
					id_getThresholdSucBroadcastCount = JNIEnv.GetMethodID (class_ref, "getThresholdSucBroadcastCount", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getThresholdSucBroadcastCount);
				} finally {
				}
			}
		}

		/// <summary>
		/// TimeoutDataCodeMillisecond and the two timeouts after it return long, matching the J
		/// code in their signatures. The UDP wait values further down return int.
		/// </summary>
		static Delegate cb_getTimeoutDataCodeMillisecond;
		static Delegate GetGetTimeoutDataCodeMillisecondHandler ()
		{
			if (cb_getTimeoutDataCodeMillisecond == null)
				cb_getTimeoutDataCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int64>) n_GetTimeoutDataCodeMillisecond);
			return cb_getTimeoutDataCodeMillisecond;
		}

		static Int64 n_GetTimeoutDataCodeMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeoutDataCodeMillisecond;
		}

		IntPtr id_getTimeoutDataCodeMillisecond;
		public unsafe long TimeoutDataCodeMillisecond {
			get {
				if (id_getTimeoutDataCodeMillisecond == IntPtr.Zero)
					id_getTimeoutDataCodeMillisecond = JNIEnv.GetMethodID (class_ref, "getTimeoutDataCodeMillisecond", "()J");
				try {
					return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getTimeoutDataCodeMillisecond);
				} finally {
				}
			}
		}

		static Delegate cb_getTimeoutGuideCodeMillisecond;
		static Delegate GetGetTimeoutGuideCodeMillisecondHandler ()
		{
			if (cb_getTimeoutGuideCodeMillisecond == null)
				cb_getTimeoutGuideCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int64>) n_GetTimeoutGuideCodeMillisecond);
			return cb_getTimeoutGuideCodeMillisecond;
		}

		static Int64 n_GetTimeoutGuideCodeMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeoutGuideCodeMillisecond;
		}

		IntPtr id_getTimeoutGuideCodeMillisecond;
		public unsafe long TimeoutGuideCodeMillisecond {
			get {
				if (id_getTimeoutGuideCodeMillisecond == IntPtr.Zero)
					id_getTimeoutGuideCodeMillisecond = JNIEnv.GetMethodID (class_ref, "getTimeoutGuideCodeMillisecond", "()J");
				try {
					return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getTimeoutGuideCodeMillisecond);
				} finally {
				}
			}
		}

		/// <summary>
		/// The wrapper does not derive this total from the guide and data timeouts. It reads the
		/// Java value as is.
		/// </summary>
		static Delegate cb_getTimeoutTotalCodeMillisecond;
		static Delegate GetGetTimeoutTotalCodeMillisecondHandler ()
		{
			if (cb_getTimeoutTotalCodeMillisecond == null)
				cb_getTimeoutTotalCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int64>) n_GetTimeoutTotalCodeMillisecond);
			return cb_getTimeoutTotalCodeMillisecond;
		}

		static Int64 n_GetTimeoutTotalCodeMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeoutTotalCodeMillisecond;
		}

		IntPtr id_getTimeoutTotalCodeMillisecond;
		public unsafe long TimeoutTotalCodeMillisecond {
			get {
				if (id_getTimeoutTotalCodeMillisecond == IntPtr.Zero)
					id_getTimeoutTotalCodeMillisecond = JNIEnv.GetMethodID (class_ref, "getTimeoutTotalCodeMillisecond", "()J");
				try {
					return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getTimeoutTotalCodeMillisecond);
				} finally {
				}
			}
		}

		static Delegate cb_getTotalRepeatTime;
		static Delegate GetGetTotalRepeatTimeHandler ()
		{
			if (cb_getTotalRepeatTime == null)
				cb_getTotalRepeatTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetTotalRepeatTime);
			return cb_getTotalRepeatTime;
		}

		static Int32 n_GetTotalRepeatTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalRepeatTime;
		}

		IntPtr id_getTotalRepeatTime;
		/// <summary>
		/// An int count read straight from Java. No other member in this wrapper is computed from
		/// it.
		/// </summary>
		public unsafe int TotalRepeatTime {
			get {
				if (id_getTotalRepeatTime == IntPtr.Zero)
					id_getTotalRepeatTime = JNIEnv.GetMethodID (class_ref, "getTotalRepeatTime", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getTotalRepeatTime);
				} finally {
				}
			}
		}

		/// <summary>
		/// The three UDP wait members return int milliseconds, unlike the long timeouts and
		/// intervals above.
		/// </summary>
		static Delegate cb_getWaitUdpReceivingMillisecond;
		static Delegate GetGetWaitUdpReceivingMillisecondHandler ()
		{
			if (cb_getWaitUdpReceivingMillisecond == null)
				cb_getWaitUdpReceivingMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetWaitUdpReceivingMillisecond);
			return cb_getWaitUdpReceivingMillisecond;
		}

		static Int32 n_GetWaitUdpReceivingMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitUdpReceivingMillisecond;
		}

		IntPtr id_getWaitUdpReceivingMillisecond;
		public unsafe int WaitUdpReceivingMillisecond {
			get {
				if (id_getWaitUdpReceivingMillisecond == IntPtr.Zero)
					id_getWaitUdpReceivingMillisecond = JNIEnv.GetMethodID (class_ref, "getWaitUdpReceivingMillisecond", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getWaitUdpReceivingMillisecond);
				} finally {
				}
			}
		}

		static Delegate cb_getWaitUdpSendingMillisecond;
		static Delegate GetGetWaitUdpSendingMillisecondHandler ()
		{
			if (cb_getWaitUdpSendingMillisecond == null)
				cb_getWaitUdpSendingMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetWaitUdpSendingMillisecond);
			return cb_getWaitUdpSendingMillisecond;
		}

		static Int32 n_GetWaitUdpSendingMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitUdpSendingMillisecond;
		}

		IntPtr id_getWaitUdpSendingMillisecond;
		public unsafe int WaitUdpSendingMillisecond {
			get {
				if (id_getWaitUdpSendingMillisecond == IntPtr.Zero)
					id_getWaitUdpSendingMillisecond = JNIEnv.GetMethodID (class_ref, "getWaitUdpSendingMillisecond", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getWaitUdpSendingMillisecond);
				} finally {
				}
			}
		}

		/// <summary>
		/// WaitUdpTotalMillisecond pairs a getter callback with a setter callback, like
		/// ExpectTaskResultCount.
		/// </summary>
		static Delegate cb_getWaitUdpTotalMillisecond;
		static Delegate GetGetWaitUdpTotalMillisecondHandler ()
		{
			if (cb_getWaitUdpTotalMillisecond == null)
				cb_getWaitUdpTotalMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetWaitUdpTotalMillisecond);
			return cb_getWaitUdpTotalMillisecond;
		}

		static Int32 n_GetWaitUdpTotalMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitUdpTotalMillisecond;
		}

		static Delegate cb_setWaitUdpTotalMillisecond_I;
		static Delegate GetSetWaitUdpTotalMillisecond_IHandler ()
		{
			if (cb_setWaitUdpTotalMillisecond_I == null)
				cb_setWaitUdpTotalMillisecond_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_SetWaitUdpTotalMillisecond_I);
			return cb_setWaitUdpTotalMillisecond_I;
		}

		/// <summary>
		/// Writes the int that Java passed into the managed implementation's property.
		/// </summary>
		static void n_SetWaitUdpTotalMillisecond_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitUdpTotalMillisecond = p0;
		}

		IntPtr id_getWaitUdpTotalMillisecond;
		IntPtr id_setWaitUdpTotalMillisecond_I;
		/// <summary>
		/// Unlike the separate receiving and sending waits, this total can also be written from
		/// managed code.
		/// </summary>
		public unsafe int WaitUdpTotalMillisecond {
			get {
				if (id_getWaitUdpTotalMillisecond == IntPtr.Zero)
					id_getWaitUdpTotalMillisecond = JNIEnv.GetMethodID (class_ref, "getWaitUdpTotalMillisecond", "()I");
				try {
					return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getWaitUdpTotalMillisecond);
				} finally {
				}
			}
			// Resolves setWaitUdpTotalMillisecond, signature (I)V, on first use. For example,
			// assigning 15000 sends 15000 as the single int argument.
			set {
				if (id_setWaitUdpTotalMillisecond_I == IntPtr.Zero)
					id_setWaitUdpTotalMillisecond_I = JNIEnv.GetMethodID (class_ref, "setWaitUdpTotalMillisecond", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setWaitUdpTotalMillisecond_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// SetBroadcast is a plain method rather than a property because it has no matching getter.
		/// The Z in its name and signature is the JNI code for boolean.
		/// </summary>
		static Delegate cb_setBroadcast_Z;
		static Delegate GetSetBroadcast_ZHandler ()
		{
			if (cb_setBroadcast_Z == null)
				cb_setBroadcast_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBroadcast_Z);
			return cb_setBroadcast_Z;
		}

		/// <summary>
		/// p0 arrives already converted to a managed bool and is forwarded to the implementation's
		/// SetBroadcast.
		/// </summary>
		static void n_SetBroadcast_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBroadcast (p0);
		}

		IntPtr id_setBroadcast_Z;
		/// <summary>
		/// Sends the flag to the Java setBroadcast method. This wrapper has no member that reads it
		/// back.
		/// </summary>
		public unsafe void SetBroadcast (bool p0)
		{
			if (id_setBroadcast_Z == IntPtr.Zero)
				id_setBroadcast_Z = JNIEnv.GetMethodID (class_ref, "setBroadcast", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the flag as a JNI boolean, so true and false reach Java
			// unchanged.
			__args [0] = new JValue (p0);
			try {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setBroadcast_Z, __args);
			} finally {
			}
		}

	}
}
