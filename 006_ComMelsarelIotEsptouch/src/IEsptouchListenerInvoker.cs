/*
 * Connects the Java listener interface to managed code in both directions. The invoker wraps a
 * Java object that implements the interface and forwards OnEsptouchResultAdded to it over JNI. The
 * implementor is a Java peer whose callback raises a managed EventHandler, with the result packed
 * in EsptouchEventArgs. The n_ method is the entry point that Java uses to call a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch {

	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/IEsptouchListener", DoNotGenerateAcw=true)]
	internal partial class IEsptouchListenerInvoker : global::Java.Lang.Object, IEsptouchListener {

		/// <summary>
		/// Plain JniPeerMembers for the interface name; java_class_ref reads the interface's class
		/// handle from it for the type check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/melsarel/iot/esptouch/IEsptouchListener", typeof (IEsptouchListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the class of the wrapped object, not the interface; it is taken in the
			// constructor.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IEsptouchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEsptouchListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor because it sits inside the base call's argument. A
			// handle of the wrong Java type therefore throws InvalidCastException before any
			// wrapper state is set.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.melsarel.iot.esptouch.IEsptouchListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference taken in the constructor; zeroing it makes a
			// second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEsptouchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference. It is promoted to a global one so it stays
			// valid after this constructor, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_;
#pragma warning disable 0169
		static Delegate GetOnEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_Handler ()
		{
			// The delegate is built once and cached in a static field, so every request reuses it.
			if (cb_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_ == null)
				cb_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_);
			return cb_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_;
		}

		static void n_OnEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer means Java keeps owning both incoming references during the callback.
			global::Com.Melsarel.Iot.Esptouch.IEsptouchListener __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Melsarel.Iot.Esptouch.IEsptouchResult p0 = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEsptouchResultAdded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field rather than a static one, because the ID is looked up on this
		/// object's own class_ref.
		/// </summary>
		IntPtr id_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_;
		public unsafe void OnEsptouchResultAdded (global::Com.Melsarel.Iot.Esptouch.IEsptouchResult p0)
		{
			if (id_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_ == IntPtr.Zero)
				id_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_ = JNIEnv.GetMethodID (class_ref, "onEsptouchResultAdded", "(Lcom/melsarel/iot/esptouch/IEsptouchResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_, __args);
		}
	}

	public partial class EsptouchEventArgs : global::System.EventArgs {

		public EsptouchEventArgs (global::Com.Melsarel.Iot.Esptouch.IEsptouchResult p0)
		{
			this.p0 = p0;
		}

		global::Com.Melsarel.Iot.Esptouch.IEsptouchResult p0;
		public global::Com.Melsarel.Iot.Esptouch.IEsptouchResult P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/melsarel/iot/esptouch/IEsptouchListenerImplementor")]
	internal sealed partial class IEsptouchListenerImplementor : global::Java.Lang.Object, IEsptouchListener {

		/// <summary>
		/// The object passed as sender on each handler call.
		/// </summary>
		object sender;

		public IEsptouchListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/melsarel/iot/esptouch/IEsptouchListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance allocates the Java instance before the body runs;
			// FinishCreateInstance then runs its no-argument constructor.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<EsptouchEventArgs> Handler;
#pragma warning restore 0649

		public void OnEsptouchResultAdded (global::Com.Melsarel.Iot.Esptouch.IEsptouchResult p0)
		{
			// Copying Handler to a local first means it cannot turn null between the check and the
			// call, even if a handler is removed meanwhile.
			var __h = Handler;
			if (__h != null)
				__h (sender, new EsptouchEventArgs (p0));
		}

		internal static bool __IsEmpty (IEsptouchListenerImplementor value)
		{
			// True once no handler remains attached.
			return value.Handler == null;
		}
	}
}
