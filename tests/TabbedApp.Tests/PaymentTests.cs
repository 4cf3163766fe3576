using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Com.Evnorel.Sdk;
using Com.Evnorel.Sdk.Params;
using evnoRel;
using Xunit;

namespace TabbedApp.Tests
{
    public class PaymentTests
    {
        // The host activity forwards its activity results to the payment, as the app's MainActivity does.
        sealed class HostActivity : Activity
        {
            public readonly evnoRelPayment Payment = new evnoRelPayment();
            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) =>
                Payment.OnActivityResult(requestCode, resultCode, data);
        }

        [Fact]
        public async Task Payment_goes_through_the_binding_and_comes_back_cancelled()
        {
            var activity = new HostActivity();
            Xamarin.Forms.Forms.Init(activity, null);
            var request = new PaymentRequestObject
            {
                TransactionType = "SALE", PymtMethod = "ANY", ServiceID = "SID", PaymentID = "DEMO1",
                OrderNumber = "ORD1", Amount = "0.14", CurrencyCode = "MYR",
            };

            var response = await activity.Payment.ProcessAsync(request, null).WaitAsync(TimeSpan.FromSeconds(5));

            Assert.Equal("1", response.TxnStatus);
            Assert.Equal(("SALE", "ANY", "SID", "DEMO1", "ORD1", "0.14", "MYR"),
                (response.TransactionType, response.PymtMethod, response.ServiceID, response.PaymentID,
                 response.OrderNumber, response.Amount, response.CurrencyCode));
            Assert.Equal("Payment cancelled", global::Android.Widget.Toast.LastShown);
        }

        [Fact]
        public void Calls_no_java_side_answers_throw_as_a_missing_jar_would()
        {
            Assert.Throws<Java.Lang.NoSuchMethodError>(() => EVNOREL.Instance.GenerateId("DEMO"));
            Assert.Throws<Java.Lang.NoClassDefFoundError>(() => new LightboxParams.Builder());
        }
    }
}
