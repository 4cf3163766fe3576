/*
 * Shapes that table-order server replies are deserialized into; each response type extends
 * BaseServerResponse with one collection, and some also carry NxtPg. Item types use plain
 * properties whose names must match the JSON keys. Slot nests Meal, and PendingOrder and Receipt
 * use enum_TableOrderStatus, the status type TableOrderRequest also sends.
 */
using System;
using System.Collections.ObjectModel;

namespace TabbedApp
{
    // Replies of the table-order area (TableOrderService).
    public class Branch
    {
        /// <summary>
        /// One entry can name both a branch and a table, with BrchId and TblId.
        /// </summary>
        public long BrchId { get; set; }
        public long TblId { get; set; }
        public string Nm { get; set; }
        public string TblNm { get; set; }
    }

    public class GetBranch_Response : BaseServerResponse
    {
        /// <summary>
        /// A property here, where the smart-home replies use fields; deserialization fills both.
        /// </summary>
        public bool NxtPg { get; set; }
        public ObservableCollection<Branch> Branches { get; set; }
    }

    public class ProdList_Response : BaseServerResponse
    {
        public ObservableCollection<ShoppingCartItem> Items { get; set; }
    }

    /// <summary>
    /// A smaller branch shape; GetBranchWithDelivery_Response lists it under the singular key
    /// Branch.
    /// </summary>
    public class Brch
    {
        public long BrchId { get; set; }
        public string Name { get; set; }
    }

    public class GetBranchWithDelivery_Response : BaseServerResponse
    {
        public bool NxtPg { get; set; }
        public ObservableCollection<Brch> Branch { get; set; }
    }

    public class Meal
    {
        public long Id { get; set; }
        public string Nm { get; set; }
        public string Opt { get; set; }
        public int Qty { get; set; }
    }

    /// <summary>
    /// Meals are grouped under their slot, so one reply is a list of slots, each with its meals.
    /// </summary>
    public class Slot
    {
        public DateTime Dt { get; set; }
        public string Tm { get; set; }
        public ObservableCollection<Meal> Meals { get; set; }
    }

    public class GetPendingDeliveryOrder_Response : BaseServerResponse
    {
        public ObservableCollection<Slot> Slots { get; set; }
    }

    public class Customer
    {
        public string Nm { get; set; }
        public string Phone { get; set; }
        public string Addr { get; set; }
        public int Qty { get; set; }
    }

    public class GetDetailInfoDeliveryOrder_Response : BaseServerResponse
    {
        public ObservableCollection<Customer> Customers { get; set; }
    }

    public class PendingOrder
    {
        public long Id { get; set; }
        public DateTime DT { get; set; }
        public enum_TableOrderStatus Status { get; set; }
        public string TblNm { get; set; }
        public string Nm { get; set; }
        public string Opts { get; set; }
        public int Qty { get; set; }
    }

    public class GetPendingOrder_Response : BaseServerResponse
    {
        public bool NxtPg { get; set; }
        public ObservableCollection<PendingOrder> Orders { get; set; }
    }

    public class ProductCancellation_Response : BaseServerResponse
    {
        public string SuccessMessage { get; set; }
        public string ReceiptUrl { get; set; }
    }

    /// <summary>
    /// Status uses the same enum as PendingOrder.
    /// </summary>
    public class Receipt
    {
        public long Id { get; set; }
        public DateTime DT { get; set; }
        public string TblNm { get; set; }
        public string ReceiptUrl { get; set; }
        public enum_TableOrderStatus Status { get; set; }
    }

    public class GetReceiptList_Response : BaseServerResponse
    {
        public ObservableCollection<Receipt> Receipts { get; set; }
    }

    /// <summary>
    /// The key must be lower-case url to bind.
    /// </summary>
    public class TOitem
    {
        public string url { get; set; }
    }
}
