/*
 * Binds the Java TouchData class. Its public constructor turns a managed string into a Java string
 * and builds a new Java TouchData from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch.Protocol {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='TouchData']"
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/protocol/TouchData", DoNotGenerateAcw=true)]
	public partial class TouchData : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/melsarel/iot/esptouch/protocol/TouchData", typeof (TouchData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TouchData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melsarel.iot.esptouch.protocol']/class[@name='TouchData']/constructor[@name='TouchData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TouchData (string @string) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			// If the handle is already set, the Java object exists and no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates a local reference to the Java string; the finally block deletes it even if
			// construction throws.
			IntPtr native__string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__string);
				// StartCreateInstance obtains the Java object for this managed type with the
				// string argument, and SetHandle binds it to this wrapper. FinishCreateInstance
				// then completes construction with the same argument array.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__string);
			}
		}
	}
}
