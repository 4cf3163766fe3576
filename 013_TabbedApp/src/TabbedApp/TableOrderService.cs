/*
 * Builds each table-order call as a URL string: a TableOrderRequest is filled with the call's
 * fields, stamped with the session's GUIDMMSS, serialized, encrypted and URL-encoded into the
 * query. The methods only build strings; callers pass them to their own loader. Fields a method
 * does not set are still serialized, at their default values.
 */
using System;
using Crypto.Forms;
using Newtonsoft.Json;
using System.Net;

namespace TabbedApp
{
    /// <summary>
    /// One request shape serves every action; unused fields still go out, for example Page 0 and Dt
    /// as DateTime.MinValue.
    /// </summary>
    public class TableOrderRequest : BaseServerRequest
    {
        public long BranchId, DeptId, ProdId;
        public int Page, PageSize;
        public enum_TableOrderStatus Status;
        public DateTime Dt;
        public string TimeSlot, Opt, GUIDMMSS;
    }

    /// <summary>
    /// End points of the table-order area: the request as JSON, encrypted with the shared password
    /// and URL-encoded into the content query value.
    /// </summary>
    public class TableOrderService
    {
        /// <summary>
        /// Set by the constructor; each end point method takes its own modId.
        /// </summary>
        long _modId;

        public TableOrderService(long modId)
        {
            _modId = modId;
        }

        /// <summary>
        /// Writes GUIDMMSS into the passed request, so the caller's object is changed. URL-encoding
        /// after encrypting keeps any reserved characters of the cipher text intact in the query
        /// value.
        /// </summary>
        private string EndPoint(string action, TableOrderRequest serverRequest)
        {
            serverRequest.GUIDMMSS = AppMemory.Current.GUIDMMSS;
            string jsonSerializeData = JsonConvert.SerializeObject(serverRequest);

            // Example: action TakeAway gives the API URL, then /TableOrder/TakeAway?content= and
            // the encoded cipher text.
            return string.Format("{0}/TableOrder/{1}?content={2}", GlobalVar.TortarexAPIURL, action, WebUtility.UrlEncode(StringCipher.Encrypt(jsonSerializeData, Tortarex.GlobalVar.enc_Passw)));
        }

        public string takeAwayEndPoint(long modId, int page, int size) => EndPoint("TakeAway", new TableOrderRequest { ModuleId = modId, Page = page, PageSize = size });

        public string preOrderEndPoint(long modId, int page, int size) => EndPoint("PreOrder", new TableOrderRequest { ModuleId = modId, Page = page, PageSize = size });

        /// <summary>
        /// The table id travels in the base request's Id field.
        /// </summary>
        public string getProductListEndPoint(long modId, long branchId, long tableId) => EndPoint("GetProductList", new TableOrderRequest { ModuleId = modId, BranchId = branchId, Id = tableId });

        public string getPendingOrderEndPoint(long modId, long branchId, long deptId, int page, int size) => EndPoint("GetPendingOrder", new TableOrderRequest { ModuleId = modId, BranchId = branchId, DeptId = deptId, Page = page, PageSize = size });

        /// <summary>
        /// Id here is the record whose status changes; the same field holds the table id for
        /// GetProductList, so the action decides what it means.
        /// </summary>
        public string getUpdateStatusEndPoint(long modId, long id, enum_TableOrderStatus status) => EndPoint("UpdateStatus", new TableOrderRequest { ModuleId = modId, Id = id, Status = status });

        public string cancelOrderEndPoint(long modId, long id) => EndPoint("CancelOrder", new TableOrderRequest { ModuleId = modId, Id = id });

        public string getReceiptListEndPoint(long modId, long branchId) => EndPoint("GetReceiptList", new TableOrderRequest { ModuleId = modId, BranchId = branchId });

        public string getOrderHistoryEndPoint(long modId) => EndPoint("GetOrderHistory", new TableOrderRequest { ModuleId = modId });

        public string getOrderHistoryDetailEndPoint(long modId, long id) => EndPoint("GetOrderHistoryDetail", new TableOrderRequest { ModuleId = modId, Id = id });

        public string getDeliveryBranchEndPoint(long modId, int page, int size) => EndPoint("GetDeliveryBranch", new TableOrderRequest { ModuleId = modId, Page = page, PageSize = size });

        public string getPendingDeliveryOrderEndPoint(long modId, long branchId) => EndPoint("GetPendingDeliveryOrder", new TableOrderRequest { ModuleId = modId, BranchId = branchId });

        /// <summary>
        /// The only call that sets Dt, ProdId, TimeSlot and Opt.
        /// </summary>
        public string getDetailInfoDeliveryOrderEndPoint(long modId, long branchId, DateTime date, long prodId, string timeSlot, string opt) =>
            EndPoint("GetDetailInfoDeliveryOrder", new TableOrderRequest { ModuleId = modId, BranchId = branchId, Dt = date, ProdId = prodId, TimeSlot = timeSlot, Opt = opt });
    }
}
