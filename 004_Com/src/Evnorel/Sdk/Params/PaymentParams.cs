/*
 * Binds the Java PaymentParams class and its Builder. A caller creates a Builder, chains string
 * setters and then calls Build to get the parameters as an Android Bundle. Each setter forwards
 * through one shared helper to the Java setter of the same name. PaymentParams itself carries only
 * peer plumbing, and its member table replaces the inherited one so that method lookups run
 * against the PaymentParams Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evnorel.Sdk.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='PaymentParams']"
	[global::Android.Runtime.Register ("com/evnorel/sdk/params/PaymentParams", DoNotGenerateAcw=true)]
	public partial class PaymentParams : global::Com.Evnorel.Sdk.Params.Params {

		/// <summary>
		/// Declared with new so it hides the base class's member table; ThresholdClass and
		/// ThresholdType below read from this one.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/params/PaymentParams", typeof (PaymentParams));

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
		/// Wraps an existing Java handle rather than creating a new Java object.
		/// </summary>
		protected PaymentParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='PaymentParams.Builder']"
		[global::Android.Runtime.Register ("com/evnorel/sdk/params/PaymentParams$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Builder's own member table, keyed to the nested Java class name with its $
			/// separator. The method IDs for build and every setter are resolved through it.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/evnorel/sdk/params/PaymentParams$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Public constructor that creates a fresh Java Builder through its no-argument Java
			/// constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the handle is already set, the Java peer exists and creation is skipped, so
				// one managed Builder never gets two Java objects.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// StartCreateInstance obtains the Java object for this managed type, and SetHandle
				// binds it to this wrapper. FinishCreateInstance then completes construction on
				// that bound object. The order matters because Finish works on this wrapper's
				// handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			[global::Android.Runtime.Register ("build", "()Landroid/os/Bundle;", "")]
			public unsafe global::Android.OS.Bundle Build ()
			{
				// The key joins the Java method name and the JNI signature with a dot; the member
				// table resolves and caches the ID from it.
				const string __id = "build.()Landroid/os/Bundle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the Bundle's local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Every setter is "setX(String)" returning this Builder.
			unsafe global::Com.Evnorel.Sdk.Params.PaymentParams.Builder Set (string name, string value)
			{
				// Every setter funnels through here. The value becomes a Java string local
				// reference, which the finally block deletes whether or not the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// For example, Set("setAmount", amount) looks up
					// "setAmount.(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;".
					// A name that the Java class lacks surfaces only here, when the setter is
					// first called, not at compile time.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (name + ".(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", this, __args);
					// The result wraps whatever Builder object Java returns, so chained calls
					// continue on Java's result.
					return global::Java.Lang.Object.GetObject<global::Com.Evnorel.Sdk.Params.PaymentParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The setters below differ only in the Java name they pass to Set. That string must
			/// match the Register name above it, since it alone selects the Java method.
			/// </summary>
			[global::Android.Runtime.Register ("setAmount", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetAmount (string amount) => Set ("setAmount", amount);

			[global::Android.Runtime.Register ("setCurrencyCode", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetCurrencyCode (string currencyCode) => Set ("setCurrencyCode", currencyCode);

			[global::Android.Runtime.Register ("setCustEmail", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetCustEmail (string custEmail) => Set ("setCustEmail", custEmail);

			[global::Android.Runtime.Register ("setCustName", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetCustName (string custName) => Set ("setCustName", custName);

			[global::Android.Runtime.Register ("setCustPhone", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetCustPhone (string custPhone) => Set ("setCustPhone", custPhone);

			[global::Android.Runtime.Register ("setIssuingBank", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetIssuingBank (string issuingBank) => Set ("setIssuingBank", issuingBank);

			[global::Android.Runtime.Register ("setLanguageCode", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetLanguageCode (string languageCode) => Set ("setLanguageCode", languageCode);

			[global::Android.Runtime.Register ("setMerchantCallbackUrl", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetMerchantCallbackUrl (string merchantCallbackUrl) => Set ("setMerchantCallbackUrl", merchantCallbackUrl);

			[global::Android.Runtime.Register ("setMerchantName", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetMerchantName (string merchantName) => Set ("setMerchantName", merchantName);

			[global::Android.Runtime.Register ("setMerchantReturnUrl", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetMerchantReturnUrl (string merchantReturnUrl) => Set ("setMerchantReturnUrl", merchantReturnUrl);

			[global::Android.Runtime.Register ("setOrderNumber", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetOrderNumber (string orderNumber) => Set ("setOrderNumber", orderNumber);

			[global::Android.Runtime.Register ("setPageTimeout", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetPageTimeout (string pageTimeout) => Set ("setPageTimeout", pageTimeout);

			[global::Android.Runtime.Register ("setPassword", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetPassword (string password) => Set ("setPassword", password);

			[global::Android.Runtime.Register ("setPaymentDesc", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetPaymentDesc (string paymentDesc) => Set ("setPaymentDesc", paymentDesc);

			[global::Android.Runtime.Register ("setPaymentGateway", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetPaymentGateway (string paymentGateway) => Set ("setPaymentGateway", paymentGateway);

			[global::Android.Runtime.Register ("setPaymentId", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetPaymentId (string paymentId) => Set ("setPaymentId", paymentId);

			[global::Android.Runtime.Register ("setPaymentMethod", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetPaymentMethod (string paymentMethod) => Set ("setPaymentMethod", paymentMethod);

			[global::Android.Runtime.Register ("setServiceId", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetServiceId (string serviceId) => Set ("setServiceId", serviceId);

			[global::Android.Runtime.Register ("setToken", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetToken (string token) => Set ("setToken", token);

			[global::Android.Runtime.Register ("setTokenType", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetTokenType (string tokenType) => Set ("setTokenType", tokenType);

			[global::Android.Runtime.Register ("setTransactionType", "(Ljava/lang/String;)Lcom/evnorel/sdk/params/PaymentParams$Builder;", "")]
			public global::Com.Evnorel.Sdk.Params.PaymentParams.Builder SetTransactionType (string transactionType) => Set ("setTransactionType", transactionType);
		}
	}
}
