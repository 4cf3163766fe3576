// Table-order area of the back-end stand-in (TableOrder/<Action>?content=<enc JSON>): a module's branches with their
// take-away and pre-order tables, the table product list (the shop catalogue's products of the table menu's category,
// with options), the order lines of tables kept in TableOrders (the seeded ones plus the items of orders placed from a
// table's cart, see Server.Checkout.cs) that a branch's department works through (pending -> in
// progress -> completed, or cancelled with a receipt page served at TableOrder/Receipt?id=..), and the delivery
// orders of the branches that deliver, by date and time slot, with their customers.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        public readonly List<JObject> TableOrders = new List<JObject>();

        void AreaTableOrder()
        {
            var seed = Seed("tableorder");
            TableOrders.AddRange(seed["orders"].Cast<JObject>());
            var tables = (JArray)seed["tables"];
            var deliveries = (JArray)seed["deliveries"];

            void Area(string action, Func<JObject, object> handler) => Routes["TableOrder/" + action] = query =>
            {
                var req = JObject.Parse(Decrypt(query["content"]));
                return Encrypt(JsonConvert.SerializeObject((long)req["ModuleId"] == (long)seed["ModId"] ? handler(req) : Failed("Unknown module")));
            };
            object Tables(JObject req, string type)
            {
                var all = tables.Where(t => (string)t["Type"] == type).ToList();
                int page = Math.Max(1, (int)req["Page"]), size = Math.Max(1, (int)req["PageSize"]);
                return new { status = 1, NxtPg = all.Count > page * size, Branches = all.Skip((page - 1) * size).Take(size) };
            }
            JObject Order(JObject req) => TableOrders.FirstOrDefault(o => (long)o["Id"] == (long)req["Id"]);

            Area("TakeAway", req => Tables(req, "TakeAway"));
            Area("PreOrder", req => Tables(req, "PreOrder"));
            Area("GetProductList", req => new
            {
                status = 1, BaseUrl = Url + "/", Items = Products.Where(p => (long)p["CatId"] == (long)seed["CatId"]).Select(p => new { ItemType = 17, ProdInfo = p })
            });
            // The items of an order placed for one of the module's tables become its lines, once the order is not left
            // waiting for an online payment.
            var taken = new HashSet<long>();
            void TakePlacedOrders()
            {
                foreach (var order in Orders.Where(o => (long)o["ModuleId"] == (long)seed["ModId"] && (long)o["TableId"] != 0
                    && (string)o["Status"] != "pending payment" && taken.Add((long)o["OrderId"])).ToList())
                    foreach (var item in order["Items"])
                        TableOrders.Add(new JObject
                        {
                            ["Id"] = TableOrders.Max(o => (long)o["Id"]) + 1, ["BrchId"] = order["BranchId"], ["Dept"] = item["ProdInfo"]["Dept"] ?? 1,
                            ["TblId"] = order["TableId"], ["TblNm"] = tables.FirstOrDefault(t => (long)t["TblId"] == (long)order["TableId"])?["TblNm"],
                            ["DT"] = order["DT"], ["Status"] = 1, ["ProdId"] = item["ProdInfo"]["ProdId"], ["Nm"] = item["ProdInfo"]["ProdNm"],
                            ["Qty"] = item["Qty"], ["Opts"] = string.IsNullOrEmpty((string)item["SelectedOptions"]) ? null : item["SelectedOptions"],
                        });
            }
            Area("GetPendingOrder", req =>
            {
                TakePlacedOrders();
                var orders = TableOrders.Where(o => (long)o["BrchId"] == (long)req["BranchId"] && (long)o["Dept"] == (long)req["DeptId"]
                    && (int)o["Status"] is 1 or 2).OrderBy(o => (DateTime)o["DT"]).ToList();
                int page = Math.Max(1, (int)req["Page"]), size = Math.Max(1, (int)req["PageSize"]);
                return new { status = 1, BaseUrl = Url + "/", NxtPg = orders.Count > page * size, Orders = orders.Skip((page - 1) * size).Take(size) };
            });
            Area("UpdateStatus", req =>
            {
                var order = Order(req);
                int status = (int)req["Status"];
                // a line moves one step at a time: pending -> in progress -> completed
                if (order == null || status != (int)order["Status"] + 1 || status > 3)
                    return Failed("The order can't be moved to that status");
                order["Status"] = status;
                return Ok();
            });
            Area("CancelOrder", req =>
            {
                var order = Order(req);
                if (order == null || (int)order["Status"] > 2)
                    return Failed("The order can't be cancelled");
                order["Status"] = 4;
                return new { status = 1, SuccessMessage = "Order " + order["Id"] + " cancelled", ReceiptUrl = Url + "/TableOrder/Receipt?id=" + order["Id"] };
            });
            Area("GetReceiptList", req => new
            {
                status = 1,
                Receipts = TableOrders.Where(o => (long)o["BrchId"] == (long)req["BranchId"] && (int)o["Status"] > 2).OrderByDescending(o => (DateTime)o["DT"])
                    .Select(o => new { Id = o["Id"], DT = o["DT"], TblNm = o["TblNm"], Status = o["Status"], ReceiptUrl = Url + "/TableOrder/Receipt?id=" + o["Id"] })
            });
            Routes["TableOrder/Receipt"] = query =>
            {
                var o = TableOrders.First(o => (string)o["Id"] == query["id"]);
                string text(string key) => WebUtility.HtmlEncode((string)o[key]);
                return "<html><body><h3>RECEIPT #" + o["Id"] + ((int)o["Status"] == 4 ? " (CANCELLED)" : "") + "</h3><div>TABLE#: " + text("TblNm") + "</div><div>"
                    + ((DateTime)o["DT"]).ToString("yyyy-MM-dd HH:mm") + "</div><div>" + o["Qty"] + " x " + text("Nm") + " " + text("Opts") + "</div></body></html>";
            };

            IEnumerable<JToken> Deliveries(JObject req) => deliveries.Where(d => (long)d["BrchId"] == (long)req["BranchId"]);
            Area("GetDeliveryBranch", req =>
            {
                var all = tables.Where(t => deliveries.Any(d => (long)d["BrchId"] == (long)t["BrchId"])).GroupBy(t => (long)t["BrchId"])
                    .Select(g => new { BrchId = g.Key, Name = (string)g.First()["Nm"] }).ToList();
                int page = Math.Max(1, (int)req["Page"]), size = Math.Max(1, (int)req["PageSize"]);
                return new { status = 1, NxtPg = all.Count > page * size, Branch = all.Skip((page - 1) * size).Take(size) };
            });
            Area("GetPendingDeliveryOrder", req => new
            {
                status = 1,
                // one slot a date, time and meal, with the quantity that its customers ordered
                Slots = Deliveries(req).GroupBy(d => ((DateTime)d["Dt"], (string)d["Tm"], (long)d["ProdId"], (string)d["Nm"], (string)d["Opt"])).OrderBy(g => g.Key)
                    .Select(g => new { Dt = g.Key.Item1, Tm = g.Key.Item2, Meals = new[] { new { Id = g.Key.Item3, Nm = g.Key.Item4, Opt = g.Key.Item5, Qty = g.Sum(d => (int)d["Qty"]) } } })
            });
            Area("GetDetailInfoDeliveryOrder", req => new
            {
                status = 1,
                Customers = Deliveries(req).Where(d => (DateTime)d["Dt"] == ((DateTime)req["Dt"]).Date && (string)d["Tm"] == (string)req["TimeSlot"]
                    && (long)d["ProdId"] == (long)req["ProdId"] && (string)d["Opt"] == (string)req["Opt"])
                    .Select(d => new { Nm = d["Customer"], Phone = d["Phone"], Addr = d["Addr"], Qty = d["Qty"] })
            });
        }
    }
}
