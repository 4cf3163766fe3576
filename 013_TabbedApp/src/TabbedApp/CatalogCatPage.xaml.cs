/*
 * Builds a CatalogCatViewModel from the page's navigation and the two ids and binds it as the
 * page's data. It starts the view model's LoadAsync only on the first appearance, so returning to
 * the page doesn't reload it.
 */
using Xamarin.Forms;
using CalneRen.CustomControls;

namespace TabbedApp
{
    public partial class CatalogCatPage : BaseContentPage
    {
        CatalogCatViewModel _vm;

        bool IsFirstTime = true;
        public CatalogCatPage(long ModId, long CatId)
        {
            InitializeComponent();
            _vm = new CatalogCatViewModel(this.Navigation, ModId, CatId);
            this.BindingContext = _vm;
        }





        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirstTime)
            {
                IsFirstTime = false;
                _vm.LoadAsync();
            }
        }
    }
}
