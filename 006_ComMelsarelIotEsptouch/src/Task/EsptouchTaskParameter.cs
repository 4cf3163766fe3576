/*
 * Exposes a Java task-parameter object to .NET: every property getter looks up the matching Java
 * getter by name and JNI signature in the shared static _members cache and calls it, so no value
 * is held on the managed side. Two values, ExpectTaskResultCount and WaitUdpTotalMillisecond, can
 * also be written, and SetBroadcast passes a flag to Java. For each Java method a static handler
 * lazily builds and caches a delegate to an n_ callback, which lets Java call back into a managed
 * subclass that overrides the member. The public constructor allocates the Java object, attaches
 * its handle, and only then runs the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch.Task {
	/// <summary>
	/// Maps this type to the Java class of the same path. DoNotGenerateAcw=true tells the build not
	/// to emit a Java wrapper class, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/task/EsptouchTaskParameter", DoNotGenerateAcw=true)]
	public class EsptouchTaskParameter : global::Java.Lang.Object, global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter {
		/// <summary>
		/// One static cache of JNI class and method lookups, shared by all instances. Every call
		/// below passes it a "name.signature" id, and it resolves that id against the Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/melsarel/iot/esptouch/task/EsptouchTaskParameter", typeof (EsptouchTaskParameter));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member cache rather than from any
		/// one instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the shared member cache, so lookups made through the base class reuse
		/// the same resolved class and method ids.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the runtime tell whether an instance is exactly
		/// this bound type or a managed subclass of it, which decides how the virtual calls below
		/// are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected EsptouchTaskParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/constructor[@name='EsptouchTaskParameter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EsptouchTaskParameter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor: no parameters, void return.
			const string __id = "()V";

			// If a handle is already set, the Java object was created elsewhere, for example when
			// Java activates a managed subclass, so a second Java object must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Uses the runtime type rather than this class, so a managed subclass gets an instance
			// of its own Java peer class. The result is a local reference to an allocated but not
			// yet constructed object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Attaches the handle before the constructor runs, so any callback from the Java
			// constructor into managed code already finds this wrapper. TransferLocalRef hands the
			// local reference over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object attached above. It must come after
			// SetHandle, because it invokes the constructor on this wrapper's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate. It stays null until the runtime first asks for the handler,
		/// and after that the same delegate is returned every time.
		/// </summary>
		static Delegate cb_getEsptouchResultIpLen;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on the getter. The runtime calls it when
		/// it registers native methods for a managed subclass that overrides the property.
		/// JNINativeWrapper wraps the callback so that managed exceptions do not cross straight
		/// into Java.
		/// </summary>
		static Delegate GetGetEsptouchResultIpLenHandler ()
		{
			if (cb_getEsptouchResultIpLen == null)
				cb_getEsptouchResultIpLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEsptouchResultIpLen);
			return cb_getEsptouchResultIpLen;
		}

		/// <summary>
		/// Entry point when Java calls getEsptouchResultIpLen on a managed subclass. It finds the
		/// existing managed peer without taking ownership of the handle (DoNotTransfer) and then
		/// reads the virtual property, so any managed override runs.
		/// </summary>
		static int n_GetEsptouchResultIpLen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EsptouchResultIpLen;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls into Java, so the value is whatever the Java object returns at that
		/// moment. Nothing is cached here.
		/// </summary>
		public virtual unsafe int EsptouchResultIpLen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getEsptouchResultIpLen' and count(parameter)=0]"
			[Register ("getEsptouchResultIpLen", "()I", "GetGetEsptouchResultIpLenHandler")]
			get {
				// Method name plus JNI signature: "()I" means no arguments and an int result. It
				// must match the Java method exactly or the lookup fails at run time.
				const string __id = "getEsptouchResultIpLen.()I";
		
			// InvokeVirtual dispatches on the instance's type. This means that when a managed
			// subclass override calls base, it reaches the Java implementation instead of looping
			// back into the override.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getEsptouchResultMacLen;
#pragma warning disable 0169
		static Delegate GetGetEsptouchResultMacLenHandler ()
		{
			if (cb_getEsptouchResultMacLen == null)
				cb_getEsptouchResultMacLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEsptouchResultMacLen);
			return cb_getEsptouchResultMacLen;
		}

		/// <summary>
		/// Same callback pattern as the IP length one: it resolves the managed peer and returns its
		/// possibly overridden property.
		/// </summary>
		static int n_GetEsptouchResultMacLen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EsptouchResultMacLen;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int taken from the Java getter on every access, by the same path as
		/// EsptouchResultIpLen.
		/// </summary>
		public virtual unsafe int EsptouchResultMacLen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getEsptouchResultMacLen' and count(parameter)=0]"
			[Register ("getEsptouchResultMacLen", "()I", "GetGetEsptouchResultMacLenHandler")]
			get {
				const string __id = "getEsptouchResultMacLen.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getEsptouchResultOneLen;
#pragma warning disable 0169
		static Delegate GetGetEsptouchResultOneLenHandler ()
		{
			if (cb_getEsptouchResultOneLen == null)
				cb_getEsptouchResultOneLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEsptouchResultOneLen);
			return cb_getEsptouchResultOneLen;
		}

		static int n_GetEsptouchResultOneLen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EsptouchResultOneLen;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java; its handler and callback follow the same lazy-delegate pattern
		/// as the other getters.
		/// </summary>
		public virtual unsafe int EsptouchResultOneLen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getEsptouchResultOneLen' and count(parameter)=0]"
			[Register ("getEsptouchResultOneLen", "()I", "GetGetEsptouchResultOneLenHandler")]
			get {
				const string __id = "getEsptouchResultOneLen.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getEsptouchResultTotalLen;
#pragma warning disable 0169
		static Delegate GetGetEsptouchResultTotalLenHandler ()
		{
			if (cb_getEsptouchResultTotalLen == null)
				cb_getEsptouchResultTotalLen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEsptouchResultTotalLen);
			return cb_getEsptouchResultTotalLen;
		}

		static int n_GetEsptouchResultTotalLen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EsptouchResultTotalLen;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java getEsptouchResultTotalLen; there is no setter, so managed code
		/// cannot change it through this type.
		/// </summary>
		public virtual unsafe int EsptouchResultTotalLen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getEsptouchResultTotalLen' and count(parameter)=0]"
			[Register ("getEsptouchResultTotalLen", "()I", "GetGetEsptouchResultTotalLenHandler")]
			get {
				const string __id = "getEsptouchResultTotalLen.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getExpectTaskResultCount;
#pragma warning disable 0169
		static Delegate GetGetExpectTaskResultCountHandler ()
		{
			if (cb_getExpectTaskResultCount == null)
				cb_getExpectTaskResultCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExpectTaskResultCount);
			return cb_getExpectTaskResultCount;
		}

		/// <summary>
		/// Java-to-managed getter callback for the one read-write count; the setter has its own
		/// callback below.
		/// </summary>
		static int n_GetExpectTaskResultCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpectTaskResultCount;
		}

		/// <summary>
		/// Separate cached delegate for the setter. Getter and setter are registered independently,
		/// each under its own Java method.
		/// </summary>
		static Delegate cb_setExpectTaskResultCount_I;
		static Delegate GetSetExpectTaskResultCount_IHandler ()
		{
			if (cb_setExpectTaskResultCount_I == null)
				cb_setExpectTaskResultCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExpectTaskResultCount_I);
			return cb_setExpectTaskResultCount_I;
		}

		/// <summary>
		/// Java passes the new value as a plain int. It is assigned through the virtual setter, so
		/// a managed override sees it.
		/// </summary>
		static void n_SetExpectTaskResultCount_I (IntPtr jnienv, IntPtr native__this, int expectTaskResultCount)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpectTaskResultCount = expectTaskResultCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write. Both directions cross JNI, so a value set here is stored only in the Java
		/// object, and later reads come back from Java.
		/// </summary>
		public virtual unsafe int ExpectTaskResultCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getExpectTaskResultCount' and count(parameter)=0]"
			[Register ("getExpectTaskResultCount", "()I", "GetGetExpectTaskResultCountHandler")]
			get {
				const string __id = "getExpectTaskResultCount.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='setExpectTaskResultCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setExpectTaskResultCount", "(I)V", "GetSetExpectTaskResultCount_IHandler")]
			set {
				// "(I)V": takes one int and returns void.
				const string __id = "setExpectTaskResultCount.(I)V";
		
			// Argument buffer for a single JNI argument, allocated on the stack for the duration
			// of this call only. Its length must match the one parameter in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Calls the Java setter; any range check on the count is left to Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getIntervalDataCodeMillisecond;
#pragma warning disable 0169
		static Delegate GetGetIntervalDataCodeMillisecondHandler ()
		{
			if (cb_getIntervalDataCodeMillisecond == null)
				cb_getIntervalDataCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetIntervalDataCodeMillisecond);
			return cb_getIntervalDataCodeMillisecond;
		}

		/// <summary>
		/// Returns long because the Java getter's signature ends in J, the JNI code for a 64-bit
		/// long.
		/// </summary>
		static long n_GetIntervalDataCodeMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntervalDataCodeMillisecond;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit value from Java; it uses the Int64 invoke variant to match the "()J" signature.
		/// </summary>
		public virtual unsafe long IntervalDataCodeMillisecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getIntervalDataCodeMillisecond' and count(parameter)=0]"
			[Register ("getIntervalDataCodeMillisecond", "()J", "GetGetIntervalDataCodeMillisecondHandler")]
			get {
				const string __id = "getIntervalDataCodeMillisecond.()J";
		
			// Int64 call, because the Java method returns a long; using the Int32 variant would
			// not match the signature.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getIntervalGuideCodeMillisecond;
#pragma warning disable 0169
		static Delegate GetGetIntervalGuideCodeMillisecondHandler ()
		{
			if (cb_getIntervalGuideCodeMillisecond == null)
				cb_getIntervalGuideCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetIntervalGuideCodeMillisecond);
			return cb_getIntervalGuideCodeMillisecond;
		}

		static long n_GetIntervalGuideCodeMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntervalGuideCodeMillisecond;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only 64-bit value from Java, fetched on each access like the other millisecond
		/// getters.
		/// </summary>
		public virtual unsafe long IntervalGuideCodeMillisecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getIntervalGuideCodeMillisecond' and count(parameter)=0]"
			[Register ("getIntervalGuideCodeMillisecond", "()J", "GetGetIntervalGuideCodeMillisecondHandler")]
			get {
				const string __id = "getIntervalGuideCodeMillisecond.()J";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getPortListening;
#pragma warning disable 0169
		static Delegate GetGetPortListeningHandler ()
		{
			if (cb_getPortListening == null)
				cb_getPortListening = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPortListening);
			return cb_getPortListening;
		}

		static int n_GetPortListening (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PortListening;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java getPortListening, fetched fresh on each access.
		/// </summary>
		public virtual unsafe int PortListening {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getPortListening' and count(parameter)=0]"
			[Register ("getPortListening", "()I", "GetGetPortListeningHandler")]
			get {
				const string __id = "getPortListening.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getTargetHostname;
#pragma warning disable 0169
		static Delegate GetGetTargetHostnameHandler ()
		{
			if (cb_getTargetHostname == null)
				cb_getTargetHostname = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetHostname);
			return cb_getTargetHostname;
		}

		/// <summary>
		/// Returns a JNI string handle instead of a .NET string: NewString builds a Java string
		/// from the managed property value, for Java to receive.
		/// </summary>
		static IntPtr n_GetTargetHostname (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TargetHostname);
		}
#pragma warning restore 0169

		/// <summary>
		/// The only string property. The Java result comes back as an object reference and is
		/// converted to a .NET string.
		/// </summary>
		public virtual unsafe string TargetHostname {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getTargetHostname' and count(parameter)=0]"
			[Register ("getTargetHostname", "()Ljava/lang/String;", "GetGetTargetHostnameHandler")]
			get {
				// "()Ljava/lang/String;": no arguments, returns a java.lang.String.
				const string __id = "getTargetHostname.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetString release the local reference once the string is
			// copied, so repeated reads do not accumulate local references.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTargetPort;
#pragma warning disable 0169
		static Delegate GetGetTargetPortHandler ()
		{
			if (cb_getTargetPort == null)
				cb_getTargetPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTargetPort);
			return cb_getTargetPort;
		}

		static int n_GetTargetPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TargetPort;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java getTargetPort, read fresh each time.
		/// </summary>
		public virtual unsafe int TargetPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getTargetPort' and count(parameter)=0]"
			[Register ("getTargetPort", "()I", "GetGetTargetPortHandler")]
			get {
				const string __id = "getTargetPort.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getThresholdSucBroadcastCount;
#pragma warning disable 0169
		static Delegate GetGetThresholdSucBroadcastCountHandler ()
		{
			if (cb_getThresholdSucBroadcastCount == null)
				cb_getThresholdSucBroadcastCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThresholdSucBroadcastCount);
			return cb_getThresholdSucBroadcastCount;
		}

		static int n_GetThresholdSucBroadcastCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThresholdSucBroadcastCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java getThresholdSucBroadcastCount, read fresh each time.
		/// </summary>
		public virtual unsafe int ThresholdSucBroadcastCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getThresholdSucBroadcastCount' and count(parameter)=0]"
			[Register ("getThresholdSucBroadcastCount", "()I", "GetGetThresholdSucBroadcastCountHandler")]
			get {
				const string __id = "getThresholdSucBroadcastCount.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getTimeoutDataCodeMillisecond;
#pragma warning disable 0169
		static Delegate GetGetTimeoutDataCodeMillisecondHandler ()
		{
			if (cb_getTimeoutDataCodeMillisecond == null)
				cb_getTimeoutDataCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeoutDataCodeMillisecond);
			return cb_getTimeoutDataCodeMillisecond;
		}

		static long n_GetTimeoutDataCodeMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeoutDataCodeMillisecond;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only long from Java, using the "()J" signature and the Int64 invoke.
		/// </summary>
		public virtual unsafe long TimeoutDataCodeMillisecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getTimeoutDataCodeMillisecond' and count(parameter)=0]"
			[Register ("getTimeoutDataCodeMillisecond", "()J", "GetGetTimeoutDataCodeMillisecondHandler")]
			get {
				const string __id = "getTimeoutDataCodeMillisecond.()J";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getTimeoutGuideCodeMillisecond;
#pragma warning disable 0169
		static Delegate GetGetTimeoutGuideCodeMillisecondHandler ()
		{
			if (cb_getTimeoutGuideCodeMillisecond == null)
				cb_getTimeoutGuideCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeoutGuideCodeMillisecond);
			return cb_getTimeoutGuideCodeMillisecond;
		}

		static long n_GetTimeoutGuideCodeMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeoutGuideCodeMillisecond;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only long from Java getTimeoutGuideCodeMillisecond.
		/// </summary>
		public virtual unsafe long TimeoutGuideCodeMillisecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getTimeoutGuideCodeMillisecond' and count(parameter)=0]"
			[Register ("getTimeoutGuideCodeMillisecond", "()J", "GetGetTimeoutGuideCodeMillisecondHandler")]
			get {
				const string __id = "getTimeoutGuideCodeMillisecond.()J";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getTimeoutTotalCodeMillisecond;
#pragma warning disable 0169
		static Delegate GetGetTimeoutTotalCodeMillisecondHandler ()
		{
			if (cb_getTimeoutTotalCodeMillisecond == null)
				cb_getTimeoutTotalCodeMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeoutTotalCodeMillisecond);
			return cb_getTimeoutTotalCodeMillisecond;
		}

		static long n_GetTimeoutTotalCodeMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeoutTotalCodeMillisecond;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only long from Java getTimeoutTotalCodeMillisecond.
		/// </summary>
		public virtual unsafe long TimeoutTotalCodeMillisecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getTimeoutTotalCodeMillisecond' and count(parameter)=0]"
			[Register ("getTimeoutTotalCodeMillisecond", "()J", "GetGetTimeoutTotalCodeMillisecondHandler")]
			get {
				const string __id = "getTimeoutTotalCodeMillisecond.()J";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getTotalRepeatTime;
#pragma warning disable 0169
		static Delegate GetGetTotalRepeatTimeHandler ()
		{
			if (cb_getTotalRepeatTime == null)
				cb_getTotalRepeatTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalRepeatTime);
			return cb_getTotalRepeatTime;
		}

		static int n_GetTotalRepeatTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalRepeatTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java getTotalRepeatTime.
		/// </summary>
		public virtual unsafe int TotalRepeatTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getTotalRepeatTime' and count(parameter)=0]"
			[Register ("getTotalRepeatTime", "()I", "GetGetTotalRepeatTimeHandler")]
			get {
				const string __id = "getTotalRepeatTime.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getWaitUdpReceivingMillisecond;
#pragma warning disable 0169
		static Delegate GetGetWaitUdpReceivingMillisecondHandler ()
		{
			if (cb_getWaitUdpReceivingMillisecond == null)
				cb_getWaitUdpReceivingMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWaitUdpReceivingMillisecond);
			return cb_getWaitUdpReceivingMillisecond;
		}

		static int n_GetWaitUdpReceivingMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitUdpReceivingMillisecond;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java getWaitUdpReceivingMillisecond.
		/// </summary>
		public virtual unsafe int WaitUdpReceivingMillisecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getWaitUdpReceivingMillisecond' and count(parameter)=0]"
			[Register ("getWaitUdpReceivingMillisecond", "()I", "GetGetWaitUdpReceivingMillisecondHandler")]
			get {
				const string __id = "getWaitUdpReceivingMillisecond.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getWaitUdpSendingMillisecond;
#pragma warning disable 0169
		static Delegate GetGetWaitUdpSendingMillisecondHandler ()
		{
			if (cb_getWaitUdpSendingMillisecond == null)
				cb_getWaitUdpSendingMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWaitUdpSendingMillisecond);
			return cb_getWaitUdpSendingMillisecond;
		}

		static int n_GetWaitUdpSendingMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitUdpSendingMillisecond;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java getWaitUdpSendingMillisecond.
		/// </summary>
		public virtual unsafe int WaitUdpSendingMillisecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getWaitUdpSendingMillisecond' and count(parameter)=0]"
			[Register ("getWaitUdpSendingMillisecond", "()I", "GetGetWaitUdpSendingMillisecondHandler")]
			get {
				const string __id = "getWaitUdpSendingMillisecond.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_getWaitUdpTotalMillisecond;
#pragma warning disable 0169
		static Delegate GetGetWaitUdpTotalMillisecondHandler ()
		{
			if (cb_getWaitUdpTotalMillisecond == null)
				cb_getWaitUdpTotalMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWaitUdpTotalMillisecond);
			return cb_getWaitUdpTotalMillisecond;
		}

		static int n_GetWaitUdpTotalMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitUdpTotalMillisecond;
		}

		/// <summary>
		/// Setter callback cache, registered under setWaitUdpTotalMillisecond independently of the
		/// getter's handler.
		/// </summary>
		static Delegate cb_setWaitUdpTotalMillisecond_I;
		static Delegate GetSetWaitUdpTotalMillisecond_IHandler ()
		{
			if (cb_setWaitUdpTotalMillisecond_I == null)
				cb_setWaitUdpTotalMillisecond_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWaitUdpTotalMillisecond_I);
			return cb_setWaitUdpTotalMillisecond_I;
		}

		/// <summary>
		/// Java-to-managed setter callback. It forwards the int through the virtual property so
		/// that a managed override runs.
		/// </summary>
		static void n_SetWaitUdpTotalMillisecond_I (IntPtr jnienv, IntPtr native__this, int waitUdpTotalMillisecond)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitUdpTotalMillisecond = waitUdpTotalMillisecond;
		}
#pragma warning restore 0169

		/// <summary>
		/// The second read-write value. Writes go to Java, and reads return whatever Java then
		/// holds.
		/// </summary>
		public virtual unsafe int WaitUdpTotalMillisecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='getWaitUdpTotalMillisecond' and count(parameter)=0]"
			[Register ("getWaitUdpTotalMillisecond", "()I", "GetGetWaitUdpTotalMillisecondHandler")]
			get {
				const string __id = "getWaitUdpTotalMillisecond.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='setWaitUdpTotalMillisecond' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWaitUdpTotalMillisecond", "(I)V", "GetSetWaitUdpTotalMillisecond_IHandler")]
			set {
				const string __id = "setWaitUdpTotalMillisecond.(I)V";
		
			// A single stack-allocated argument slot that matches the "(I)V" signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the setBroadcast callback, filled on first request.
		/// </summary>
		static Delegate cb_setBroadcast_Z;
#pragma warning disable 0169
		static Delegate GetSetBroadcast_ZHandler ()
		{
			if (cb_setBroadcast_Z == null)
				cb_setBroadcast_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBroadcast_Z);
			return cb_setBroadcast_Z;
		}

		/// <summary>
		/// Java passes the flag as a JNI boolean, which arrives here as a .NET bool and goes to the
		/// virtual SetBroadcast method.
		/// </summary>
		static void n_SetBroadcast_Z (IntPtr jnienv, IntPtr native__this, bool broadcast)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.EsptouchTaskParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBroadcast (broadcast);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='EsptouchTaskParameter']/method[@name='setBroadcast' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBroadcast", "(Z)V", "GetSetBroadcast_ZHandler")]
		public virtual unsafe void SetBroadcast (bool broadcast)
		{
			// "(Z)V": Z is the JNI code for boolean; the method returns void.
			const string __id = "setBroadcast.(Z)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is wrapped as a JNI boolean argument for the call.
			__args [0] = new JniArgumentValue (broadcast);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
