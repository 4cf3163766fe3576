using System.Collections.Generic;
using TabbedApp.Enums;

namespace TabbedApp
{
    /// <summary>
    /// One row of a product page; ItemType picks its template (the TemplateSelectors). A product row
    /// carries its option rows (ItemType ProductOption: Nm, the Values offered and the Value picked);
    /// a row of a product's detail list carries the product, one of its options or an image.
    /// </summary>
    public class ShoppingCartItem
    {
        public SCItemType ItemType { get; set; }
        public long ProdId { get; set; }
        public string ProdNm { get; set; }
        public decimal Price { get; set; }
        public List<ShoppingCartItem> Options { get; set; }
        public string Nm { get; set; }
        public List<string> Values { get; set; }
        public string Value { get; set; }
        public ProdInfo ProdInfo { get; set; }
        public ProdOption Option { get; set; }
        public string Img { get; set; }
    }
}
