/*
 * Lays the same paged product list out in rows of two by overriding AddProducts, and adds a
 * command that opens the right-hand product of a row.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The product list in rows of two: P1 and P2 of each row; DtlSelectedCommand02 opens P2.
    /// </summary>
    public class ProductListingPageViewModel04 : ProductListingPageViewModel
    {
        public ProductListingPageViewModel04(INavigation navi, long ModId, long CatId, long BrandId) : base(navi, ModId, CatId, BrandId)
        {
        }

        protected override void AddProducts(ObservableCollection<ProductInfoSimple> products)
        {
            // Fills the right cell of the last row before it starts a new row, so pages join up: 3
            // products and then 3 more give rows (1,2), (3,4), (5,6).
            for (int i = 0; i < products.Count; i++)
            {
                var last = Products.Count > 0 ? Products[Products.Count - 1] : null;
                if (last != null && last.P2 == null)
                    last.P2 = products[i];
                else
                    Products.Add(new ProductInfoSimple { P1 = products[i] });
            }
        }

        Command<ProductInfoSimple> _DtlSelectedCommand02;
        public Command<ProductInfoSimple> DtlSelectedCommand02
        {
            // A row whose P2 is empty opens nothing, because DtlCommand skips a null pick.
            get { return _DtlSelectedCommand02 ?? (_DtlSelectedCommand02 = DtlCommand(model => model.P2)); }
        }
    }
}
