/*
 * Wraps an existing Java object so managed code can hold it. Instances are only created from a
 * Java handle, whose ownership the base class takes according to the transfer value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.melsarel.iot.esptouch.util']/class[@name='EspAES']"
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/util/EspAES", DoNotGenerateAcw=true)]
	public partial class EspAES : global::Java.Lang.Object {

		/// <summary>
		/// Peer-member table keyed by the Java class name. Both threshold overrides read from it,
		/// so they always agree on the Java class and the managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/melsarel/iot/esptouch/util/EspAES", typeof (EspAES));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EspAES (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
