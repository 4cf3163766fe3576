/*
 * Managed wrapper for the Java class DataCode. The constructor asks Java to build the object from
 * one char and an int index. GetBytes and GetU8s call the Java getters and copy the returned
 * arrays into new managed arrays. Every lookup goes through the shared static _members table. Each
 * n_ callback, with its cached delegate, lets Java reach a managed subclass that overrides a
 * getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch.Protocol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='DataCode']"
	[Register ("com/melsarel/iot/esptouch/protocol/DataCode", DoNotGenerateAcw=true)]
	public class DataCode : Java.Lang.Object, global::Com.Melsarel.Iot.Esptouch.Task.ICodeData {

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected DataCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='DataCode']/field[@name='DATA_CODE_LEN']"
		[Register ("DATA_CODE_LEN")]
		public const int DataCodeLen = (int) 6;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='DataCode']/constructor[@name='DataCode' and count(parameter)=2 and parameter[1][@type='char'] and parameter[2][@type='int']]"
		[Register (".ctor", "(CI)V", "")]
		public unsafe DataCode (char u8, int index) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means a Java object is attached, so no second Java instance
		// is created.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(CI)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (u8);
			__args [1] = new JniArgumentValue (index);
			// The runtime type is passed so a managed subclass gets an instance of its own Java
			// peer class. Creation is split around SetHandle, which takes ownership of the
			// returned local reference, so the wrapper is bound to its handle before
			// FinishCreateInstance completes construction with the same two arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
		}
	}

		static Delegate cb_getBytes;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and kept in the static field. The Register attribute on
		/// GetBytes names this method as its connector.
		/// </summary>
		static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes == null)
				cb_getBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytes);
			return cb_getBytes;
		}

		/// <summary>
		/// Runs when Java calls getBytes on an object backed by a managed subclass. It finds the
		/// wrapper without taking over the reference, runs the managed GetBytes and returns a new
		/// Java byte array.
		/// </summary>
		static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Protocol.DataCode __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Protocol.DataCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='DataCode']/method[@name='getBytes' and count(parameter)=0]"
		[Register ("getBytes", "()[B", "GetGetBytesHandler")]
		public virtual unsafe byte[] GetBytes ()
		{
			const string __id = "getBytes.()[B";
			try {
				// The Java method is invoked virtually. The resulting Java array is copied into a
				// new managed byte[], and TransferLocalRef releases its local reference.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getU8s;
#pragma warning disable 0169
		static Delegate GetGetU8sHandler ()
		{
			if (cb_getU8s == null)
				cb_getU8s = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetU8s);
			return cb_getU8s;
		}

		static IntPtr n_GetU8s (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Protocol.DataCode __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Protocol.DataCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetU8s ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='DataCode']/method[@name='getU8s' and count(parameter)=0]"
		[Register ("getU8s", "()[C", "GetGetU8sHandler")]
		public virtual unsafe char[] GetU8s ()
		{
			const string __id = "getU8s.()[C";
			try {
				// Same path as GetBytes, except the Java char[] is copied into a managed char[].
				return (char[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
			}
		}

		/// <summary>
		/// Static peer table keyed by the JNI class name, which must match the Java class exactly
		/// for any lookup to succeed.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/melsarel/iot/esptouch/protocol/DataCode", typeof (DataCode));
	}
}
