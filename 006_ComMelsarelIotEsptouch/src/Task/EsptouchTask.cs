/*
 * Managed wrapper for the Java class __EsptouchTask. It is built from a Context, three TouchData
 * values for SSID, BSSID and password, an EspAES object, an IEsptouchTaskParameter and a
 * hidden-SSID flag. ExecuteForResult returns one IEsptouchResult. ExecuteForResults takes an
 * expected result count and returns a list. IsCancelled and Interrupt call the matching Java
 * methods. The Esptouch event wraps SetEsptouchListener: it creates one listener implementor,
 * keeps it weakly, and clears the Java listener after the last handler is removed. Each Java
 * method also has a cached-delegate callback so Java can reach managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Com.Melsarel.Iot.Esptouch.Protocol;
using Com.Melsarel.Iot.Esptouch.Util;

namespace Com.Melsarel.Iot.Esptouch.Task
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='__EsptouchTask']"
	[Register ("com/melsarel/iot/esptouch/task/__EsptouchTask", DoNotGenerateAcw=true)]
	public class __EsptouchTask : Java.Lang.Object, I__IEsptouchTask {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='__EsptouchTask']/interface[@name='IEsptouchTask.InterfaceConsts']"
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='__EsptouchTask']/interface[@name='IEsptouchTask.InterfaceConsts']/field[@name='DEBUG']"
			[Register ("DEBUG")]
			public const bool Debug = (bool) true;
		}

		/// <summary>
		/// JNI class reference resolved through _members; the new modifier hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object under the given ownership rule.
		/// </summary>
		protected __EsptouchTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_isCancelled;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and cached; every callback in this class follows the same
		/// pattern.
		/// </summary>
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Called from Java when isCancelled runs on an object whose managed type overrides
		/// IsCancelled. The wrapper is looked up without taking over the reference.
		/// </summary>
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.__EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.__EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='__EsptouchTask']/method[@name='isCancelled' and count(parameter)=0]"
		public virtual unsafe bool IsCancelled {
			// The Register attribute sits on the getter because the Java side has a method
			// isCancelled. A managed override of the property is what n_IsCancelled reaches.
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
			get {
				const string __id = "isCancelled.()Z";
			try {

				// Dispatched virtually, so a Java subclass's isCancelled is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}

		static Delegate cb_executeForResult;
#pragma warning disable 0169
		static Delegate GetExecuteForResultHandler ()
		{
			if (cb_executeForResult == null)
				cb_executeForResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExecuteForResult);
			return cb_executeForResult;
		}

		static IntPtr n_ExecuteForResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.__EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.__EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI reference that is handed back to Java.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteForResult ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='__EsptouchTask']/method[@name='executeForResult' and count(parameter)=0]"
		[Register ("executeForResult", "()Lcom/melsarel/iot/esptouch/IEsptouchResult;", "GetExecuteForResultHandler")]
		public virtual unsafe global::Com.Melsarel.Iot.Esptouch.IEsptouchResult ExecuteForResult ()
		{
			const string __id = "executeForResult.()Lcom/melsarel/iot/esptouch/IEsptouchResult;";
			try {
				// The returned Java object is wrapped as IEsptouchResult, and the wrapper takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_executeForResults_I;
#pragma warning disable 0169
		static Delegate GetExecuteForResults_IHandler ()
		{
			if (cb_executeForResults_I == null)
				cb_executeForResults_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ExecuteForResults_I);
			return cb_executeForResults_I;
		}

		static IntPtr n_ExecuteForResults_I (IntPtr jnienv, IntPtr native__this, int expectTaskResultCount)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.__EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.__EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted into a java.util.List local reference for the Java
			// caller.
			return global::Android.Runtime.JavaList<Com.Melsarel.Iot.Esptouch.IEsptouchResult>.ToLocalJniHandle (__this.ExecuteForResults (expectTaskResultCount));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='__EsptouchTask']/method[@name='executeForResults' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("executeForResults", "(I)Ljava/util/List;", "GetExecuteForResults_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<Com.Melsarel.Iot.Esptouch.IEsptouchResult> ExecuteForResults (int expectTaskResultCount)
		{
			const string __id = "executeForResults.(I)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (expectTaskResultCount);
				// The returned java.util.List is wrapped as an IList, and its local reference is
				// taken over.
				return global::Android.Runtime.JavaList<Com.Melsarel.Iot.Esptouch.IEsptouchResult>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_interrupt;
#pragma warning disable 0169
		static Delegate GetInterruptHandler ()
		{
			if (cb_interrupt == null)
				cb_interrupt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Interrupt);
			return cb_interrupt;
		}

		static void n_Interrupt (IntPtr jnienv, IntPtr native__this)
		{
			// The task is looked up without taking ownership, so Java keeps its own reference.
			global::Com.Melsarel.Iot.Esptouch.Task.__EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.__EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Interrupt ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='__EsptouchTask']/method[@name='interrupt' and count(parameter)=0]"
		[Register ("interrupt", "()V", "GetInterruptHandler")]
		public virtual unsafe void Interrupt ()
		{
			const string __id = "interrupt.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_;
#pragma warning disable 0169
		static Delegate GetSetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_Handler ()
		{
			if (cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ == null)
				cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_);
			return cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_;
		}

		static void n_SetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_esptouchListener)
		{
			global::Com.Melsarel.Iot.Esptouch.Task.__EsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.Task.__EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is also looked up without taking ownership before being passed
			// to the managed setter.
			global::Com.Melsarel.Iot.Esptouch.IEsptouchListener esptouchListener = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchListener> (native_esptouchListener, JniHandleOwnership.DoNotTransfer);
			__this.SetEsptouchListener (esptouchListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak reference to the implementor created for the Esptouch event. Add and remove use it
		/// to find the same implementor without this object keeping it alive on its own.
		/// </summary>
		WeakReference weak_implementor_SetEsptouchListener;

		public event EventHandler<EsptouchEventArgs> Esptouch {
			// When no live implementor exists, EventHelper builds one through
			// __CreateIEsptouchListenerImplementor and hands it to SetEsptouchListener. Each added
			// handler is then chained onto that implementor's Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Melsarel.Iot.Esptouch.IEsptouchListener, global::Com.Melsarel.Iot.Esptouch.IEsptouchListenerImplementor>(
						ref weak_implementor_SetEsptouchListener,
						__CreateIEsptouchListenerImplementor,
						SetEsptouchListener,
						(__h) => { __h.Handler += value; });
			}
			// Removing a handler detaches it from the implementor. Once __IsEmpty reports no
			// handlers left, SetEsptouchListener(null) clears the Java listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Melsarel.Iot.Esptouch.IEsptouchListener, global::Com.Melsarel.Iot.Esptouch.IEsptouchListenerImplementor>(
						ref weak_implementor_SetEsptouchListener,
						global::Com.Melsarel.Iot.Esptouch.IEsptouchListenerImplementor.__IsEmpty,
						(__v) => { SetEsptouchListener (null); },
						(__h) => { __h.Handler -= value; });
			}
		}

		/// <summary>
		/// Factory used only by the event's add path. It passes this task to the new implementor.
		/// </summary>
		IEsptouchListenerImplementor __CreateIEsptouchListenerImplementor ()
		{
			return new IEsptouchListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='__EsptouchTask']/method[@name='setEsptouchListener' and count(parameter)=1 and parameter[1][@type='com.melsarel.iot.esptouch.IEsptouchListener']]"
		[Register ("setEsptouchListener", "(Lcom/melsarel/iot/esptouch/IEsptouchListener;)V", "GetSetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_Handler")]
		public virtual unsafe void SetEsptouchListener (global::Com.Melsarel.Iot.Esptouch.IEsptouchListener esptouchListener)
		{
			const string __id = "setEsptouchListener.(Lcom/melsarel/iot/esptouch/IEsptouchListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null Java reference, which the event's remove path
				// relies on to clear the listener.
				__args [0] = new JniArgumentValue (esptouchListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) esptouchListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melsarel.iot.esptouch.task']/class[@name='__EsptouchTask']/constructor[@name='__EsptouchTask' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.melsarel.iot.esptouch.protocol.TouchData'] and parameter[3][@type='com.melsarel.iot.esptouch.protocol.TouchData'] and parameter[4][@type='com.melsarel.iot.esptouch.protocol.TouchData'] and parameter[5][@type='com.melsarel.iot.esptouch.util.EspAES'] and parameter[6][@type='com.melsarel.iot.esptouch.task.IEsptouchTaskParameter'] and parameter[7][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/melsarel/iot/esptouch/protocol/TouchData;Lcom/melsarel/iot/esptouch/protocol/TouchData;Lcom/melsarel/iot/esptouch/protocol/TouchData;Lcom/melsarel/iot/esptouch/util/EspAES;Lcom/melsarel/iot/esptouch/task/IEsptouchTaskParameter;Z)V", "")]
		public unsafe __EsptouchTask (global::Android.Content.Context context, global::Com.Melsarel.Iot.Esptouch.Protocol.TouchData apSsid, global::Com.Melsarel.Iot.Esptouch.Protocol.TouchData apBssid, global::Com.Melsarel.Iot.Esptouch.Protocol.TouchData apPassword, global::Com.Melsarel.Iot.Esptouch.Util.EspAES espAES, global::Com.Melsarel.Iot.Esptouch.Task.IEsptouchTaskParameter parameter, bool isSsidHidden) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// An attached handle means the Java object already exists, so nothing more is created.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Landroid/content/Context;Lcom/melsarel/iot/esptouch/protocol/TouchData;Lcom/melsarel/iot/esptouch/protocol/TouchData;Lcom/melsarel/iot/esptouch/protocol/TouchData;Lcom/melsarel/iot/esptouch/util/EspAES;Lcom/melsarel/iot/esptouch/task/IEsptouchTaskParameter;Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			// Each object argument goes by its JNI handle, and null is sent as a null Java
			// reference. Arguments keep the order given by the signature in __id.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((apSsid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apSsid).Handle);
			__args [2] = new JniArgumentValue ((apBssid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apBssid).Handle);
			__args [3] = new JniArgumentValue ((apPassword == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apPassword).Handle);
			__args [4] = new JniArgumentValue ((espAES == null) ? IntPtr.Zero : ((global::Java.Lang.Object) espAES).Handle);
			__args [5] = new JniArgumentValue ((parameter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameter).Handle);
			__args [6] = new JniArgumentValue (isSsidHidden);
			// The runtime type is passed so a managed subclass gets its own Java peer class. The
			// handle is set before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
		}
	}

		/// <summary>
		/// Static peer table keyed by the JNI class name, which must match the Java class for any
		/// method lookup here to succeed.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/melsarel/iot/esptouch/task/__EsptouchTask", typeof (__EsptouchTask));
	}
}
