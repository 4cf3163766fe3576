/*
 * Second-level category page: it builds a CatalogCatViewModel for a module and category, and gets
 * its parent category through LoadData before it is pushed.
 */
using Xamarin.Forms;


namespace TabbedApp
{
    public partial class CatalogCatPage02 : BaseContentPage
    {
        public CatalogCatPage02 (long ModId, long CatId)
        {
            InitializeComponent ();
            _vm = new CatalogCatViewModel(Navigation, ModId, CatId);    
            BindingContext = _vm; 
        }
        CatalogCatViewModel _vm;
        bool IsFirstTime = true;

        protected override void OnAppearing()
		{
			base.OnAppearing();
            // The flag makes the view model load only once, so returning to this page from a
            // pushed child does not reload it.
            if (IsFirstTime) {
                IsFirstTime = false;
                _vm.LoadAsync();
            }    
		}

        internal void LoadData (TabbedApp.Category model)
        {
            _vm.Init (model);
        }

    }
}	
