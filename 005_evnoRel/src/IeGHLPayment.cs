/*
 * Contract that takes a request and a Xamarin.Forms Page and asynchronously returns a payment
 * response.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace evnoRel
{
    public interface IeGHLPayment
    {
        Task<PaymentResponseObject> ProcessAsync(PaymentRequestObject request, Page page);
    }
}
