/*
 * Exposes two Java response classes to managed code with only their peer plumbing. Each class
 * keeps its own member table for its Java class and reports that table as its threshold class and
 * type. Each can be built only around a Java handle that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evnorel.Sdk.Response
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.response']/class[@name='CaptureResponse']"
	[global::Android.Runtime.Register ("com/evnorel/sdk/response/CaptureResponse", DoNotGenerateAcw=true)]
	public partial class CaptureResponse : global::Java.Lang.Object {

		/// <summary>
		/// Resolves members against the CaptureResponse Java class. Each class needs its own table
		/// because ThresholdClass reads from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/response/CaptureResponse", typeof (CaptureResponse));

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
		/// Wraps a CaptureResponse handle that comes back from Java.
		/// </summary>
		protected CaptureResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.response']/class[@name='QueryResponse']"
	[global::Android.Runtime.Register ("com/evnorel/sdk/response/QueryResponse", DoNotGenerateAcw=true)]
	public partial class QueryResponse : global::Java.Lang.Object {

		/// <summary>
		/// Same arrangement as CaptureResponse, keyed to the QueryResponse Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/response/QueryResponse", typeof (QueryResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected QueryResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
