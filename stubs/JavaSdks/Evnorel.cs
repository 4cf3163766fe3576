// Java-side stand-in of the payment SDK (com.evnorel.sdk) for what the app calls through the binding 004:
// EVNOREL.getInstance, executePayment, PaymentParams$Builder. It is billing: the payment page it opens answers
// the transaction as cancelled by the buyer (TRANSACTION_CANCELLED through the activity result, request code 321,
// extra RawResponse), never as paid. Found by the JNI layer through [JavaClass] (see Mono.Android JNIEnv.cs).
using System.Collections.Generic;
using System.Text.Json;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace JavaSdks.Evnorel
{
	[JavaClass ("com/evnorel/sdk/EVNOREL")]
	public sealed class EVNOREL
	{
		static EVNOREL instance;

		public static EVNOREL getInstance () => instance ??= new EVNOREL ();

		public void executePayment (Bundle @params, Activity activity)
		{
			var intent = new Intent (activity, typeof (PaymentActivity));
			intent.PutExtras (@params);
			activity.StartActivityForResult (intent, 321);
		}
	}

	// The SDK's payment page: the buyer leaves it without paying.
	public class PaymentActivity : Activity
	{
		static readonly string[] echoed = { "TransactionType", "PymtMethod", "ServiceID", "PaymentID", "OrderNumber", "Amount", "CurrencyCode" };

		protected override void OnCreate (Bundle savedInstanceState)
		{
			var response = new Dictionary<string, string> ();
			foreach (var key in echoed)
				response [key] = Intent.Extras?.GetString (key);
			response ["TxnStatus"] = "1";
			response ["TxnMessage"] = "Buyer cancelled";
			SetResult ((Result) (-999), new Intent ()
				.PutExtra ("TxnStatus", "1")
				.PutExtra ("TxnMessage", "Buyer cancelled")
				.PutExtra ("RawResponse", JsonSerializer.Serialize (response)));
			Finish ();
		}
	}

	[JavaClass ("com/evnorel/sdk/params/PaymentParams$Builder")]
	public sealed class PaymentParamsBuilder
	{
		readonly Bundle bundle = new Bundle ();

		PaymentParamsBuilder Put (string key, string value)
		{
			bundle.PutString (key, value);
			return this;
		}

		public PaymentParamsBuilder setAmount (string v) => Put ("Amount", v);
		public PaymentParamsBuilder setCurrencyCode (string v) => Put ("CurrencyCode", v);
		public PaymentParamsBuilder setCustEmail (string v) => Put ("CustEmail", v);
		public PaymentParamsBuilder setCustName (string v) => Put ("CustName", v);
		public PaymentParamsBuilder setCustPhone (string v) => Put ("CustPhone", v);
		public PaymentParamsBuilder setIssuingBank (string v) => Put ("IssuingBank", v);
		public PaymentParamsBuilder setLanguageCode (string v) => Put ("LanguageCode", v);
		public PaymentParamsBuilder setMerchantCallbackUrl (string v) => Put ("MerchantCallBackURL", v);
		public PaymentParamsBuilder setMerchantName (string v) => Put ("MerchantName", v);
		public PaymentParamsBuilder setMerchantReturnUrl (string v) => Put ("MerchantReturnURL", v);
		public PaymentParamsBuilder setOrderNumber (string v) => Put ("OrderNumber", v);
		public PaymentParamsBuilder setPageTimeout (string v) => Put ("PageTimeout", v);
		public PaymentParamsBuilder setPassword (string v) => Put ("Password", v);
		public PaymentParamsBuilder setPaymentDesc (string v) => Put ("PaymentDesc", v);
		public PaymentParamsBuilder setPaymentGateway (string v) => Put ("PaymentGateway", v);
		public PaymentParamsBuilder setPaymentId (string v) => Put ("PaymentID", v);
		public PaymentParamsBuilder setPaymentMethod (string v) => Put ("PymtMethod", v);
		public PaymentParamsBuilder setServiceId (string v) => Put ("ServiceID", v);
		public PaymentParamsBuilder setToken (string v) => Put ("Token", v);
		public PaymentParamsBuilder setTokenType (string v) => Put ("TokenType", v);
		public PaymentParamsBuilder setTransactionType (string v) => Put ("TransactionType", v);
		public Bundle build () => bundle;
	}
}
