/*
 * Binds a Java class whose helpers are all static, so each can be called without an instance. Each
 * wrapper converts .NET string arguments into Java strings and frees their local references in a
 * finally block. It passes Java objects by their existing handles, with null sent as IntPtr.Zero,
 * and calls the static method by its name and JNI signature. It then converts a string or Intent
 * result back into a managed value. Wrappers that take no string argument create no local
 * reference and have no try/finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evnorel.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Utils']"
	[global::Android.Runtime.Register ("com/evnorel/sdk/Utils", DoNotGenerateAcw=true)]
	public partial class Utils : global::Java.Lang.Object {
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/Utils", typeof (Utils));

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
		/// Protected so subclasses of this unsealed class can wrap an existing Java reference.
		/// </summary>
		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Utils']/constructor[@name='Utils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Utils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			// SetHandle takes over the local reference from StartCreateInstance before
			// FinishCreateInstance runs the ()V constructor on that object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Utils']/method[@name='buildExtra' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("buildExtra", "(ILjava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent BuildExtra (int status, string message, string rawResponse)
		{
			// Both strings are turned into Java strings before the call, and their local
			// references are freed together in finally.
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_rawResponse = JNIEnv.NewString (rawResponse);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// status is a primitive int, so it is passed by value with no conversion or
				// reference to free.
				__args [0] = new JniArgumentValue (status);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (native_rawResponse);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildExtra.(ILjava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", __args);
				// Wraps the returned local reference in a managed Intent peer, taking ownership of
				// it. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_rawResponse);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Utils']/method[@name='buildPaymentURL' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("buildPaymentURL", "(Landroid/content/Context;Landroid/os/Bundle;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string BuildPaymentURL (global::Android.Content.Context context, global::Android.OS.Bundle @params, string paymentGateway)
		{
			// Only paymentGateway needs a new Java string. The context and bundle are passed by
			// their existing handles.
			IntPtr native_paymentGateway = JNIEnv.NewString (paymentGateway);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue (native_paymentGateway);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildPaymentURL.(Landroid/content/Context;Landroid/os/Bundle;Ljava/lang/String;)Ljava/lang/String;", __args);
				// The returned Java string is copied into a .NET string and its local reference
				// released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentGateway);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Utils']/method[@name='convertQueryToJSON' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("convertQueryToJSON", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string ConvertQueryToJSON (global::Android.Net.Uri uri)
		{
			// With no string argument there is no local reference to free, hence no try/finally.
			// The Uri goes through by handle, or as Java null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("convertQueryToJSON.(Landroid/net/Uri;)Ljava/lang/String;", __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Utils']/method[@name='getHash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getHash", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetHash (string data)
		{
			// data is passed as a new Java string, and the Java string result comes back
			// converted. The input's local reference is freed in finally.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHash.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Utils']/method[@name='getURLWithoutParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getURLWithoutParameters", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetURLWithoutParameters (string url)
		{
			// Same pattern as GetHash, for the url argument.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getURLWithoutParameters.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Utils']/method[@name='isNetworkAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isNetworkAvailable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsNetworkAvailable (global::Android.Content.Context context)
		{
			// Static boolean call with only a handle argument, so nothing needs freeing
			// afterwards.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isNetworkAvailable.(Landroid/content/Context;)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Utils']/method[@name='readFromAssets' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readFromAssets", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ReadFromAssets (global::Android.Content.Context context, string filename)
		{
			// The Context goes by handle and filename as a new Java string, whose reference is
			// freed in finally. The Java string result comes back converted.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_filename);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("readFromAssets.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='Utils']/method[@name='validateMerchantReturnURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("validateMerchantReturnURL", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ValidateMerchantReturnURL (string merchantReturnURL)
		{
			// merchantReturnURL is passed as a Java string, and whatever string Java returns is
			// handed back. The .NET argument itself cannot change, since .NET strings are
			// immutable.
			IntPtr native_merchantReturnURL = JNIEnv.NewString (merchantReturnURL);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_merchantReturnURL);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("validateMerchantReturnURL.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_merchantReturnURL);
			}
		}

	}
}
