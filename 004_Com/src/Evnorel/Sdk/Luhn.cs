/*
 * Binds the Java Luhn class. Its one method, Check, is static, so callers can use Luhn.Check
 * without creating an instance. The public constructor still lets code create a Java-backed object
 * or subclass one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evnorel.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Luhn']"
	[global::Android.Runtime.Register ("com/evnorel/sdk/Luhn", DoNotGenerateAcw=true)]
	public partial class Luhn : global::Java.Lang.Object {
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/Luhn", typeof (Luhn));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Protected so that subclasses, which this unsealed class allows, can wrap an existing
		/// Java reference.
		/// </summary>
		protected Luhn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Luhn']/constructor[@name='Luhn' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Luhn () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Luhn']/method[@name='Check' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("Check", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Check (string ccNumber)
		{
			// ccNumber becomes a Java string whose local reference is released in finally, even if
			// Check throws.
			IntPtr native_ccNumber = JNIEnv.NewString (ccNumber);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ccNumber);
				// Static call: no Java instance is involved, and the Java boolean result comes
				// back directly as a bool.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("Check.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_ccNumber);
			}
		}

	}
}
