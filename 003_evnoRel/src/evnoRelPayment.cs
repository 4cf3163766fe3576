/*
 * Connects a cross-platform payment request to the Android payment SDK and is registered with the
 * Xamarin.Forms dependency service. ProcessAsync turns the request into a Bundle, starts the SDK
 * payment on the current activity, then waits on the tcs field. OnActivityResult completes that
 * wait when an activity result with the SDK's payment request code arrives. Only one payment can
 * be pending, because each ProcessAsync call replaces tcs.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

using Android.App;

using Android.OS;

using Newtonsoft.Json;
using Com.Evnorel.Sdk.Params;

[assembly: Dependency(typeof(evnoRel.evnoRelPayment))]

namespace evnoRel
{
    public class evnoRelPayment : IeGHLPayment
    {
        /// <summary>
        /// ConvertRequest picks one of these two gateway addresses from request.RealHost.
        /// </summary>
        public static string PROD_HOST = "https://securepay.e-ghl.com/IPG/Payment.aspx";
        public static string TEST_HOST = "https://test2pay.ghl.com/IPGSG/Payment.aspx";

        /// <summary>
        /// The SDK singleton is fetched once, in the constructor, and reused for every payment.
        /// </summary>
        private readonly Com.Evnorel.Sdk.EVNOREL evnorel;

        public evnoRelPayment()
        {
            evnorel = Com.Evnorel.Sdk.EVNOREL.Instance;
        }

        /// <summary>
        /// Shared between ProcessAsync and OnActivityResult. A second ProcessAsync call made before
        /// a result arrives replaces it, so the earlier awaiter is never completed.
        /// </summary>
        private TaskCompletionSource<PaymentResponseObject> tcs;

        public async Task<PaymentResponseObject> ProcessAsync(PaymentRequestObject request, Page page)
        {
            tcs = new TaskCompletionSource<PaymentResponseObject>();

            // Forms.Context must be an Activity, or this cast throws before any payment starts.
            evnorel.ExecutePayment(ConvertRequest(request), (Activity)Forms.Context);

            var response = await tcs.Task;

            return response;
        }

        private Bundle ConvertRequest(PaymentRequestObject request)
        {
            // Null request fields become empty strings, so every builder setter gets a non-null
            // value. RealHost set to true selects PROD_HOST, and false selects TEST_HOST.
            var bundle = new PaymentParams.Builder()
                .SetMerchantCallbackUrl(request.MerchantCallBackURL ?? "")
                .SetIssuingBank(request.IssuingBank ?? "")
                .SetMerchantReturnUrl(request.MerchantReturnURL ?? "")
                .SetPaymentDesc(request.PaymentDesc ?? "")
                .SetCustPhone(request.CustPhone ?? "")
                .SetLanguageCode(request.LanguageCode ?? "")
                .SetPageTimeout(request.PageTimeout ?? "")
                .SetServiceId(request.ServiceID ?? "")
                .SetAmount(request.Amount ?? "")
                .SetCustName(request.CustName ?? "")
                .SetCustEmail(request.CustEmail ?? "")
                .SetMerchantName(request.MerchantName ?? "")
                .SetCurrencyCode(request.CurrencyCode ?? "")
                .SetToken(request.Token ?? "")
                .SetTokenType(request.TokenType ?? "")
                .SetTransactionType(request.TransactionType ?? "")
                .SetPaymentMethod(request.PymtMethod ?? "")
                .SetPaymentGateway(request.RealHost ? PROD_HOST : TEST_HOST)
                .SetPassword(request.Password ?? "")
                .SetPaymentId(request.PaymentID ?? "")
                .SetOrderNumber(request.OrderNumber ?? "")
                .Build();
            return bundle;
        }

        public void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
        {
            // Results with any other request code are ignored, and tcs stays pending.
            if (requestCode == Com.Evnorel.Sdk.EVNOREL.RequestPayment)
            {
                if (data != null)
                {
                    var response = new PaymentResponseObject();
                    
                    string jsonResponse = data.GetStringExtra("RawResponse");

                    // A missing or empty "RawResponse" extra leaves the default, empty response
                    // object.
                    if (!string.IsNullOrEmpty(jsonResponse))
                    {
                        response = JsonConvert.DeserializeObject<PaymentResponseObject>(jsonResponse);
                    }   
                
                    // The result code only decides whether a toast is shown. The response passed
                    // to the awaiter stays the same whatever the outcome.
                    switch ((int)resultCode)
                    {
                        case Com.Evnorel.Sdk.EVNOREL.TransactionCancelled:
                            Android.Widget.Toast.MakeText(Forms.Context, $"Payment cancelled", Android.Widget.ToastLength.Short).Show();
                            break;
                        case Com.Evnorel.Sdk.EVNOREL.TransactionSuccess:
                            break;
                        case Com.Evnorel.Sdk.EVNOREL.TransactionFailed:
                            break;
                        case Com.Evnorel.Sdk.EVNOREL.TransactionAuthorized:
                            Android.Widget.Toast.MakeText(Forms.Context, $"Payment Authorized", Android.Widget.ToastLength.Short).Show();
                            break;
                        default:
                            break;
                    }

                    // Completes the task awaited in ProcessAsync; if no result with request code
                    // 321 arrives, that await never finishes. If called again
                    // before a new ProcessAsync, SetResult throws because the task is already
                    // complete.
                    tcs.SetResult(response);
                }
                else
                {
                    // With no result data, the awaiter still completes with an empty response. The
                    // ?. and TrySetResult keep this from throwing when tcs is null or already
                    // completed.
                    tcs?.TrySetResult(new PaymentResponseObject());
                }
            }
        }
    }
}
