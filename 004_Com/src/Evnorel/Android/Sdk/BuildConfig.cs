/*
 * Binds the Java BuildConfig class so managed code can read its build values and create or wrap
 * instances of it. Each Java field value is copied into a C# constant, so reading one never calls
 * into Java. The constructor and the peer properties all go through one static member table, which
 * finds the Java class by its JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evnorel.Android.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.android.sdk']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/evnorel/android/sdk/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Member table for this binding. It holds the JNI class name and the managed type, and
		/// every lookup of the Java class or constructor in this class goes through it.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/android/sdk/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this exact binding to the Java.Lang.Object
		/// base class, which consults them when it dispatches calls on a peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The ownership flag
		/// decides whether the given reference is taken over or left with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.android.sdk']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.evnorel.android.sdk";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.android.sdk']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.android.sdk']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.android.sdk']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.android.sdk']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 42;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.android.sdk']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "2.3.4";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evnorel.android.sdk']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so no new
			// one is made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			// The object is allocated first, bound with SetHandle (which takes over the local
			// reference), and only then initialised by FinishCreateInstance through the ()V
			// constructor. Passing this.GetType() lets a managed subclass be created as its own
			// type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

	}
}
