/*
 * Holds the data shapes that the shop screens and services exchange with the server: categories,
 * products with their options, brands, cart lines, checkout and order history, and the two request
 * bodies. Replies derive from BaseServerResponse and requests from BaseServerRequest. Reply lists
 * are ObservableCollections, so view models can bind them directly. ProdOption.Selected is set on
 * the client and read when a cart line's options string is built.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TabbedApp
{
    /// <summary>
    /// A shop category; HasProd marks one whose products are listed instead of sub-categories.
    /// </summary>
    public class Category
    {
        public long Id { get; set; }
        public string Nm { get; set; }
        public string Img { get; set; }
        public bool HasProd { get; set; }
        /// <summary>
        /// Category nests itself, so a tree of any depth arrives in one reply.
        /// </summary>
        public ObservableCollection<Category> SubCategories { get; set; }
    }

    public class ProductCategory : BaseServerResponse
    {
        public ObservableCollection<Category> Categories;
    }

    /// <summary>
    /// A product of a list. In a two-product row, P1 and P2 hold the products.
    /// </summary>
    public class ProductInfoSimple
    {
        public long ProdId { get; set; }
        public string ProdNm { get; set; }
        public string Img { get; set; }
        public decimal Price { get; set; }
        public decimal FakePrice { get; set; }
        public decimal PV { get; set; }
        public int TtlView { get; set; }
        /// <summary>
        /// These are filled only in rows built by ProductListingPageViewModel04. A plain list item
        /// leaves both null, and DtlSelectedCommand then opens the item itself.
        /// </summary>
        public ProductInfoSimple P1 { get; set; }
        public ProductInfoSimple P2 { get; set; }
    }

    public class ProductList_Response : BaseServerResponse
    {
        public ObservableCollection<ProductInfoSimple> Products;
        /// <summary>
        /// True when the server has another page; LoadMore stops once it reads false.
        /// </summary>
        public bool NxtPg;
    }

    public class Brand
    {
        public long Id { get; set; }
        public string Nm { get; set; }
    }

    public class Brand_Response : BaseServerResponse
    {
        public ObservableCollection<Brand> Brands;
    }

    public class OptionChoice
    {
        public string Nm { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Returning the name means anything that shows a choice as text shows its name.
        /// </summary>
        public override string ToString() => Nm;
    }

    /// <summary>
    /// A product option (e.g. Size) and its choices; Selected is the buyer's choice.
    /// </summary>
    public class ProdOption
    {
        public string Nm { get; set; }
        public List<OptionChoice> Choices { get; set; }
        /// <summary>
        /// Null until the option panel resets it to the first choice, and a null Selected puts
        /// "Name:" with nothing after the colon into the cart string.
        /// </summary>
        public OptionChoice Selected { get; set; }
    }

    public class ProdInfo
    {
        public long ProdId { get; set; }
        public string ProdNm { get; set; }
        public string Desc { get; set; }
        public string Img { get; set; }
        public decimal Price { get; set; }
        public decimal XTraCharges { get; set; }
        public enum_TOSStatus ProdStatus { get; set; }
        public List<ProdOption> Options { get; set; }
    }

    public class ProductDetail_Response : BaseServerResponse
    {
        public ProdInfo ProdInfo;
    }

    public class CartItem
    {
        public long Id { get; set; }
        public int Qty { get; set; }
        /// <summary>
        /// The options in the form sent to AddToCart, such as Size:Large^Ice:Less.
        /// </summary>
        public string SelectedOptions { get; set; }
        public decimal TtPrice { get; set; }
        public ProdInfo ProdInfo { get; set; }
    }

    public class MyCart_Response : BaseServerResponse
    {
        public ObservableCollection<CartItem> Items;
    }

    public class ShoppingCart_Request : BaseServerRequest
    {
        /// <summary>
        /// The service fills GUIDMMSS from AppMemory before each request, so callers need not set
        /// it.
        /// </summary>
        public string GUIDMMSS, SelectedOptions;
        public long CatId, BrandId;
        public SortBy SortBy;
        public Order Order;
        /// <summary>
        /// A blank or non-numeric price text on the listing page is sent here as 0.
        /// </summary>
        public decimal MinPrice, MaxPrice;
        public int Qty;
    }
}

namespace TabbedApp
{
    /// <summary>
    /// Two taxes, each with its own name, type and rate.
    /// </summary>
    public class PaymentInfo_Response : BaseServerResponse
    {
        public string Currency, TaxNm, Tax2Nm;
        public enum_GSTType TaxType, Tax2Type;
        public decimal TaxRate, Tax2Rate;
    }

    public class ShipmentInfo_Response : BaseServerResponse
    {
        public decimal Fees;
    }

    /// <summary>
    /// A delivery address.
    /// </summary>
    public class dtAddress
    {
        public string Addr, City, State;
    }

    public class PaymentMethod
    {
        public enum_PaymentType PaymentType { get; set; }
        public string Nm { get; set; }
    }

    public class PaymentMethod_Response : BaseServerResponse
    {
        public ObservableCollection<PaymentMethod> Methods;
        public decimal WalletBalance;
        public string iPay88Domain;
    }

    public class PlaceOrder_Response : BaseServerResponse
    {
        /// <summary>
        /// The id the server gives the placed order.
        /// </summary>
        public long OrderId;
        public string Status;
    }

    public class Checkout_Request : BaseServerRequest
    {
        /// <summary>
        /// The service stamps GUIDMMSS; TxnStatus is set only by the payment status update.
        /// </summary>
        public string GUIDMMSS, TxnStatus;
        public enum_PaymentType PaymentType;
        public bool UseWallet;
        public decimal Amount;
        /// <summary>
        /// Filled by placeOrderEndPoint, and the other checkout requests send 0.
        /// </summary>
        public long TableId, BranchId;
        public dtAddress Address;
    }
}

namespace TabbedApp
{
    public class OrderTrans
    {
        public long Id { get; set; }
        public DateTime DT { get; set; }
        public decimal TtlAmt { get; set; }
        public string Status { get; set; }
    }

    public class OrderHistory_Response : BaseServerResponse
    {
        public ObservableCollection<OrderTrans> OrderTransList;
    }

    public class HistoryItem
    {
        public string ProdNm { get; set; }
        public string SelectedOptions { get; set; }
        public int Qty { get; set; }
        public decimal Price { get; set; }
        public decimal XCharges { get; set; }
        public string Status02 { get; set; }
    }

    public class OrderHistoryDetail_Response : BaseServerResponse
    {
        public ObservableCollection<HistoryItem> ItemList;
        public string Status;
    }
}
