// Checkout area of the back-end stand-in (seed/checkout.json): Checkout/<Action>?content=<enc request JSON> answers
// the encrypted reply JSON:
// - GetPaymentInfo: the module's currency and its two taxes; GetPaymentMethod: the methods offered, the signed-in
//   user's wallet balance (Wallet1 of the Wallet area) and the online bank's (iPay88) address;
// - PlaceOrder: the signed-in cart becomes an order (the cart is emptied, the stock taken): cash or card on delivery
//   "placed"; wallet "paid" from the balance; manual bank-in and online banks "pending payment". With UseWallet the
//   wallet pays what it can of an order that is not left pending;
// - GetShipmentInfo: the module's delivery fee;
// - UpdtPaymentStatus: a gateway's answer on a pending order; only a confirmed payment would make it paid, which no
//   gateway here gives: the order stays "pending payment" with the answer kept.
// TableOrder/GetOrderHistory and TableOrder/GetOrderHistoryDetail answer the signed-in user's orders of a module.
// iPay88/ePayment/entry.asp is the online bank, billing: it answers every payment as cancelled by the buyer.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        /// <summary>
        /// The orders placed: OrderId, User, ModuleId, TableId, BranchId, Items (the cart's), TtlAmt, WalletAmt,
        /// PaymentType, Status, PaymentStatus, DT.
        /// </summary>
        public readonly List<JObject> Orders = new List<JObject>();

        void AreaCheckout()
        {
            var seed = Seed("checkout");
            // The wallet that pays: the user's first wallet (Wallet1) of the Wallet area.
            decimal Balance(string user) => Wallets.TryGetValue(user, out var wallets) ? wallets.GetValueOrDefault(1) : 0;

            Signed("Checkout/GetPaymentInfo", (req, user, _) => seed["paymentInfo"][(string)req["ModuleId"]] is JObject info
                ? new JObject(info.Properties()) { ["status"] = 1 } : Failed("No payment info"));
            Signed("Checkout/GetPaymentMethod", (req, user, _) => new
            {
                status = 1, Methods = seed["methods"], WalletBalance = Balance(user), iPay88Domain = Url + "/iPay88",
            });
            Signed("Checkout/PlaceOrder", (req, user, _) =>
            {
                var cart = Cart(req);
                if (cart.Count == 0)
                    return Failed("Your cart is empty");
                JObject Product(JToken item) => Products.Cast<JObject>().First(x => (long)x["ProdId"] == (long)item["ProdInfo"]["ProdId"]);
                foreach (var product in cart.GroupBy(Product))
                    if ((int)product.Key["Stock"] < product.Sum(i => (int)i["Qty"]))
                        return Failed(product.Key["ProdNm"] + " is out of stock");
                int type = (int)req["PaymentType"];
                decimal amount = (decimal)req["Amount"], balance = Balance(user), fromWallet = 0;
                string status = type switch { 1 => "paid", 4 or 5 => "placed", _ => "pending payment" };
                if (type == 1 && balance < amount)
                    return Failed("Insufficient wallet balance");
                if ((type == 1 || (bool)req["UseWallet"] && status != "pending payment") && balance > 0)
                    Wallets[user][1] = balance - (fromWallet = Math.Min(balance, amount));
                foreach (var item in cart)
                    Product(item)["Stock"] = (int)Product(item)["Stock"] - (int)item["Qty"];
                var order = new JObject
                {
                    ["OrderId"] = Orders.Count + 1, ["User"] = user, ["ModuleId"] = req["ModuleId"], ["TableId"] = req["TableId"], ["BranchId"] = req["BranchId"],
                    ["Items"] = new JArray(cart), ["TtlAmt"] = amount, ["WalletAmt"] = fromWallet, ["PaymentType"] = type, ["Status"] = status, ["DT"] = DateTime.Now,
                };
                Orders.Add(order);
                cart.Clear();
                return new { status = 1, OrderId = order["OrderId"], Status = status };
            });
            Signed("Checkout/UpdtPaymentStatus", (req, user, _) =>
            {
                var order = Orders.FirstOrDefault(o => (long)o["OrderId"] == (long)req["Id"] && (string)o["User"] == user);
                if (order == null)
                    return Failed("Order not found");
                if ((string)order["Status"] != "pending payment" || (string)req["TxnStatus"] == "paid")
                    return Failed("Payment not confirmed");
                order["PaymentStatus"] = req["TxnStatus"];
                return Ok();
            });
            Signed("Checkout/GetShipmentInfo", (req, user, _) => new { status = 1, Fees = (decimal?)seed["shipmentFees"][(string)req["ModuleId"]] ?? 0 });

            // The signed-in user's orders of the module, latest first, and one order's items.
            IEnumerable<JObject> OrdersOf(JObject req, string user) => Orders.Where(o => (string)o["User"] == user && (long)o["ModuleId"] == (long)req["ModuleId"]);
            Signed("TableOrder/GetOrderHistory", (req, user, _) => new
            {
                status = 1,
                OrderTransList = OrdersOf(req, user).Reverse().Select(o => new { Id = o["OrderId"], DT = o["DT"], TtlAmt = o["TtlAmt"], Status = o["Status"] }),
            });
            Signed("TableOrder/GetOrderHistoryDetail", (req, user, _) => OrdersOf(req, user).FirstOrDefault(o => (long)o["OrderId"] == (long)req["Id"]) is JObject order ? new
            {
                status = 1, BaseUrl = Url + "/", Status = order["Status"],
                ItemList = order["Items"].Select(i => new
                {
                    ProdNm = i["ProdInfo"]["ProdNm"], SelectedOptions = i["SelectedOptions"], Qty = i["Qty"], Price = i["ProdInfo"]["Price"], XCharges = i["ProdInfo"]["XTraCharges"],
                }),
            } : Failed("Order not found"));
            Routes["iPay88/ePayment/entry.asp"] = query => "Status=0&ErrDesc=Customer Cancel Transaction&RefNo=" + query["RefNo"];
        }
    }
}
