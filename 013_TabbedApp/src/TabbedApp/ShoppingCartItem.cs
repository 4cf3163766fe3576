using TabbedApp.Enums;

namespace TabbedApp
{
    /// <summary>
    /// One row of a product list or a product's detail list; ItemType picks its template (the
    /// TemplateSelectors). It carries the product, one of its options or an image.
    /// </summary>
    public class ShoppingCartItem
    {
        public SCItemType ItemType { get; set; }
        public ProdInfo ProdInfo { get; set; }
        public ProdOption Option { get; set; }
        public string Img { get; set; }
    }
}
