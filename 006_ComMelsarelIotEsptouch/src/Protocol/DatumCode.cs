/*
 * Managed wrapper for the Java class DatumCode. It is built from SSID, BSSID and password byte
 * arrays, an InetAddress and a hidden-SSID flag. The constructor copies each array into a new Java
 * array and creates the Java object. It then copies the Java arrays back into the managed ones and
 * frees them. GetBytes and GetU8s return the Java getters' results as new managed arrays. The n_
 * callbacks let Java reach a managed subclass that overrides either getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch.Protocol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='DatumCode']"
	[Register ("com/melsarel/iot/esptouch/protocol/DatumCode", DoNotGenerateAcw=true)]
	public class DatumCode : Java.Lang.Object, global::Com.Melsarel.Iot.Esptouch.Task.ICodeData {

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
		/// Used by the runtime to wrap an existing Java object; transfer says who owns the passed
		/// reference.
		/// </summary>
		protected DatumCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='DatumCode']/constructor[@name='DatumCode' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.net.InetAddress'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "([B[B[BLjava/net/InetAddress;Z)V", "")]
		public unsafe DatumCode (byte[] apSsid, byte[] apBssid, byte[] apPassword, global::Java.Net.InetAddress ipAddress, bool isSsidHiden) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// An attached handle means the Java object already exists, so construction stops here.
		if (Handle != IntPtr.Zero)
			return;

		// Each managed array is copied into a new Java array before the call. These local
		// references are released in the finally block.
		IntPtr native_apSsid = JNIEnv.NewArray (apSsid);
		IntPtr native_apBssid = JNIEnv.NewArray (apBssid);
		IntPtr native_apPassword = JNIEnv.NewArray (apPassword);
		const string __id = "([B[B[BLjava/net/InetAddress;Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_apSsid);
			__args [1] = new JniArgumentValue (native_apBssid);
			__args [2] = new JniArgumentValue (native_apPassword);
			// A null address reaches the Java constructor as a null reference.
			__args [3] = new JniArgumentValue ((ipAddress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ipAddress).Handle);
			__args [4] = new JniArgumentValue (isSsidHiden);
			// The runtime type is passed so a managed subclass gets its own Java peer class.
			// SetHandle takes over the local reference before FinishCreateInstance completes
			// construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Runs even if construction throws. Anything the Java constructor wrote into an array
			// is copied back into the caller's managed array, and then the local reference is
			// deleted. Arrays passed as null are skipped.
			if (apSsid != null) {
				JNIEnv.CopyArray (native_apSsid, apSsid);
				JNIEnv.DeleteLocalRef (native_apSsid);
			}
			if (apBssid != null) {
				JNIEnv.CopyArray (native_apBssid, apBssid);
				JNIEnv.DeleteLocalRef (native_apBssid);
			}
			if (apPassword != null) {
				JNIEnv.CopyArray (native_apPassword, apPassword);
				JNIEnv.DeleteLocalRef (native_apPassword);
			}
		}
	}

		static Delegate cb_getBytes;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once, on first request, and cached in the static field named by
		/// the Register attribute's connector.
		/// </summary>
		static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes == null)
				cb_getBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytes);
			return cb_getBytes;
		}

		/// <summary>
		/// Java-to-managed entry for getBytes. The wrapper is found without taking ownership, and
		/// the managed result is copied into a new Java byte array.
		/// </summary>
		static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Protocol.DatumCode __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Protocol.DatumCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='DatumCode']/method[@name='getBytes' and count(parameter)=0]"
		[Register ("getBytes", "()[B", "GetGetBytesHandler")]
		public virtual unsafe byte[] GetBytes ()
		{
			const string __id = "getBytes.()[B";
			try {
				// Virtual Java call. The returned byte array is copied into a new managed array,
				// and its local reference is released.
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
			global::Com.Melsarel.Iot.Esptouch.Protocol.DatumCode __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Protocol.DatumCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetU8s ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='DatumCode']/method[@name='getU8s' and count(parameter)=0]"
		[Register ("getU8s", "()[C", "GetGetU8sHandler")]
		public virtual unsafe char[] GetU8s ()
		{
			const string __id = "getU8s.()[C";
			try {
				// As GetBytes, but for the Java char[] returned by getU8s.
				return (char[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
			}
		}

		/// <summary>
		/// Static peer table for the JNI class name; every call in this class resolves its method
		/// through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/melsarel/iot/esptouch/protocol/DatumCode", typeof (DatumCode));
	}
}
