/*
 * Wraps a Java object reached through the static Instance property, which calls getInstance on the
 * Java side and returns a managed peer for the object it gets back. The instance methods forward
 * to Java. Each packs its arguments into a stack-allocated JNI argument array, turning a null
 * managed reference into a Java null, and invokes the Java method named by a fixed
 * name-and-signature id through the shared member table. String results are converted to .NET
 * strings and their local references released. The int and string constants mirror Java static
 * fields and are compiled into callers, so reading them needs no JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evnorel.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']"
	[global::Android.Runtime.Register ("com/evnorel/sdk/EVNOREL", DoNotGenerateAcw=true)]
	public sealed partial class EVNOREL : global::Java.Lang.Object {
		/// <summary>
		/// Shared member table for the class. Every method id below is resolved against the Java
		/// class it names, by method name plus JNI signature.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/EVNOREL", typeof (EVNOREL));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the member table on each access.
		/// </summary>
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
		/// This is the only constructor, and it is internal. Outside code gets a peer from
		/// Instance, whose GetObject call builds the wrapper from a Java reference through this
		/// constructor.
		/// </summary>
		internal EVNOREL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='RAW_RESPONSE']"
		[global::Android.Runtime.Register ("RAW_RESPONSE")]
		public const string RawResponse = "RawResponse";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='REQUEST_PAIRING']"
		[global::Android.Runtime.Register ("REQUEST_PAIRING")]
		public const int RequestPairing = (int) 412;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='REQUEST_PAYMENT']"
		[global::Android.Runtime.Register ("REQUEST_PAYMENT")]
		public const int RequestPayment = (int) 321;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_AUTHORIZED']"
		[global::Android.Runtime.Register ("TRANSACTION_AUTHORIZED")]
		public const int TransactionAuthorized = (int) 15;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_CANCELLED']"
		[global::Android.Runtime.Register ("TRANSACTION_CANCELLED")]
		public const int TransactionCancelled = (int) -999;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_CAPTURED']"
		[global::Android.Runtime.Register ("TRANSACTION_CAPTURED")]
		public const int TransactionCaptured = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_ERROR_IN_WEBVIEW']"
		[global::Android.Runtime.Register ("TRANSACTION_ERROR_IN_WEBVIEW")]
		public const int TransactionErrorInWebview = (int) -6767;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_FAILED']"
		[global::Android.Runtime.Register ("TRANSACTION_FAILED")]
		public const int TransactionFailed = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_INTERNAL_ERROR']"
		[global::Android.Runtime.Register ("TRANSACTION_INTERNAL_ERROR")]
		public const int TransactionInternalError = (int) -2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_MASTERPASS_FINISHED']"
		[global::Android.Runtime.Register ("TRANSACTION_MASTERPASS_FINISHED")]
		public const int TransactionMasterpassFinished = (int) 555;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_NOT_EXISTING']"
		[global::Android.Runtime.Register ("TRANSACTION_NOT_EXISTING")]
		public const int TransactionNotExisting = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_NO_INTERNET_CONNECTION']"
		[global::Android.Runtime.Register ("TRANSACTION_NO_INTERNET_CONNECTION")]
		public const int TransactionNoInternetConnection = (int) -5454;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_NO_STATUS']"
		[global::Android.Runtime.Register ("TRANSACTION_NO_STATUS")]
		public const int TransactionNoStatus = (int) -888;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_PENDING']"
		[global::Android.Runtime.Register ("TRANSACTION_PENDING")]
		public const int TransactionPending = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_REFUNDED']"
		[global::Android.Runtime.Register ("TRANSACTION_REFUNDED")]
		public const int TransactionRefunded = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_REVERSAL_PENDING']"
		[global::Android.Runtime.Register ("TRANSACTION_REVERSAL_PENDING")]
		public const int TransactionReversalPending = (int) 31;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_REVERSED']"
		[global::Android.Runtime.Register ("TRANSACTION_REVERSED")]
		public const int TransactionReversed = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TRANSACTION_SUCCESS']"
		[global::Android.Runtime.Register ("TRANSACTION_SUCCESS")]
		public const int TransactionSuccess = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TXN_MESSAGE']"
		[global::Android.Runtime.Register ("TXN_MESSAGE")]
		public const string TxnMessage = "TxnMessage";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/field[@name='TXN_STATUS']"
		[global::Android.Runtime.Register ("TXN_STATUS")]
		public const string TxnStatus = "TxnStatus";

		/// <summary>
		/// Every read calls the static Java getInstance with no arguments. There is no managed
		/// cache, so the peer returned depends on what the Java side hands back each time.
		/// </summary>
		public static unsafe global::Com.Evnorel.Sdk.EVNOREL Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/evnorel/sdk/EVNOREL;", "GetGetInstanceHandler")]
			get {
				// The id joins the Java method name and its JNI signature. Both must match the
				// Java class exactly or the method lookup fails.
				const string __id = "getInstance.()Lcom/evnorel/sdk/EVNOREL;";
				// null stands for no arguments, matching the empty parameter list in the
				// signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject takes ownership of the returned local reference and gives back the
				// managed EVNOREL peer for it. A Java null yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.EVNOREL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='executeCapture' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.evnorel.sdk.interfaces.CaptureCallback']]"
		[global::Android.Runtime.Register ("executeCapture", "(Landroid/content/Context;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/CaptureCallback;)V", "")]
		public unsafe void ExecuteCapture (global::Android.Content.Context context, global::Android.OS.Bundle @params, global::Com.Evnorel.Sdk.Interfaces.ICaptureCallback callback)
		{
			// Calls executeCapture on the Java object with the context, the parameter bundle and
			// the callback, in that order. The Java method returns void, so anything it reports
			// back reaches the caller only through the ICaptureCallback.
			const string __id = "executeCapture.(Landroid/content/Context;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/CaptureCallback;)V";
			try {
				// Three slots, one per parameter of the signature, in signature order. The array
				// exists on the stack only for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// peer's existing handle is passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// InvokeAbstractVoidMethod dispatches virtually, so the method that runs is the
				// one belonging to the Java object's own runtime class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='executeMasterpassRequest' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.evnorel.sdk.interfaces.MasterpassCallback']]"
		[global::Android.Runtime.Register ("executeMasterpassRequest", "(Landroid/content/Context;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/MasterpassCallback;)V", "")]
		public unsafe void ExecuteMasterpassRequest (global::Android.Content.Context context, global::Android.OS.Bundle firstRequest, global::Com.Evnorel.Sdk.Interfaces.IMasterpassCallback callback)
		{
			// Same pattern as ExecuteCapture, except the bundle is passed as firstRequest and the
			// callback is an IMasterpassCallback.
			const string __id = "executeMasterpassRequest.(Landroid/content/Context;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/MasterpassCallback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((firstRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) firstRequest).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='executePairing' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("executePairing", "(Landroid/os/Bundle;Landroid/app/Activity;)V", "")]
		public unsafe void ExecutePairing (global::Android.OS.Bundle @params, global::Android.App.Activity activity)
		{
			// Bundle first, Activity second, as the signature orders them. No callback parameter
			// is taken and the Java method returns void, so this wrapper hands the caller no
			// result.
			const string __id = "executePairing.(Landroid/os/Bundle;Landroid/app/Activity;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='executePayment' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("executePayment", "(Landroid/os/Bundle;Landroid/app/Activity;)V", "")]
		public unsafe void ExecutePayment (global::Android.OS.Bundle @params, global::Android.App.Activity activity)
		{
			// Same argument order and null handling as ExecutePairing, against the executePayment
			// method.
			const string __id = "executePayment.(Landroid/os/Bundle;Landroid/app/Activity;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='executeQuery' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.evnorel.sdk.interfaces.QueryCallback']]"
		[global::Android.Runtime.Register ("executeQuery", "(Landroid/content/Context;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/QueryCallback;)V", "")]
		public unsafe void ExecuteQuery (global::Android.Content.Context context, global::Android.OS.Bundle @params, global::Com.Evnorel.Sdk.Interfaces.IQueryCallback callback)
		{
			// Same shape as ExecuteCapture: context, bundle, then an IQueryCallback, with nulls
			// passed through as Java null.
			const string __id = "executeQuery.(Landroid/content/Context;Landroid/os/Bundle;Lcom/evnorel/sdk/interfaces/QueryCallback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='generateId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("generateId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GenerateId (string strPrefix)
		{
			// The prefix is copied into a new Java string whose local reference this method owns,
			// which is why DeleteLocalRef runs in finally.
			const string __id = "generateId.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_strPrefix = JNIEnv.NewString (strPrefix);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strPrefix);
				// Called through the Java object's virtual dispatch, like the void methods above,
				// but returning an object reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetString copies the Java result into a .NET string and releases its local
				// reference. A Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so a failed call leaves no local reference
				// for the prefix behind.
				JNIEnv.DeleteLocalRef (native_strPrefix);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='getPassword' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getPassword", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		protected unsafe string GetPassword (global::Android.Content.Context context)
		{
			// Only the Context is passed, as an existing handle, so no local reference is created
			// here. The string result is converted as in GenerateId.
			const string __id = "getPassword.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='getPaymentGateway' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getPaymentGateway", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe string GetPaymentGateway (global::Android.Content.Context context)
		{
			// Same call shape as GetPassword, against getPaymentGateway.
			const string __id = "getPaymentGateway.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='readPassword' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("readPassword", "(Landroid/content/Context;Landroid/os/Bundle;)Ljava/lang/String;", "")]
		public unsafe string ReadPassword (global::Android.Content.Context context, global::Android.OS.Bundle paramsCopy)
		{
			// Passes a Context and a bundle and returns the Java string result. The bundle goes
			// over by handle, so the Java side works on that same Bundle object.
			const string __id = "readPassword.(Landroid/content/Context;Landroid/os/Bundle;)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((paramsCopy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paramsCopy).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnorel.sdk']/class[@name='EVNOREL']/method[@name='readPaymentGateway' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("readPaymentGateway", "(Landroid/content/Context;Landroid/os/Bundle;)Ljava/lang/String;", "")]
		public unsafe string ReadPaymentGateway (global::Android.Content.Context context, global::Android.OS.Bundle paramsCopy)
		{
			// Mirrors ReadPassword, calling readPaymentGateway with the same Context and bundle
			// arguments.
			const string __id = "readPaymentGateway.(Landroid/content/Context;Landroid/os/Bundle;)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((paramsCopy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paramsCopy).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
