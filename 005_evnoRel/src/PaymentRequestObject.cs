/*
 * Holds the input for one payment request as a mutable set of auto-properties, with no logic,
 * validation or defaults beyond the language's own. The caller fills it in and passes it to
 * IeGHLPayment.ProcessAsync along with a Page. Nothing here ties fields together or makes any of
 * them required, so which ones must be set for a given payment method is decided by the code that
 * consumes the object.
 */
using System.Collections.Generic;

namespace evnoRel
{
    public class PaymentRequestObject
    {
        /// <summary>
        /// Defaults to false when never assigned, like any bool auto-property.
        /// </summary>
        public bool RealHost { get; set; }

        /// <summary>
        /// Amount and the other text fields are plain strings that are neither parsed nor checked
        /// here, so a value such as "10.50" is passed on exactly as written, and an unset field
        /// stays null.
        /// </summary>
        public string Amount { get; set; }
        public string PaymentID { get; set; }
        public string OrderNumber { get; set; }
        public string MerchantName { get; set; }
        public string ServiceID { get; set; }
        public string PymtMethod { get; set; }
        public string MerchantReturnURL { get; set; }


        public string CustEmail { get; set; }
        public string Password { get; set; }
        public string CustPhone { get; set; }
        public string CurrencyCode { get; set; }
        public string CustName { get; set; }
        public string LanguageCode { get; set; }
        public string PaymentDesc { get; set; }
        public string PageTimeout { get; set; }
        public string CustIP { get; set; }
        public string MerchantApprovalURL { get; set; }
        public string CustMAC { get; set; }
        public string MerchantUnApprovalURL { get; set; }

        public string CardHolder { get; set; }
        public string CardNo { get; set; }
        public string CardExp { get; set; }
        public string CardCVV2 { get; set; }

        public string BillAddr { get; set; }
        public string BillPostal { get; set; }
        public string BillCity { get; set; }
        public string BillRegion { get; set; }
        public string BillCountry { get; set; }

        public string ShipAddr { get; set; }
        public string ShipPostal { get; set; }
        public string ShipCity { get; set; }
        public string ShipRegion { get; set; }
        public string ShipCountry { get; set; }

        public string TransactionType { get; set; }

        public string TokenType { get; set; }
        public string Token { get; set; }
        public string SessionID { get; set; }
        public string IssuingBank { get; set; }
        public string MerchantCallBackURL { get; set; }
        public string B4TaxAmt { get; set; }
        public string TaxAmt { get; set; }
        public string Param6 { get; set; }
        public string Param7 { get; set; }
        public string EPPMonth { get; set; }
        public string PromoCode { get; set; }
        /// <summary>
        /// A float, unlike the string PageTimeout above; if it is never set it reads as 0.
        /// </summary>
        public float SdkTimeOut { get; set; }
        public string ReqVerifier { get; set; }
        public string PairingVerifier { get; set; }

        public string CheckoutResourceURL { get; set; }
        public string ReqToken { get; set; }
        public string PairingToken { get; set; }
        public string CardId { get; set; }

        public string PreCheckoutId { get; set; }
        /// <summary>
        /// Keys and values are typed as object, so nothing checks the dictionary's contents at
        /// compile time; the property stays null unless assigned.
        /// </summary>
        public IDictionary<object, object> MpLightboxParameter { get; set; }
    }
}
