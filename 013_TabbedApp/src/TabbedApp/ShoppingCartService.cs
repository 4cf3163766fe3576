/*
 * Builds the shop and checkout URLs. Each call fills a request object, stamps it with the session
 * token and module id, serializes it to JSON, encrypts it with StringCipher and URL-encodes the
 * result into the content query value. EndPoint handles Shop actions and takes an optional extra
 * query string, CheckoutEndPoint handles Checkout actions, and both go through Url. Nothing here
 * sends a request; callers fetch the returned string.
 */
using System.Net;
using Crypto.Forms;
using Newtonsoft.Json;

namespace TabbedApp
{
    /// <summary>
    /// End points of the shop: each request, with the session token, is encrypted into the content
    /// query value.
    /// </summary>
    public class ShoppingCartService
    {
        long _modId;

        public ShoppingCartService(long modId)
        {
            _modId = modId;
        }

        string EndPoint(string action, ShoppingCart_Request request, string query = "")
        {
            // The token is read when the URL is built, so a URL built earlier keeps the value
            // current at that time.
            request.GUIDMMSS = AppMemory.Current.GUIDMMSS;
            return Url("Shop/" + action, request, query);
        }

        string Url(string area, BaseServerRequest request, string query)
        {
            // The module id is stamped here for both request kinds and overrides any value the
            // caller set.
            request.ModuleId = _modId;
            string jsonSerializeData = JsonConvert.SerializeObject(request);
            // The result is base/area?content= followed by the encoded cipher text and any extra
            // query, such as &page=2&range=20; UrlEncode escapes characters of the cipher text
            // that would otherwise break the query.
            return string.Format("{0}/{1}?content={2}{3}", GlobalVar.TortarexAPIURL, area, WebUtility.UrlEncode(StringCipher.Encrypt(jsonSerializeData, Tortarex.GlobalVar.enc_Passw)), query);
        }

        string CheckoutEndPoint(string action, Checkout_Request request)
        {
            request.GUIDMMSS = AppMemory.Current.GUIDMMSS;
            return Url("Checkout/" + action, request, "");
        }

        public string getPaymentInfoEndPoint(long modId)
        {
            return CheckoutEndPoint("GetPaymentInfo", new Checkout_Request());
        }

        public string getShipmentInfoEndPoint()
        {
            return CheckoutEndPoint("GetShipmentInfo", new Checkout_Request());
        }

        public string getPaymentMethodEndPoint()
        {
            return CheckoutEndPoint("GetPaymentMethod", new Checkout_Request());
        }

        /// <summary>
        /// Places the signed-in cart as an order paid by the given type; the wallet pays first when useWallet is set.
        /// </summary>
        public string placeOrderEndPoint(enum_PaymentType type, bool useWallet, decimal amount, dtAddress address, long tableId, long branchId)
        {
            // Address, table and branch travel inside the encrypted content, not as separate query
            // values.
            return CheckoutEndPoint("PlaceOrder", new Checkout_Request { PaymentType = type, UseWallet = useWallet, Amount = amount, Address = address, TableId = tableId, BranchId = branchId });
        }

        public string updtPaymentStatusEndPoint(long orderId, string txnStatus)
        {
            // The order id goes in the base request's Id field.
            return CheckoutEndPoint("UpdtPaymentStatus", new Checkout_Request { Id = orderId, TxnStatus = txnStatus });
        }

        public string getProductCatEndPoint(long modId, long catId)
        {
            return EndPoint("GetProductCat", new ShoppingCart_Request { CatId = catId });
        }

        public string getProductListEndPoint(long catId, long brandId, SortBy sortBy, Order order, decimal minPrice, decimal maxPrice, int page, int pageSize)
        {
            // Page and size stay outside the encrypted content: page 2 with size 20 appends
            // &page=2&range=20.
            return EndPoint("GetProductList", new ShoppingCart_Request { CatId = catId, BrandId = brandId, SortBy = sortBy, Order = order, MinPrice = minPrice, MaxPrice = maxPrice },
                string.Format("&page={0}&range={1}", page, pageSize));
        }

        public string getBrandEndPoint(long catId)
        {
            return EndPoint("GetBrand", new ShoppingCart_Request { CatId = catId });
        }

        public string getProductDetailEndPoint(long prodId)
        {
            // The product id travels in the base request's Id field.
            return EndPoint("GetProductDetail", new ShoppingCart_Request { Id = prodId });
        }

        public string getCartListEndPoint(long modId)
        {
            return EndPoint("GetCartList", new ShoppingCart_Request());
        }

        public string addToCartEndPoint(long prodId, int qty, string selectedOptions)
        {
            // Id carries the product, and selectedOptions is the '^'-joined option string built by
            // the table order page.
            return EndPoint("AddToCart", new ShoppingCart_Request { Id = prodId, Qty = qty, SelectedOptions = selectedOptions });
        }
    }
}
