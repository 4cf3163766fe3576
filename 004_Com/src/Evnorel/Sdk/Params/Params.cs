using System;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Webkit;

namespace Com.Evnorel.Sdk.Params
{
    /// <summary>
    /// Java class 'Params' (abstract) having pairs of static keys which are used to setup parameters for evnoRel pay-page and/or semi-integrated transaction.
    /// </summary>
    [Register("com/evnorel/sdk/params/Params", DoNotGenerateAcw = true)]
    abstract public class Params : Java.Lang.Object
    {

        /// <summary>
        /// Identifier "Amount" used by evnoRel while setting up requests.
        /// </summary>
        [Register("AMOUNT")]
        public const string Amount = "Amount";

        /// <summary>
        /// Identifier "B4TaxAmt" used by evnoRel while setting up requests.
        /// </summary>
        [Register("B4_TAX_AMT")]
        public const string B4TaxAmt = "B4TaxAmt";

        /// <summary>
        /// Identifier "BillAddr" used by evnoRel while setting up requests.
        /// </summary>
        [Register("BILL_ADDR")]
        public const string BillAddr = "BillAddr";

        /// <summary>
        /// Identifier "BillCity" used by evnoRel while setting up requests.
        /// </summary>
        [Register("BILL_CITY")]
        public const string BillCity = "BillCity";

        /// <summary>
        /// Identifier "BillCountry" used by evnoRel while setting up requests.
        /// </summary>
        [Register("BILL_COUNTRY")]
        public const string BillCountry = "BillCountry";

        /// <summary>
        /// Identifier "BillPostal" used by evnoRel while setting up requests.
        /// </summary>
        [Register("BILL_POSTAL")]
        public const string BillPostal = "BillPostal";

        /// <summary>
        /// Identifier "BillRegion" used by evnoRel while setting up requests.
        /// </summary>
        [Register("BILL_REGION")]
        public const string BillRegion = "BillRegion";

        /// <summary>
        /// Identifier "CardCVV2" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CARD_CVV2")]
        public const string CardCvv2 = "CardCVV2";

        /// <summary>
        /// Identifier "CardExp" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CARD_EXP")]
        public const string CardExp = "CardExp";

        /// <summary>
        /// Identifier "CardHolder" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CARD_HOLDER")]
        public const string CardHolder = "CardHolder";

        /// <summary>
        /// Identifier "CardNo" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CARD_NO")]
        public const string CardNo = "CardNo";

        /// <summary>
        /// Identifier "CardNoMask" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CARD_NO_MASK")]
        public const string CardNoMask = "CardNoMask";

        /// <summary>
        /// Identifier "cardPageEnabled" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CARD_PAGE_ENABLED")]
        public const string CardPageEnabled = "cardPageEnabled";

        /// <summary>
        /// Identifier "CardType" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CARD_TYPE")]
        public const string CardType = "CardType";

        /// <summary>
        /// Identifier "CurrencyCode" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CURRENCY_CODE")]
        public const string CurrencyCode = "CurrencyCode";

        /// <summary>
        /// Identifier "CustEmail" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CUST_EMAIL")]
        public const string CustEmail = "CustEmail";

        /// <summary>
        /// Identifier "CustIP" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CUST_IP")]
        public const string CustIp = "CustIP";

        /// <summary>
        /// Identifier "CustMAC" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CUST_MAC")]
        public const string CustMac = "CustMAC";

        /// <summary>
        /// Identifier "CustName" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CUST_NAME")]
        public const string CustName = "CustName";

        /// <summary>
        /// Identifier "CustPhone" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CUST_PHONE")]
        public const string CustPhone = "CustPhone";

        /// <summary>
        /// Identifier "CVVOptional" used by evnoRel while setting up requests.
        /// </summary>
        [Register("CVV_OPTIONAL")]
        public const string CvvOptional = "CVVOptional";

        /// <summary>
        /// Identifier "EPPMonth" used by evnoRel while setting up requests.
        /// </summary>
        [Register("EPP_MONTH")]
        public const string EppMonth = "EPPMonth";

        /// <summary>
        /// Identifier "ExitMessage" used by evnoRel while setting up requests.
        /// </summary>
        [Register("EXIT_MESSAGE")]
        public const string ExitMessage = "ExitMessage";

        /// <summary>
        /// Identifier "ExitTitle" used by evnoRel while setting up requests.
        /// </summary>
        [Register("EXIT_TITLE")]
        public const string ExitTitle = "ExitTitle";

        /// <summary>
        /// Identifier "HashValue" used by evnoRel while setting up requests.
        /// </summary>
        [Register("HASH_VALUE")]
        public const string HashValue = "HashValue";

        /// <summary>
        /// Identifier "IssuingBank" used by evnoRel while setting up requests.
        /// </summary>
        [Register("ISSUING_BANK")]
        public const string IssuingBank = "IssuingBank";

        /// <summary>
        /// Identifier "LanguageCode" used by evnoRel while setting up requests.
        /// </summary>
        [Register("LANGUAGE_CODE")]
        public const string LanguageCode = "LanguageCode";

        /// <summary>
        /// Identifier "CardId" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_CARD_ID")]
        public const string MasterpassCardId = "CardId";

        /// <summary>
        /// Identifier "CheckoutResourceURL" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_CHECKOUT_RESOURCE_URL")]
        public const string MasterpassCheckoutResourceUrl = "CheckoutResourceURL";

        /// <summary>
        /// Identifier "LastFour" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_LAST_FOUR")]
        public const string MasterpassLastFour = "LastFour";

        /// <summary>
        /// Identifier "MasterPassLightBoxCallBackURL" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_LIGHTBOX_CALLBACK_URL")]
        public const string MasterpassLightboxCallbackUrl = "MasterPassLightBoxCallBackURL";

        /// <summary>
        /// Identifier "MasterPassLightBoxJSURL" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_LIGHTBOX_JS_URL")]
        public const string MasterpassLightboxJsUrl = "MasterPassLightBoxJSURL";

        /// <summary>
        /// Identifier "MasterPassLightBoxRequestBasic" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_LIGHTBOX_REQUEST_BASIC")]
        public const string MasterpassLightboxRequestBasic = "MasterPassLightBoxRequestBasic";

        /// <summary>
        /// Identifier "MasterPassCheckoutId" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_MERCHANT_CHECKOUT_ID")]
        public const string MasterpassMerchantCheckoutId = "MasterPassCheckoutId";

        /// <summary>
        /// Identifier "PairingToken" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_PAIRING_TOKEN")]
        public const string MasterpassPairingToken = "PairingToken";

        /// <summary>
        /// Identifier "PairingVerifier" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_PAIRING_VERIFIER")]
        public const string MasterpassPairingVerifier = "PairingVerifier";

        /// <summary>
        /// Identifier "PreCheckoutId" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_PRE_CHECKOUT_ID")]
        public const string MasterpassPreCheckoutId = "PreCheckoutId";

        /// <summary>
        /// Identifier "ReqToken" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_REQ_TOKEN")]
        public const string MasterpassReqToken = "ReqToken";

        /// <summary>
        /// Identifier "ReqVerifier" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MASTERPASS_REQ_VERIFIER")]
        public const string MasterpassReqVerifier = "ReqVerifier";

        /// <summary>
        /// Identifier "MerchantApprovalURL" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MERCHANT_APPROVAL_URL")]
        public const string MerchantApprovalUrl = "MerchantApprovalURL";

        /// <summary>
        /// Identifier "MerchantCallBackURL" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MERCHANT_CALLBACK_URL")]
        public const string MerchantCallbackUrl = "MerchantCallBackURL";

        /// <summary>
        /// Identifier "MerchantName" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MERCHANT_NAME")]
        public const string MerchantName = "MerchantName";

        /// <summary>
        /// Identifier "MerchantReturnURL" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MERCHANT_RETURN_URL")]
        public const string MerchantReturnUrl = "MerchantReturnURL";

        /// <summary>
        /// Identifier "MerchantUnApprovalURL" used by evnoRel while setting up requests.
        /// </summary>
        [Register("MERCHANT_UNAPPROVAL_URL")]
        public const string MerchantUnapprovalUrl = "MerchantUnApprovalURL";

        /// <summary>
        /// Identifier "OrderNumber" used by evnoRel while setting up requests.
        /// </summary>
        [Register("ORDER_NUMBER")]
        public const string OrderNumber = "OrderNumber";

        /// <summary>
        /// Identifier "PageTimeout" used by evnoRel while setting up requests.
        /// </summary>
        [Register("PAGE_TIMEOUT")]
        public const string PageTimeout = "PageTimeout";

        /// <summary>
        /// Identifier "Param6" used by evnoRel while setting up requests.
        /// </summary>
        [Register("PARAM6")]
        public const string Param6 = "Param6";

        /// <summary>
        /// Identifier "Param7" used by evnoRel while setting up requests.
        /// </summary>
        [Register("PARAM7")]
        public const string Param7 = "Param7";

        /// <summary>
        /// Identifier "Password" used by evnoRel while setting up requests.
        /// </summary>
        [Register("PASSWORD")]
        public const string Password = "Password";

        /// <summary>
        /// Identifier "PaymentDesc" used by evnoRel while setting up requests.
        /// </summary>
        [Register("PAYMENT_DESC")]
        public const string PaymentDesc = "PaymentDesc";

        /// <summary>
        /// Identifier "PaymentGateway" used by evnoRel while setting up requests.
        /// </summary>
        [Register("PAYMENT_GATEWAY")]
        public const string PaymentGateway = "PaymentGateway";

        /// <summary>
        /// Identifier "PaymentID" used by evnoRel while setting up requests.
        /// </summary>
        [Register("PAYMENT_ID")]
        public const string PaymentId = "PaymentID";

        /// <summary>
        /// Identifier "PymtMethod" used by evnoRel while setting up requests.
        /// </summary>
        [Register("PAYMENT_METHOD")]
        public const string PaymentMethod = "PymtMethod";

        /// <summary>
        /// Identifier "PaymentTimeOut" used by evnoRel while setting up requests.
        /// </summary>
        [Register("PAYMENT_TIMEOUT")]
        public const string PaymentTimeout = "PaymentTimeOut";

        /// <summary>
        /// Identifier "PromoCode" used by evnoRel while setting up requests.
        /// </summary>
        [Register("PROMO_CODE")]
        public const string PromoCode = "PromoCode";

        /// <summary>
        /// Identifier "sdk" used by evnoRel while setting up requests.
        /// </summary>
        [Register("SDK")]
        public const string Sdk = "sdk";

        /// <summary>
        /// Identifier "ServiceID" used by evnoRel while setting up requests.
        /// </summary>
        [Register("SERVICE_ID")]
        public const string ServiceId = "ServiceID";

        /// <summary>
        /// Identifier "SessionID" used by evnoRel while setting up requests.
        /// </summary>
        [Register("SESSION_ID")]
        public const string SessionId = "SessionID";

        /// <summary>
        /// Identifier "ShipAddr" used by evnoRel while setting up requests.
        /// </summary>
        [Register("SHIP_ADDR")]
        public const string ShipAddr = "ShipAddr";

        /// <summary>
        /// Identifier "ShipCity" used by evnoRel while setting up requests.
        /// </summary>
        [Register("SHIP_CITY")]
        public const string ShipCity = "ShipCity";

        /// <summary>
        /// Identifier "ShipCountry" used by evnoRel while setting up requests.
        /// </summary>
        [Register("SHIP_COUNTRY")]
        public const string ShipCountry = "ShipCountry";

        /// <summary>
        /// Identifier "ShipPostal" used by evnoRel while setting up requests.
        /// </summary>
        [Register("SHIP_POSTAL")]
        public const string ShipPostal = "ShipPostal";

        /// <summary>
        /// Identifier "ShipRegion" used by evnoRel while setting up requests.
        /// </summary>
        [Register("SHIP_REGION")]
        public const string ShipRegion = "ShipRegion";

        /// <summary>
        /// Identifier "TaxAmt" used by evnoRel while setting up requests.
        /// </summary>
        [Register("TAX_AMT")]
        public const string TaxAmt = "TaxAmt";

        /// <summary>
        /// Identifier "Token" used by evnoRel while setting up requests.
        /// </summary>
        [Register("TOKEN")]
        public const string Token = "Token";

        /// <summary>
        /// Identifier "TokenizeRequired" used by evnoRel while setting up requests.
        /// </summary>
        [Register("TOKENIZE_REQUIRED")]
        public const string TokenizeRequired = "TokenizeRequired";

        /// <summary>
        /// Identifier "TokenType" used by evnoRel while setting up requests.
        /// </summary>
        [Register("TOKEN_TYPE")]
        public const string TokenType = "TokenType";

        /// <summary>
        /// Identifier "TransactionType" used by evnoRel while setting up requests.
        /// </summary>
        [Register("TRANSACTION_TYPE")]
        public const string TransactionType = "TransactionType";

        /// <summary>
        /// Identifier "TriggerReturnURL" used by evnoRel while setting up requests.
        /// </summary>
        [Register("TRIGGER_RETURN_URL")]
        public const string TriggerReturnUrl = "TriggerReturnURL";


        /// <summary>
        /// The key constants above are C# consts, so their values are compiled into every calling
        /// assembly. A changed value reaches callers only after they are rebuilt, and each value
        /// must equal the Java static field named in its Register attribute.
        /// </summary>
        internal new static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Metadata.xml removes the params, interfaces and options packages from generation, so
        /// this hand-written peer is the only managed binding for the Java Params class. The JNI
        /// name must use slashes and match the Java class exactly. A mismatch only surfaces when
        /// the class is first resolved at run time, not at build time.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evnorel/sdk/params/Params", typeof(Params));



        /// <summary>
        /// Routes the runtime's field and method lookups for this instance through the Params peer
        /// members instead of the Java.Lang.Object ones.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this marks Params as the point where the binding stops.
        /// Calls made on a managed subclass can then be resolved against this Java class rather
        /// than the subclass's generated wrapper.
        /// </summary>
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports Params as the managed type bound to the threshold class. An instance whose
        /// runtime type differs from this is treated as a managed subclass.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor used by the runtime to wrap a Java object that already exists.
        /// Without it, a Params instance passed from Java cannot get a managed peer. The transfer
        /// argument states whether ownership of the JNI reference passes to this wrapper.
        /// </summary>
        protected Params(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds to the Java no-argument constructor. The "()V" here must match the signature used
        /// in the body.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Params() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means the Java side created the object and is now activating this
        // managed peer. Returning here avoids allocating a second Java instance.
        if (Handle != IntPtr.Zero)
            return;

                const string __id = "()V";
        // Passes the actual runtime type rather than Params. A managed subclass then gets its own
        // Java peer class constructed, which matters because Params is abstract and generates no
        // wrapper of its own.
        var __o = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // The handle has to be set before FinishCreateInstance, which runs the Java
            // constructor on it. TransferLocalRef hands the local reference to this object, which
            // takes ownership of it.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance(__id, this, null);
}

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.evnorel.sdk.params']/class[@name='Params']"
    [global::Android.Runtime.Register ("com/evnorel/sdk/params/Params", DoNotGenerateAcw=true)]
    internal class ParamsInvoker : Params {


        public ParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Keyed to ParamsInvoker so that ManagedPeerType reports the invoker rather than Params.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/evnorel/sdk/params/Params", typeof (ParamsInvoker));

        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Makes the invoker its own threshold type. Calls on a wrapped object are then treated as
        /// exact-type calls and go to the Java object's real implementation.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

    }
}
