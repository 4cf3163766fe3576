/*
 * Carries the outcome of a payment and is the type that IeGHLPayment.ProcessAsync resolves to.
 * Almost every field is a string, so statuses, amounts, times and flags arrive as text for the
 * caller to interpret. Cards and MpLightboxError are untyped collections. ToString flattens the
 * object into one bracketed line of Name=value pairs.
 */
using System.Collections.Generic;

namespace evnoRel
{
    public class PaymentResponseObject
    {
        public string Amount { get; set; }
        public string AuthCode { get; set; }
        public string BankRefNo { get; set; }
        public string CardExp { get; set; }
        public string CardHolder { get; set; }
        public string CardNoMask { get; set; }
        public string CardType { get; set; }
        public string RespTime { get; set; }
        public string CurrencyCode { get; set; }
        public string EPPMonth { get; set; }
        public string EPP_YN { get; set; }
        /// <summary>
        /// HashValue and HashValue2 are stored exactly as set; nothing in this class computes or
        /// verifies them.
        /// </summary>
        public string HashValue { get; set; }
        public string HashValue2 { get; set; }
        public string IssuingBank { get; set; }
        public string OrderNumber { get; set; }
        public string PromoCode { get; set; }
        public string PromoOriAmt { get; set; }
        public string Param6 { get; set; }
        public string Param7 { get; set; }
        public string PaymentID { get; set; }
        public string PymtMethod { get; set; }
        public string QueryDesc { get; set; }
        public string ServiceID { get; set; }
        public string SessionID { get; set; }
        public string SettleTAID { get; set; }
        public string TID { get; set; }
        public string TotalRefundAmount { get; set; }
        public string Token { get; set; }
        public string TokenType { get; set; }
        public string TransactionType { get; set; }
        public string TxnExists { get; set; }
        public string TxnID { get; set; }
        public string TxnMessage { get; set; }
        public string TxnStatus { get; set; }
        public string ReqToken { get; set; }
        public string PairingToken { get; set; }
        public string PreCheckoutId { get; set; }
        /// <summary>
        /// The element type is object, so callers must cast each card entry, and nothing here
        /// defines what an entry looks like.
        /// </summary>
        public object[] Cards { get; set; }
        public IDictionary<object, object> MpLightboxError { get; set; }

        public override string ToString()
        {
            // Builds the text by interpolation in a fixed order that leaves out RespTime. A null
            // property prints as empty, so an unset TxnStatus gives "TxnStatus=, ". Cards and
            // MpLightboxError print their runtime type names, such as System.Object[], rather than
            // their contents.
            return $"[PaymentResponseObject: Amount={Amount}, AuthCode={AuthCode}, BankRefNo={BankRefNo}, CardExp={CardExp}, CardHolder={CardHolder}, CardNoMask={CardNoMask}, CardType={CardType}, CurrencyCode={CurrencyCode}, EPPMonth={EPPMonth}, EPP_YN={EPP_YN}, HashValue={HashValue}, HashValue2={HashValue2}, IssuingBank={IssuingBank}, OrderNumber={OrderNumber}, PromoCode={PromoCode}, PromoOriAmt={PromoOriAmt}, Param6={Param6}, Param7={Param7}, PaymentID={PaymentID}, PymtMethod={PymtMethod}, QueryDesc={QueryDesc}, ServiceID={ServiceID}, SessionID={SessionID}, SettleTAID={SettleTAID}, TID={TID}, TotalRefundAmount={TotalRefundAmount}, Token={Token}, TokenType={TokenType}, TransactionType={TransactionType}, TxnExists={TxnExists}, TxnID={TxnID}, TxnMessage={TxnMessage}, TxnStatus={TxnStatus}, ReqToken={ReqToken}, PairingToken={PairingToken}, PreCheckoutId={PreCheckoutId}, Cards={Cards}, MpLightboxError={MpLightboxError}]";
        }
    }
}
