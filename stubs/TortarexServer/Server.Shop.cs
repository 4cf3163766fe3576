// Shop area of the back-end stand-in: the catalogue of seed/shop.json (categories with sub-categories, brands,
// products with prices, options and stock) and a cart for each signed-in user and module. Shop/<Action>?content=<enc
// request JSON>&page=&range= answers the encrypted reply JSON:
// - GetProductCat: the category tree; GetBrand: the brands of a category's products; GetProductDetail: one product;
// - GetProductList: a category's products (its sub-categories' too; 0: all the categories'), brand and price range filters, sorted
//   by name or price as asked, or by most hits, top sales or latest as ranks (ASC: the first rank first), one page;
// - GetCartList / AddToCart: the signed-in cart; an addition needs stock for what the cart then holds, and each
//   option's choice adds its price to the unit price.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        /// <summary>
        /// Carts by user and module ("user/modId"): the items the user added.
        /// </summary>
        public readonly Dictionary<string, List<JObject>> Carts = new Dictionary<string, List<JObject>>();
        public JArray Products;
        long _nextCartItemId;

        void AreaShop()
        {
            var seed = Seed("shop");
            var categories = (JArray)seed["categories"];
            var brands = (JArray)seed["brands"];
            Products = (JArray)seed["products"];

            IEnumerable<JObject> Tree(JArray cats) => cats.Cast<JObject>().SelectMany(c => new[] { c }.Concat(Tree((JArray)c["SubCategories"] ?? new JArray())));
            HashSet<long> CatAndSubs(long id) =>
                new HashSet<long>(Tree(id == 0 ? categories : new JArray(Tree(categories).Where(c => (long)c["Id"] == id))).Select(c => (long)c["Id"]));
            IEnumerable<JObject> InCat(long catId)
            {
                var ids = CatAndSubs(catId);
                return Products.Cast<JObject>().Where(p => ids == null || ids.Contains((long)p["CatId"]));
            }
            JObject Product(long id) => Products.Cast<JObject>().FirstOrDefault(p => (long)p["ProdId"] == id);
            JObject Info(JObject p)
            {
                var info = (JObject)p.DeepClone();
                info["ProdStatus"] = (int)p["Stock"] > 0 ? 2 : 9; // Running, Sold_Out
                return info;
            }
            void Shop(string action, Func<JObject, NameValueCollection, object> handler) =>
                Routes["Shop/" + action] = query => Reply(handler(JObject.Parse(Decrypt(query["content"])), query));

            Shop("GetProductCat", (req, q) => new { status = 1, BaseUrl = Url + "/", Categories = categories });
            Shop("GetBrand", (req, q) =>
            {
                var ids = InCat((long)req["CatId"]).Select(p => (long)p["BrandId"]).ToHashSet();
                return new { status = 1, Brands = brands.Where(b => ids.Contains((long)b["Id"])) };
            });
            Shop("GetProductDetail", (req, q) =>
            {
                var p = Product((long)req["Id"]);
                return p == null ? Failed("Product not found") : new { status = 1, BaseUrl = Url + "/", ProdInfo = Info(p) };
            });
            Shop("GetProductList", (req, q) =>
            {
                long brand = (long)req["BrandId"];
                decimal min = (decimal)req["MinPrice"], max = (decimal)req["MaxPrice"];
                var list = InCat((long)req["CatId"]).Where(p => (brand == 0 || (long)p["BrandId"] == brand)
                    && (decimal)p["Price"] >= min && (max == 0 || (decimal)p["Price"] <= max));
                Func<JObject, IComparable> key = (int)req["SortBy"] switch
                {
                    0 => p => (string)p["ProdNm"],
                    1 => p => -(int)p["Hits"],
                    2 => p => -(int)p["Sales"],
                    3 => p => -((DateTime)p["Date"]).Ticks,
                    _ => p => (decimal)p["Price"],
                };
                list = (int)req["Order"] == 0 ? list.OrderBy(key) : list.OrderByDescending(key);
                int page = int.Parse(q["page"] ?? "1"), range = int.Parse(q["range"] ?? "20");
                var all = list.ToList();
                return new
                {
                    status = 1, BaseUrl = Url + "/", NxtPg = page * range < all.Count,
                    Products = all.Skip((page - 1) * range).Take(range).Select(p => new
                    {
                        ProdId = p["ProdId"], ProdNm = p["ProdNm"], Img = p["Img"], Price = p["Price"], FakePrice = p["FakePrice"], PV = p["PV"], TtlView = p["Hits"],
                    }),
                };
            });
            Shop("GetCartList", (req, q) => Cart(req) is List<JObject> cart ? new { status = 1, Items = cart } : Failed("Please login"));
            Shop("AddToCart", (req, q) =>
            {
                if (Cart(req) is not List<JObject> cart)
                    return Failed("Please login");
                var p = Product((long)req["Id"]);
                int qty = (int)req["Qty"];
                if (p == null || qty <= 0)
                    return Failed("Product not found");
                if (cart.Where(i => (long)i["ProdInfo"]["ProdId"] == (long)p["ProdId"]).Sum(i => (int)i["Qty"]) + qty > (int)p["Stock"])
                    return new { status = 0, errMessage = "This product is temporarily out of stock.", ErrCode = 5 };
                string selected = (string)req["SelectedOptions"] ?? "";
                decimal extra = 0;
                foreach (var opt in (JArray)p["Options"])
                {
                    string prefix = opt["Nm"] + ":";
                    var name = selected.Split('^').FirstOrDefault(s => s.StartsWith(prefix))?.Substring(prefix.Length);
                    var choice = opt["Choices"].FirstOrDefault(c => (string)c["Nm"] == name);
                    if (choice == null)
                        return new { status = 0, errMessage = "Please choose " + opt["Nm"], ErrCode = 4 };
                    extra += (decimal)choice["Price"];
                }
                var info = Info(p);
                info["XTraCharges"] = extra;
                info.Remove("Options");
                cart.Add(new JObject
                {
                    ["Id"] = ++_nextCartItemId, ["Qty"] = qty, ["SelectedOptions"] = selected, ["TtPrice"] = (decimal)p["Price"] + extra, ["ProdInfo"] = info,
                });
                return Ok();
            });
        }

        /// <summary>
        /// The cart of the request's signed-in user in its module, or null without a session.
        /// </summary>
        List<JObject> Cart(JObject req)
        {
            if (!Sessions.TryGetValue((string)req["GUIDMMSS"] ?? "", out var user))
                return null;
            string key = user + "/" + req["ModuleId"];
            return Carts.TryGetValue(key, out var cart) ? cart : Carts[key] = new List<JObject>();
        }
    }
}
