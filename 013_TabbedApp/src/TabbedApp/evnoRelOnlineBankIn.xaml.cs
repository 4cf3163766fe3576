/*
 * Builds a fixed SALE payment request when the payment control fires and hands it to the
 * platform's evnoRel.IeGHLPayment implementation, which it gets through DependencyService. It then
 * shows either the response or the exception message in an alert.
 */
using System;
using Xamarin.Forms;

namespace TabbedApp
{
    public partial class evnoRelOnlineBankIn : ContentPage
    {
        Random random = new Random();

        public evnoRelOnlineBankIn()
        {
            InitializeComponent();
        }

        private async void OnPayment(object sender, EventArgs args)
        {

            evnoRel.PaymentRequestObject requestObject = new evnoRel.PaymentRequestObject();
            requestObject.TransactionType = "SALE";
            requestObject.Amount = "0.14";
            requestObject.CurrencyCode = "MYR";
            requestObject.MerchantName = "Sample Trading Company";
            requestObject.ServiceID = "YOUR_SERVICE_ID";
            requestObject.Password = "YOUR_SERVICE_PASSWORD";
            requestObject.CustEmail = "somebody@somesite.com";
            requestObject.CustName = "Somebody";
            requestObject.MerchantReturnURL = "SDK";
            requestObject.CustPhone = "0123456789";
            requestObject.LanguageCode = "EN";
            requestObject.PaymentDesc = "just buy something";
            requestObject.PageTimeout = "600";
            // One generated value serves as both PaymentID and OrderNumber, so the two always
            // match for a request.
            var paymentID = "DEMO" + GenerateID();
            requestObject.PaymentID = paymentID;
            requestObject.OrderNumber = paymentID;

            requestObject.RealHost = false;

            // GlobalInstance makes DependencyService return the same shared implementation on
            // every tap rather than a new one.
            var eGHLpage = DependencyService.Get<evnoRel.IeGHLPayment>(DependencyFetchTarget.GlobalInstance);

            try
            {
                // The page itself is passed in, so the implementation has a page to work from.
                var response = await eGHLpage.ProcessAsync(requestObject, this);

                await DisplayAlert("Result", response.QueryDesc + "\n\n" + response?.ToString(), "OK");

            }
            catch (Exception ex)
            {
                // Any exception from ProcessAsync or from the result alert ends up here and shows
                // only its Message.
                await DisplayAlert("Error!", ex.Message, "OK");
            }
        }

        string GenerateID()
        {
            // Gives twelve digits of two-digit year, month, day, 12-hour clock hour, minute and
            // second. Four random digits follow: Next's upper bound is exclusive, so the range is
            // 1000–9998. The result is 16 characters.
            return DateTime.Now.ToString("yyMMddhhmmss") + random.Next(1000, 9999).ToString();
        }
    }

}
