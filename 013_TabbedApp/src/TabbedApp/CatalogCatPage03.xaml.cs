/*
 * Third-level category page: it gets its parent category through LoadData02, which fills the view
 * model's SubCategories2, and loads data only on its first appearance.
 */
using Xamarin.Forms;


namespace TabbedApp
{
    public partial class CatalogCatPage03 : BaseContentPage
    {
        public CatalogCatPage03 (long ModId, long CatId)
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
            if (IsFirstTime) {
                IsFirstTime = false;
                _vm.LoadAsync();
            }    
		}

        internal void LoadData02 (TabbedApp.Category model)
        {
            _vm.Init02 (model);
        }

    }
}	
