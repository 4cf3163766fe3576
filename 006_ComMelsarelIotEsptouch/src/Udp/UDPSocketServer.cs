/*
 * Wraps a Java UDP server class so .NET code can use it through JNI. Each public method calls the
 * Java method whose name and signature match its Register attribute, looking it up through the
 * shared _members table. Each static n_ callback lets a call coming from Java reach the managed
 * virtual method, so a managed override runs. The constructor must create the Java peer before any
 * other method is called. Bytes received by Java come back as a Java byte array, which is turned
 * into a managed byte[].
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch.Udp
{

	/// <summary>
	/// <para>This class is used to provide UDP server</para>
	/// </summary>
	/// <java-name>
	/// com/melsarel/iot/esptouch/udp/UDPSocketServer
	/// </java-name>
	[global::Android.Runtime.Register("com/melsarel/iot/esptouch/udp/UDPSocketServer", DoNotGenerateAcw=true)]
	public class UDPSocketServer : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle from the shared _members table. It is the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the Java class to the Java.Lang.Object base, taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members to the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over ownership of the given reference.
		/// </summary>
		protected UDPSocketServer (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>UDP server constructor</para>
		/// </summary>
		/// <param name="port">the local port to listen</param>
		/// <param name="socketTimeout">the socket timeout to receive</param>
		/// <param name="context">the context for binding on WiFi</param>
		[Register (".ctor", "(IILandroid/content/Context;)V", "")]
		public unsafe UDPSocketServer (int port, int socketTimeout, global::Android.Content.Context? context) : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(IILandroid/content/Context;)V";

			// A non-zero handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The three arguments are filled in the order port, socketTimeout, context, which
			// matches the "(IILandroid/content/Context;)V" signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (port);
			__args [1] = new JniArgumentValue (socketTimeout);
			// A null context is passed to Java as a null reference instead of a handle.
			__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The Java object is created first. SetHandle then binds it to this wrapper and takes
			// over its local reference, and only after that does FinishCreateInstance complete the
			// creation.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Holds the delegate for "close". It is built lazily the first time GetCloseHandler runs,
		/// and that handler is named in the Register attribute below.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java object without taking ownership of its reference.
		/// It then calls the virtual Close, so a managed override runs.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Udp.UDPSocketServer __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Udp.UDPSocketServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";

			// No arguments are passed, because "close" takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_interrupt;
#pragma warning disable 0169
		static Delegate GetInterruptHandler ()
		{
			if (cb_interrupt == null)
				cb_interrupt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Interrupt);
			return cb_interrupt;
		}

		/// <summary>
		/// Works like n_Close, but forwards to the virtual Interrupt instead.
		/// </summary>
		static void n_Interrupt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Udp.UDPSocketServer __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Udp.UDPSocketServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Interrupt ();
		}
#pragma warning restore 0169

		[Register ("interrupt", "()V", "GetInterruptHandler")]
		public virtual unsafe void Interrupt ()
		{
			const string __id = "interrupt.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static Delegate? cb_receiveOneByte;
#pragma warning disable 0169
		static Delegate GetReceiveOneByteHandler ()
		{
			if (cb_receiveOneByte == null)
				cb_receiveOneByte = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_ReceiveOneByte);
			return cb_receiveOneByte;
		}

		/// <summary>
		/// The value is a Java byte, which is signed, so a received 0xFF arrives here as -1.
		/// </summary>
		static sbyte n_ReceiveOneByte (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Udp.UDPSocketServer __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Udp.UDPSocketServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReceiveOneByte ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>receive one byte from socket</para>
		/// </summary>
		[Register ("receiveOneByte", "()B", "GetReceiveOneByteHandler")]
		public virtual unsafe sbyte ReceiveOneByte ()
		{
			const string __id = "receiveOneByte.()B";

			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_receiveSpecLenBytes_I;
#pragma warning disable 0169
		static Delegate GetReceiveSpecLenBytes_IHandler ()
		{
			if (cb_receiveSpecLenBytes_I == null)
				cb_receiveSpecLenBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReceiveSpecLenBytes_I);
			return cb_receiveSpecLenBytes_I;
		}

		static IntPtr n_ReceiveSpecLenBytes_I (IntPtr jnienv, IntPtr native__this, int len)
		{
			global::Com.Melsarel.Iot.Esptouch.Udp.UDPSocketServer __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Udp.UDPSocketServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override returns a byte[]. NewArray turns it into a Java array so it can
			// be handed back to Java.
			return JNIEnv.NewArray (__this.ReceiveSpecLenBytes (len));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>receive several bytes from socket</para>
		/// </summary>
		[Register ("receiveSpecLenBytes", "(I)[B", "GetReceiveSpecLenBytes_IHandler")]
		public virtual unsafe byte[] ReceiveSpecLenBytes (int len)
		{
			const string __id = "receiveSpecLenBytes.(I)[B";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (len);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the conversion take over the local reference to the Java array
			// while it builds the managed byte[].
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_setSoTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetSoTimeout_IHandler ()
		{
			if (cb_setSoTimeout_I == null)
				cb_setSoTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetSoTimeout_I);
			return cb_setSoTimeout_I;
		}

		/// <summary>
		/// Forwards the Java call to the virtual SetSoTimeout and returns its boolean result to
		/// Java.
		/// </summary>
		static bool n_SetSoTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Melsarel.Iot.Esptouch.Udp.UDPSocketServer __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Udp.UDPSocketServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetSoTimeout (timeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>set receive time for a request</para>
		/// </summary>
		[Register ("setSoTimeout", "(I)Z", "GetSetSoTimeout_IHandler")]
		public virtual unsafe bool SetSoTimeout (int timeout)
		{
			const string __id = "setSoTimeout.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			// Returns the boolean that the Java setSoTimeout method gives back.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Is the single lookup table for the Java class and its methods. Every constructor, method
		/// and property above depends on it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/melsarel/iot/esptouch/udp/UDPSocketServer", typeof (UDPSocketServer));
	}
}
