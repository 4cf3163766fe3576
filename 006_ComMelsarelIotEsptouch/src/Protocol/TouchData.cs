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
	}
}
